/*
 * Combines an int32 AttackNum (field 1) with a repeated list of RewardInfo messages (field 2) in
 * one protobuf message. The two fields follow different rules: AttackNum is written only when
 * non-zero and is overwritten on merge, while the list is always present, never null, and grows on
 * merge. WriteTo and CalculateSize take the fields in the same order with the same conditions, so
 * the size they report matches the bytes written. Unknown tags are skipped while reading.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResCampaignSweep : pb::IMessage<ResCampaignSweep> {
    private static readonly pb::MessageParser<ResCampaignSweep> _parser = new pb::MessageParser<ResCampaignSweep>(() => new ResCampaignSweep());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCampaignSweep> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignSweep() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignSweep(ResCampaignSweep other) : this() {
      attackNum_ = other.attackNum_;
      // The list is copied, not shared, so changes to the copy's RewardInfos leave the original
      // alone.
      rewardInfos_ = other.rewardInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignSweep Clone() {
      return new ResCampaignSweep(this);
    }

    /// <summary>Field number for the "attackNum" field.</summary>
    public const int AttackNumFieldNumber = 1;
    private int attackNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackNum {
      get { return attackNum_; }
      set {
        attackNum_ = value;
      }
    }

    /// <summary>Field number for the "rewardInfos" field.</summary>
    public const int RewardInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type: (2 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewardInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> RewardInfos {
      get { return rewardInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCampaignSweep);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCampaignSweep other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttackNum != other.AttackNum) return false;
      // The lists must match in count and in element order.
      if(!rewardInfos_.Equals(other.rewardInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero AttackNum contributes nothing. The list hash is always mixed in.
      if (AttackNum != 0) hash ^= AttackNum.GetHashCode();
      hash ^= rewardInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackNum != 0) {
        // Tag 8 is field 1 with the varint wire type, and it is written before the list to keep
        // field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(AttackNum);
      }
      rewardInfos_.WriteTo(output, _repeated_rewardInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttackNum != 0) {
        // With AttackNum 3 and an empty list the total is 2 bytes (08 03). A negative AttackNum
        // takes an 11-byte field because the varint is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackNum);
      }
      size += rewardInfos_.CalculateSize(_repeated_rewardInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCampaignSweep other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and leaves this AttackNum unchanged.
      if (other.AttackNum != 0) {
        AttackNum = other.AttackNum;
      }
      // Other's rewards are appended after this message's own, never replacing them.
      rewardInfos_.Add(other.rewardInfos_);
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
            // A repeated tag 8 overwrites, so the last value on the wire wins.
            AttackNum = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 adds rewards at the end of the list in the order they arrive.
            rewardInfos_.AddEntriesFrom(input, _repeated_rewardInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
