/*
 * Protocol Buffers message type whose only content is a repeated list of RewardInfo messages at
 * field number 1. Parser creates an empty instance, and MergeFrom(CodedInputStream) appends one
 * element for each tag-10 record. WriteTo and CalculateSize cover just that list, so an empty list
 * serializes to zero bytes. Equality, hashing and merging all depend only on the list contents and
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ResReceiveChapterReward : pb::IMessage<ResReceiveChapterReward>,
      pb::IDeepCloneable<ResReceiveChapterReward>, pb::IMessage {
    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// Created when the instance is built; the copy constructor replaces it with a clone, which
    /// readonly permits inside a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveChapterReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveChapterReward(ResReceiveChapterReward other) : this() {
      // The chained this() runs the field initializers first, then this line swaps in a clone that
      // also clones each RewardInfo.
      rewards_ = other.rewards_.Clone();
    }

    private static readonly pb::MessageParser<ResReceiveChapterReward> _parser = new pb::MessageParser<ResReceiveChapterReward>(() => new ResReceiveChapterReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResReceiveChapterReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must match this type's index in the generated descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveChapterReward Clone() {
      return new ResReceiveChapterReward(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResReceiveChapterReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResReceiveChapterReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same count and equal elements in the same order.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Even an empty list contributes its hash, so a default instance's hash is 1 XOR the
      // empty-list hash.
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per reward, in list order; an empty list writes nothing.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, three rewards of 4 bytes each give 3 × (1 + 1 + 4) = 18.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResReceiveChapterReward other) {
      if (other == null) {
        return;
      }
      // Appends other's rewards after the existing ones; a null other is ignored.
      rewards_.Add(other.rewards_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields other than tag 10 are skipped and dropped.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record is parsed with RewardInfo.Parser and added to the end of the
            // list.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
