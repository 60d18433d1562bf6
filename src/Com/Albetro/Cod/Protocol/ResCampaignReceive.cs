/*
 * Holds a list of RewardInfo messages as repeated protobuf field 1. One static FieldCodec
 * describes a single element's tag, parsing, size and writing, and every list operation uses it,
 * so encoding and decoding agree. The readonly list is never null: an empty list is simply written
 * as nothing, and an empty payload reads back as an empty list. Merging, whether from another
 * object or from bytes, appends to the list and never replaces it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResCampaignReceive : pb::IMessage<ResCampaignReceive> {
    private static readonly pb::MessageParser<ResCampaignReceive> _parser = new pb::MessageParser<ResCampaignReceive>(() => new ResCampaignReceive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCampaignReceive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[414]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignReceive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignReceive(ResCampaignReceive other) : this() {
      // The copy gets its own list, so adding to or removing from one message's RewardInfos does
      // not change the other's.
      rewardInfos_ = other.rewardInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCampaignReceive Clone() {
      return new ResCampaignReceive(this);
    }

    /// <summary>Field number for the "rewardInfos" field.</summary>
    public const int RewardInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1, length-delimited, and each RewardInfo is parsed from its own
    /// length-prefixed bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewardInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> RewardInfos {
      get { return rewardInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCampaignReceive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCampaignReceive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must have the same count and equal elements at each position. Order matters.
      if(!rewardInfos_.Equals(other.rewardInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty.
      hash ^= rewardInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written on its own as tag 10, a length and a body.
      rewardInfos_.WriteTo(output, _repeated_rewardInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This is the sum over elements of one tag byte, the length prefix and the body. An empty
      // list gives 0.
      size += rewardInfos_.CalculateSize(_repeated_rewardInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCampaignReceive other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after the existing ones, and duplicates are kept.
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
          case 10: {
            // Every tag 10 adds entries at the end of the list, so the wire order is preserved.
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
