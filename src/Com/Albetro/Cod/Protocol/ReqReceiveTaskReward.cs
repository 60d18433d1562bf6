/*
 * Carries one 32-bit task config id as a protobuf message, with methods to encode, size, compare,
 * merge and parse it. A value of 0 is treated as absent throughout: it is not written, not counted
 * in the size, not mixed into the hash and not copied by MergeFrom(other). As a result, an empty
 * instance serializes to zero bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///领取传奇任务奖励
/// </summary>
public sealed class ReqReceiveTaskReward : pb::IMessage<ReqReceiveTaskReward> {
  private static readonly pb::MessageParser<ReqReceiveTaskReward> _parser = new pb::MessageParser<ReqReceiveTaskReward>(() => new ReqReceiveTaskReward());

  /// <summary>Constructor</summary>
  public ReqReceiveTaskReward() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public ReqReceiveTaskReward(ReqReceiveTaskReward other) : this() {
    taskConfigId_ = other.taskConfigId_;
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<ReqReceiveTaskReward> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    // The position of this message in the shared descriptor's message list; it must stay in step
    // with that descriptor.
    get { return CommandsReflection.Descriptor.MessageTypes[137]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public ReqReceiveTaskReward Clone() {
    return new ReqReceiveTaskReward(this);
  }

  /// <summary>Field number for the "taskConfigId" field.</summary>
  public const int TaskConfigIdFieldNumber = 1;
  private int taskConfigId_;
  /// <summary>
  ///任务配置ID
  /// </summary>
  public int TaskConfigId {
    get { return taskConfigId_; }
    set {
      taskConfigId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReqReceiveTaskReward);
  }

  public bool Equals(ReqReceiveTaskReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TaskConfigId != other.TaskConfigId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // For TaskConfigId 7 the hash is 1 ^ 7 = 6; for 0 it stays 1, matching an empty message.
    if (TaskConfigId != 0) hash ^= TaskConfigId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (TaskConfigId != 0) {
      // Tag 8 is field 1 with wire type 0, computed as (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteInt32(TaskConfigId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (TaskConfigId != 0) {
      // One byte for the tag plus the varint length; for example, 200 needs 2 varint bytes, giving
      // 3, and a negative id needs 10.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskConfigId);
    }
    return size;
  }

  public void MergeFrom(ReqReceiveTaskReward other) {
    if (other == null) {
      return;
    }
    // A zero in the source leaves this id unchanged, so merging never clears a set id.
    if (other.TaskConfigId != 0) {
      TaskConfigId = other.TaskConfigId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop stops when ReadTag returns 0 at the end of the stream; repeated field-1 entries
    // overwrite each other, so the last one wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped over and not kept, so they are lost if the message is
          // written again.
          input.SkipLastField();
          break;
        case 8: {
          TaskConfigId = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion

}
