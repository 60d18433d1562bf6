/*
 * Carries one int32, BuyNum, as protobuf field 1 with varint encoding. Zero is the default and is
 * never written, so a zero value and a missing field both read back as 0. For the same reason,
 * MergeFrom cannot use another message to reset a value to zero. WriteTo and CalculateSize test
 * the same condition, so the computed size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResBuyCampaignPoint : pb::IMessage<ResBuyCampaignPoint> {
    private static readonly pb::MessageParser<ResBuyCampaignPoint> _parser = new pb::MessageParser<ResBuyCampaignPoint>(() => new ResBuyCampaignPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBuyCampaignPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[352]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyCampaignPoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyCampaignPoint(ResBuyCampaignPoint other) : this() {
      buyNum_ = other.buyNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuyCampaignPoint Clone() {
      return new ResBuyCampaignPoint(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResBuyCampaignPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBuyCampaignPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuyNum != other.BuyNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero BuyNum leaves the hash at 1, the same as an empty message.
      if (BuyNum != 0) hash ^= BuyNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuyNum != 0) {
        // Tag 8 is field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BuyNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuyNum != 0) {
        // For BuyNum = 5 this is 1 + 1 = 2 bytes (08 05). A negative int32 is sign-extended to a
        // 10-byte varint, so the total becomes 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResBuyCampaignPoint other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites. Merging a message whose BuyNum is 0 leaves this one
      // unchanged.
      if (other.BuyNum != 0) {
        BuyNum = other.BuyNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 overwrites an earlier one, so the last value on the wire wins.
            BuyNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
