/*
 * Holds one weapon manufacturing queue entry as a protobuf message of nine scalar fields: two ids,
 * five long time values, a status enum and a position index. Data leaves through CalculateSize and
 * WriteTo and comes back through the stream MergeFrom, which the static Parser runs on a fresh
 * instance. A zero value, or BuildIdle for the status, is never written, adds nothing to the hash
 * and never overwrites a target during a merge. Clone, Equals and GetHashCode all cover the same
 * nine fields, so a clone compares equal to its source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>制造队列信息，用于保存玩家地图引擎建筑上当前制造武器的制造队列信息</summary>
  public sealed class WeaponBuildQueue : pb::IMessage<WeaponBuildQueue> {
    /// <summary>
    /// One parser is shared by all callers, and each parse gets a new instance from the factory
    /// lambda, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<WeaponBuildQueue> _parser = new pb::MessageParser<WeaponBuildQueue>(() => new WeaponBuildQueue());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponBuildQueue() {
    }

      /// <summary>
      /// Copies all nine backing fields directly and skips the setters; every field is a value
      /// type, so the copy shares nothing with other and later changes to one leave the other
      /// alone.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponBuildQueue(WeaponBuildQueue other) : this() {
      id_ = other.id_;
      weaponConfigId_ = other.weaponConfigId_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      updateTime_ = other.updateTime_;
      status_ = other.status_;
      positionIndex_ = other.positionIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponBuildQueue> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the descriptor by position in the models file descriptor. Index 51 must match this
    /// message's place in that list, or reflection and the JSON text from ToString would describe
    /// another message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[51]; }
    }

    /// <summary>
    /// Lets callers holding only an IMessage reach the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Relies on the copy constructor, so the clone is fully independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponBuildQueue Clone() {
      return new WeaponBuildQueue(this);
    }

    /// <summary>后端服务器内存中的对象ID</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>武器配置表Id</summary>
    public const int WeaponConfigIdFieldNumber = 2;
    private int weaponConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponConfigId {
      get { return weaponConfigId_; }
      set {
        weaponConfigId_ = value;
      }
    }

    /// <summary>武器总计制造时间</summary>
    public const int TotalTimeFieldNumber = 3;
    private long totalTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>已制造时间</summary>
    public const int PassTimeFieldNumber = 4;
    private long passTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>开始制造时间</summary>
    public const int StartTimeFieldNumber = 5;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>制造完成时间</summary>
    public const int EndTimeFieldNumber = 6;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>最后更新时间</summary>
    public const int UpdateTimeFieldNumber = 7;
    private long updateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    /// <summary>制造状态</summary>
    public const int StatusFieldNumber = 8;
    /// <summary>
    /// Starts at BuildIdle, the zero member, so a new instance and one parsed from input without
    /// field 8 both read BuildIdle.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.WeaponBuildQueue.Types.WeaponBuildQueueStatus status_ = global::Com.Albetro.Cod.Protocol.WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildIdle;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WeaponBuildQueue.Types.WeaponBuildQueueStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>队列位置索引</summary>
    public const int PositionIndexFieldNumber = 9;
    private int positionIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionIndex {
      get { return positionIndex_; }
      set {
        positionIndex_ = value;
      }
    }

    /// <summary>
    /// An object of another type becomes null after the as cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponBuildQueue);
    }

    /// <summary>
    /// Compares the fields one by one with exact equality, time values included. Null is never
    /// equal, and the same reference returns true without checking the fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponBuildQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (WeaponConfigId != other.WeaponConfigId) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (UpdateTime != other.UpdateTime) return false;
      if (Status != other.Status) return false;
      if (PositionIndex != other.PositionIndex) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-default field, so default fields add nothing;
    /// with only WeaponConfigId = 7 set, the result is 1 ^ 7 = 6. Equal messages always hash alike
    /// because the same values feed the same XOR.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (WeaponConfigId != 0) hash ^= WeaponConfigId.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (PositionIndex != 0) hash ^= PositionIndex.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Formats the message as JSON for diagnostics through the library formatter, which finds the
    /// fields through Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in field-number order, each as a one-byte tag and then a varint. The
    /// tag is the field number shifted left three bits with wire type 0, so field 9 gives 9
    /// &lt;&lt; 3 = 72. An all-default message writes no bytes. The fields written here must match
    /// CalculateSize, or a length-prefixed write would be off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (WeaponConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeaponConfigId);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(TotalTime);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(PassTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(EndTime);
      }
      if (UpdateTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(UpdateTime);
      }
      // Status goes out as its int value, so BuildComplete is written as tag 64 and then 2.
      if (Status != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Status);
      }
      if (PositionIndex != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PositionIndex);
      }
    }

    /// <summary>
    /// Counts one tag byte per present field plus the varint length of its value. Id = 300 needs 2
    /// value bytes, for 3 in all. A negative int32 such as PositionIndex = -1 costs 10 value bytes,
    /// because it is sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (WeaponConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponConfigId);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      if (PassTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (PositionIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionIndex);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that hold non-default values, so a merge can set a field but
    /// never clear it; merging a source with PassTime = 0 leaves this PassTime as it was. A null
    /// source is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponBuildQueue other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.WeaponConfigId != 0) {
        WeaponConfigId = other.WeaponConfigId;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.PositionIndex != 0) {
        PositionIndex = other.PositionIndex;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, and a field seen twice keeps the
    /// last value. Any other tag, including a known field number with a different wire type, goes
    /// to SkipLastField and is dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            WeaponConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            TotalTime = input.ReadInt64();
            break;
          }
          case 32: {
            PassTime = input.ReadInt64();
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
            UpdateTime = input.ReadInt64();
            break;
          }
          case 64: {
            // The int-to-enum cast does no range check, so a number other than 0, 1 or 2 is kept
            // as an unnamed Status value and written back unchanged.
            status_ = (global::Com.Albetro.Cod.Protocol.WeaponBuildQueue.Types.WeaponBuildQueueStatus) input.ReadEnum();
            break;
          }
          case 72: {
            PositionIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>Container for nested types declared in the WeaponBuildQueue message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>制造状态</summary>
      public enum WeaponBuildQueueStatus {
        /// <summary>
        /// Zero is the default, so BuildIdle is what an absent status reads as, and it is never
        /// written.
        /// </summary>
        [pbr::OriginalName("BuildIdle")] BuildIdle = 0,
        [pbr::OriginalName("Building")] Building = 1,
        [pbr::OriginalName("BuildComplete")] BuildComplete = 2,
      }

    }

  }

}

#endregion Designer generated code
