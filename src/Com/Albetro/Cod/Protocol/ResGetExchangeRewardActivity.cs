/*
 * Holds a reply with an activity config id, a list of RewardInfo entries and a task id, and
 * converts it to and from protobuf bytes. Fields are written in number order 1, 2, 3, with zero
 * ids skipped, and CalculateSize applies the same conditions so it matches WriteTo byte for byte.
 * Parsing, merging and cloning keep the reward list as this instance's own readonly collection,
 * appending or copying entries but never swapping the list out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResGetExchangeRewardActivity : pb::IMessage<ResGetExchangeRewardActivity> {
    private static readonly pb::MessageParser<ResGetExchangeRewardActivity> _parser = new pb::MessageParser<ResGetExchangeRewardActivity>(() => new ResGetExchangeRewardActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGetExchangeRewardActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[371]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetExchangeRewardActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetExchangeRewardActivity(ResGetExchangeRewardActivity other) : this() {
      activityConfigId_ = other.activityConfigId_;
      // Only the list needs Clone; the two ids are plain values.
      rewards_ = other.rewards_.Clone();
      taskId_ = other.taskId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetExchangeRewardActivity Clone() {
      return new ResGetExchangeRewardActivity(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    /// <summary>
    /// Zero is treated as unset by WriteTo, CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits (16) plus wire type 2 for a length-prefixed
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 3;
    /// <summary>
    /// Zero means unset here too, and MergeFrom never copies a zero over a set value.
    /// </summary>
    private long taskId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGetExchangeRewardActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGetExchangeRewardActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // Rewards compare entry by entry in order.
      if(!rewards_.Equals(other.rewards_)) return false;
      if (TaskId != other.TaskId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out of the hash; this stays consistent with Equals, because equal
      // messages carry the same ids.
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      hash ^= rewards_.GetHashCode();
      if (TaskId != 0L) hash ^= TaskId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      // Rewards go between the two ids to keep field-number order.
      rewards_.WriteTo(output, _repeated_rewards_codec);
      if (TaskId != 0L) {
        // Tag 24 is field 3 with wire type 0.
        output.WriteRawTag(24);
        output.WriteInt64(TaskId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // For example, ActivityConfigId 150 needs a 2-byte varint plus 1 tag byte, 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      if (TaskId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TaskId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGetExchangeRewardActivity other) {
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // Rewards are appended, so merging the same message twice duplicates its rewards.
      rewards_.Add(other.rewards_);
      // A zero TaskId in other leaves this TaskId as it is.
      if (other.TaskId != 0L) {
        TaskId = other.TaskId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            // Appends one RewardInfo per occurrence of tag 18.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
          case 24: {
            // A repeated tag 24 overwrites the earlier value.
            TaskId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
