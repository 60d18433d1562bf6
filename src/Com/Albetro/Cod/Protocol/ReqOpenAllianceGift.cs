/*
 * Holds a request naming a gift by 64-bit id, with a flag for opening all, and converts it to and
 * from the protobuf binary format. Both fields are values, so copying and comparing use plain
 * assignment and equality. WriteTo leaves out a zero GiftId and a false IsAllOpen, and
 * CalculateSize counts exactly the bytes WriteTo emits. The stream reader leaves the defaults in
 * place for anything missing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqOpenAllianceGift : pb::IMessage<ReqOpenAllianceGift> {
    private static readonly pb::MessageParser<ReqOpenAllianceGift> _parser = new pb::MessageParser<ReqOpenAllianceGift>(() => new ReqOpenAllianceGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqOpenAllianceGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[279]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenAllianceGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenAllianceGift(ReqOpenAllianceGift other) : this() {
      giftId_ = other.giftId_;
      // Both fields are value types, so the copy shares nothing with the source.
      isAllOpen_ = other.isAllOpen_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqOpenAllianceGift Clone() {
      return new ReqOpenAllianceGift(this);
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

    /// <summary>Field number for the "isAllOpen" field.</summary>
    public const int IsAllOpenFieldNumber = 2;
    private bool isAllOpen_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAllOpen {
      get { return isAllOpen_; }
      set {
        isAllOpen_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqOpenAllianceGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqOpenAllianceGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftId != other.GiftId) return false;
      if (IsAllOpen != other.IsAllOpen) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GiftId != 0L) hash ^= GiftId.GetHashCode();
      // False counts as the default and is left out of the hash, matching how WriteTo omits it.
      if (IsAllOpen != false) hash ^= IsAllOpen.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftId != 0L) {
        // Tag 8 is field 1 with varint wire type 0. GiftId is a plain varint, not zigzag.
        output.WriteRawTag(8);
        output.WriteInt64(GiftId);
      }
      if (IsAllOpen != false) {
        // Tag 16 is field 2, also a varint. A true bool is encoded as the single byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsAllOpen);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GiftId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftId);
      }
      if (IsAllOpen != false) {
        // A true flag always costs one tag byte plus one value byte, so no size computation is
        // needed. With GiftId 5 the total is 2 + 2 = 4 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqOpenAllianceGift other) {
      if (other == null) {
        return;
      }
      if (other.GiftId != 0L) {
        GiftId = other.GiftId;
      }
      // Only a true flag is copied, so merging can turn IsAllOpen on but never off.
      if (other.IsAllOpen != false) {
        IsAllOpen = other.IsAllOpen;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are read past and dropped, so they are not kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            GiftId = input.ReadInt64();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites the flag, so the last occurrence in the stream wins.
            IsAllOpen = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
