/*
 * Defines two protocol buffer message types, a single checkpoint record and a list of such
 * records, plus a static holder that builds the file descriptor both types share. Reading a
 * Checkpoint_ARRAY loops over input tags and hands each tag-10 entry to the Checkpoint parser,
 * which reads its 22 fields by tag. Writing runs the reverse path, and CalculateSize predicts the
 * exact byte count that WriteTo emits. Each message type looks up its descriptor by index in the
 * holder's descriptor. Scalar and string fields left at their default (0 or empty string) are
 * never written, hashed or copied by the object merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from Checkpoint.proto</summary>
  public static class CheckpointReflection {
    #region Descriptor
    /// <summary>File descriptor for Checkpoint.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor assigns, so any access triggers that
      // one-time build first.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, before the first use of any static member
    /// of the holder, so the descriptor is ready before any message type asks for it.
    /// </summary>
    static CheckpointReflection() {
      // The concatenated base64 text decodes to the serialized descriptor bytes. The pieces must
      // stay in their exact order and content, or parsing the descriptor fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL0NoZWNrcG9pbnQucHJvdG8SCnVGcmFtZXdvcmsitgMK",
            "CkNoZWNrcG9pbnQSCgoCSWQYASABKAUSDAoETmFtZRgCIAEoCRIQCghEZXNj",
            "cmlwdBgDIAEoCRIQCghwb3NpdGlvbhgEIAEoCRIOCgZVbmxvY2sYBSABKAUS",
            "CgoCQkcYBiABKAkSGQoRU3RhckNvbmRpdGlvblR5cGUYByADKAUSFgoOQ2hh",
            "bGxlbmdlUG9pbnQYCCABKAUSEgoKU3dlZXBQb2ludBgJIAEoBRIRCglVcGVy",
            "TGltaXQYCiABKAUSEQoJRW5lbXlEYXRhGAsgASgFEg0KBUxldmVsGAwgASgF",
            "EhIKCkRpZmZpY3VsdHkYDSABKAUSDwoHQ2hhcHRlchgOIAEoBRIYChBDaGVj",
            "a1BvaW50UmV3YXJkGA8gASgFEg8KB0hlcm9FeHAYECABKAUSFwoPQ2hlY2tQ",
            "b2ludEVuZW15GBEgASgJEh0KFUZpcnN0Q2hlY2tQb2ludFJld2FyZBgSIAEo",
            "BRITCgtTd2VlcFJld2FyZBgTIAEoBRITCgtTdGFydERpYWxvZxgUIAEoBRIR",
            "CglFbmREaWFsb2cYFSABKAUSDQoFU2NlbmUYFiABKAUiOQoQQ2hlY2twb2lu",
            "dF9BUlJBWRIlCgVpdGVtcxgBIAMoCzIWLnVGcmFtZXdvcmsuQ2hlY2twb2lu",
            "dGIGcHJvdG8z"));
      // The empty dependency array means this descriptor imports no other descriptors. Each inner
      // entry binds a message, in order, to its CLR type, its parser and its property names, and
      // those names must line up with the descriptor's fields in order. The three trailing nulls
      // mean there are no oneofs, nested enums or nested messages, and the outer null means there
      // are no top-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Checkpoint), global::UFramework.Checkpoint.Parser, new[]{ "Id", "Name", "Descript", "Position", "Unlock", "BG", "StarConditionType", "ChallengePoint", "SweepPoint", "UperLimit", "EnemyData", "Level", "Difficulty", "Chapter", "CheckPointReward", "HeroExp", "CheckPointEnemy", "FirstCheckPointReward", "SweepReward", "StartDialog", "EndDialog", "Scene" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Checkpoint_ARRAY), global::UFramework.Checkpoint_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///保存战役关卡信息、光灵库里的战役页面每层的信息
  /// </summary>
  public sealed class Checkpoint : pb::IMessage<Checkpoint> {
    /// <summary>
    /// The factory gives the parser an empty instance, which it then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Checkpoint> _parser = new pb::MessageParser<Checkpoint>(() => new Checkpoint());
    /// <summary>
    /// The tag is (field number &lt;&lt; 3) | wire type. Here 7 &lt;&lt; 3 = 56, plus wire type 2
    /// (length-delimited) gives 58, so the list is written packed: one tag, one length, then all
    /// the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_starConditionType_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// The list is owned by this message and is reachable only through the getter, so callers
    /// change it in place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> starConditionType_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Checkpoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 holds only because Checkpoint is the first message type listed in the shared
      // descriptor.
      get { return global::UFramework.CheckpointReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Satisfies the non-generic IMessage interface by forwarding to the static descriptor, so
    /// reflection code that sees only IMessage gets the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint() {
    }

    /// <summary>
    /// Strings are immutable, so sharing their references is enough. The repeated list is cloned so
    /// that changes to one message's list do not show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint(Checkpoint other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      descript_ = other.descript_;
      position_ = other.position_;
      unlock_ = other.unlock_;
      bG_ = other.bG_;
      // A readonly field may still be assigned here because this is a constructor. The clone
      // replaces the empty list created by the field initializer.
      starConditionType_ = other.starConditionType_.Clone();
      challengePoint_ = other.challengePoint_;
      sweepPoint_ = other.sweepPoint_;
      uperLimit_ = other.uperLimit_;
      enemyData_ = other.enemyData_;
      level_ = other.level_;
      difficulty_ = other.difficulty_;
      chapter_ = other.chapter_;
      checkPointReward_ = other.checkPointReward_;
      heroExp_ = other.heroExp_;
      checkPointEnemy_ = other.checkPointEnemy_;
      firstCheckPointReward_ = other.firstCheckPointReward_;
      sweepReward_ = other.sweepReward_;
      startDialog_ = other.startDialog_;
      endDialog_ = other.endDialog_;
      scene_ = other.scene_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint Clone() {
      // Delegates to the copy constructor, so any new field must also be copied there or Clone
      // will silently drop it.
      return new Checkpoint(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The default 0 also means "absent": a zero Id is never written, so after a round trip a zero
    /// and an unset value look the same.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks in WriteTo, CalculateSize and
    /// GetHashCode need no null test.
    /// </summary>
    private string name_ = "";
    /// <summary>
    ///关卡名字  文本索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null at all
        // times.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 3;
    private string descript_ = "";
    /// <summary>
    ///描述   文本索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    private string position_ = "";
    /// <summary>
    ///地图位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { return position_; }
      set {
        position_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Unlock" field.</summary>
    public const int UnlockFieldNumber = 5;
    private int unlock_;
    /// <summary>
    ///解锁
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    /// <summary>Field number for the "BG" field.</summary>
    public const int BGFieldNumber = 6;
    private string bG_ = "";
    /// <summary>
    ///副本背景
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BG {
      get { return bG_; }
      set {
        bG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StarConditionType" field.</summary>
    public const int StarConditionTypeFieldNumber = 7;
    /// <summary>
    /// There is no setter. Change the list by adding, removing or clearing items on the returned
    /// collection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StarConditionType {
      get { return starConditionType_; }
    }

    /// <summary>Field number for the "ChallengePoint" field.</summary>
    public const int ChallengePointFieldNumber = 8;
    private int challengePoint_;
    /// <summary>
    ///挑战消耗体力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChallengePoint {
      get { return challengePoint_; }
      set {
        challengePoint_ = value;
      }
    }

    /// <summary>Field number for the "SweepPoint" field.</summary>
    public const int SweepPointFieldNumber = 9;
    private int sweepPoint_;
    /// <summary>
    ///扫荡消耗体力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SweepPoint {
      get { return sweepPoint_; }
      set {
        sweepPoint_ = value;
      }
    }

    /// <summary>Field number for the "UperLimit" field.</summary>
    public const int UperLimitFieldNumber = 10;
    private int uperLimit_;
    /// <summary>
    ///体力上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UperLimit {
      get { return uperLimit_; }
      set {
        uperLimit_ = value;
      }
    }

    /// <summary>Field number for the "EnemyData" field.</summary>
    public const int EnemyDataFieldNumber = 11;
    private int enemyData_;
    /// <summary>
    ///敌方数据索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemyData {
      get { return enemyData_; }
      set {
        enemyData_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 12;
    private int level_;
    /// <summary>
    ///敌方英雄  等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "Difficulty" field.</summary>
    public const int DifficultyFieldNumber = 13;
    private int difficulty_;
    /// <summary>
    ///敌方英雄   难度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Difficulty {
      get { return difficulty_; }
      set {
        difficulty_ = value;
      }
    }

    /// <summary>Field number for the "Chapter" field.</summary>
    public const int ChapterFieldNumber = 14;
    private int chapter_;
    /// <summary>
    ///章节
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chapter {
      get { return chapter_; }
      set {
        chapter_ = value;
      }
    }

    /// <summary>Field number for the "CheckPointReward" field.</summary>
    public const int CheckPointRewardFieldNumber = 15;
    private int checkPointReward_;
    /// <summary>
    ///掉落库索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CheckPointReward {
      get { return checkPointReward_; }
      set {
        checkPointReward_ = value;
      }
    }

    /// <summary>Field number for the "HeroExp" field.</summary>
    public const int HeroExpFieldNumber = 16;
    private int heroExp_;
    /// <summary>
    ///战斗获得的经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroExp {
      get { return heroExp_; }
      set {
        heroExp_ = value;
      }
    }

    /// <summary>Field number for the "CheckPointEnemy" field.</summary>
    public const int CheckPointEnemyFieldNumber = 17;
    private string checkPointEnemy_ = "";
    /// <summary>
    ///敌方数据   怪物数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CheckPointEnemy {
      get { return checkPointEnemy_; }
      set {
        checkPointEnemy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FirstCheckPointReward" field.</summary>
    public const int FirstCheckPointRewardFieldNumber = 18;
    private int firstCheckPointReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstCheckPointReward {
      get { return firstCheckPointReward_; }
      set {
        firstCheckPointReward_ = value;
      }
    }

    /// <summary>Field number for the "SweepReward" field.</summary>
    public const int SweepRewardFieldNumber = 19;
    private int sweepReward_;
    /// <summary>
    ///扫荡掉落   掉落库索引
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SweepReward {
      get { return sweepReward_; }
      set {
        sweepReward_ = value;
      }
    }

    /// <summary>Field number for the "StartDialog" field.</summary>
    public const int StartDialogFieldNumber = 20;
    private int startDialog_;
    /// <summary>
    ///开始关卡先对话
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartDialog {
      get { return startDialog_; }
      set {
        startDialog_ = value;
      }
    }

    /// <summary>Field number for the "EndDialog" field.</summary>
    public const int EndDialogFieldNumber = 21;
    private int endDialog_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndDialog {
      get { return endDialog_; }
      set {
        endDialog_ = value;
      }
    }

    /// <summary>Field number for the "Scene" field.</summary>
    public const int SceneFieldNumber = 22;
    private int scene_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Scene {
      get { return scene_; }
      set {
        scene_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a Checkpoint, and the typed overload
      // then returns false.
      return Equals(other as Checkpoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Checkpoint other) {
      // Any instance compares unequal to null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself, so the comparison of 22 fields is skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String != is an ordinal comparison, so values that differ only in case count as different.
      if (Name != other.Name) return false;
      if (Descript != other.Descript) return false;
      if (Position != other.Position) return false;
      if (Unlock != other.Unlock) return false;
      if (BG != other.BG) return false;
      // Compares the lists element by element in order, so [1,2] and [2,1] are not equal.
      if(!starConditionType_.Equals(other.starConditionType_)) return false;
      if (ChallengePoint != other.ChallengePoint) return false;
      if (SweepPoint != other.SweepPoint) return false;
      if (UperLimit != other.UperLimit) return false;
      if (EnemyData != other.EnemyData) return false;
      if (Level != other.Level) return false;
      if (Difficulty != other.Difficulty) return false;
      if (Chapter != other.Chapter) return false;
      if (CheckPointReward != other.CheckPointReward) return false;
      if (HeroExp != other.HeroExp) return false;
      if (CheckPointEnemy != other.CheckPointEnemy) return false;
      if (FirstCheckPointReward != other.FirstCheckPointReward) return false;
      if (SweepReward != other.SweepReward) return false;
      if (StartDialog != other.StartDialog) return false;
      if (EndDialog != other.EndDialog) return false;
      if (Scene != other.Scene) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each scalar or string field that is not at its
      // default. Skipping defaults keeps the hash consistent with Equals, which treats an explicit
      // 0 and a never-set field the same.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (Unlock != 0) hash ^= Unlock.GetHashCode();
      if (BG.Length != 0) hash ^= BG.GetHashCode();
      // The list's hash is always folded in, even when the list is empty.
      hash ^= starConditionType_.GetHashCode();
      if (ChallengePoint != 0) hash ^= ChallengePoint.GetHashCode();
      if (SweepPoint != 0) hash ^= SweepPoint.GetHashCode();
      if (UperLimit != 0) hash ^= UperLimit.GetHashCode();
      if (EnemyData != 0) hash ^= EnemyData.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Difficulty != 0) hash ^= Difficulty.GetHashCode();
      if (Chapter != 0) hash ^= Chapter.GetHashCode();
      if (CheckPointReward != 0) hash ^= CheckPointReward.GetHashCode();
      if (HeroExp != 0) hash ^= HeroExp.GetHashCode();
      if (CheckPointEnemy.Length != 0) hash ^= CheckPointEnemy.GetHashCode();
      if (FirstCheckPointReward != 0) hash ^= FirstCheckPointReward.GetHashCode();
      if (SweepReward != 0) hash ^= SweepReward.GetHashCode();
      if (StartDialog != 0) hash ^= StartDialog.GetHashCode();
      if (EndDialog != 0) hash ^= EndDialog.GetHashCode();
      if (Scene != 0) hash ^= Scene.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON for diagnostics; this output is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are emitted in ascending field-number order, each as a tag followed by its value.
    /// Default-valued fields are omitted, which keeps the output compact.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 << 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is 2 << 3 | 2, the length-delimited type. WriteString writes the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Descript);
      }
      if (Position.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Position);
      }
      if (Unlock != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Unlock);
      }
      if (BG.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BG);
      }
      // Writes nothing for an empty list. Otherwise it writes tag 58, the payload length, and then
      // each value as a varint.
      starConditionType_.WriteTo(output, _repeated_starConditionType_codec);
      if (ChallengePoint != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ChallengePoint);
      }
      if (SweepPoint != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(SweepPoint);
      }
      if (UperLimit != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(UperLimit);
      }
      if (EnemyData != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(EnemyData);
      }
      if (Level != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Level);
      }
      if (Difficulty != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Difficulty);
      }
      if (Chapter != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Chapter);
      }
      if (CheckPointReward != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CheckPointReward);
      }
      if (HeroExp != 0) {
        // Field 16 gives 16 << 3 = 128, which does not fit in seven bits, so the varint tag takes
        // two bytes: 128 (low bits 0 with the continuation bit set) and then 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(HeroExp);
      }
      if (CheckPointEnemy.Length != 0) {
        // Field 17 with wire type 2 gives 17 << 3 | 2 = 138, encoded as the two varint bytes 138
        // and 1.
        output.WriteRawTag(138, 1);
        output.WriteString(CheckPointEnemy);
      }
      if (FirstCheckPointReward != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(FirstCheckPointReward);
      }
      if (SweepReward != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(SweepReward);
      }
      if (StartDialog != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(StartDialog);
      }
      if (EndDialog != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(EndDialog);
      }
      if (Scene != 0) {
        // Field 22 gives 22 << 3 = 176, encoded as 176 then 1, the same two-byte pattern as fields
        // 16 through 21.
        output.WriteRawTag(176, 1);
        output.WriteInt32(Scene);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo, because the size is used as the length prefix when
    /// this message is nested. Each branch mirrors the matching write in WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One byte for the tag plus the varint length. For example, Id = 300 needs 2 varint bytes,
        // giving 3 in total. A negative Int32 is sign-extended and always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, and adding the tag byte gives 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Position.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (Unlock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unlock);
      }
      if (BG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BG);
      }
      // The codec counts the tag, the packed length prefix and every varint, and gives 0 for an
      // empty list.
      size += starConditionType_.CalculateSize(_repeated_starConditionType_codec);
      if (ChallengePoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengePoint);
      }
      if (SweepPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SweepPoint);
      }
      if (UperLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UperLimit);
      }
      if (EnemyData != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnemyData);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Difficulty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty);
      }
      if (Chapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter);
      }
      if (CheckPointReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CheckPointReward);
      }
      if (HeroExp != 0) {
        // From field 16 onward the tag is two bytes long, as WriteTo shows with 128 then 1, so the
        // constant here is 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroExp);
      }
      if (CheckPointEnemy.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CheckPointEnemy);
      }
      if (FirstCheckPointReward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstCheckPointReward);
      }
      if (SweepReward != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SweepReward);
      }
      if (StartDialog != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StartDialog);
      }
      if (EndDialog != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EndDialog);
      }
      if (Scene != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Scene);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite this message. For example, if this.Level is 5 and
    /// other.Level is 0, Level stays 5, so a merge can never reset a field to 0 or to an empty
    /// string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Checkpoint other) {
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.Unlock != 0) {
        Unlock = other.Unlock;
      }
      if (other.BG.Length != 0) {
        BG = other.BG;
      }
      // Appends other's entries after the existing ones, so merging the same source twice doubles
      // them.
      starConditionType_.Add(other.starConditionType_);
      if (other.ChallengePoint != 0) {
        ChallengePoint = other.ChallengePoint;
      }
      if (other.SweepPoint != 0) {
        SweepPoint = other.SweepPoint;
      }
      if (other.UperLimit != 0) {
        UperLimit = other.UperLimit;
      }
      if (other.EnemyData != 0) {
        EnemyData = other.EnemyData;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Difficulty != 0) {
        Difficulty = other.Difficulty;
      }
      if (other.Chapter != 0) {
        Chapter = other.Chapter;
      }
      if (other.CheckPointReward != 0) {
        CheckPointReward = other.CheckPointReward;
      }
      if (other.HeroExp != 0) {
        HeroExp = other.HeroExp;
      }
      if (other.CheckPointEnemy.Length != 0) {
        CheckPointEnemy = other.CheckPointEnemy;
      }
      if (other.FirstCheckPointReward != 0) {
        FirstCheckPointReward = other.FirstCheckPointReward;
      }
      if (other.SweepReward != 0) {
        SweepReward = other.SweepReward;
      }
      if (other.StartDialog != 0) {
        StartDialog = other.StartDialog;
      }
      if (other.EndDialog != 0) {
        EndDialog = other.EndDialog;
      }
      if (other.Scene != 0) {
        Scene = other.Scene;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. If a scalar tag appears twice, the
    /// later value wins. Tags it does not recognise are skipped, and because no unknown-field set
    /// is kept, they are dropped when the message is written again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips the value of the unrecognised tag according to its wire type, so later known
            // fields are still read.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Descript = input.ReadString();
            break;
          }
          case 34: {
            Position = input.ReadString();
            break;
          }
          case 40: {
            Unlock = input.ReadInt32();
            break;
          }
          case 50: {
            BG = input.ReadString();
            break;
          }
          // Accepts both the packed form (58, wire type 2) and the one-value-per-tag form (56,
          // wire type 0). In both cases AddEntriesFrom appends to the existing list.
          case 58:
          case 56: {
            starConditionType_.AddEntriesFrom(input, _repeated_starConditionType_codec);
            break;
          }
          case 64: {
            ChallengePoint = input.ReadInt32();
            break;
          }
          case 72: {
            SweepPoint = input.ReadInt32();
            break;
          }
          case 80: {
            UperLimit = input.ReadInt32();
            break;
          }
          case 88: {
            EnemyData = input.ReadInt32();
            break;
          }
          case 96: {
            Level = input.ReadInt32();
            break;
          }
          case 104: {
            Difficulty = input.ReadInt32();
            break;
          }
          case 112: {
            Chapter = input.ReadInt32();
            break;
          }
          case 120: {
            CheckPointReward = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded value 128, even though the tag took the two bytes 128 and
          // 1 on the wire.
          case 128: {
            HeroExp = input.ReadInt32();
            break;
          }
          // Tag 138 is field 17 with the length-delimited wire type, read as a string in the same
          // way as the single-byte string tags above.
          case 138: {
            CheckPointEnemy = input.ReadString();
            break;
          }
          case 144: {
            FirstCheckPointReward = input.ReadInt32();
            break;
          }
          case 152: {
            SweepReward = input.ReadInt32();
            break;
          }
          case 160: {
            StartDialog = input.ReadInt32();
            break;
          }
          case 168: {
            EndDialog = input.ReadInt32();
            break;
          }
          // Tag 176 is field 22, the highest field number here. Any larger tag falls through to
          // the default skip.
          case 176: {
            Scene = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///数组
  /// </summary>
  public sealed class Checkpoint_ARRAY : pb::IMessage<Checkpoint_ARRAY> {
    /// <summary>
    /// Supplies an empty list message for the parser to fill.
    /// </summary>
    private static readonly pb::MessageParser<Checkpoint_ARRAY> _parser = new pb::MessageParser<Checkpoint_ARRAY>(() => new Checkpoint_ARRAY());
    /// <summary>
    /// Tag 10 is 1 &lt;&lt; 3 | 2. Each Checkpoint is written as its own tag, length and body,
    /// because message elements are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Checkpoint> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Checkpoint.Parser);
    /// <summary>
    /// Owned by this message and exposed only through the Items getter, so callers change the
    /// contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Checkpoint> items_ = new pbc::RepeatedField<global::UFramework.Checkpoint>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Checkpoint_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 relies on this type being the second message type in the shared descriptor.
      get { return global::UFramework.CheckpointReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint_ARRAY(Checkpoint_ARRAY other) : this() {
      // Gives the copy its own list, so adding or removing items on one message does not change
      // the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Checkpoint_ARRAY Clone() {
      // Delegates to the copy constructor.
      return new Checkpoint_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Checkpoint> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Checkpoint_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Checkpoint_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists in order, using Checkpoint.Equals for each pair, so the same records in
      // a different order count as different.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the list contributes, so two lists with equal items in the same order hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes, and each item is framed with tag 10 and the size its
      // CalculateSize reports.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Includes one tag byte and one length prefix for every item on top of each item's own size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Checkpoint_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries after the existing ones and does not replace them.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is parsed as a complete Checkpoint and appended, so records keep
            // the order in which they appear in the input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
