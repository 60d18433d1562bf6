/*
 * Carries one signed 64-bit value, ActivityConfigId, as protobuf field 1, and reads and writes it
 * in the binary wire format. WriteTo and CalculateSize both skip the field when it is 0, so the
 * size they report and the bytes they emit stay in step. MergeFrom(CodedInputStream) is the
 * decoding path that Parser uses. MergeFrom(other) overlays another instance and treats its 0 as
 * "not set".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqExchangeRewardActivityInfo : pb::IMessage<ReqExchangeRewardActivityInfo> {
    private static readonly pb::MessageParser<ReqExchangeRewardActivityInfo> _parser = new pb::MessageParser<ReqExchangeRewardActivityInfo>(() => new ReqExchangeRewardActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqExchangeRewardActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[254]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqExchangeRewardActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqExchangeRewardActivityInfo(ReqExchangeRewardActivityInfo other) : this() {
      // The field is a plain long, so the copy is fully independent of the source, and Clone
      // relies on this.
      activityConfigId_ = other.activityConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqExchangeRewardActivityInfo Clone() {
      return new ReqExchangeRewardActivityInfo(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqExchangeRewardActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqExchangeRewardActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only ActivityConfigId takes part in equality, so decoding an empty buffer gives a message
      // equal to a newly constructed one.
      if (ActivityConfigId != other.ActivityConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        // Tag 8 combines field number 1 and wire type 0 (varint): 1 << 3 | 0 = 8. The case 8 in
        // MergeFrom must use the same value.
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // For example, an ActivityConfigId of 100000 needs 17 bits, which is 3 varint bytes, so
        // with the tag byte the size is 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqExchangeRewardActivityInfo other) {
      if (other == null) {
        return;
      }
      // Because 0 counts as unset, merging cannot reset a nonzero ActivityConfigId back to 0.
      // Assign the property directly when that is needed.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any field other than 1 is read past and discarded, so input with extra fields still
            // decodes, but those fields are not kept for re-encoding.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated field 1 overwrites the earlier value, so the last occurrence in the input
            // wins.
            ActivityConfigId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
