/*
 * Three protobuf message types for the game protocol: a resource-collection record for a march, a
 * player's daily and weekly activity totals with the record ids already claimed, and one task's
 * progress. Each class works the same way. The static parser creates an empty instance and fills
 * it through MergeFrom(CodedInputStream). WriteTo emits only fields that differ from their
 * defaults, and CalculateSize must agree with WriteTo byte for byte. Clone, Equals and GetHashCode
 * cover every field. TaskInfo also has IsFinished, which checks its progress against targets read
 * from game data tables.
 */
using System;
using UnityEngine.Serialization;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {
  #region Messages
  /// <summary>
  /// Four proto3 scalar fields. A field left at zero looks the same as one never set, because zero
  /// values are neither written nor merged.
  /// </summary>
  public sealed class MarchCollect : pb::IMessage<MarchCollect> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new empty instance, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<MarchCollect> _parser = new pb::MessageParser<MarchCollect>(() => new MarchCollect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MarchCollect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor at position 44 in the shared list built by
      // ModelsReflection. Reflection-based tools, such as the JSON formatter used in ToString,
      // read field names and types through it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[44]; }
    }

    /// <summary>
    /// Explicit implementation so that code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchCollect() {
    }

    /// <summary>
    /// All four fields are value types, so copying them gives a fully independent message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchCollect(MarchCollect other) : this() {
      output_ = other.output_;
      outputSpeed_ = other.outputSpeed_;
      maxValue_ = other.maxValue_;
      resType_ = other.resType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchCollect Clone() {
      return new MarchCollect(this);
    }

    /// <summary>Field number for the "output" field.</summary>
    public const int OutputFieldNumber = 1;
    private int output_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Output {
      get { return output_; }
      set {
        output_ = value;
      }
    }

    /// <summary>Field number for the "outputSpeed" field.</summary>
    public const int OutputSpeedFieldNumber = 2;
    /// <summary>
    /// Sent as a fixed 64-bit value (wire type 1), so when non-zero it always costs 8 bytes plus
    /// its tag.
    /// </summary>
    private double outputSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double OutputSpeed {
      get { return outputSpeed_; }
      set {
        outputSpeed_ = value;
      }
    }

    /// <summary>Field number for the "maxValue" field.</summary>
    public const int MaxValueFieldNumber = 3;
    private int maxValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxValue {
      get { return maxValue_; }
      set {
        maxValue_ = value;
      }
    }

    /// <summary>Field number for the "resType" field.</summary>
    public const int ResTypeFieldNumber = 4;
    /// <summary>
    /// Stored as the enum's integer value. Zero counts as unset and is not serialized.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResourceType resType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceType ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-MarchCollect argument becomes null through the as cast, so the typed overload
      // returns false.
      return Equals(other as MarchCollect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MarchCollect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference ends the check.
      if (Output != other.Output) return false;
      if (OutputSpeed != other.OutputSpeed) return false;
      if (MaxValue != other.MaxValue) return false;
      if (ResType != other.ResType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (Output != 0) hash ^= Output.GetHashCode();
      if (OutputSpeed != 0D) hash ^= OutputSpeed.GetHashCode();
      if (MaxValue != 0) hash ^= MaxValue.GetHashCode();
      if (ResType != 0) hash ^= ResType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders diagnostic JSON by reflecting over the descriptor rather than over the C# fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type: 8 is field 1 varint, 17 is field 2 fixed
      // 64-bit, 24 is field 3 varint, 32 is field 4 varint.
      if (Output != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Output);
      }
      if (OutputSpeed != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(OutputSpeed);
      }
      if (MaxValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxValue);
      }
      if (ResType != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) ResType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Output != 0) {
        // One tag byte plus the varint length. Output 100 costs 1 + 1 = 2 bytes and Output 300
        // costs 1 + 2 = 3. A negative value costs 1 + 10, because int32 varints are sign-extended
        // to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Output);
      }
      if (OutputSpeed != 0D) {
        // A double is fixed width, so it takes 1 tag byte plus 8 data bytes whatever its value.
        size += 1 + 8;
      }
      if (MaxValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxValue);
      }
      if (ResType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MarchCollect other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge cannot reset a field to zero. To clear a field,
      // assign it directly.
      if (other.Output != 0) {
        Output = other.Output;
      }
      if (other.OutputSpeed != 0D) {
        OutputSpeed = other.OutputSpeed;
      }
      if (other.MaxValue != 0) {
        MaxValue = other.MaxValue;
      }
      if (other.ResType != 0) {
        ResType = other.ResType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped instead of failing the parse.
            input.SkipLastField();
            break;
          case 8: {
            // If a field number appears more than once, each read overwrites the last, so the
            // final occurrence wins.
            Output = input.ReadInt32();
            break;
          }
          case 17: {
            OutputSpeed = input.ReadDouble();
            break;
          }
          case 24: {
            MaxValue = input.ReadInt32();
            break;
          }
          case 32: {
            // The integer read is cast to the enum without a range check, so values not declared
            // in ResourceType are kept as they are.
            resType_ = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Daily and weekly activity counters plus two lists of record ids. Unlike the scalars, the lists
  /// are never null, and a merge appends to them instead of replacing them.
  /// </summary>
  public sealed class PlayerTaskActivityInfo : pb::IMessage<PlayerTaskActivityInfo> {
    private static readonly pb::MessageParser<PlayerTaskActivityInfo> _parser = new pb::MessageParser<PlayerTaskActivityInfo>(() => new PlayerTaskActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerTaskActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerTaskActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerTaskActivityInfo(PlayerTaskActivityInfo other) : this() {
      dailyActivity_ = other.dailyActivity_;
      weeklyActivity_ = other.weeklyActivity_;
      // Lists are cloned so that the copy and the original can change independently.
      receivedDailyActivityRecordIds_ = other.receivedDailyActivityRecordIds_.Clone();
      receivedWeeklyActivityRecordIds_ = other.receivedWeeklyActivityRecordIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerTaskActivityInfo Clone() {
      return new PlayerTaskActivityInfo(this);
    }

    /// <summary>Field number for the "daily_activity" field.</summary>
    public const int DailyActivityFieldNumber = 1;
    private int dailyActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyActivity {
      get { return dailyActivity_; }
      set {
        dailyActivity_ = value;
      }
    }

    /// <summary>Field number for the "weekly_activity" field.</summary>
    public const int WeeklyActivityFieldNumber = 2;
    private int weeklyActivity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeeklyActivity {
      get { return weeklyActivity_; }
      set {
        weeklyActivity_ = value;
      }
    }

    /// <summary>Field number for the "received_daily_activity_record_ids" field.</summary>
    public const int ReceivedDailyActivityRecordIdsFieldNumber = 3;
    /// <summary>
    /// Codec tag 26 is field 3 with wire type 2, so the list is written packed: one tag, a byte
    /// length, then the varint ids.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_receivedDailyActivityRecordIds_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly and created here, so callers change the contents through the getter and cannot swap
    /// the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<int> receivedDailyActivityRecordIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ReceivedDailyActivityRecordIds {
      get { return receivedDailyActivityRecordIds_; }
    }

    /// <summary>Field number for the "received_weekly_activity_record_ids" field.</summary>
    public const int ReceivedWeeklyActivityRecordIdsFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_receivedWeeklyActivityRecordIds_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> receivedWeeklyActivityRecordIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ReceivedWeeklyActivityRecordIds {
      get { return receivedWeeklyActivityRecordIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerTaskActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerTaskActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DailyActivity != other.DailyActivity) return false;
      if (WeeklyActivity != other.WeeklyActivity) return false;
      // RepeatedField equality compares elements in order, so the same ids in a different order
      // count as different.
      if(!receivedDailyActivityRecordIds_.Equals(other.receivedDailyActivityRecordIds_)) return false;
      if(!receivedWeeklyActivityRecordIds_.Equals(other.receivedWeeklyActivityRecordIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DailyActivity != 0) hash ^= DailyActivity.GetHashCode();
      if (WeeklyActivity != 0) hash ^= WeeklyActivity.GetHashCode();
      // Lists are hashed every time, not only when they are non-empty as the scalars are.
      hash ^= receivedDailyActivityRecordIds_.GetHashCode();
      hash ^= receivedWeeklyActivityRecordIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DailyActivity != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DailyActivity);
      }
      if (WeeklyActivity != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeeklyActivity);
      }
      // A packed write of an empty list emits nothing, so empty lists cost no bytes.
      receivedDailyActivityRecordIds_.WriteTo(output, _repeated_receivedDailyActivityRecordIds_codec);
      receivedWeeklyActivityRecordIds_.WriteTo(output, _repeated_receivedWeeklyActivityRecordIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DailyActivity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyActivity);
      }
      if (WeeklyActivity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeeklyActivity);
      }
      // Ids [1, 2] packed cost 1 tag byte, 1 length byte and 2 data bytes, which is 4 in all.
      size += receivedDailyActivityRecordIds_.CalculateSize(_repeated_receivedDailyActivityRecordIds_codec);
      size += receivedWeeklyActivityRecordIds_.CalculateSize(_repeated_receivedWeeklyActivityRecordIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerTaskActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.DailyActivity != 0) {
        DailyActivity = other.DailyActivity;
      }
      if (other.WeeklyActivity != 0) {
        WeeklyActivity = other.WeeklyActivity;
      }
      // Appends the other message's ids without removing duplicates, so merging the same source
      // twice repeats every id.
      receivedDailyActivityRecordIds_.Add(other.receivedDailyActivityRecordIds_);
      receivedWeeklyActivityRecordIds_.Add(other.receivedWeeklyActivityRecordIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DailyActivity = input.ReadInt32();
            break;
          }
          case 16: {
            WeeklyActivity = input.ReadInt32();
            break;
          }
          // Field 3 is read in both packed form (26) and one-element-per-tag form (24).
          // AddEntriesFrom reads a whole packed run or a single value depending on the tag just
          // read.
          case 26:
          case 24: {
            receivedDailyActivityRecordIds_.AddEntriesFrom(input, _repeated_receivedDailyActivityRecordIds_codec);
            break;
          }
          // Same dual handling for field 4: packed tag 34 and single-element tag 32.
          case 34:
          case 32: {
            receivedWeeklyActivityRecordIds_.AddEntriesFrom(input, _repeated_receivedWeeklyActivityRecordIds_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One task's state: entity id, config id in the task tables, progress count and a reward flag.
  /// IsFinished compares the progress against the configured target.
  /// </summary>
  public sealed class TaskInfo : pb::IMessage<TaskInfo> {
    private static readonly pb::MessageParser<TaskInfo> _parser = new pb::MessageParser<TaskInfo>(() => new TaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo(TaskInfo other) : this() {
      entityId_ = other.entityId_;
      taskConfigId_ = other.taskConfigId_;
      currentProgress_ = other.currentProgress_;
      isReward_ = other.isReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInfo Clone() {
      return new TaskInfo(this);
    }

    /// <summary>Field number for the "entity_id" field.</summary>
    public const int EntityIdFieldNumber = 1;
    /// <summary>
    /// 64-bit id, written with WriteInt64 as a varint of up to 10 bytes.
    /// </summary>
    private long entityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EntityId {
      get { return entityId_; }
      set {
        entityId_ = value;
      }
    }

    /// <summary>Field number for the "task_config_id" field.</summary>
    public const int TaskConfigIdFieldNumber = 2;
    private int taskConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskConfigId {
      get { return taskConfigId_; }
      set {
        taskConfigId_ = value;
      }
    }

    /// <summary>Field number for the "current_progress" field.</summary>
    public const int CurrentProgressFieldNumber = 3;
    private int currentProgress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentProgress {
      get { return currentProgress_; }
      set {
        currentProgress_ = value;
      }
    }

    /// <summary>Field number for the "is_reward" field.</summary>
    public const int IsRewardFieldNumber = 4;
    /// <summary>
    /// A bool is a one-byte varint. False is the default and is never written.
    /// </summary>
    private bool isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntityId != other.EntityId) return false;
      if (TaskConfigId != other.TaskConfigId) return false;
      if (CurrentProgress != other.CurrentProgress) return false;
      if (IsReward != other.IsReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EntityId != 0L) hash ^= EntityId.GetHashCode();
      if (TaskConfigId != 0) hash ^= TaskConfigId.GetHashCode();
      if (CurrentProgress != 0) hash ^= CurrentProgress.GetHashCode();
      // True is the only non-default value, so only a rewarded task changes the hash here.
      if (IsReward != false) hash ^= IsReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EntityId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(EntityId);
      }
      if (TaskConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TaskConfigId);
      }
      if (CurrentProgress != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurrentProgress);
      }
      if (IsReward != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EntityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
      }
      if (TaskConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskConfigId);
      }
      if (CurrentProgress != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentProgress);
      }
      if (IsReward != false) {
        // One tag byte plus one byte for the bool's varint.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskInfo other) {
      if (other == null) {
        return;
      }
      if (other.EntityId != 0L) {
        EntityId = other.EntityId;
      }
      if (other.TaskConfigId != 0) {
        TaskConfigId = other.TaskConfigId;
      }
      if (other.CurrentProgress != 0) {
        CurrentProgress = other.CurrentProgress;
      }
      // A true value in the source sets IsReward, but a false one never clears it.
      if (other.IsReward != false) {
        IsReward = other.IsReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            EntityId = input.ReadInt64();
            break;
          }
          case 16: {
            TaskConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            CurrentProgress = input.ReadInt32();
            break;
          }
          case 32: {
            IsReward = input.ReadBool();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Returns true when CurrentProgress has reached the target configured for TaskConfigId in the
    /// table chosen by type. A missing config row or any other module type gives false. IsReward
    /// plays no part in the result.
    /// </summary>
    public bool IsFinished(TaskInfoModuleType type)
    {
      if (type == TaskInfoModuleType.CommonTaskInfo)
      {
		// CommonTaskInfo looks the id up in the GdsTaskList table and uses AimCount as the target.
		// With AimCount 5, progress 5 or 6 counts as finished and progress 4 does not.
		UFramework.TaskList taskListGds = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsTaskList>().GetItemById(TaskConfigId);
        if (taskListGds != null)
        {
          if (CurrentProgress >= taskListGds.AimCount)
          {
            return true;
          }
        }
          return false;
      }
      else if (type == TaskInfoModuleType.BootCampTaskInfo)
      {
		// BootCampTaskInfo reads the same GdsTaskList table and AimCount as the common branch, so
		// both types give the same answer for the same id.
		UFramework.TaskList bootCampTaskListGds = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsTaskList>().GetItemById(TaskConfigId);
        if (bootCampTaskListGds!=null)
        {
          if (CurrentProgress >= bootCampTaskListGds.AimCount)
          {
            return true;
          }
        }
        return false;
      }
      else if (type == TaskInfoModuleType.ExchangeActTaskInfo)
      {
		// ExchangeActTaskInfo uses a different table, GdsTask, and takes its Count field as the
		// target.
		UFramework.Task task = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsTask>().GetItemById(TaskConfigId);
        if (task != null)
        {
          if (CurrentProgress >= task.Count)
          {
            return true;
          }
        }
        return false;
      }

      // Any TaskInfoModuleType value not tested above falls through to not finished.
      return false;
    }
  }

  #endregion

}
