/*
 * Carries one signed 64-bit value, AllianceId, as protobuf field 1, and converts it to and from
 * the binary wire format. Senders rely on CalculateSize and WriteTo, which both leave the field
 * out when it is 0. Receivers use Parser, which fills a new instance through
 * MergeFrom(CodedInputStream). Equality, hashing and merging all consider only this one field, and
 * they treat 0 as "not set".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqGainAllianceMember : pb::IMessage<ReqGainAllianceMember> {
    private static readonly pb::MessageParser<ReqGainAllianceMember> _parser = new pb::MessageParser<ReqGainAllianceMember>(() => new ReqGainAllianceMember());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGainAllianceMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[258]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainAllianceMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainAllianceMember(ReqGainAllianceMember other) : this() {
      // Copying the single long field makes the clone fully independent of the source.
      allianceId_ = other.allianceId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainAllianceMember Clone() {
      return new ReqGainAllianceMember(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    /// <summary>
    /// The default of 0 is also what the property holds after decoding input that lacks field 1.
    /// </summary>
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqGainAllianceMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGainAllianceMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only AllianceId decides equality, after the null and same-reference checks.
      if (AllianceId != other.AllianceId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Instances with AllianceId 0 hash to 1, consistent with Equals, because 0 is left out of
      // the XOR.
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint), the same value that MergeFrom switches on.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // For example, an AllianceId of 2^31 needs 32 bits, which is 5 varint bytes, so the size
        // is 1 + 5 = 6.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGainAllianceMember other) {
      if (other == null) {
        return;
      }
      // Since 0 counts as unset, the merge keeps the current AllianceId when other holds 0.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0 at the end of the input. Tags other than 8 are
      // skipped, and a later tag 8 replaces an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
