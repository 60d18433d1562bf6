/*
 * Carries activity state as protobuf messages, in three types that each pair scalar fields with a
 * list of nested messages; CirculationActivityInfo also holds an int-to-bool map. Each type
 * serializes through WriteTo, which must emit exactly the bytes CalculateSize counts, and rebuilds
 * itself through MergeFrom(CodedInputStream), which the static Parser runs on a fresh empty
 * instance. Fields at zero or false are neither written nor counted, and GetHashCode skips them
 * too, so an unset field and a zero field look the same. Descriptor links each type to an entry of
 * ModelsReflection's file descriptor, which ToString relies on.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {
/// <summary>
/// Message with an activity config id, a list of TaskInfo entries, an int count and a bool flag, at
/// wire field numbers 1 to 4 in that order.
/// </summary>
public sealed class ExchangeRewardActivityInfo : pb::IMessage<ExchangeRewardActivityInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream), so each parse gets a new object and none is reused.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeRewardActivityInfo> _parser = new pb::MessageParser<ExchangeRewardActivityInfo>(() => new ExchangeRewardActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeRewardActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks position 124 in the generated file descriptor's message list; reflection and
      // ToString read field names and types from whatever entry this returns.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[124]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeRewardActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeRewardActivityInfo(ExchangeRewardActivityInfo other) : this() {
      // Scalars copy by value and the task list is cloned, so adding or removing tasks on either
      // message later does not change the other's list.
      activityConfigId_ = other.activityConfigId_;
      taskList_ = other.taskList_.Clone();
      finishCount_ = other.finishCount_;
      isReward_ = other.isReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeRewardActivityInfo Clone() {
      return new ExchangeRewardActivityInfo(this);
    }

    /// <summary>
    /// Wire tags below are built from these numbers as (number &lt;&lt; 3) | wire type: field 1 as
    /// a varint gives 8, and field 2 length-delimited gives 18.
    /// </summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>
    /// TaskList has no setter: callers change its contents in place, and the readonly field keeps
    /// one list object for the message's whole life.
    /// </summary>
    public const int TaskListFieldNumber = 2;
    public const int FinishCountFieldNumber = 3;
    private int finishCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishCount {
      get { return finishCount_; }
      set {
        finishCount_ = value;
      }
    }

    public const int IsRewardFieldNumber = 4;
    private bool isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each task is written as its own length-prefixed entry
    /// rather than packed together.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TaskInfo> _repeated_taskList_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> taskList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> TaskList {
      get { return taskList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExchangeRewardActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeRewardActivityInfo other) {
      // Null is never equal, and the same reference returns early; the task lists compare element
      // by element in order, so the same tasks in another order make the messages unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if(!taskList_.Equals(other.taskList_)) return false;
      if (FinishCount != other.FinishCount) return false;
      if (IsReward != other.IsReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so a zero field adds nothing, matching
      // Equals where two zero fields compare equal; the list is always mixed in, even when empty.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      hash ^= taskList_.GetHashCode();
      if (FinishCount != 0) hash ^= FinishCount.GetHashCode();
      if (IsReward != false) hash ^= IsReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text built from the descriptor, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order with zero and false values skipped, so a
      // freshly constructed message writes zero bytes.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      // An empty list writes nothing; otherwise each task becomes tag 18, a length, then that
      // task's bytes.
      taskList_.WriteTo(output, _repeated_taskList_codec);
      if (FinishCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FinishCount);
      }
      if (IsReward != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits. Each scalar costs one tag byte plus its varint:
      // ActivityConfigId = 300 encodes in two bytes and adds 3, while a negative FinishCount is
      // sign-extended and takes ten bytes plus the tag.
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      size += taskList_.CalculateSize(_repeated_taskList_codec);
      if (FinishCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishCount);
      }
      if (IsReward != false) {
        // A bool always takes one value byte after its one-byte tag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeRewardActivityInfo other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose FinishCount is 0 keeps this
      // one's count; merge cannot reset a field to zero.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // Tasks from other are appended after the existing ones, not put in their place.
      taskList_.Add(other.taskList_);
      if (other.FinishCount != 0) {
        FinishCount = other.FinishCount;
      }
      if (other.IsReward != false) {
        IsReward = other.IsReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, at the end of the input or of the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below, including a known field number sent with another wire type, are
          // skipped and not stored, so writing the message again drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears twice in the input, the later value wins.
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one parsed TaskInfo to the list.
            taskList_.AddEntriesFrom(input, _repeated_taskList_codec);
            break;
          }
          case 24: {
            FinishCount = input.ReadInt32();
            break;
          }
          case 32: {
            IsReward = input.ReadBool();
            break;
          }
        }
      }
    }
}
/// <summary>
/// Same pattern with six fields: config id, task list, an int flag, two int64 times and an int day
/// count, at field numbers 1 to 6.
/// </summary>
public sealed class BootCampActivityInfo : pb::IMessage<BootCampActivityInfo> {
    private static readonly pb::MessageParser<BootCampActivityInfo> _parser = new pb::MessageParser<BootCampActivityInfo>(() => new BootCampActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BootCampActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 125 in the descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[125]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampActivityInfo(BootCampActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      taskList_ = other.taskList_.Clone();
      rewardFlag_ = other.rewardFlag_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      unlockDay_ = other.unlockDay_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampActivityInfo Clone() {
      return new BootCampActivityInfo(this);
    }

    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    public const int TaskListFieldNumber = 2;
    public const int RewardFlagFieldNumber = 3;
    private int rewardFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardFlag {
      get { return rewardFlag_; }
      set {
        rewardFlag_ = value;
      }
    }

    /// <summary>
    /// StartTime and EndTime are plain int64s; this code gives them no unit and checks no order
    /// between them.
    /// </summary>
    public const int StartTimeFieldNumber = 4;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    public const int EndTimeFieldNumber = 5;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    public const int UnlockDayFieldNumber = 6;
    private int unlockDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockDay {
      get { return unlockDay_; }
      set {
        unlockDay_ = value;
      }
    }

    /// <summary>
    /// Field 2, length-delimited, with one length-prefixed TaskInfo per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TaskInfo> _repeated_taskList_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> taskList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> TaskList {
      get { return taskList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BootCampActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BootCampActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // Task lists compare in order, element by element.
      if(!taskList_.Equals(other.taskList_)) return false;
      if (RewardFlag != other.RewardFlag) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (UnlockDay != other.UnlockDay) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default scalars are XORed in; a message whose fields are all zero and whose list
      // is empty hashes from 1 and the empty list's hash alone.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      hash ^= taskList_.GetHashCode();
      if (RewardFlag != 0) hash ^= RewardFlag.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (UnlockDay != 0) hash ^= UnlockDay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 24, 32, 40 and 48 are fields 1 and 3 to 6 as varints; the task list, field 2, is
      // written between them so output keeps ascending field order.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      taskList_.WriteTo(output, _repeated_taskList_codec);
      if (RewardFlag != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RewardFlag);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      if (UnlockDay != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(UnlockDay);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo step by step: with only StartTime = 1 set, the total is one tag byte plus
      // one varint byte, 2 bytes.
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      size += taskList_.CalculateSize(_repeated_taskList_codec);
      if (RewardFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardFlag);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (UnlockDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockDay);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BootCampActivityInfo other) {
      // A null argument merges nothing.
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // Tasks from other are appended; none are dropped or replaced.
      taskList_.Add(other.taskList_);
      if (other.RewardFlag != 0) {
        RewardFlag = other.RewardFlag;
      }
      // Times merge like other scalars, so a zero time in other leaves this message's time
      // unchanged.
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.UnlockDay != 0) {
        UnlockDay = other.UnlockDay;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0, at the end of input or of an enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unlisted tags are skipped and lost from this message.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            taskList_.AddEntriesFrom(input, _repeated_taskList_codec);
            break;
          }
          case 24: {
            RewardFlag = input.ReadInt32();
            break;
          }
          case 32: {
            StartTime = input.ReadInt64();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 48: {
            UnlockDay = input.ReadInt32();
            break;
          }
        }
      }
    }
}
/// <summary>
/// Eight fields: config id, PersionalConfigId, the CurPoint, CurStar and CurRank counters, a
/// RankingProtoInfo list, an int-to-bool map and an end time, at field numbers 1 to 8.
/// </summary>
public sealed class CirculationActivityInfo : pb::IMessage<CirculationActivityInfo> {
    private static readonly pb::MessageParser<CirculationActivityInfo> _parser = new pb::MessageParser<CirculationActivityInfo>(() => new CirculationActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CirculationActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 126 in the descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityInfo(CirculationActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      persionalConfigId_ = other.persionalConfigId_;
      curPoint_ = other.curPoint_;
      curStar_ = other.curStar_;
      curRank_ = other.curRank_;
      rankList_ = other.rankList_.Clone();
      starRewardRecord_ = other.starRewardRecord_.Clone();
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityInfo Clone() {
      return new CirculationActivityInfo(this);
    }

    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    public const int PersionalConfigIdFieldNumber = 2;
    private int persionalConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PersionalConfigId {
      get { return persionalConfigId_; }
      set {
        persionalConfigId_ = value;
      }
    }

    public const int CurPointFieldNumber = 3;
    private int curPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurPoint {
      get { return curPoint_; }
      set {
        curPoint_ = value;
      }
    }

    public const int CurStarFieldNumber = 4;
    private int curStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurStar {
      get { return curStar_; }
      set {
        curStar_ = value;
      }
    }

    public const int CurRankFieldNumber = 5;
    private int curRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurRank {
      get { return curRank_; }
      set {
        curRank_ = value;
      }
    }

    /// <summary>
    /// RankList and StarRewardRecord take their numbers here; their storage and codecs are declared
    /// further down.
    /// </summary>
    public const int RankListFieldNumber = 6;
    public const int StarRewardRecordFieldNumber = 7;
    public const int EndTimeFieldNumber = 8;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>
    /// Each map entry is written as a field-7 (tag 58) length-delimited sub-message with the key as
    /// field 1 (tag 8, int32) and the value as field 2 (tag 16, bool); entry {3: true} writes 58,
    /// 4, 8, 3, 16, 1.
    /// </summary>
    private static readonly pbc::MapField<int, bool>.Codec _map_starRewardRecord_codec
        = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 58);
    /// <summary>
    /// Readonly and never replaced; reading a missing key through the map's indexer throws, so
    /// lookups that may miss use TryGetValue or ContainsKey.
    /// </summary>
    private readonly pbc::MapField<int, bool> starRewardRecord_ = new pbc::MapField<int, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, bool> StarRewardRecord {
      get { return starRewardRecord_; }
    }

    /// <summary>
    /// Tag 50 is field 6, length-delimited, with one entry per ranking.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.RankingProtoInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> rankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RankingProtoInfo> RankList {
      get { return rankList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CirculationActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CirculationActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The rank list must match in order, while map equality checks each key's value and ignores
      // insertion order.
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if (PersionalConfigId != other.PersionalConfigId) return false;
      if (CurPoint != other.CurPoint) return false;
      if (CurStar != other.CurStar) return false;
      if (CurRank != other.CurRank) return false;
      if(!rankList_.Equals(other.rankList_)) return false;
      if (!StarRewardRecord.Equals(other.StarRewardRecord)) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Equals ignores map order, so the map's hash must ignore it too; the map and rank list are
      // always mixed in, while scalars count only when non-zero.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (PersionalConfigId != 0) hash ^= PersionalConfigId.GetHashCode();
      if (CurPoint != 0) hash ^= CurPoint.GetHashCode();
      if (CurStar != 0) hash ^= CurStar.GetHashCode();
      if (CurRank != 0) hash ^= CurRank.GetHashCode();
      hash ^= rankList_.GetHashCode();
      hash ^= StarRewardRecord.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalars 1 to 5 come first, then the rank list (6), the map (7) and EndTime (tag 64, field
      // 8), which keeps ascending field order and matches CalculateSize.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (PersionalConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PersionalConfigId);
      }
      if (CurPoint != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurPoint);
      }
      if (CurStar != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurStar);
      }
      if (CurRank != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurRank);
      }
      rankList_.WriteTo(output, _repeated_rankList_codec);
      // An empty map writes nothing; each entry otherwise goes out as its own tag-58 record.
      starRewardRecord_.WriteTo(output, _map_starRewardRecord_codec);
      if (EndTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal WriteTo's output; a map entry costs a tag byte, a length byte and its contents,
      // so {3: true} adds 6.
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (PersionalConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersionalConfigId);
      }
      if (CurPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurPoint);
      }
      if (CurStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurStar);
      }
      if (CurRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurRank);
      }
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      size += starRewardRecord_.CalculateSize(_map_starRewardRecord_codec);
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CirculationActivityInfo other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // PersionalConfigId, like every scalar here, overwrites only when other's value is non-zero.
      if (other.PersionalConfigId != 0) {
        PersionalConfigId = other.PersionalConfigId;
      }
      if (other.CurPoint != 0) {
        CurPoint = other.CurPoint;
      }
      if (other.CurStar != 0) {
        CurStar = other.CurStar;
      }
      if (other.CurRank != 0) {
        CurRank = other.CurRank;
      }
      // Rankings from other are appended after the current ones, and other's map entries are added
      // into this map.
      rankList_.Add(other.rankList_);
      starRewardRecord_.Add(other.starRewardRecord_);
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped and not kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 16: {
            PersionalConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            CurPoint = input.ReadInt32();
            break;
          }
          case 32: {
            CurStar = input.ReadInt32();
            break;
          }
          case 40: {
            CurRank = input.ReadInt32();
            break;
          }
          // Each tag 50 appends one parsed RankingProtoInfo.
          case 50: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          // Each tag 58 carries one map entry; if a key shows up again in the input, the later
          // value replaces the earlier one.
          case 58: {
            starRewardRecord_.AddEntriesFrom(input, _map_starRewardRecord_codec);
            break;
          }
          case 64: {
            EndTime = input.ReadInt64();
            break;
          }
        }
      }
    }
}
}
