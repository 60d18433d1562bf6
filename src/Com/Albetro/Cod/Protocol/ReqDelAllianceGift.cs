/*
 * Encodes a request that pairs a 64-bit GiftId (field 1) with a boolean IsAllDel (field 2) in
 * protobuf form. Writing, sizing, hashing and merging each skip a field that holds its default,
 * zero or false. Because of this, sender and receiver cannot tell an explicit false or zero from a
 * missing field. Parsing goes through Parser into MergeFrom(CodedInputStream), and Clone copies
 * both values. CalculateSize has to keep matching what WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqDelAllianceGift : pb::IMessage<ReqDelAllianceGift> {
    private static readonly pb::MessageParser<ReqDelAllianceGift> _parser = new pb::MessageParser<ReqDelAllianceGift>(() => new ReqDelAllianceGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqDelAllianceGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 248 in the CommandsReflection message list, tied to that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[248]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDelAllianceGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDelAllianceGift(ReqDelAllianceGift other) : this() {
      giftId_ = other.giftId_;
      isAllDel_ = other.isAllDel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDelAllianceGift Clone() {
      return new ReqDelAllianceGift(this);
    }

    /// <summary>Field number for the "giftId" field.</summary>
    public const int GiftIdFieldNumber = 1;
    private long giftId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GiftId {
      get { return giftId_; }
      set {
        giftId_ = value;
      }
    }

    /// <summary>Field number for the "isAllDel" field.</summary>
    public const int IsAllDelFieldNumber = 2;
    private bool isAllDel_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAllDel {
      get { return isAllDel_; }
      set {
        isAllDel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqDelAllianceGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqDelAllianceGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, so a message with IsAllDel set differs from one without it even
      // when the GiftIds are the same.
      if (GiftId != other.GiftId) return false;
      if (IsAllDel != other.IsAllDel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GiftId != 0L) hash ^= GiftId.GetHashCode();
      // Only true changes the hash, through an XOR with true's hash code; false leaves it as it
      // was.
      if (IsAllDel != false) hash ^= IsAllDel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A GiftId of 0 is not sent, and the receiver reads it as 0 anyway.
      if (GiftId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GiftId);
      }
      if (IsAllDel != false) {
        // Tag 16 is field 2 with the varint wire type; true is written as the single varint byte
        // 1.
        output.WriteRawTag(16);
        output.WriteBool(IsAllDel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GiftId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftId);
      }
      if (IsAllDel != false) {
        // A bool always takes one tag byte plus one value byte, so IsAllDel = true with GiftId = 5
        // gives 2 + 2 = 4 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqDelAllianceGift other) {
      if (other == null) {
        return;
      }
      if (other.GiftId != 0L) {
        GiftId = other.GiftId;
      }
      // A false in other cannot clear a true here; once IsAllDel is set, merging from other
      // messages never turns it back to false.
      if (other.IsAllDel != false) {
        IsAllDel = other.IsAllDel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input; if a field appears more than once, the last
      // value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this type does not know are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            GiftId = input.ReadInt64();
            break;
          }
          case 16: {
            // ReadBool reads a varint and counts any nonzero value as true.
            IsAllDel = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
