/*
 * Carries a boolean flag as field 1 and a signed 64-bit count as field 2, implementing the
 * protobuf IMessage contract for both. Each field counts as unset at its default, false or 0. At
 * the default it is not written, adds no size, leaves the hash unchanged and is not copied by
 * MergeFrom(other). Fields are written in field-number order, while MergeFrom(CodedInputStream)
 * accepts them in any order and skips unknown tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushRechargeSecondBuildQueue : pb::IMessage<PushRechargeSecondBuildQueue> {
    private static readonly pb::MessageParser<PushRechargeSecondBuildQueue> _parser = new pb::MessageParser<PushRechargeSecondBuildQueue>(() => new PushRechargeSecondBuildQueue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushRechargeSecondBuildQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message types of CommandsReflection's descriptor; it has to match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[194]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRechargeSecondBuildQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRechargeSecondBuildQueue(PushRechargeSecondBuildQueue other) : this() {
      // Both fields are value types, so copying them makes the clone fully independent of the
      // source.
      hadSecondBuildQueue_ = other.hadSecondBuildQueue_;
      rechargeNum_ = other.rechargeNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRechargeSecondBuildQueue Clone() {
      return new PushRechargeSecondBuildQueue(this);
    }

    /// <summary>Field number for the "hadSecondBuildQueue" field.</summary>
    public const int HadSecondBuildQueueFieldNumber = 1;
    private bool hadSecondBuildQueue_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HadSecondBuildQueue {
      get { return hadSecondBuildQueue_; }
      set {
        hadSecondBuildQueue_ = value;
      }
    }

    /// <summary>Field number for the "rechargeNum" field.</summary>
    public const int RechargeNumFieldNumber = 2;
    private long rechargeNum_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RechargeNum {
      get { return rechargeNum_; }
      set {
        rechargeNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushRechargeSecondBuildQueue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushRechargeSecondBuildQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, and a missing field on the wire compares equal to one explicitly
      // at its default.
      if (HadSecondBuildQueue != other.HadSecondBuildQueue) return false;
      if (RechargeNum != other.RechargeNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and each non-default field XORs in its own hash. A message with both
      // fields at their defaults hashes to 1.
      if (HadSecondBuildQueue != false) hash ^= HadSecondBuildQueue.GetHashCode();
      if (RechargeNum != 0L) hash ^= RechargeNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HadSecondBuildQueue != false) {
        // Tag 8 is (1 << 3) | 0: field 1 as a varint, with true written as 1.
        output.WriteRawTag(8);
        output.WriteBool(HadSecondBuildQueue);
      }
      if (RechargeNum != 0L) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt64(RechargeNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HadSecondBuildQueue != false) {
        // A true bool always fits in one varint byte, so the size is a fixed 1 tag byte + 1 value
        // byte. Example: flag true with RechargeNum 1000 gives 2 + (1 + 2) = 5.
        size += 1 + 1;
      }
      if (RechargeNum != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RechargeNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushRechargeSecondBuildQueue other) {
      if (other == null) {
        return;
      }
      // A merge can turn the flag on but never back to false, and a zero RechargeNum in other
      // leaves the current count in place.
      if (other.HadSecondBuildQueue != false) {
        HadSecondBuildQueue = other.HadSecondBuildQueue;
      }
      if (other.RechargeNum != 0L) {
        RechargeNum = other.RechargeNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags may arrive in any order. Each case overwrites its field, so for a repeated tag the
        // last value wins. Any other tag is skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HadSecondBuildQueue = input.ReadBool();
            break;
          }
          case 16: {
            RechargeNum = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
