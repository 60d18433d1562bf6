/*
 * Carries two 32-bit integers, BuyNum and Position, as a protobuf message with field numbers 1 and
 * 2. Encoding runs CalculateSize and then WriteTo, which write each field only when it is nonzero,
 * in field-number order. Decoding goes through Parser or MergeFrom(CodedInputStream), which set
 * the fields from matching tags. Clone, Equals and GetHashCode all treat the two fields as the
 * whole value of the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqShopBuy : pb::IMessage<ReqShopBuy> {
    private static readonly pb::MessageParser<ReqShopBuy> _parser = new pb::MessageParser<ReqShopBuy>(() => new ReqShopBuy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqShopBuy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 321 in the CommandsReflection message list. The descriptor found there drives the
      // JSON text produced by ToString.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[321]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqShopBuy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqShopBuy(ReqShopBuy other) : this() {
      // Both fields are plain ints, so copying them gives a fully independent clone.
      buyNum_ = other.buyNum_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqShopBuy Clone() {
      return new ReqShopBuy(this);
    }

    /// <summary>Field number for the "buyNum" field.</summary>
    public const int BuyNumFieldNumber = 1;
    private int buyNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyNum {
      get { return buyNum_; }
      set {
        buyNum_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqShopBuy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqShopBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuyNum != other.BuyNum) return false;
      if (Position != other.Position) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs in the nonzero field hashes. An int hashes to its own value, so with BuyNum 3 and
      // Position 5 the hash is 1 ^ 3 ^ 5 = 7. Swapping the two values gives the same hash, and
      // Equals still tells the two instances apart.
      if (BuyNum != 0) hash ^= BuyNum.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuyNum != 0) {
        // Tag 8 marks field 1 and tag 16 marks field 2, both encoded as varints by the rule (n <<
        // 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BuyNum);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuyNum != 0) {
        // ComputeInt32Size counts a negative int as 10 bytes because it is sign-extended to 64
        // bits. A negative BuyNum therefore costs 11 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNum);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqShopBuy other) {
      if (other == null) {
        return;
      }
      // Only nonzero values from the other message overwrite this one. A zero there leaves the
      // field here unchanged.
      if (other.BuyNum != 0) {
        BuyNum = other.BuyNum;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. Repeated tags overwrite, so the
      // last occurrence of a field wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and thrown away.
            input.SkipLastField();
            break;
          case 8: {
            BuyNum = input.ReadInt32();
            break;
          }
          case 16: {
            // An explicit zero on the wire does set Position to 0 here, unlike the
            // message-to-message merge above.
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
