/*
 * Holds one trap-queue record as a Protocol Buffers message of fifteen scalar int64 and int32
 * fields, and converts it to and from the binary wire format. No field tracks presence: zero
 * counts as unset, so WriteTo and CalculateSize skip zero fields, the message-to-message merge
 * copies only non-zero ones, and the hash leaves them out. Parsing runs through Parser, which
 * creates an empty instance and fills it tag by tag with MergeFrom(CodedInputStream).
 * CalculateSize has to agree with WriteTo byte for byte, because the library sizes its output
 * buffer from it before writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class TrapQueueInfo : pb::IMessage<TrapQueueInfo> {
    /// <summary>
    /// Created once and shared; its factory returns a fresh empty message, so every parse starts
    /// from all-zero fields before MergeFrom(CodedInputStream) applies the input.
    /// </summary>
    private static readonly pb::MessageParser<TrapQueueInfo> _parser = new pb::MessageParser<TrapQueueInfo>(() => new TrapQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrapQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's schema by its position, 133, in the message list of the
      // ModelsReflection file descriptor; the index has to match that list, or reflection and JSON
      // output would describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[133]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The IMessage view returns the same static descriptor, so code that reaches the message
      // through the interface sees the same schema.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at zero, the same state the parser starts from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapQueueInfo(TrapQueueInfo other) : this() {
      // Copies all fifteen fields; each is a value type, so the copy shares no state with the
      // source and later changes to either stay apart.
      id_ = other.id_;
      trapId_ = other.trapId_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      totalCount_ = other.totalCount_;
      updateTime_ = other.updateTime_;
      leftCount_ = other.leftCount_;
      alreadyGain_ = other.alreadyGain_;
      singleTime_ = other.singleTime_;
      trapType_ = other.trapType_;
      markTime_ = other.markTime_;
      hostBuildingUid_ = other.hostBuildingUid_;
      lastGainTime_ = other.lastGainTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapQueueInfo Clone() {
      // Clone goes through the copy constructor, so a field added to the class must be copied
      // there as well, or clones will come back with it at zero.
      return new TrapQueueInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the start value and the wire default, so a record whose Id is 0 writes nothing
    /// for this field.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "trapId" field.</summary>
    public const int TrapIdFieldNumber = 2;
    private int trapId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapId {
      get { return trapId_; }
      set {
        // Setters store any value without range checks; a negative int32 is still accepted and, as
        // a varint, takes ten bytes on the wire.
        trapId_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 3;
    private long totalTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 4;
    private long passTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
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

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 8;
    private long updateTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    /// <summary>Field number for the "leftCount" field.</summary>
    public const int LeftCountFieldNumber = 9;
    private int leftCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftCount {
      get { return leftCount_; }
      set {
        leftCount_ = value;
      }
    }

    /// <summary>Field number for the "alreadyGain" field.</summary>
    public const int AlreadyGainFieldNumber = 10;
    private int alreadyGain_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AlreadyGain {
      get { return alreadyGain_; }
      set {
        alreadyGain_ = value;
      }
    }

    /// <summary>Field number for the "singleTime" field.</summary>
    public const int SingleTimeFieldNumber = 11;
    private int singleTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SingleTime {
      get { return singleTime_; }
      set {
        singleTime_ = value;
      }
    }

    /// <summary>Field number for the "trapType" field.</summary>
    public const int TrapTypeFieldNumber = 12;
    private int trapType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapType {
      get { return trapType_; }
      set {
        trapType_ = value;
      }
    }

    /// <summary>Field number for the "markTime" field.</summary>
    public const int MarkTimeFieldNumber = 13;
    private long markTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarkTime {
      get { return markTime_; }
      set {
        markTime_ = value;
      }
    }

    /// <summary>Field number for the "hostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 14;
    private long hostBuildingUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "lastGainTime" field.</summary>
    public const int LastGainTimeFieldNumber = 15;
    private long lastGainTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastGainTime {
      get { return lastGainTime_; }
      set {
        lastGainTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, and the typed overload then
      // returns false.
      return Equals(other as TrapQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrapQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-cuts to true before the fifteen field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields compare in field-number order and the first difference returns false; all fields
      // take part, including zero ones, unlike in the hash.
      if (Id != other.Id) return false;
      if (TrapId != other.TrapId) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (TotalCount != other.TotalCount) return false;
      if (UpdateTime != other.UpdateTime) return false;
      if (LeftCount != other.LeftCount) return false;
      if (AlreadyGain != other.AlreadyGain) return false;
      if (SingleTime != other.SingleTime) return false;
      if (TrapType != other.TrapType) return false;
      if (MarkTime != other.MarkTime) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (LastGainTime != other.LastGainTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. For example, only Id = 5 gives 1
      // ^ 5 = 4, since a long's hash folds its high and low halves together. XOR ignores which
      // field a value sits in, so equal values in different fields can collide; Equals settles
      // such cases.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (TrapId != 0) hash ^= TrapId.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      if (LeftCount != 0) hash ^= LeftCount.GetHashCode();
      if (AlreadyGain != 0) hash ^= AlreadyGain.GetHashCode();
      if (SingleTime != 0) hash ^= SingleTime.GetHashCode();
      if (TrapType != 0) hash ^= TrapType.GetHashCode();
      if (MarkTime != 0L) hash ^= MarkTime.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (LastGainTime != 0L) hash ^= LastGainTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as JSON text for logs and debugging; the binary form comes only from
      // WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order, and only when non-zero. Each tag is the field number
      // shifted left three bits with wire type 0 (varint), so field 1 gives 8 and each later field
      // adds 8.
      if (Id != 0L) {
        output.WriteRawTag(8);
        // Int64 values are written as plain varints, so a negative value takes ten bytes while
        // small positive ones take one or two.
        output.WriteInt64(Id);
      }
      if (TrapId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TrapId);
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
      if (TotalCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TotalCount);
      }
      if (UpdateTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(UpdateTime);
      }
      if (LeftCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LeftCount);
      }
      if (AlreadyGain != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AlreadyGain);
      }
      if (SingleTime != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(SingleTime);
      }
      if (TrapType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TrapType);
      }
      if (MarkTime != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(MarkTime);
      }
      if (HostBuildingUid != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(HostBuildingUid);
      }
      // Field 15 gives tag 120, the last tag below 128 and so the last to fit in one byte; a field
      // numbered 16 or above would need a two-byte tag here and in CalculateSize.
      if (LastGainTime != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(LastGainTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one tag byte plus the varint length of each non-zero field, mirroring WriteTo. For
      // example, Id = 300 with everything else zero gives 1 + 2 = 3 bytes; an all-zero message
      // gives 0.
      int size = 0;
      if (Id != 0L) {
        // ComputeInt64Size returns the varint length, from 1 byte for values below 128 up to 10
        // for negatives.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (TrapId != 0) {
        // Int32 follows the same varint rule; a negative value is sign-extended and sized at ten
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapId);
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
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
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
      if (TrapType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapType);
      }
      if (MarkTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarkTime);
      }
      if (HostBuildingUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      if (LastGainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastGainTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrapQueueInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a field to 0; to clear one, set
      // its property directly.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.TrapId != 0) {
        TrapId = other.TrapId;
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
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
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
      if (other.TrapType != 0) {
        TrapType = other.TrapType;
      }
      if (other.MarkTime != 0L) {
        MarkTime = other.MarkTime;
      }
      if (other.HostBuildingUid != 0L) {
        HostBuildingUid = other.HostBuildingUid;
      }
      if (other.LastGainTime != 0L) {
        LastGainTime = other.LastGainTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may come in any
      // order, and a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and their data dropped, so a record parsed and
            // written again no longer holds them.
            input.SkipLastField();
            break;
          // Each case matches the full tag, field number and wire type together; a field 1 value
          // sent with another wire type lands in default and is skipped rather than read.
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            TrapId = input.ReadInt32();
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
            TotalCount = input.ReadInt32();
            break;
          }
          case 64: {
            UpdateTime = input.ReadInt64();
            break;
          }
          case 72: {
            LeftCount = input.ReadInt32();
            break;
          }
          case 80: {
            AlreadyGain = input.ReadInt32();
            break;
          }
          case 88: {
            SingleTime = input.ReadInt32();
            break;
          }
          case 96: {
            TrapType = input.ReadInt32();
            break;
          }
          case 104: {
            MarkTime = input.ReadInt64();
            break;
          }
          case 112: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 120: {
            // Field 15 closes the list. A new field needs a case here, a block in WriteTo,
            // CalculateSize and both MergeFrom overloads, and entries in the copy constructor,
            // Equals and GetHashCode, or it will be lost on some of these paths.
            LastGainTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
