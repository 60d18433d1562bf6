/*
 * Holds one item record of five integer fields and converts it to and from the protobuf binary
 * wire format. Writing is a two-step contract: CalculateSize must predict exactly the bytes
 * WriteTo emits, so both skip the same zero-valued fields in the same order. Reading goes through
 * the shared Parser, which makes an empty instance and feeds the stream to MergeFrom, where each
 * tag picks the field to overwrite. Equals, GetHashCode, the copy constructor and both MergeFrom
 * overloads all cover the same five fields, so a new field has to be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ProtoItem : pb::IMessage<ProtoItem> {
    /// <summary>
    /// The one parser is shared by all callers, but its factory lambda creates a fresh ProtoItem
    /// for every parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<ProtoItem> _parser = new pb::MessageParser<ProtoItem>(() => new ProtoItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtoItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 is this message's position in the ModelsReflection file descriptor's message
      // list; it has to follow that declaration order or reflection and diagnostic JSON will
      // describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoItem(ProtoItem other) : this() {
      // All five fields are value types, so plain assignment gives the copy fully independent
      // state.
      id_ = other.id_;
      itemId_ = other.itemId_;
      count_ = other.count_;
      gainTime_ = other.gainTime_;
      isNew_ = other.isNew_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoItem Clone() {
      return new ProtoItem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the starting value and the proto3 default, and every method below treats a zero
    /// field as absent: it is not written, sized, hashed or merged.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "gainTime" field.</summary>
    public const int GainTimeFieldNumber = 4;
    private long gainTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GainTime {
      get { return gainTime_; }
      set {
        gainTime_ = value;
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 5;
    /// <summary>
    /// IsNew is an int rather than a bool, so any nonzero value, such as 2, is written and comes
    /// back unchanged after a round trip.
    /// </summary>
    private int isNew_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtoItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtoItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ItemId != other.ItemId) return false;
      if (Count != other.Count) return false;
      if (GainTime != other.GainTime) return false;
      if (IsNew != other.IsNew) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing only nonzero fields keeps the hash consistent with Equals, since
      // default fields add nothing; equal field hashes can cancel each other, which only causes
      // collisions because Equals still checks every field.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (GainTime != 0L) hash ^= GainTime.GetHashCode();
      if (IsNew != 0) hash ^= IsNew.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tag 8 is field number 1 shifted left by three bits with wire type 0 (varint); the fields
        // go out in ascending field-number order.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemId);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (GainTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(GainTime);
      }
      if (IsNew != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsNew);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Each present field costs one tag byte plus its varint; for example Id = 300 needs two
        // varint bytes, giving 3, and an item with only ItemId = 5 sizes to 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (GainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GainTime);
      }
      if (IsNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNew);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtoItem other) {
      if (other == null) {
        return;
      }
      // Only nonzero source values are copied, so a merge can never reset a field to zero: a
      // target with Count 7 merged with a source whose Count is 0 keeps 7.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.GainTime != 0L) {
        GainTime = other.GainTime;
      }
      if (other.IsNew != 0) {
        IsNew = other.IsNew;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unrecognised tags are skipped and dropped; this class keeps no store of
            // unknown fields, so they are lost if the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // If the same tag appears more than once, the later value wins: Id entries 5 then 9
            // leave Id at 9.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            GainTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsNew = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
