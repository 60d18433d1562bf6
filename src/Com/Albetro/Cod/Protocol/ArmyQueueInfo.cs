/*
 * Holds one army queue record as a protobuf message with seventeen scalar fields (longs and ints),
 * and handles its binary encoding and decoding. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which reads tag by tag and assigns fields. It goes out through
 * CalculateSize and WriteTo, which must skip and size exactly the same fields. Zero serves as the
 * unset value for every field, so zeros are not written, not hashed and not copied by
 * MergeFrom(ArmyQueueInfo). Instances are mutable and share no state beyond the static parser;
 * Clone gives an independent copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// 5.ArmyQueueInfo 结构 兵种队列信息
  /// </summary>
  public sealed class ArmyQueueInfo : pb::IMessage<ArmyQueueInfo> {
    /// <summary>
    /// Shared parsing entry point; its factory builds an empty instance, which the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ArmyQueueInfo> _parser = new pb::MessageParser<ArmyQueueInfo>(() => new ArmyQueueInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyQueueInfo() {
    }

    /// <summary>
    /// Copies all seventeen fields one by one; since each is a long or an int, the copy shares
    /// nothing with the source. A field added to the class must also be added here, or Clone will
    /// lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyQueueInfo(ArmyQueueInfo other) : this() {
      id_ = other.id_;
      armyId_ = other.armyId_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      totalCount_ = other.totalCount_;
      leftCount_ = other.leftCount_;
      alreadyGain_ = other.alreadyGain_;
      singleTime_ = other.singleTime_;
      armyType_ = other.armyType_;
      markTime_ = other.markTime_;
      hostBuildingUid_ = other.hostBuildingUid_;
      lastGainArmyTime_ = other.lastGainArmyTime_;
      updateTime_ = other.updateTime_;
      queueType_ = other.queueType_;
      targetArmyId_ = other.targetArmyId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArmyQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 13 of the message types in ModelsReflection's file descriptor; the index
      // must match this message's position there, or reflection and JSON formatting would describe
      // the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyQueueInfo Clone() {
      return new ArmyQueueInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each backing field starts at zero, which the encoding treats as unset; there is no separate
    /// presence flag, so a field explicitly set to 0 cannot be told apart from one never set.
    /// </summary>
    private long id_;

    /// <summary>Field number for the "armyId" field.</summary>
    public const int ArmyIdFieldNumber = 2;
    private int armyId_;

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 3;
    private int totalTime_;

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 4;
    private int passTime_;

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 5;
    private long startTime_;

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 6;
    private long endTime_;

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 7;
    private int totalCount_;

    /// <summary>Field number for the "leftCount" field.</summary>
    public const int LeftCountFieldNumber = 8;
    private int leftCount_;

    /// <summary>Field number for the "alreadyGain" field.</summary>
    public const int AlreadyGainFieldNumber = 9;
    private int alreadyGain_;

    /// <summary>Field number for the "singleTime" field.</summary>
    public const int SingleTimeFieldNumber = 10;
    private int singleTime_;

    /// <summary>Field number for the "armyType" field.</summary>
    public const int ArmyTypeFieldNumber = 11;
    private int armyType_;

    /// <summary>Field number for the "markTime" field.</summary>
    public const int MarkTimeFieldNumber = 12;
    private long markTime_;

    /// <summary>Field number for the "hostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 13;
    private long hostBuildingUid_;

    /// <summary>Field number for the "lastGainArmyTime" field.</summary>
    public const int LastGainArmyTimeFieldNumber = 14;
    private long lastGainArmyTime_;

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 15;
    private long updateTime_;

    /// <summary>Field number for the "queueType" field.</summary>
    public const int QueueTypeFieldNumber = 16;
    private int queueType_;

    /// <summary>Field number for the "targetArmyId" field.</summary>
    public const int TargetArmyIdFieldNumber = 17;
    private int targetArmyId_;

    /// <summary>
    /// Setters store the value with no range check or change notification; a negative int, for
    /// example a TotalTime of -1, is accepted and later encoded as a ten-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftCount {
      get { return leftCount_; }
      set {
        leftCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AlreadyGain {
      get { return alreadyGain_; }
      set {
        alreadyGain_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SingleTime {
      get { return singleTime_; }
      set {
        singleTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyType {
      get { return armyType_; }
      set {
        armyType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarkTime {
      get { return markTime_; }
      set {
        markTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastGainArmyTime {
      get { return lastGainArmyTime_; }
      set {
        lastGainArmyTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QueueType {
      get { return queueType_; }
      set {
        queueType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetArmyId {
      get { return targetArmyId_; }
      set {
        targetArmyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload
      // reports as not equal.
      return Equals(other as ArmyQueueInfo);
    }

    /// <summary>
    /// Checks null and then reference identity, then compares all seventeen fields in declaration
    /// order and returns false at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArmyQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ArmyId != other.ArmyId) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (TotalCount != other.TotalCount) return false;
      if (LeftCount != other.LeftCount) return false;
      if (AlreadyGain != other.AlreadyGain) return false;
      if (SingleTime != other.SingleTime) return false;
      if (ArmyType != other.ArmyType) return false;
      if (MarkTime != other.MarkTime) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (LastGainArmyTime != other.LastGainArmyTime) return false;
      if (UpdateTime != other.UpdateTime) return false;
      if (QueueType != other.QueueType) return false;
      if (TargetArmyId != other.TargetArmyId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so an all-zero message hashes to
      // 1. Skipping zeros stays consistent with Equals, because equal messages have the same zero
      // fields. Since int hashes are the values themselves, ArmyId = 5 together with TotalTime = 5
      // gives 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0) hash ^= PassTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (LeftCount != 0) hash ^= LeftCount.GetHashCode();
      if (AlreadyGain != 0) hash ^= AlreadyGain.GetHashCode();
      if (SingleTime != 0) hash ^= SingleTime.GetHashCode();
      if (ArmyType != 0) hash ^= ArmyType.GetHashCode();
      if (MarkTime != 0L) hash ^= MarkTime.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (LastGainArmyTime != 0L) hash ^= LastGainArmyTime.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      if (QueueType != 0) hash ^= QueueType.GetHashCode();
      if (TargetArmyId != 0) hash ^= TargetArmyId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging, through the library's
      // diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, with wire type 0 (varint): field 1
      // gives 1 << 3 = 8 and field 15 gives 15 << 3 = 120. Fields are written in ascending
      // field-number order and only when non-zero.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ArmyId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArmyId);
      }
      if (TotalTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalTime);
      }
      if (PassTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PassTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(EndTime);
      }
      if (TotalCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TotalCount);
      }
      if (LeftCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LeftCount);
      }
      if (AlreadyGain != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(AlreadyGain);
      }
      if (SingleTime != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SingleTime);
      }
      if (ArmyType != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ArmyType);
      }
      if (MarkTime != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(MarkTime);
      }
      if (HostBuildingUid != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(HostBuildingUid);
      }
      if (LastGainArmyTime != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(LastGainArmyTime);
      }
      if (UpdateTime != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(UpdateTime);
      }
      if (QueueType != 0) {
        // Field 16 gives tag 16 << 3 = 128, which no longer fits in seven bits, so its varint
        // takes two bytes, 128 then 1. Field 17 likewise becomes 136, 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(QueueType);
      }
      if (TargetArmyId != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(TargetArmyId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, so a caller can size a buffer first: one tag
      // byte for fields 1 to 15 plus the varint length of the value. For Id = 300 that is 1 + 2 =
      // 3 bytes; an empty message yields 0.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (TotalTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      if (PassTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PassTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (LeftCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftCount);
      }
      if (AlreadyGain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AlreadyGain);
      }
      if (SingleTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SingleTime);
      }
      if (ArmyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyType);
      }
      if (MarkTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarkTime);
      }
      if (HostBuildingUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      if (LastGainArmyTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastGainArmyTime);
      }
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
      }
      if (QueueType != 0) {
        // Fields 16 and 17 add two tag bytes, matching the two-byte tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(QueueType);
      }
      if (TargetArmyId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetArmyId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArmyQueueInfo other) {
      // A null source leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and never clears a value here: with this LeftCount = 4 and
      // other.LeftCount = 0, LeftCount stays 4, while any non-zero value in other overwrites.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.TotalTime != 0) {
        TotalTime = other.TotalTime;
      }
      if (other.PassTime != 0) {
        PassTime = other.PassTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.LeftCount != 0) {
        LeftCount = other.LeftCount;
      }
      if (other.AlreadyGain != 0) {
        AlreadyGain = other.AlreadyGain;
      }
      if (other.SingleTime != 0) {
        SingleTime = other.SingleTime;
      }
      if (other.ArmyType != 0) {
        ArmyType = other.ArmyType;
      }
      if (other.MarkTime != 0L) {
        MarkTime = other.MarkTime;
      }
      if (other.HostBuildingUid != 0L) {
        HostBuildingUid = other.HostBuildingUid;
      }
      if (other.LastGainArmyTime != 0L) {
        LastGainArmyTime = other.LastGainArmyTime;
      }
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
      }
      if (other.QueueType != 0) {
        QueueType = other.QueueType;
      }
      if (other.TargetArmyId != 0) {
        TargetArmyId = other.TargetArmyId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field repeated in the
      // stream is assigned again, so its last occurrence wins; fields absent from the stream keep
      // their current values.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with an unknown field number or an unexpected wire type are skipped and their
            // data is discarded, so such data does not survive a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 24: {
            TotalTime = input.ReadInt32();
            break;
          }
          case 32: {
            PassTime = input.ReadInt32();
            break;
          }
          case 40: {
            StartTime = input.ReadInt64();
            break;
          }
          case 48: {
            EndTime = input.ReadInt64();
            break;
          }
          case 56: {
            TotalCount = input.ReadInt32();
            break;
          }
          case 64: {
            LeftCount = input.ReadInt32();
            break;
          }
          case 72: {
            AlreadyGain = input.ReadInt32();
            break;
          }
          case 80: {
            SingleTime = input.ReadInt32();
            break;
          }
          case 88: {
            ArmyType = input.ReadInt32();
            break;
          }
          case 96: {
            MarkTime = input.ReadInt64();
            break;
          }
          case 104: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 112: {
            LastGainArmyTime = input.ReadInt64();
            break;
          }
          case 120: {
            UpdateTime = input.ReadInt64();
            break;
          }
          // The two-byte tag 128, 1 decodes to the single value 128, so one case covers field 16,
          // and 136 does the same for field 17.
          case 128: {
            QueueType = input.ReadInt32();
            break;
          }
          case 136: {
            TargetArmyId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
