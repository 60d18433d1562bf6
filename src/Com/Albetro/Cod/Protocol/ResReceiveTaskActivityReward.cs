/*
 * Holds the response to a task activity reward claim: a list of RewardInfo entries and an optional
 * nested PlayerTaskActivityInfo. It converts both to and from the protobuf wire format. The list
 * is readonly and always present, so callers fill it through Rewards. Encoding, sizing, hashing
 * and equality treat the list as a whole and skip the nested message when it is null.
 * MergeFrom(other) and stream parsing append rewards and merge into the nested message, so neither
 * replaces existing data.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///领取任务活动奖励响应
/// </summary>
public sealed class ResReceiveTaskActivityReward : pb::IMessage<ResReceiveTaskActivityReward> {
  private static readonly pb::MessageParser<ResReceiveTaskActivityReward> _parser = new pb::MessageParser<ResReceiveTaskActivityReward>(() => new ResReceiveTaskActivityReward());

  /// <summary>Constructor</summary>
  public ResReceiveTaskActivityReward() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public ResReceiveTaskActivityReward(ResReceiveTaskActivityReward other) : this() {
    // A new list is built for the copy, so adding to or removing from one message's rewards does
    // not change the other's.
    rewards_ = other.rewards_.Clone();
    playerTaskActivityInfo_ = other.playerTaskActivityInfo_ != null ? other.PlayerTaskActivityInfo.Clone() : null;
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<ResReceiveTaskActivityReward> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return CommandsReflection.Descriptor.MessageTypes[136]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public ResReceiveTaskActivityReward Clone() {
    return new ResReceiveTaskActivityReward(this);
  }

  /// <summary>Field number for the "rewards" field.</summary>
  public const int RewardsFieldNumber = 1;
  /// <summary>
  /// Codec tag 10 is (1 &lt;&lt; 3) | 2: each reward is written as its own length-delimited field-1
  /// entry, and RewardInfo.Parser reads each one back.
  /// </summary>
  private static readonly pb::FieldCodec<RewardInfo> _repeated_rewards_codec
      = pb::FieldCodec.ForMessage(10, RewardInfo.Parser);
  /// <summary>
  /// The field is readonly and Rewards has no setter, so the list is never null and is never
  /// swapped out, only edited.
  /// </summary>
  private readonly pbc::RepeatedField<RewardInfo> rewards_ = new pbc::RepeatedField<RewardInfo>();
  /// <summary>
  ///返回奖励信息
  /// </summary>
  public pbc::RepeatedField<RewardInfo> Rewards {
    get { return rewards_; }
  }

  /// <summary>Field number for the "playerTaskActivityInfo" field.</summary>
  public const int PlayerTaskActivityInfoFieldNumber = 2;
  private PlayerTaskActivityInfo playerTaskActivityInfo_;
  /// <summary>
  ///玩家最新的任务活动信息
  /// </summary>
  public PlayerTaskActivityInfo PlayerTaskActivityInfo {
    get { return playerTaskActivityInfo_; }
    set {
      playerTaskActivityInfo_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ResReceiveTaskActivityReward);
  }

  public bool Equals(ResReceiveTaskActivityReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!rewards_.Equals(other.rewards_)) return false;
    if (!object.Equals(PlayerTaskActivityInfo, other.PlayerTaskActivityInfo)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The list is always mixed into the hash, even when empty, while the nested message is skipped
    // when null.
    hash ^= rewards_.GetHashCode();
    if (playerTaskActivityInfo_ != null) hash ^= PlayerTaskActivityInfo.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing; each element is written as tag 10, then its length, then its
    // bytes, followed by field 2 when present.
    rewards_.WriteTo(output, _repeated_rewards_codec);
    if (playerTaskActivityInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(PlayerTaskActivityInfo);
    }
  }

  public int CalculateSize() {
    int size = 0;
    // The list's size already includes one tag and one length prefix per element, so no extra tag
    // byte is added here, unlike field 2.
    size += rewards_.CalculateSize(_repeated_rewards_codec);
    if (playerTaskActivityInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerTaskActivityInfo);
    }
    return size;
  }

  public void MergeFrom(ResReceiveTaskActivityReward other) {
    if (other == null) {
      return;
    }
    // Appends rather than replaces, so merging a response with 3 rewards into one with 2 leaves 5.
    rewards_.Add(other.rewards_);
    if (other.playerTaskActivityInfo_ != null) {
      if (playerTaskActivityInfo_ == null) {
        playerTaskActivityInfo_ = new PlayerTaskActivityInfo();
      }
      PlayerTaskActivityInfo.MergeFrom(other.PlayerTaskActivityInfo);
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 entry adds rewards in stream order, so entries spread across the input
          // accumulate in one list.
          rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
          break;
        }
        case 18: {
          if (playerTaskActivityInfo_ == null) {
            playerTaskActivityInfo_ = new PlayerTaskActivityInfo();
          }
          // Reads field 2 into the existing instance, so repeated occurrences merge instead of
          // overwriting one another.
          input.ReadMessage(playerTaskActivityInfo_);
          break;
        }
      }
    }
  }
}
#endregion

}
