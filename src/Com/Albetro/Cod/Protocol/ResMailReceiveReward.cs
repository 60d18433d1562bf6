/*
 * Pairs a list of 64-bit mail ids with a list of RewardInfo messages in one protocol buffer
 * message. CalculateSize and WriteTo encode the ids first as a packed field 1, then each reward as
 * its own field 2 record. Parser and MergeFrom(CodedInputStream) append whatever records arrive,
 * in any order, to the matching list. Cloning, equality, hashing and merging treat the two lists
 * independently.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResMailReceiveReward : pb::IMessage<ResMailReceiveReward> {
    private static readonly pb::MessageParser<ResMailReceiveReward> _parser = new pb::MessageParser<ResMailReceiveReward>(() => new ResMailReceiveReward());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResMailReceiveReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResMailReceiveReward(ResMailReceiveReward other) : this() {
      mailIds_ = other.mailIds_.Clone();
      // Reward elements are cloned when RewardInfo supports deep cloning; otherwise their
      // references are copied.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ResMailReceiveReward> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 among CommandsReflection's message types, dependent on that list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResMailReceiveReward Clone() {
      return new ResMailReceiveReward(this);
    }

    /// <summary>Field number for the "mailIds" field.</summary>
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// Ids are written packed under tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_mailIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> mailIds_ = new pbc::RepeatedField<long>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> MailIds {
      get { return mailIds_; }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type: 2 shifted left 3 bits, plus wire type
    /// 2, gives 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ResMailReceiveReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ResMailReceiveReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!mailIds_.Equals(other.mailIds_)) return false;
      // Both lists must match element by element, in order, for the messages to be equal.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= mailIds_.GetHashCode();
      // Each list's hash is XORed into the start value 1, so equal lists give equal hashes.
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 is written before field 2, so the output is ordered by field number; an empty list
      // contributes no bytes.
      mailIds_.WriteTo(output, _repeated_mailIds_codec);
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += mailIds_.CalculateSize(_repeated_mailIds_codec);
      // Adds each reward's tag byte, length prefix and body to the size of the packed id block,
      // matching WriteTo.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ResMailReceiveReward other) {
      if (other == null) {
        return;
      }
      // Both lists grow by appending other's entries. Nothing is deduplicated, and reward objects
      // are added as they are.
      mailIds_.Add(other.mailIds_);
      rewards_.Add(other.rewards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded.
            input.SkipLastField();
            break;
          // Tag 8 or 10 feeds the id list, in unpacked or packed form.
          case 8:
          case 10: {
            mailIds_.AddEntriesFrom(input, _repeated_mailIds_codec);
            break;
          }
          // Each tag-18 record is parsed as one RewardInfo and appended; these records may be
          // interleaved with id records.
          case 18: {
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}
