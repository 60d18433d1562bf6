using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///领取任务活动奖励
/// </summary>
public sealed class ReqReceiveTaskActivityReward : pb::IMessage<ReqReceiveTaskActivityReward> {
  private static readonly pb::MessageParser<ReqReceiveTaskActivityReward> _parser = new pb::MessageParser<ReqReceiveTaskActivityReward>(() => new ReqReceiveTaskActivityReward());

  /// <summary>Constructor</summary>
  public ReqReceiveTaskActivityReward() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public ReqReceiveTaskActivityReward(ReqReceiveTaskActivityReward other) : this() {
    receiveType_ = other.receiveType_;
    activityConfigId_ = other.activityConfigId_;
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<ReqReceiveTaskActivityReward> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    get { return CommandsReflection.Descriptor.MessageTypes[135]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public ReqReceiveTaskActivityReward Clone() {
    return new ReqReceiveTaskActivityReward(this);
  }

  /// <summary>Field number for the "receiveType" field.</summary>
  public const int ReceiveTypeFieldNumber = 1;
  /// <summary>
  /// NoUse is the default; it is never written, read back, or hashed, so it behaves like an
  /// unset field.
  /// </summary>
  private TaskActivityType receiveType_ = TaskActivityType.NoUse;
  /// <summary>
  ///任务活动类型
  /// </summary>
  public TaskActivityType ReceiveType {
    get { return receiveType_; }
    set {
      receiveType_ = value;
    }
  }

  /// <summary>Field number for the "activityConfigId" field.</summary>
  public const int ActivityConfigIdFieldNumber = 2;
  private int activityConfigId_;
  public int ActivityConfigId {
    get { return activityConfigId_; }
    set {
      activityConfigId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReqReceiveTaskActivityReward);
  }

  public bool Equals(ReqReceiveTaskActivityReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ReceiveType != other.ReceiveType) return false;
    if (ActivityConfigId != other.ActivityConfigId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The enum is checked against NoUse, not 0, mirroring the WriteTo and MergeFrom checks so
    // equal messages hash alike.
    if (ReceiveType != TaskActivityType.NoUse) hash ^= ReceiveType.GetHashCode();
    if (ActivityConfigId != 0) hash ^= ActivityConfigId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ReceiveType != TaskActivityType.NoUse) {
      output.WriteRawTag(8);
      // Enums go on the wire as int varints; a negative value would take ten bytes.
      output.WriteEnum((int) ReceiveType);
    }
    if (ActivityConfigId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ActivityConfigId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ReceiveType != TaskActivityType.NoUse) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReceiveType);
    }
    if (ActivityConfigId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityConfigId);
    }
    return size;
  }

  public void MergeFrom(ReqReceiveTaskActivityReward other) {
    if (other == null) {
      return;
    }
    // A NoUse source value leaves the current type in place, so merging cannot reset the type.
    if (other.ReceiveType != TaskActivityType.NoUse) {
      ReceiveType = other.ReceiveType;
    }
    if (other.ActivityConfigId != 0) {
      ActivityConfigId = other.ActivityConfigId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Unknown enum numbers are cast in as they stand, so ReceiveType can hold a value with
          // no named member.
          receiveType_ = (TaskActivityType) input.ReadEnum();
          break;
        }
        case 16: {
          // Field 2 is a varint: (2 << 3) | 0 = 16.
          ActivityConfigId = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion

}
