/*
 * Holds one task record as a Protocol Buffers message with 34 numbered fields, 32 single ints or
 * strings plus the two repeated int lists NextTask and RewardResource, and converts it to and from
 * the protobuf wire format. Writing uses CalculateSize and WriteTo, which visit the fields in the
 * same ascending field-number order and skip any int equal to 0 and any empty string, so those
 * values never reach the wire and read back as defaults. Reading uses the static Parser or
 * MergeFrom(CodedInputStream), which switches on each tag, overwriting scalars and appending to
 * lists. Equals, GetHashCode, the copy constructor and both MergeFrom overloads each walk this
 * same field set, so a new field has to be added to every one of them.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
namespace UFramework {
  /// <summary>
  /// 任务
  /// </summary>
  public sealed class TaskList : pb::IMessage<TaskList> {
    /// <summary>
    /// Shared parser whose factory creates an empty TaskList for each parse; the parser then fills
    /// that instance through MergeFrom(CodedInputStream), so a parsed message starts from
    /// all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<TaskList> _parser = new pb::MessageParser<TaskList>(() => new TaskList());
    public static pb::MessageParser<TaskList> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata for this message, taken as entry 0 of the message types in
    /// TaskListReflection's file descriptor; the index has to match this message's position in that
    /// descriptor.
    /// </summary>
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return TaskListReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation so code that holds only an IMessage still reaches the same
    /// static descriptor.
    /// </summary>
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TaskList() {
    }

    /// <summary>
    /// Deep copy: ints and strings are copied by value or share an immutable string, while the two
    /// repeated lists are cloned so that editing the copy's lists leaves the source unchanged.
    /// </summary>
    public TaskList(TaskList other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      icon_ = other.icon_;
      taskType_ = other.taskType_;
      // Clone gives the copy its own list; assigning other.nextTask_ directly is impossible
      // because the field is readonly, and sharing it would let Add on one message change the
      // other.
      nextTask_ = other.nextTask_.Clone();
      taskDisplayBuilding_ = other.taskDisplayBuilding_;
      taskDisplayUnlockLv_ = other.taskDisplayUnlockLv_;
      taskGroupSequence_ = other.taskGroupSequence_;
      taskGroup_ = other.taskGroup_;
      taskSequence_ = other.taskSequence_;
      description_ = other.description_;
      decsType_ = other.decsType_;
      descValue_ = other.descValue_;
      decsType2_ = other.decsType2_;
      descValue2_ = other.descValue2_;
      aimType_ = other.aimType_;
      param1_ = other.param1_;
      param2_ = other.param2_;
      aimCount_ = other.aimCount_;
      aimCountType_ = other.aimCountType_;
      activity_ = other.activity_;
      queueType_ = other.queueType_;
      taskGoID1_ = other.taskGoID1_;
      taskGoID2_ = other.taskGoID2_;
      goType_ = other.goType_;
      sceneName_ = other.sceneName_;
      printName_ = other.printName_;
      rectType_ = other.rectType_;
      goValue_ = other.goValue_;
      goCount_ = other.goCount_;
      rewardResource_ = other.rewardResource_.Clone();
      rewardSC_ = other.rewardSC_;
      dropId_ = other.dropId_;
      dropShowId_ = other.dropShowId_;
    }

    /// <summary>
    /// Goes through the copy constructor, so the result shares no mutable state with this instance.
    /// </summary>
    public TaskList Clone() {
      return new TaskList(this);
    }

    /// <summary>
    /// Field number 1; WriteTo, CalculateSize and the reader all derive their tags from this
    /// number, so changing it breaks compatibility with existing encoded data.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    /// 唯一标识
    /// </summary>
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NameFieldNumber = 2;
    /// <summary>
    /// String fields start as empty rather than null so that the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom can never dereference null.
    /// </summary>
    private string name_ = "";
    /// <summary>任务名称</summary>
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on a null value, which keeps the never-null rule on this field;
        // clearing it means assigning "".
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconFieldNumber = 3;
    private string icon_ = "";
    /// <summary>任务型图标</summary>
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TaskTypeFieldNumber = 4;
    private int taskType_;
    /// <summary>任务类型</summary>
    public int TaskType {
      get { return taskType_; }
      set {
        taskType_ = value;
      }
    }

    public const int NextTaskFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left three bits with wire type 2 (5*8+2), so this list is written
    /// in packed form: one tag, a byte length, then the varint values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_nextTask_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change contents through the list itself
    /// and can never replace or null it.
    /// </summary>
    private readonly RepeatedField<int> nextTask_ = new RepeatedField<int>();
    /// <summary>后续任务</summary>
    public RepeatedField<int> NextTask {
      get { return nextTask_; }
    }

    public const int TaskDisplayBuildingFieldNumber = 6;
    private int taskDisplayBuilding_;
    /// <summary>界面展示建筑</summary>
    public int TaskDisplayBuilding {
      get { return taskDisplayBuilding_; }
      set {
        taskDisplayBuilding_ = value;
      }
    }

    public const int TaskDisplayUnlockLvFieldNumber = 7;
    private int taskDisplayUnlockLv_;
    /// <summary>界面展示解锁等级</summary>
    public int TaskDisplayUnlockLv {
      get { return taskDisplayUnlockLv_; }
      set {
        taskDisplayUnlockLv_ = value;
      }
    }

    public const int TaskGroupSequenceFieldNumber = 8;
    private int taskGroupSequence_;
    /// <summary>任务链排序(界面展示用)</summary>
    public int TaskGroupSequence {
      get { return taskGroupSequence_; }
      set {
        taskGroupSequence_ = value;
      }
    }

    public const int TaskGroupFieldNumber = 9;
    private int taskGroup_;
    /// <summary>同TaskType的任务组（控制界面显示）</summary>
    public int TaskGroup {
      get { return taskGroup_; }
      set {
        taskGroup_ = value;
      }
    }

    public const int TaskSequenceFieldNumber = 10;
    private int taskSequence_;
    /// <summary>同TaskGroup的组内排序（控制界面显示）</summary>
    public int TaskSequence {
      get { return taskSequence_; }
      set {
        taskSequence_ = value;
      }
    }

    public const int DescriptionFieldNumber = 11;
    private string description_ = "";
    /// <summary>任务描述</summary>
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DecsTypeFieldNumber = 12;
    private int decsType_;
    /// <summary>描述文本参数(对应Desc的{})</summary>
    public int DecsType {
      get { return decsType_; }
      set {
        decsType_ = value;
      }
    }

    public const int DescValueFieldNumber = 13;
    private string descValue_ = "";
    /// <summary>描述文本参数(对应Desc的{})</summary>
    public string DescValue {
      get { return descValue_; }
      set {
        descValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DecsType2FieldNumber = 14;
    private int decsType2_;
    /// <summary>描述文本参数(对应Desc的{})</summary>
    public int DecsType2 {
      get { return decsType2_; }
      set {
        decsType2_ = value;
      }
    }

    public const int DescValue2FieldNumber = 15;
    private string descValue2_ = "";
    /// <summary>描述文本参数(对应Desc的{})</summary>
    public string DescValue2 {
      get { return descValue2_; }
      set {
        descValue2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AimTypeFieldNumber = 16;
    private string aimType_ = "";
    /// <summary>完成目标类型</summary>
    public string AimType {
      get { return aimType_; }
      set {
        aimType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Param1FieldNumber = 17;
    private int param1_;
    /// <summary>参数1</summary>
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    public const int Param2FieldNumber = 18;
    private int param2_;
    /// <summary>参数2</summary>
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    public const int AimCountFieldNumber = 19;
    private int aimCount_;
    /// <summary>完成目标数量</summary>
    public int AimCount {
      get { return aimCount_; }
      set {
        aimCount_ = value;
      }
    }

    public const int AimCountTypeFieldNumber = 20;
    private int aimCountType_;
    /// <summary>完成目标计数类型(1次数/2数值)</summary>
    public int AimCountType {
      get { return aimCountType_; }
      set {
        aimCountType_ = value;
      }
    }

    public const int ActivityFieldNumber = 21;
    private int activity_;
    /// <summary>可接性</summary>
    public int Activity {
      get { return activity_; }
      set {
        activity_ = value;
      }
    }

    public const int QueueTypeFieldNumber = 22;
    private int queueType_;
    /// <summary>计时类型，0计次，1计时</summary>
    public int QueueType {
      get { return queueType_; }
      set {
        queueType_ = value;
      }
    }

    public const int TaskGoID1FieldNumber = 23;
    private int taskGoID1_;
    /// <summary>LevelGoID1</summary>
    public int TaskGoID1 {
      get { return taskGoID1_; }
      set {
        taskGoID1_ = value;
      }
    }

    public const int TaskGoID2FieldNumber = 24;
    private int taskGoID2_;
    /// <summary>LevelGoID2</summary>
    public int TaskGoID2 {
      get { return taskGoID2_; }
      set {
        taskGoID2_ = value;
      }
    }

    public const int GoTypeFieldNumber = 25;
    private int goType_;
    /// <summary>关卡类型</summary>
    public int GoType {
      get { return goType_; }
      set {
        goType_ = value;
      }
    }

    /// <summary>
    /// Declared as int in the schema despite its name, so it is encoded as a varint like the other
    /// int fields.
    /// </summary>
    public const int SceneNameFieldNumber = 26;
    private int sceneName_;
    /// <summary>场景名字</summary>
    public int SceneName {
      get { return sceneName_; }
      set {
        sceneName_ = value;
      }
    }

    public const int PrintNameFieldNumber = 27;
    private string printName_ = "";
    /// <summary>印记功能名</summary>
    public string PrintName {
      get { return printName_; }
      set {
        printName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RectTypeFieldNumber = 28;
    private int rectType_;
    /// <summary>关卡内容类型</summary>
    public int RectType {
      get { return rectType_; }
      set {
        rectType_ = value;
      }
    }

    public const int GoValueFieldNumber = 29;
    private string goValue_ = "";
    /// <summary>关卡目标</summary>
    public string GoValue {
      get { return goValue_; }
      set {
        goValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GoCountFieldNumber = 30;
    private int goCount_;
    /// <summary>关卡目标完成次数</summary>
    public int GoCount {
      get { return goCount_; }
      set {
        goCount_ = value;
      }
    }

    public const int RewardResourceFieldNumber = 31;
    private static readonly pb::FieldCodec<int> _repeated_rewardResource_codec
        = pb::FieldCodec.ForInt32(250);
    /// <summary>
    /// Like NextTask, this list is readonly and never null; an empty list contributes nothing to
    /// the encoded output.
    /// </summary>
    private readonly RepeatedField<int> rewardResource_ = new RepeatedField<int>();
    /// <summary>RewardResource</summary>
    public RepeatedField<int> RewardResource {
      get { return rewardResource_; }
    }

    public const int RewardSCFieldNumber = 32;
    private int rewardSC_;
    /// <summary>RewardSC</summary>
    public int RewardSC {
      get { return rewardSC_; }
      set {
        rewardSC_ = value;
      }
    }

    public const int DropIdFieldNumber = 33;
    private int dropId_;
    /// <summary>掉落id(掉落)</summary>
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    public const int DropShowIdFieldNumber = 34;
    private int dropShowId_;
    /// <summary>掉落id(显示)</summary>
    public int DropShowId {
      get { return dropShowId_; }
      set {
        dropShowId_ = value;
      }
    }

    /// <summary>
    /// Any argument that is not a TaskList, null included, becomes null after the cast and
    /// therefore compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as TaskList);
    }

    /// <summary>
    /// Value equality over all 34 fields; a reference check is done first so that comparing an
    /// instance with itself skips the field walk.
    /// </summary>
    public bool Equals(TaskList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String != in C# compares by ordinal content, not by reference, so two separately read
      // equal names match.
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (TaskType != other.TaskType) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are
      // different task lists.
      if(!nextTask_.Equals(other.nextTask_)) return false;
      if (TaskDisplayBuilding != other.TaskDisplayBuilding) return false;
      if (TaskDisplayUnlockLv != other.TaskDisplayUnlockLv) return false;
      if (TaskGroupSequence != other.TaskGroupSequence) return false;
      if (TaskGroup != other.TaskGroup) return false;
      if (TaskSequence != other.TaskSequence) return false;
      if (Description != other.Description) return false;
      if (DecsType != other.DecsType) return false;
      if (DescValue != other.DescValue) return false;
      if (DecsType2 != other.DecsType2) return false;
      if (DescValue2 != other.DescValue2) return false;
      if (AimType != other.AimType) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (AimCount != other.AimCount) return false;
      if (AimCountType != other.AimCountType) return false;
      if (Activity != other.Activity) return false;
      if (QueueType != other.QueueType) return false;
      if (TaskGoID1 != other.TaskGoID1) return false;
      if (TaskGoID2 != other.TaskGoID2) return false;
      if (GoType != other.GoType) return false;
      if (SceneName != other.SceneName) return false;
      if (PrintName != other.PrintName) return false;
      if (RectType != other.RectType) return false;
      if (GoValue != other.GoValue) return false;
      if (GoCount != other.GoCount) return false;
      if(!rewardResource_.Equals(other.rewardResource_)) return false;
      if (RewardSC != other.RewardSC) return false;
      if (DropId != other.DropId) return false;
      if (DropShowId != other.DropShowId) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields into a seed of 1; since Equals treats a default
    /// field the same on both sides, skipping defaults here still gives equal messages equal
    /// hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (TaskType != 0) hash ^= TaskType.GetHashCode();
      // List hashes are folded in unconditionally because an empty list is a valid value that
      // hashes consistently, unlike scalars, which are skipped at 0.
      hash ^= nextTask_.GetHashCode();
      if (TaskDisplayBuilding != 0) hash ^= TaskDisplayBuilding.GetHashCode();
      if (TaskDisplayUnlockLv != 0) hash ^= TaskDisplayUnlockLv.GetHashCode();
      if (TaskGroupSequence != 0) hash ^= TaskGroupSequence.GetHashCode();
      if (TaskGroup != 0) hash ^= TaskGroup.GetHashCode();
      if (TaskSequence != 0) hash ^= TaskSequence.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (DecsType != 0) hash ^= DecsType.GetHashCode();
      if (DescValue.Length != 0) hash ^= DescValue.GetHashCode();
      if (DecsType2 != 0) hash ^= DecsType2.GetHashCode();
      if (DescValue2.Length != 0) hash ^= DescValue2.GetHashCode();
      if (AimType.Length != 0) hash ^= AimType.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (AimCount != 0) hash ^= AimCount.GetHashCode();
      if (AimCountType != 0) hash ^= AimCountType.GetHashCode();
      if (Activity != 0) hash ^= Activity.GetHashCode();
      if (QueueType != 0) hash ^= QueueType.GetHashCode();
      if (TaskGoID1 != 0) hash ^= TaskGoID1.GetHashCode();
      if (TaskGoID2 != 0) hash ^= TaskGoID2.GetHashCode();
      if (GoType != 0) hash ^= GoType.GetHashCode();
      if (SceneName != 0) hash ^= SceneName.GetHashCode();
      if (PrintName.Length != 0) hash ^= PrintName.GetHashCode();
      if (RectType != 0) hash ^= RectType.GetHashCode();
      if (GoValue.Length != 0) hash ^= GoValue.GetHashCode();
      if (GoCount != 0) hash ^= GoCount.GetHashCode();
      hash ^= rewardResource_.GetHashCode();
      if (RewardSC != 0) hash ^= RewardSC.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      if (DropShowId != 0) hash ^= DropShowId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces the JSON text of the message for logging and debugging; it is not the binary wire
    /// form.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits the non-default fields in ascending field-number order; each raw tag is the field
    /// number times 8 plus the wire type, written as varint bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint); an Id of 0 is skipped, so it cannot be told
      // apart from an unset Id after a round trip.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2 times 8 plus wire type 2 (length-delimited); WriteString adds the
        // UTF-8 byte length before the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (TaskType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TaskType);
      }
      // Writes nothing for an empty list; otherwise it uses the packed tag 42 taken from the
      // codec.
      nextTask_.WriteTo(output, _repeated_nextTask_codec);
      if (TaskDisplayBuilding != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TaskDisplayBuilding);
      }
      if (TaskDisplayUnlockLv != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TaskDisplayUnlockLv);
      }
      if (TaskGroupSequence != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TaskGroupSequence);
      }
      if (TaskGroup != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TaskGroup);
      }
      if (TaskSequence != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TaskSequence);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Description);
      }
      if (DecsType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(DecsType);
      }
      if (DescValue.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(DescValue);
      }
      if (DecsType2 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(DecsType2);
      }
      if (DescValue2.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(DescValue2);
      }
      if (AimType.Length != 0) {
        // Field 16 gives tag 130, which needs two varint bytes: 130 & 0x7F = 2 with the
        // continuation bit gives 130, then 130 >> 7 = 1, hence 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(AimType);
      }
      if (Param1 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Param1);
      }
      if (Param2 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Param2);
      }
      if (AimCount != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(AimCount);
      }
      if (AimCountType != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(AimCountType);
      }
      if (Activity != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Activity);
      }
      if (QueueType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(QueueType);
      }
      if (TaskGoID1 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(TaskGoID1);
      }
      if (TaskGoID2 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(TaskGoID2);
      }
      if (GoType != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(GoType);
      }
      if (SceneName != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(SceneName);
      }
      if (PrintName.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(PrintName);
      }
      if (RectType != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(RectType);
      }
      if (GoValue.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(GoValue);
      }
      if (GoCount != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(GoCount);
      }
      // Placed between GoCount (30) and RewardSC (32) to keep the ascending order that
      // CalculateSize matches.
      rewardResource_.WriteTo(output, _repeated_rewardResource_codec);
      if (RewardSC != 0) {
        // Field 32 gives tag 256: the low seven bits are 0, so the first byte is 0 | 0x80 = 128,
        // and 256 >> 7 = 2 gives the second byte.
        output.WriteRawTag(128, 2);
        output.WriteInt32(RewardSC);
      }
      if (DropId != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(DropId);
      }
      if (DropShowId != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(DropShowId);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo will produce; it has to skip the same default values
    /// and count the same tag widths, or length-prefixed embedding of this message would be wrong.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag used by fields 1 to 15; ComputeInt32Size gives the varint
        // length, e.g. Id 300 takes 2 bytes for 3 in total, and any negative value takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (TaskType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskType);
      }
      // The codec works out the packed size itself, counting tag, length prefix and every element,
      // and returns 0 for an empty list.
      size += nextTask_.CalculateSize(_repeated_nextTask_codec);
      if (TaskDisplayBuilding != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskDisplayBuilding);
      }
      if (TaskDisplayUnlockLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskDisplayUnlockLv);
      }
      if (TaskGroupSequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskGroupSequence);
      }
      if (TaskGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskGroup);
      }
      if (TaskSequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskSequence);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (DecsType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecsType);
      }
      if (DescValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescValue);
      }
      if (DecsType2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DecsType2);
      }
      if (DescValue2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescValue2);
      }
      if (AimType.Length != 0) {
        // From field 16 onward the tag is at least 128 and takes two varint bytes, hence 2 instead
        // of 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AimType);
      }
      if (Param1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      if (Param2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (AimCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AimCount);
      }
      if (AimCountType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AimCountType);
      }
      if (Activity != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Activity);
      }
      if (QueueType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(QueueType);
      }
      if (TaskGoID1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TaskGoID1);
      }
      if (TaskGoID2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TaskGoID2);
      }
      if (GoType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoType);
      }
      if (SceneName != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SceneName);
      }
      if (PrintName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PrintName);
      }
      if (RectType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RectType);
      }
      if (GoValue.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GoValue);
      }
      if (GoCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoCount);
      }
      // Counted in the same position as in WriteTo; the codec handles the two-byte tag of field
      // 31.
      size += rewardResource_.CalculateSize(_repeated_rewardResource_codec);
      if (RewardSC != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewardSC);
      }
      if (DropId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      if (DropShowId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DropShowId);
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: scalars are copied only when the other's value is
    /// non-default, and lists are appended, so a merge can never reset a field to 0 or "".
    /// </summary>
    public void MergeFrom(TaskList other) {
      // Merging null is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // With this.Id = 5 and other.Id = 0 the Id stays 5; with other.Id = 7 it becomes 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        // Goes through the property setter, so the non-null check still runs, though other.Name is
        // never null anyway.
        Name = other.Name;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.TaskType != 0) {
        TaskType = other.TaskType;
      }
      // Appends every element of the other list after the existing ones; duplicates are kept, so
      // merging [3] into [3] gives [3,3].
      nextTask_.Add(other.nextTask_);
      if (other.TaskDisplayBuilding != 0) {
        TaskDisplayBuilding = other.TaskDisplayBuilding;
      }
      if (other.TaskDisplayUnlockLv != 0) {
        TaskDisplayUnlockLv = other.TaskDisplayUnlockLv;
      }
      if (other.TaskGroupSequence != 0) {
        TaskGroupSequence = other.TaskGroupSequence;
      }
      if (other.TaskGroup != 0) {
        TaskGroup = other.TaskGroup;
      }
      if (other.TaskSequence != 0) {
        TaskSequence = other.TaskSequence;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.DecsType != 0) {
        DecsType = other.DecsType;
      }
      if (other.DescValue.Length != 0) {
        DescValue = other.DescValue;
      }
      if (other.DecsType2 != 0) {
        DecsType2 = other.DecsType2;
      }
      if (other.DescValue2.Length != 0) {
        DescValue2 = other.DescValue2;
      }
      if (other.AimType.Length != 0) {
        AimType = other.AimType;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.AimCount != 0) {
        AimCount = other.AimCount;
      }
      if (other.AimCountType != 0) {
        AimCountType = other.AimCountType;
      }
      if (other.Activity != 0) {
        Activity = other.Activity;
      }
      if (other.QueueType != 0) {
        QueueType = other.QueueType;
      }
      if (other.TaskGoID1 != 0) {
        TaskGoID1 = other.TaskGoID1;
      }
      if (other.TaskGoID2 != 0) {
        TaskGoID2 = other.TaskGoID2;
      }
      if (other.GoType != 0) {
        GoType = other.GoType;
      }
      if (other.SceneName != 0) {
        SceneName = other.SceneName;
      }
      if (other.PrintName.Length != 0) {
        PrintName = other.PrintName;
      }
      if (other.RectType != 0) {
        RectType = other.RectType;
      }
      if (other.GoValue.Length != 0) {
        GoValue = other.GoValue;
      }
      if (other.GoCount != 0) {
        GoCount = other.GoCount;
      }
      // Same append rule as NextTask, with duplicates kept.
      rewardResource_.Add(other.rewardResource_);
      if (other.RewardSC != 0) {
        RewardSC = other.RewardSC;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
      if (other.DropShowId != 0) {
        DropShowId = other.DropShowId;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; a scalar that shows up more than
    /// once keeps its last value, and list entries accumulate on top of anything already present.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags that match no known field are skipped by reading past their value based on the
          // wire type, so data from a newer schema does not stop the parse, but those fields are
          // dropped.
          default:
            input.SkipLastField();
            break;
          // Each case label is a full tag value, field number times 8 plus wire type, so the same
          // field with a different wire type falls through to the default branch and is skipped.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes; assigning through the property
            // keeps the non-null rule.
            Name = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 32: {
            TaskType = input.ReadInt32();
            break;
          }
          // Accepts the packed form (42, wire type 2) and the unpacked form (40, wire type 0, one
          // tag per element); AddEntriesFrom checks the tag it was handed and reads accordingly.
          case 42:
          case 40: {
            nextTask_.AddEntriesFrom(input, _repeated_nextTask_codec);
            break;
          }
          case 48: {
            TaskDisplayBuilding = input.ReadInt32();
            break;
          }
          case 56: {
            TaskDisplayUnlockLv = input.ReadInt32();
            break;
          }
          case 64: {
            TaskGroupSequence = input.ReadInt32();
            break;
          }
          case 72: {
            TaskGroup = input.ReadInt32();
            break;
          }
          case 80: {
            TaskSequence = input.ReadInt32();
            break;
          }
          case 90: {
            Description = input.ReadString();
            break;
          }
          case 96: {
            DecsType = input.ReadInt32();
            break;
          }
          case 106: {
            DescValue = input.ReadString();
            break;
          }
          case 112: {
            DecsType2 = input.ReadInt32();
            break;
          }
          case 122: {
            DescValue2 = input.ReadString();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two wire bytes 130, 1 arrive here as
          // the single value 130.
          case 130: {
            AimType = input.ReadString();
            break;
          }
          case 136: {
            Param1 = input.ReadInt32();
            break;
          }
          case 144: {
            Param2 = input.ReadInt32();
            break;
          }
          case 152: {
            AimCount = input.ReadInt32();
            break;
          }
          case 160: {
            AimCountType = input.ReadInt32();
            break;
          }
          case 168: {
            Activity = input.ReadInt32();
            break;
          }
          case 176: {
            QueueType = input.ReadInt32();
            break;
          }
          case 184: {
            TaskGoID1 = input.ReadInt32();
            break;
          }
          case 192: {
            TaskGoID2 = input.ReadInt32();
            break;
          }
          case 200: {
            GoType = input.ReadInt32();
            break;
          }
          case 208: {
            SceneName = input.ReadInt32();
            break;
          }
          case 218: {
            PrintName = input.ReadString();
            break;
          }
          case 224: {
            RectType = input.ReadInt32();
            break;
          }
          case 234: {
            GoValue = input.ReadString();
            break;
          }
          case 240: {
            GoCount = input.ReadInt32();
            break;
          }
          // Field 31 packed (250) or unpacked (248); both go through the same codec and append to
          // the existing list.
          case 250:
          case 248: {
            rewardResource_.AddEntriesFrom(input, _repeated_rewardResource_codec);
            break;
          }
          // Field 32's tag is 256, read back from the wire bytes 128, 2; tags 264 and 272 below
          // follow the same two-byte rule for fields 33 and 34.
          case 256: {
            RewardSC = input.ReadInt32();
            break;
          }
          case 264: {
            DropId = input.ReadInt32();
            break;
          }
          case 272: {
            DropShowId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
