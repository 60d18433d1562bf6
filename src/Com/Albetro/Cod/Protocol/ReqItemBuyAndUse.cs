/*
 * Represents a request with a 64-bit entity id, a 32-bit item config id, a 32-bit item count and a
 * 32-bit Param1, and moves it in and out of the protobuf binary format. Parser makes an empty
 * instance for MergeFrom(CodedInputStream) to fill from tags 8, 16, 24 and 32. CalculateSize and
 * WriteTo produce the outgoing bytes in field-number order. Every field treats 0 as unset: a zero
 * is not sent, not hashed and not copied by MergeFrom(ReqItemBuyAndUse), so a receiver sees a
 * missing field and a zero field the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqItemBuyAndUse : pb::IMessage<ReqItemBuyAndUse> {
    private static readonly pb::MessageParser<ReqItemBuyAndUse> _parser = new pb::MessageParser<ReqItemBuyAndUse>(() => new ReqItemBuyAndUse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqItemBuyAndUse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The lookup depends on this message keeping this index in CommandsReflection's descriptor
      // list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[273]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemBuyAndUse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemBuyAndUse(ReqItemBuyAndUse other) : this() {
      // All four fields are value types, so this copy fully separates the new message from the
      // source.
      entityId_ = other.entityId_;
      itemConfigId_ = other.itemConfigId_;
      itemNum_ = other.itemNum_;
      param1_ = other.param1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemBuyAndUse Clone() {
      return new ReqItemBuyAndUse(this);
    }

    /// <summary>Field number for the "entityId" field.</summary>
    public const int EntityIdFieldNumber = 1;
    private long entityId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "itemConfigId" field.</summary>
    public const int ItemConfigIdFieldNumber = 2;
    private int itemConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemConfigId {
      get { return itemConfigId_; }
      set {
        itemConfigId_ = value;
      }
    }

    /// <summary>Field number for the "itemNum" field.</summary>
    public const int ItemNumFieldNumber = 3;
    private int itemNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }

    /// <summary>Field number for the "param1" field.</summary>
    public const int Param1FieldNumber = 4;
    private int param1_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqItemBuyAndUse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqItemBuyAndUse other) {
      // Null is never equal; otherwise every field must match, so two requests that differ only in
      // Param1 are unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      if (ItemConfigId != other.ItemConfigId) return false;
      if (ItemNum != other.ItemNum) return false;
      if (Param1 != other.Param1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-zero fields affect the hash; two fields with equal hashes XOR to zero, so such
      // pairs can collide with the all-zero hash of 1.
      int hash = 1;
      if (EntityId != 0L) hash ^= EntityId.GetHashCode();
      if (ItemConfigId != 0) hash ^= ItemConfigId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type (field number times 8); each
      // is written only when non-zero.
      if (EntityId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(EntityId);
      }
      if (ItemConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemConfigId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemNum);
      }
      if (Param1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Param1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // EntityId 7, ItemConfigId 1001, ItemNum 2 and Param1 0 give (1 + 1) + (1 + 2) + (1 + 1) + 0
      // = 7 bytes, and WriteTo emits the same 7.
      int size = 0;
      if (EntityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
      }
      if (ItemConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemConfigId);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      // A negative Param1 is sign-extended on the wire and adds 1 + 10 = 11 bytes.
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqItemBuyAndUse other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      if (other.EntityId != 0L) {
        EntityId = other.EntityId;
      }
      if (other.ItemConfigId != 0) {
        ItemConfigId = other.ItemConfigId;
      }
      // A source ItemNum of 0 keeps the current count, so a merge can raise or change the count
      // but never clear it.
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until ReadTag returns 0; when a field number repeats, the later value
      // replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside 8, 16, 24 and 32 are skipped and not kept, so they do not survive a
            // parse followed by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadInt64();
            break;
          }
          case 16: {
            ItemConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemNum = input.ReadInt32();
            break;
          }
          case 32: {
            // Param1 is decoded as a varint int32 in the same way as the two fields above it.
            Param1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
