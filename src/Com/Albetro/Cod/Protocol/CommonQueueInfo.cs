/*
 * Describes one queue entry as a flat protobuf message of integers and one enum: an id, a config
 * id, a CommonQueueState, total and passed time, start and end time, and a logic config id. Every
 * field is a scalar, so copying, comparing and hashing work field by field with no nested or list
 * state. All values travel as varints and zero is the default for each. Zero fields are omitted on
 * write and never overwrite on merge, so a deliberate zero cannot be told apart from an absent
 * value. WriteTo and CalculateSize must stay in step for any caller that sizes a buffer or length
 * prefix from CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CommonQueueInfo : pb::IMessage<CommonQueueInfo> {
    /// <summary>
    /// Shared parser; each parse starts from an all-zero CommonQueueInfo.
    /// </summary>
    private static readonly pb::MessageParser<CommonQueueInfo> _parser = new pb::MessageParser<CommonQueueInfo>(() => new CommonQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into ModelsReflection.Descriptor.MessageTypes, which must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonQueueInfo(CommonQueueInfo other) : this() {
      // All eight fields are value types, so plain assignment gives a full, independent copy.
      id_ = other.id_;
      configId_ = other.configId_;
      state_ = other.state_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      logicConfigId_ = other.logicConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonQueueInfo Clone() {
      return new CommonQueueInfo(this);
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

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private long configId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// Initialized to 0, the enum's default. Any int can be stored, including one that matches no
    /// named CommonQueueState member.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CommonQueueState state_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CommonQueueState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 4;
    private int totalTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 5;
    private int passTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 6;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 7;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "logicConfigId" field.</summary>
    public const int LogicConfigIdFieldNumber = 8;
    private int logicConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LogicConfigId {
      get { return logicConfigId_; }
      set {
        logicConfigId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ConfigId != other.ConfigId) return false;
      // Enums compare by their underlying int value.
      if (State != other.State) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (LogicConfigId != other.LogicConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ConfigId != 0L) hash ^= ConfigId.GetHashCode();
      // A zero state is skipped like every other default, so it leaves the hash unchanged.
      if (State != 0) hash ^= State.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0) hash ^= PassTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (LogicConfigId != 0) hash ^= LogicConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint. Every field here uses wire type 0, so the
        // tags run 8, 16, and so on up to 64 in steps of 8.
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ConfigId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ConfigId);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        // The enum is cast to int because WriteEnum takes its numeric value.
        output.WriteEnum((int) State);
      }
      if (TotalTime != 0) {
        output.WriteRawTag(32);
        // int32 values use a plain varint, not zigzag: 100 takes 1 byte, but a negative value such
        // as -1 is sign-extended to 64 bits and takes 10 bytes.
        output.WriteInt32(TotalTime);
      }
      if (PassTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PassTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(EndTime);
      }
      if (LogicConfigId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LogicConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // An Id of 300 encodes as a two-byte varint, so this adds 1 + 2 = 3; values from 1 to 127
        // need only 1 byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ConfigId);
      }
      if (State != 0) {
        // ComputeEnumSize sizes the int value exactly as WriteEnum writes it.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (TotalTime != 0) {
        // This mirrors the check and encoding in WriteTo: a negative TotalTime counts 1 + 10 = 11
        // bytes here, just as it writes 11.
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
      if (LogicConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LogicConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonQueueInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero values win: merging a queue whose PassTime is 0 into one whose PassTime is 40
      // leaves 40.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ConfigId != 0L) {
        ConfigId = other.ConfigId;
      }
      if (other.State != 0) {
        State = other.State;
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
      if (other.LogicConfigId != 0) {
        LogicConfigId = other.LogicConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag reports 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields outside tags 8 to 64 are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt64();
            break;
          }
          case 24: {
            // Sets the backing field directly, and the cast keeps any number, so a state this enum
            // does not name survives as its raw int.
            state_ = (global::Com.Albetro.Cod.Protocol.CommonQueueState) input.ReadEnum();
            break;
          }
          case 32: {
            TotalTime = input.ReadInt32();
            break;
          }
          case 40: {
            PassTime = input.ReadInt32();
            break;
          }
          case 48: {
            StartTime = input.ReadInt64();
            break;
          }
          case 56: {
            EndTime = input.ReadInt64();
            break;
          }
          case 64: {
            // A repeated occurrence of any tag overwrites the earlier value, so the last one in
            // the input wins.
            LogicConfigId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
