/*
 * Holds a reward claim response made of one repeated RewardInfo field, and encodes, sizes,
 * compares, merges and parses it. The list is a readonly field exposed without a setter, so it
 * always exists and callers change its contents in place. An empty list writes zero bytes. Both
 * MergeFrom overloads only append, so existing rewards are never dropped.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///领取传奇任务奖励响应
/// </summary>
public sealed class ResReceiveTaskReward : pb::IMessage<ResReceiveTaskReward> {
  private static readonly pb::MessageParser<ResReceiveTaskReward> _parser = new pb::MessageParser<ResReceiveTaskReward>(() => new ResReceiveTaskReward());

  /// <summary>Constructor</summary>
  public ResReceiveTaskReward() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public ResReceiveTaskReward(ResReceiveTaskReward other) : this() {
    // Gives the copy its own list, so later changes to either message's rewards stay separate.
    rewards_ = other.rewards_.Clone();
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<ResReceiveTaskReward> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return CommandsReflection.Descriptor.MessageTypes[138]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public ResReceiveTaskReward Clone() {
    return new ResReceiveTaskReward(this);
  }

  /// <summary>Field number for the "rewards" field.</summary>
  public const int RewardsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2, which writes each reward as a separate length-delimited field-1
  /// entry.
  /// </summary>
  private static readonly pb::FieldCodec<RewardInfo> _repeated_rewards_codec
      = pb::FieldCodec.ForMessage(10, RewardInfo.Parser);
  /// <summary>
  /// The field is readonly and created at declaration, so Rewards is never null, even after parsing
  /// empty input.
  /// </summary>
  private readonly pbc::RepeatedField<RewardInfo> rewards_ = new pbc::RepeatedField<RewardInfo>();
  /// <summary>
  ///返回奖励信息
  /// </summary>
  public pbc::RepeatedField<RewardInfo> Rewards {
    get { return rewards_; }
  }

  public override bool Equals(object other) {
    return Equals(other as ResReceiveTaskReward);
  }

  public bool Equals(ResReceiveTaskReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!rewards_.Equals(other.rewards_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The list is hashed even when empty, so two empty responses hash alike and Equals treats them
    // as equal.
    hash ^= rewards_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Writes nothing for an empty list; otherwise each element gets its own tag, length and body,
    // in list order.
    rewards_.WriteTo(output, _repeated_rewards_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += rewards_.CalculateSize(_repeated_rewards_codec);
    return size;
  }

  public void MergeFrom(ResReceiveTaskReward other) {
    if (other == null) {
      return;
    }
    // Adds the source's rewards after the current ones; for example, 1 existing reward plus 4
    // merged gives 5.
    rewards_.Add(other.rewards_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Appends the rewards read here to any already present, so parsing into a non-empty
          // instance accumulates rather than resets.
          rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
          break;
        }
      }
    }
  }
}
#endregion

}
