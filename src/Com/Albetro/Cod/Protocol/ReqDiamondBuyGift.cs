/*
 * Wraps a single 32-bit IapId as protobuf field 1. The static Parser creates an empty instance and
 * MergeFrom(CodedInputStream) fills it. WriteTo writes IapId only when it is nonzero, and
 * CalculateSize follows the same rule, so a default instance encodes to zero bytes. Equals and
 * GetHashCode compare only IapId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqDiamondBuyGift : pb::IMessage<ReqDiamondBuyGift> {
    private static readonly pb::MessageParser<ReqDiamondBuyGift> _parser = new pb::MessageParser<ReqDiamondBuyGift>(() => new ReqDiamondBuyGift());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqDiamondBuyGift> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 251 in the CommandsReflection message list; it has to follow that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[251]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDiamondBuyGift() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDiamondBuyGift(ReqDiamondBuyGift other) : this() {
      // IapId is an int, so a plain assignment gives the copy its own value.
      iapId_ = other.iapId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDiamondBuyGift Clone() {
      return new ReqDiamondBuyGift(this);
    }

    /// <summary>Field number for the "iapId" field.</summary>
    public const int IapIdFieldNumber = 1;
    private int iapId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IapId {
      get { return iapId_; }
      set {
        iapId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqDiamondBuyGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqDiamondBuyGift other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only IapId is compared, so an unset IapId and an explicit 0 are equal.
      if (IapId != other.IapId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so IapId = 6 gives a hash of 1 ^ 6 = 7.
      if (IapId != 0) hash ^= IapId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is not sent; the reader sees a missing field as 0.
      if (IapId != 0) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(IapId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IapId != 0) {
        // An int32 varint is sign-extended: IapId = 10 costs 1 + 1 = 2 bytes, while IapId = -1
        // costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IapId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqDiamondBuyGift other) {
      if (other == null) {
        return;
      }
      // A zero IapId in other counts as unset and does not overwrite the value here.
      if (other.IapId != 0) {
        IapId = other.IapId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop; a repeated field 1
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields other than 1 are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            IapId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
