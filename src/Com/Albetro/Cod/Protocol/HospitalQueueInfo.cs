/*
 * Describes one queue entry made of thirteen numeric fields, from Id through UpdateTime, and
 * converts it to and from the protobuf wire format. CalculateSize and WriteTo walk the fields in
 * field-number order and skip zeros. Parser creates an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. Nothing in the class relates the fields to one
 * another: LeftCount is not checked against TotalCount, nor EndTime against StartTime. Any such
 * rule has to be kept by the code that sets the values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class HospitalQueueInfo : pb::IMessage<HospitalQueueInfo> {
    /// <summary>
    /// A single shared parser whose factory hands out a fresh, all-zero instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<HospitalQueueInfo> _parser = new pb::MessageParser<HospitalQueueInfo>(() => new HospitalQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HospitalQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by its position in the ModelsReflection message list. The index
      // must match that list, or reflection and JSON output would use another message's field
      // names.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HospitalQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HospitalQueueInfo(HospitalQueueInfo other) : this() {
      // Every field is an int or a long, so this copy shares no state with other.
      id_ = other.id_;
      armyId_ = other.armyId_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      totalCount_ = other.totalCount_;
      leftCount_ = other.leftCount_;
      singleTime_ = other.singleTime_;
      armyType_ = other.armyType_;
      markTime_ = other.markTime_;
      hostBuildingUid_ = other.hostBuildingUid_;
      updateTime_ = other.updateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HospitalQueueInfo Clone() {
      return new HospitalQueueInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "armyId" field.</summary>
    public const int ArmyIdFieldNumber = 2;
    private int armyId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 3;
    private int totalTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 4;
    private int passTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 5;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 6;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 7;
    private int totalCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    /// <summary>Field number for the "leftCount" field.</summary>
    public const int LeftCountFieldNumber = 8;
    private int leftCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftCount {
      get { return leftCount_; }
      set {
        leftCount_ = value;
      }
    }

    /// <summary>Field number for the "singleTime" field.</summary>
    public const int SingleTimeFieldNumber = 9;
    private int singleTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SingleTime {
      get { return singleTime_; }
      set {
        singleTime_ = value;
      }
    }

    /// <summary>Field number for the "armyType" field.</summary>
    public const int ArmyTypeFieldNumber = 10;
    private int armyType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyType {
      get { return armyType_; }
      set {
        armyType_ = value;
      }
    }

    /// <summary>Field number for the "markTime" field.</summary>
    public const int MarkTimeFieldNumber = 11;
    private long markTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarkTime {
      get { return markTime_; }
      set {
        markTime_ = value;
      }
    }

    /// <summary>Field number for the "hostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 12;
    private long hostBuildingUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 13;
    private long updateTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast, so the comparison returns
      // false.
      return Equals(other as HospitalQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HospitalQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all thirteen fields in field-number order and returns false at the first
      // difference. Two distinct instances with identical values are equal.
      if (Id != other.Id) return false;
      if (ArmyId != other.ArmyId) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (TotalCount != other.TotalCount) return false;
      if (LeftCount != other.LeftCount) return false;
      if (SingleTime != other.SingleTime) return false;
      if (ArmyType != other.ArmyType) return false;
      if (MarkTime != other.MarkTime) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (UpdateTime != other.UpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field. Because of the XOR, equal values
      // in two fields cancel: with only Id = 5 and ArmyId = 5 set, the hash is 1 ^ 5 ^ 5 = 1, the
      // same as an all-zero message. Equal messages still always hash alike.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0) hash ^= PassTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (LeftCount != 0) hash ^= LeftCount.GetHashCode();
      if (SingleTime != 0) hash ^= SingleTime.GetHashCode();
      if (ArmyType != 0) hash ^= ArmyType.GetHashCode();
      if (MarkTime != 0L) hash ^= MarkTime.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in ascending field number, each as a one-byte tag (field number * 8,
      // since all are varints) followed by its value. Zero fields are skipped, so an all-zero
      // message writes nothing.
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
      if (SingleTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(SingleTime);
      }
      if (ArmyType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ArmyType);
      }
      if (MarkTime != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(MarkTime);
      }
      if (HostBuildingUid != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(HostBuildingUid);
      }
      if (UpdateTime != 0L) {
        // Tag 104 is 13 * 8. It is the largest tag here and still below 128, so it fits in the
        // single tag byte that CalculateSize assumes.
        output.WriteRawTag(104);
        output.WriteInt64(UpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must skip exactly the fields WriteTo skips, or a length prefix computed from it would
      // disagree with the bytes written. Example: Id = 1 and TotalTime = 600 give (1 + 1) + (1 +
      // 2) = 5 bytes, since 600 needs two varint bytes.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ArmyId != 0) {
        // A negative int32 field such as ArmyId is counted as ten bytes, because it is
        // sign-extended to 64 bits before varint encoding.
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
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HospitalQueueInfo other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only nonzero fields of other are copied, so a merge can raise or change values but can
      // never set one back to zero. Example: merging a message with LeftCount = 0 keeps this
      // message's LeftCount.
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
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or the current limit. Fields
      // may arrive in any order, and a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field sent with another wire type, is skipped
            // and discarded. It will not be present when this message is written out again.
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
            SingleTime = input.ReadInt32();
            break;
          }
          case 80: {
            // ArmyType is a plain int32 rather than an enum, so any number read is stored as it
            // is.
            ArmyType = input.ReadInt32();
            break;
          }
          case 88: {
            MarkTime = input.ReadInt64();
            break;
          }
          case 96: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 104: {
            UpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
