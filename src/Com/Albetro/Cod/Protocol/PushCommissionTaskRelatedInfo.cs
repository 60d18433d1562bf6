/*
 * Holds three scalar values, CommissionCount, RefreshCount and NextRefreshTime, as fields 1 to 3
 * and converts them to and from the protobuf wire format. Every path treats zero as unset. WriteTo
 * and CalculateSize omit zero fields, GetHashCode skips them, and MergeFrom(other) copies only
 * nonzero values. As a result an all-zero message encodes to zero bytes, and a merge can never set
 * a field back to zero. Parsing goes through Parser and MergeFrom(CodedInputStream), where a later
 * occurrence of a field overwrites an earlier one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCommissionTaskRelatedInfo : pb::IMessage<PushCommissionTaskRelatedInfo> {
    private static readonly pb::MessageParser<PushCommissionTaskRelatedInfo> _parser = new pb::MessageParser<PushCommissionTaskRelatedInfo>(() => new PushCommissionTaskRelatedInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCommissionTaskRelatedInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[110]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommissionTaskRelatedInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommissionTaskRelatedInfo(PushCommissionTaskRelatedInfo other) : this() {
      // All three fields are value types, so plain field copies give a fully independent instance.
      commissionCount_ = other.commissionCount_;
      refreshCount_ = other.refreshCount_;
      nextRefreshTime_ = other.nextRefreshTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCommissionTaskRelatedInfo Clone() {
      return new PushCommissionTaskRelatedInfo(this);
    }

    /// <summary>Field number for the "commissionCount" field.</summary>
    public const int CommissionCountFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value left off the wire, so a receiver cannot tell an
    /// explicit 0 from an absent field.
    /// </summary>
    private int commissionCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommissionCount {
      get { return commissionCount_; }
      set {
        commissionCount_ = value;
      }
    }

    /// <summary>Field number for the "refreshCount" field.</summary>
    public const int RefreshCountFieldNumber = 2;
    private int refreshCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshCount {
      get { return refreshCount_; }
      set {
        refreshCount_ = value;
      }
    }

    /// <summary>Field number for the "nextRefreshTime" field.</summary>
    public const int NextRefreshTimeFieldNumber = 3;
    /// <summary>
    /// This is stored as a 64-bit value and written as an Int64 varint. The code puts no range or
    /// unit on it.
    /// </summary>
    private long nextRefreshTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextRefreshTime {
      get { return nextRefreshTime_; }
      set {
        nextRefreshTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCommissionTaskRelatedInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCommissionTaskRelatedInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match. A field set to 0 and an untouched field compare equal,
      // because both hold 0.
      if (CommissionCount != other.CommissionCount) return false;
      if (RefreshCount != other.RefreshCount) return false;
      if (NextRefreshTime != other.NextRefreshTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR folds each nonzero field into a start value of 1, so an all-zero message hashes to 1.
      if (CommissionCount != 0) hash ^= CommissionCount.GetHashCode();
      if (RefreshCount != 0) hash ^= RefreshCount.GetHashCode();
      if (NextRefreshTime != 0L) hash ^= NextRefreshTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CommissionCount != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint), since field number <<
        // 3 gives 8, 16 and 24.
        output.WriteRawTag(8);
        output.WriteInt32(CommissionCount);
      }
      if (RefreshCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RefreshCount);
      }
      if (NextRefreshTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(NextRefreshTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CommissionCount != 0) {
        // Each field costs one tag byte plus its varint. CommissionCount 5 takes 1 + 1 = 2 bytes
        // and 300 takes 1 + 2 = 3. A negative Int32 is sign-extended to a 10-byte varint, for 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionCount);
      }
      if (RefreshCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshCount);
      }
      if (NextRefreshTime != 0L) {
        // A NextRefreshTime of 1000 needs a 2-byte varint, so 3 bytes with its tag. A negative
        // value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextRefreshTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCommissionTaskRelatedInfo other) {
      if (other == null) {
        return;
      }
      // Only nonzero values from other overwrite local ones, so merging a message whose counts are
      // 0 leaves the current counts in place.
      if (other.CommissionCount != 0) {
        CommissionCount = other.CommissionCount;
      }
      if (other.RefreshCount != 0) {
        RefreshCount = other.RefreshCount;
      }
      if (other.NextRefreshTime != 0L) {
        NextRefreshTime = other.NextRefreshTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags not listed are skipped, so a message carrying extra fields still parses and keeps
        // the three known ones.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Each case overwrites its field, so if field 1 appears twice in the input the last
            // value read wins.
            CommissionCount = input.ReadInt32();
            break;
          }
          case 16: {
            RefreshCount = input.ReadInt32();
            break;
          }
          case 24: {
            NextRefreshTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
