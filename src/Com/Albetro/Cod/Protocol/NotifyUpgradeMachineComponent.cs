/*
 * Holds a count and an item id as two int32 protobuf fields, numbered 1 and 2, and handles their
 * wire encoding, equality, cloning and merging. Each field is written and sized only when it is
 * non-zero. As a result, CalculateSize must mirror WriteTo's conditions exactly for the library's
 * buffer sizing to hold. Incoming bytes pass through Parser into MergeFrom(CodedInputStream),
 * which assigns fields by tag in whatever order they arrive.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyUpgradeMachineComponent : pb::IMessage<NotifyUpgradeMachineComponent> {
    private static readonly pb::MessageParser<NotifyUpgradeMachineComponent> _parser = new pb::MessageParser<NotifyUpgradeMachineComponent>(() => new NotifyUpgradeMachineComponent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyUpgradeMachineComponent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type as entry 128 of the commands descriptor's message list. JSON formatting
      // in ToString depends on that index naming this exact message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUpgradeMachineComponent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUpgradeMachineComponent(NotifyUpgradeMachineComponent other) : this() {
      // Both fields are value types, so copying them gives an independent message.
      count_ = other.count_;
      itemId_ = other.itemId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUpgradeMachineComponent Clone() {
      return new NotifyUpgradeMachineComponent(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    private int itemId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyUpgradeMachineComponent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyUpgradeMachineComponent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field. A message with both fields at 0 equals a freshly constructed one.
      if (Count != other.Count) return false;
      if (ItemId != other.ItemId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-zero fields are XORed into the start value of 1. With Count 5 and ItemId 5 the
      // two values cancel, giving 1, the same as an empty message. Equals still tells those two
      // apart.
      int hash = 1;
      if (Count != 0) hash ^= Count.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        // Tag 8 marks field 1 as a varint; tag 16 below marks field 2 (2 << 3).
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // Each present field costs one tag byte plus its varint. For example, Count 1 and ItemId
        // 200 give (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyUpgradeMachineComponent other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging an empty message leaves this one unchanged.
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports end of input with 0. The two fields may arrive in either
      // order, and a later repeat of a tag replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and their data discarded, so the loop keeps going past
            // fields this type does not know.
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
