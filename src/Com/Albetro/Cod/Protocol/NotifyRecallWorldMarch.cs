/*
 * Carries an int ItemConfigId and a long MarchQueueId and converts them to and from protobuf
 * binary form. Both are varint fields, with tags 8 and 16. Zero is the default and is left off the
 * wire, so an absent field reads back as 0. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), writing goes through CalculateSize then WriteTo, and Equals,
 * GetHashCode and Clone all use the same two values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyRecallWorldMarch : pb::IMessage<NotifyRecallWorldMarch> {
    private static readonly pb::MessageParser<NotifyRecallWorldMarch> _parser = new pb::MessageParser<NotifyRecallWorldMarch>(() => new NotifyRecallWorldMarch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyRecallWorldMarch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes position 125 of the CommandsReflection descriptor list; ToString gets its field
      // names from this entry.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[125]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRecallWorldMarch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRecallWorldMarch(NotifyRecallWorldMarch other) : this() {
      // Both fields are value types, so plain assignment makes a full, independent copy.
      itemConfigId_ = other.itemConfigId_;
      marchQueueId_ = other.marchQueueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRecallWorldMarch Clone() {
      return new NotifyRecallWorldMarch(this);
    }

    /// <summary>Field number for the "itemConfigId" field.</summary>
    public const int ItemConfigIdFieldNumber = 1;
    private int itemConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemConfigId {
      get { return itemConfigId_; }
      set {
        // There is no range check; any int, negative ones included, is accepted and written as is.
        itemConfigId_ = value;
      }
    }

    /// <summary>Field number for the "marchQueueId" field.</summary>
    public const int MarchQueueIdFieldNumber = 2;
    private long marchQueueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarchQueueId {
      get { return marchQueueId_; }
      set {
        marchQueueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyRecallWorldMarch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyRecallWorldMarch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemConfigId != other.ItemConfigId) return false;
      if (MarchQueueId != other.MarchQueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped so that a default message hashes to 1, matching the fields that
      // WriteTo leaves out.
      if (ItemConfigId != 0) hash ^= ItemConfigId.GetHashCode();
      if (MarchQueueId != 0L) hash ^= MarchQueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemConfigId != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); tag 16 below is
        // field 2 built the same way.
        output.WriteRawTag(8);
        output.WriteInt32(ItemConfigId);
      }
      if (MarchQueueId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(MarchQueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemConfigId != 0) {
        // One byte for the tag plus the varint length. A negative int32 is sign-extended to ten
        // bytes, so ItemConfigId = -1 costs 11 bytes, while 150 costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemConfigId);
      }
      if (MarchQueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchQueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyRecallWorldMarch other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told apart from an unset field, so merging never resets a
      // non-zero value to zero.
      if (other.ItemConfigId != 0) {
        ItemConfigId = other.ItemConfigId;
      }
      if (other.MarchQueueId != 0L) {
        MarchQueueId = other.MarchQueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped, so extra fields from a newer sender do not break
            // parsing.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            ItemConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            MarchQueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
