/*
 * Holds one player's profile as a protocol-buffer message: an id, display strings, level and VIP
 * counters, a repeated resource list, a map coordinate, first-bind reward details and several
 * flags. Callers fill an instance through the properties or copy it with the copy constructor or
 * Clone. WriteTo then streams the set fields in field-number order, and CalculateSize must report
 * exactly the byte count WriteTo produces. Reading goes the other way: Parser makes an empty
 * instance and MergeFrom(CodedInputStream) fills it tag by tag, while MergeFrom(ProtoPlayerData)
 * folds one instance into another. Zero, false, empty string and null all mean "unset": such
 * fields are not written, sized, hashed or merged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

/// <summary>
/// Implements the typed and untyped Google.Protobuf message interfaces, value equality and deep
/// cloning, so the library can parse, write, compare and copy this type without knowing its fields.
/// </summary>
public sealed class ProtoPlayerData : global::Google.Protobuf.IMessage<global::Com.Albetro.Cod.Protocol.ProtoPlayerData>, global::Google.Protobuf.IMessage, global::System.IEquatable<global::Com.Albetro.Cod.Protocol.ProtoPlayerData>, global::Google.Protobuf.IDeepCloneable<global::Com.Albetro.Cod.Protocol.ProtoPlayerData> {
  /// <summary>
  /// One parser is shared by every caller; its factory supplies a fresh empty message for each
  /// parse, which MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<ProtoPlayerData> _parser = new pb::MessageParser<ProtoPlayerData>(() => new ProtoPlayerData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ProtoPlayerData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is fetched by its position in the reflection class's message-type list, so
    // this index is tied to the order of that list.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[38]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProtoPlayerData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProtoPlayerData(ProtoPlayerData other) : this() {
    playerId_ = other.playerId_;
    nickName_ = other.nickName_;
    icon_ = other.icon_;
    level_ = other.level_;
    vipLevel_ = other.vipLevel_;
    rankLevel_ = other.rankLevel_;
    // resources_ is readonly, but a constructor may still assign it; this replaces the empty list
    // made by the field initializer with a clone of other's list.
    resources_ = other.resources_.Clone();
    // A null nested message stays null instead of becoming an empty instance, so the copy
    // compares, hashes and serializes the same as other.
    Coord = other.coord_ != null ? other.Coord.Clone() : null;
    currentMonsterLevel_ = other.currentMonsterLevel_;
    workerCapacity_ = other.workerCapacity_;
    flagIcon_ = other.flagIcon_;
    characterImage_ = other.characterImage_;
    currentTalentSheet_ = other.currentTalentSheet_;
    power_ = other.power_;
    introduction_ = other.introduction_;
    vipExp_ = other.vipExp_;
    achievement_ = other.achievement_;
    firstBindRewarded_ = other.firstBindRewarded_;
    // Same null-preserving clone as Coord, applied to the reward details.
    FirstBindRewardInfo = other.firstBindRewardInfo_ != null ? other.FirstBindRewardInfo.Clone() : null;
    vipContinuousDay_ = other.vipContinuousDay_;
    firstJoinAlliance_ = other.firstJoinAlliance_;
    downloadExtensionPackagesReward_ = other.downloadExtensionPackagesReward_;
    killNumber_ = other.killNumber_;
    registerTime_ = other.registerTime_;
    modifyName_ = other.modifyName_;
    modifyImage_ = other.modifyImage_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ProtoPlayerData Clone() {
    // Delegates to the copy constructor, so Clone and new ProtoPlayerData(x) give the same result.
    return new ProtoPlayerData(this);
  }

  /// <summary>Field number for the "player_id" field.</summary>
  public const int PlayerIdFieldNumber = 1;
  /// <summary>
  /// Zero doubles as "not set": WriteTo, CalculateSize, GetHashCode and MergeFrom all skip a zero
  /// id.
  /// </summary>
  private long playerId_;
  /// <summary>
  /// 玩家ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "nick_name" field.</summary>
  public const int NickNameFieldNumber = 2;
  /// <summary>
  /// Each string field starts as an empty string rather than null, and each string setter rejects
  /// null. Because of this the hashing, sizing and writing code can read Length with no null check.
  /// </summary>
  private string nickName_ = "";
  /// <summary>
  /// 玩家姓名
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string NickName {
    get { return nickName_; }
    set {
      // Assigning null throws through CheckNotNull; assign an empty string to clear the name
      // instead.
      nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "icon" field.</summary>
  public const int IconFieldNumber = 3;
  private string icon_ = "";
  /// <summary>
  /// 头像ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Icon {
    get { return icon_; }
    set {
      icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 4;
  private int level_;
  /// <summary>
  /// 玩家等级
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "vip_level" field.</summary>
  public const int VipLevelFieldNumber = 5;
  private int vipLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VipLevel {
    get { return vipLevel_; }
    set {
      vipLevel_ = value;
    }
  }

  /// <summary>Field number for the "rank_level" field.</summary>
  public const int RankLevelFieldNumber = 6;
  private int rankLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RankLevel {
    get { return rankLevel_; }
    set {
      rankLevel_ = value;
    }
  }

  /// <summary>Field number for the "resources" field.</summary>
  public const int ResourcesFieldNumber = 7;
  /// <summary>
  /// The codec's tag is (7 &lt;&lt; 3) | 2 = 58: field 7 with the length-delimited wire type. Each
  /// resource is written as its own tagged entry with this tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceMsg> _repeated_resources_codec
      = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.ResourceMsg.Parser);
  /// <summary>
  /// The list has no setter; callers add, remove or clear entries in place. Both merge paths append
  /// to it rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> resources_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> Resources {
    get { return resources_; }
  }

  /// <summary>Field number for the "coord" field.</summary>
  public const int CoordFieldNumber = 9;
  /// <summary>
  /// Null means the coordinate is absent. No field in this message has number 8, so a tag for field
  /// 8 on input falls to the default case and is skipped.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.TileCoordinate coord_;
  /// <summary>
  /// 坐标
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Com.Albetro.Cod.Protocol.TileCoordinate Coord {
    get { return coord_; }
    set {
      coord_ = value;
    }
  }

  /// <summary>Field number for the "current_monster_level" field.</summary>
  public const int CurrentMonsterLevelFieldNumber = 10;
  private int currentMonsterLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CurrentMonsterLevel {
    get { return currentMonsterLevel_; }
    set {
      currentMonsterLevel_ = value;
    }
  }

  /// <summary>Field number for the "worker_capacity" field.</summary>
  public const int WorkerCapacityFieldNumber = 11;
  private int workerCapacity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int WorkerCapacity {
    get { return workerCapacity_; }
    set {
      workerCapacity_ = value;
    }
  }

  /// <summary>Field number for the "flag_icon" field.</summary>
  public const int FlagIconFieldNumber = 12;
  private string flagIcon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string FlagIcon {
    get { return flagIcon_; }
    set {
      flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "character_image" field.</summary>
  public const int CharacterImageFieldNumber = 13;
  private string characterImage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CharacterImage {
    get { return characterImage_; }
    set {
      characterImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "current_talent_sheet" field.</summary>
  public const int CurrentTalentSheetFieldNumber = 14;
  private int currentTalentSheet_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CurrentTalentSheet {
    get { return currentTalentSheet_; }
    set {
      currentTalentSheet_ = value;
    }
  }

  /// <summary>Field number for the "power" field.</summary>
  public const int PowerFieldNumber = 15;
  private long power_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Power {
    get { return power_; }
    set {
      power_ = value;
    }
  }

  /// <summary>Field number for the "introduction" field.</summary>
  public const int IntroductionFieldNumber = 16;
  private string introduction_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Introduction {
    get { return introduction_; }
    set {
      introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "vip_exp" field.</summary>
  public const int VipExpFieldNumber = 17;
  private int vipExp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VipExp {
    get { return vipExp_; }
    set {
      vipExp_ = value;
    }
  }

  /// <summary>Field number for the "achievement" field.</summary>
  public const int AchievementFieldNumber = 18;
  private int achievement_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Achievement {
    get { return achievement_; }
    set {
      achievement_ = value;
    }
  }

  /// <summary>Field number for the "first_bind_rewarded" field.</summary>
  public const int FirstBindRewardedFieldNumber = 19;
  /// <summary>
  /// Because false counts as unset, a message with this flag explicitly set to false is
  /// indistinguishable from one that never set it.
  /// </summary>
  private bool firstBindRewarded_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool FirstBindRewarded {
    get { return firstBindRewarded_; }
    set {
      firstBindRewarded_ = value;
    }
  }

  /// <summary>Field number for the "first_bind_reward_info" field.</summary>
  public const int FirstBindRewardInfoFieldNumber = 20;
  /// <summary>
  /// Null means no reward details; both merge paths create an empty instance before merging into
  /// it.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.RewardInfo firstBindRewardInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Com.Albetro.Cod.Protocol.RewardInfo FirstBindRewardInfo {
    get { return firstBindRewardInfo_; }
    set {
      firstBindRewardInfo_ = value;
    }
  }

  /// <summary>Field number for the "vip_continuous_day" field.</summary>
  public const int VipContinuousDayFieldNumber = 21;
  /// <summary>
  /// Like the other int fields, zero is treated as absent by writing, sizing, hashing and merging.
  /// </summary>
  private int vipContinuousDay_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int VipContinuousDay {
    get { return vipContinuousDay_; }
    set {
      vipContinuousDay_ = value;
    }
  }

  /// <summary>Field number for the "first_join_alliance" field.</summary>
  public const int FirstJoinAllianceFieldNumber = 22;
  private bool firstJoinAlliance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool FirstJoinAlliance {
    get { return firstJoinAlliance_; }
    set {
      firstJoinAlliance_ = value;
    }
  }

  /// <summary>Field number for the "download_extension_packages_reward" field.</summary>
  public const int DownloadExtensionPackagesRewardFieldNumber = 23;
  private bool downloadExtensionPackagesReward_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool DownloadExtensionPackagesReward {
    get { return downloadExtensionPackagesReward_; }
    set {
      downloadExtensionPackagesReward_ = value;
    }
  }

  /// <summary>Field number for the "kill_number" field.</summary>
  public const int KillNumberFieldNumber = 24;
  private long killNumber_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long KillNumber {
    get { return killNumber_; }
    set {
      killNumber_ = value;
    }
  }

  /// <summary>Field number for the "register_time" field.</summary>
  public const int RegisterTimeFieldNumber = 25;
  private long registerTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long RegisterTime {
    get { return registerTime_; }
    set {
      registerTime_ = value;
    }
  }

  /// <summary>Field number for the "modify_name" field.</summary>
  public const int ModifyNameFieldNumber = 26;
  private bool modifyName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool ModifyName {
    get { return modifyName_; }
    set {
      modifyName_ = value;
    }
  }

  /// <summary>Field number for the "modify_image" field.</summary>
  public const int ModifyImageFieldNumber = 27;
  private bool modifyImage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool ModifyImage {
    get { return modifyImage_; }
    set {
      modifyImage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as global::Com.Albetro.Cod.Protocol.ProtoPlayerData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(global::Com.Albetro.Cod.Protocol.ProtoPlayerData other) {
    // A null argument, including a non-ProtoPlayerData passed through Equals(object), is never
    // equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference short-circuits to true before any field is compared.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlayerId != other.PlayerId) return false;
    if (NickName != other.NickName) return false;
    if (Icon != other.Icon) return false;
    if (Level != other.Level) return false;
    if (VipLevel != other.VipLevel) return false;
    if (RankLevel != other.RankLevel) return false;
    // RepeatedField equality compares elements pairwise in order, so the same resources in a
    // different order are unequal.
    if(!resources_.Equals(other.resources_)) return false;
    // object.Equals treats two nulls as equal and one null as unequal, then falls back to the
    // coordinate's own Equals.
    if (!object.Equals(Coord, other.Coord)) return false;
    if (CurrentMonsterLevel != other.CurrentMonsterLevel) return false;
    if (WorkerCapacity != other.WorkerCapacity) return false;
    if (FlagIcon != other.FlagIcon) return false;
    if (CharacterImage != other.CharacterImage) return false;
    if (CurrentTalentSheet != other.CurrentTalentSheet) return false;
    if (Power != other.Power) return false;
    if (Introduction != other.Introduction) return false;
    if (VipExp != other.VipExp) return false;
    if (Achievement != other.Achievement) return false;
    if (FirstBindRewarded != other.FirstBindRewarded) return false;
    if (!object.Equals(FirstBindRewardInfo, other.FirstBindRewardInfo)) return false;
    if (VipContinuousDay != other.VipContinuousDay) return false;
    if (FirstJoinAlliance != other.FirstJoinAlliance) return false;
    if (DownloadExtensionPackagesReward != other.DownloadExtensionPackagesReward) return false;
    if (KillNumber != other.KillNumber) return false;
    if (RegisterTime != other.RegisterTime) return false;
    if (ModifyName != other.ModifyName) return false;
    if (ModifyImage != other.ModifyImage) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in the hash of each field that is not at its default. Equal
    // messages have equal defaults, so they skip the same fields and get the same hash.
    int hash = 1;
    if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
    if (NickName.Length != 0) hash ^= NickName.GetHashCode();
    if (Icon.Length != 0) hash ^= Icon.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
    if (RankLevel != 0) hash ^= RankLevel.GetHashCode();
    // The resource list is hashed even when empty, unlike the scalars.
    hash ^= resources_.GetHashCode();
    if (coord_ != null) hash ^= Coord.GetHashCode();
    if (CurrentMonsterLevel != 0) hash ^= CurrentMonsterLevel.GetHashCode();
    if (WorkerCapacity != 0) hash ^= WorkerCapacity.GetHashCode();
    if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
    if (CharacterImage.Length != 0) hash ^= CharacterImage.GetHashCode();
    if (CurrentTalentSheet != 0) hash ^= CurrentTalentSheet.GetHashCode();
    if (Power != 0L) hash ^= Power.GetHashCode();
    if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
    if (VipExp != 0) hash ^= VipExp.GetHashCode();
    if (Achievement != 0) hash ^= Achievement.GetHashCode();
    if (FirstBindRewarded != false) hash ^= FirstBindRewarded.GetHashCode();
    if (firstBindRewardInfo_ != null) hash ^= FirstBindRewardInfo.GetHashCode();
    if (VipContinuousDay != 0) hash ^= VipContinuousDay.GetHashCode();
    if (FirstJoinAlliance != false) hash ^= FirstJoinAlliance.GetHashCode();
    if (DownloadExtensionPackagesReward != false) hash ^= DownloadExtensionPackagesReward.GetHashCode();
    if (KillNumber != 0L) hash ^= KillNumber.GetHashCode();
    if (RegisterTime != 0L) hash ^= RegisterTime.GetHashCode();
    if (ModifyName != false) hash ^= ModifyName.GetHashCode();
    if (ModifyImage != false) hash ^= ModifyImage.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Returns the JSON form of the message for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 with varint wire type 0 gives tag (1 << 3) | 0 = 8, one byte. The id is written only
    // when nonzero.
    if (PlayerId != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(PlayerId);
    }
    if (NickName.Length != 0) {
      // Field 2 with length-delimited wire type 2 gives (2 << 3) | 2 = 18; WriteString then emits
      // the UTF-8 length and bytes.
      output.WriteRawTag(18);
      output.WriteString(NickName);
    }
    if (Icon.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Icon);
    }
    if (Level != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Level);
    }
    if (VipLevel != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(VipLevel);
    }
    if (RankLevel != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(RankLevel);
    }
    // The repeated field writes one tag-plus-message entry per resource and nothing at all when
    // the list is empty.
    resources_.WriteTo(output, _repeated_resources_codec);
    if (coord_ != null) {
      // Tag 74 is (9 << 3) | 2; WriteMessage prefixes the nested message with its length.
      output.WriteRawTag(74);
      output.WriteMessage(Coord);
    }
    if (CurrentMonsterLevel != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(CurrentMonsterLevel);
    }
    if (WorkerCapacity != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(WorkerCapacity);
    }
    if (FlagIcon.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(FlagIcon);
    }
    if (CharacterImage.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(CharacterImage);
    }
    if (CurrentTalentSheet != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(CurrentTalentSheet);
    }
    if (Power != 0L) {
      output.WriteRawTag(120);
      output.WriteInt64(Power);
    }
    if (Introduction.Length != 0) {
      // Field 16 gives (16 << 3) | 2 = 130, which exceeds 127 and so needs a two-byte varint. 130
      // & 0x7F = 2 with the continuation bit set gives 130, and 130 >> 7 = 1 gives the second
      // byte. From here on each tag takes two bytes.
      output.WriteRawTag(130, 1);
      output.WriteString(Introduction);
    }
    if (VipExp != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(VipExp);
    }
    if (Achievement != 0) {
      output.WriteRawTag(144, 1);
      output.WriteInt32(Achievement);
    }
    if (FirstBindRewarded != false) {
      // Field 19 as a varint gives 152; bools are written only when true.
      output.WriteRawTag(152, 1);
      output.WriteBool(FirstBindRewarded);
    }
    if (firstBindRewardInfo_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(FirstBindRewardInfo);
    }
    if (VipContinuousDay != 0) {
      output.WriteRawTag(168, 1);
      output.WriteInt32(VipContinuousDay);
    }
    if (FirstJoinAlliance != false) {
      output.WriteRawTag(176, 1);
      output.WriteBool(FirstJoinAlliance);
    }
    if (DownloadExtensionPackagesReward != false) {
      output.WriteRawTag(184, 1);
      output.WriteBool(DownloadExtensionPackagesReward);
    }
    if (KillNumber != 0L) {
      output.WriteRawTag(192, 1);
      output.WriteInt64(KillNumber);
    }
    if (RegisterTime != 0L) {
      output.WriteRawTag(200, 1);
      output.WriteInt64(RegisterTime);
    }
    if (ModifyName != false) {
      output.WriteRawTag(208, 1);
      output.WriteBool(ModifyName);
    }
    if (ModifyImage != false) {
      output.WriteRawTag(216, 1);
      output.WriteBool(ModifyImage);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // The per-field conditions here must match WriteTo exactly, or the length prefix written by an
    // enclosing message will disagree with the bytes actually written.
    int size = 0;
    if (PlayerId != 0L) {
      // The leading 1 is the one-byte tag, which fields 1 to 15 use.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
    }
    if (NickName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
    }
    if (Icon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
    }
    if (Level != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (VipLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
    }
    if (RankLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankLevel);
    }
    // Includes one tag byte plus a length-prefixed body for each resource, and zero for an empty
    // list.
    size += resources_.CalculateSize(_repeated_resources_codec);
    if (coord_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
    }
    if (CurrentMonsterLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentMonsterLevel);
    }
    if (WorkerCapacity != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorkerCapacity);
    }
    if (FlagIcon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
    }
    if (CharacterImage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterImage);
    }
    if (CurrentTalentSheet != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTalentSheet);
    }
    if (Power != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
    }
    if (Introduction.Length != 0) {
      // Fields numbered 16 and above carry a two-byte tag, as in WriteTo's two-argument
      // WriteRawTag calls.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Introduction);
    }
    if (VipExp != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipExp);
    }
    if (Achievement != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Achievement);
    }
    if (FirstBindRewarded != false) {
      // A true bool costs two tag bytes plus a single value byte, so 2 + 1 = 3 with no compute
      // call needed.
      size += 2 + 1;
    }
    if (firstBindRewardInfo_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(FirstBindRewardInfo);
    }
    if (VipContinuousDay != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipContinuousDay);
    }
    if (FirstJoinAlliance != false) {
      size += 2 + 1;
    }
    if (DownloadExtensionPackagesReward != false) {
      size += 2 + 1;
    }
    if (KillNumber != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(KillNumber);
    }
    if (RegisterTime != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(RegisterTime);
    }
    if (ModifyName != false) {
      size += 2 + 1;
    }
    if (ModifyImage != false) {
      size += 2 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ProtoPlayerData other) {
    // Merging null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values from other overwrite this instance. A zero id in other therefore
    // cannot clear a nonzero id here; assign the property directly to reset it.
    if (other.PlayerId != 0L) {
      PlayerId = other.PlayerId;
    }
    if (other.NickName.Length != 0) {
      NickName = other.NickName;
    }
    if (other.Icon.Length != 0) {
      Icon = other.Icon;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.VipLevel != 0) {
      VipLevel = other.VipLevel;
    }
    if (other.RankLevel != 0) {
      RankLevel = other.RankLevel;
    }
    // Resources from other are appended after the existing ones, so merging the same message twice
    // doubles the list.
    resources_.Add(other.resources_);
    if (other.coord_ != null) {
      // When other has a coordinate and this one has none, an empty coordinate is created first.
      // The merge then recurses into it rather than sharing other's instance.
      if (coord_ == null) {
        Coord = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
      }
      Coord.MergeFrom(other.Coord);
    }
    if (other.CurrentMonsterLevel != 0) {
      CurrentMonsterLevel = other.CurrentMonsterLevel;
    }
    if (other.WorkerCapacity != 0) {
      WorkerCapacity = other.WorkerCapacity;
    }
    if (other.FlagIcon.Length != 0) {
      FlagIcon = other.FlagIcon;
    }
    if (other.CharacterImage.Length != 0) {
      CharacterImage = other.CharacterImage;
    }
    if (other.CurrentTalentSheet != 0) {
      CurrentTalentSheet = other.CurrentTalentSheet;
    }
    if (other.Power != 0L) {
      Power = other.Power;
    }
    if (other.Introduction.Length != 0) {
      Introduction = other.Introduction;
    }
    if (other.VipExp != 0) {
      VipExp = other.VipExp;
    }
    if (other.Achievement != 0) {
      Achievement = other.Achievement;
    }
    if (other.FirstBindRewarded != false) {
      FirstBindRewarded = other.FirstBindRewarded;
    }
    if (other.firstBindRewardInfo_ != null) {
      // Same create-then-merge pattern as the coordinate, so the reward details are never aliased
      // between the two messages.
      if (firstBindRewardInfo_ == null) {
        FirstBindRewardInfo = new global::Com.Albetro.Cod.Protocol.RewardInfo();
      }
      FirstBindRewardInfo.MergeFrom(other.FirstBindRewardInfo);
    }
    if (other.VipContinuousDay != 0) {
      VipContinuousDay = other.VipContinuousDay;
    }
    if (other.FirstJoinAlliance != false) {
      FirstJoinAlliance = other.FirstJoinAlliance;
    }
    if (other.DownloadExtensionPackagesReward != false) {
      DownloadExtensionPackagesReward = other.DownloadExtensionPackagesReward;
    }
    if (other.KillNumber != 0L) {
      KillNumber = other.KillNumber;
    }
    if (other.RegisterTime != 0L) {
      RegisterTime = other.RegisterTime;
    }
    if (other.ModifyName != false) {
      ModifyName = other.ModifyName;
    }
    if (other.ModifyImage != false) {
      ModifyImage = other.ModifyImage;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each pass reads one field,
    // and later occurrences of a scalar overwrite earlier ones.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown field numbers, and known numbers that arrive with an unexpected wire type and
          // so form a different tag, are skipped without being kept.
          input.SkipLastField();
          break;
        case 8: {
          PlayerId = input.ReadInt64();
          break;
        }
        case 18: {
          NickName = input.ReadString();
          break;
        }
        case 26: {
          Icon = input.ReadString();
          break;
        }
        case 32: {
          Level = input.ReadInt32();
          break;
        }
        case 40: {
          VipLevel = input.ReadInt32();
          break;
        }
        case 48: {
          RankLevel = input.ReadInt32();
          break;
        }
        case 58: {
          // Every tag-58 entry adds resources to the end of the list, so input with repeated
          // entries accumulates rather than replaces.
          resources_.AddEntriesFrom(input, _repeated_resources_codec);
          break;
        }
        case 74: {
          // A coordinate already present is merged into, not replaced, so several coordinate
          // entries in one input combine their fields.
          if (coord_ == null) {
            Coord = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
          }
          input.ReadMessage(Coord);
          break;
        }
        case 80: {
          CurrentMonsterLevel = input.ReadInt32();
          break;
        }
        case 88: {
          WorkerCapacity = input.ReadInt32();
          break;
        }
        case 98: {
          FlagIcon = input.ReadString();
          break;
        }
        case 106: {
          CharacterImage = input.ReadString();
          break;
        }
        case 112: {
          CurrentTalentSheet = input.ReadInt32();
          break;
        }
        case 120: {
          Power = input.ReadInt64();
          break;
        }
        // ReadTag returns the decoded varint, so the two raw bytes 130, 1 written by WriteTo
        // arrive here as the single value 130.
        case 130: {
          Introduction = input.ReadString();
          break;
        }
        case 136: {
          VipExp = input.ReadInt32();
          break;
        }
        case 144: {
          Achievement = input.ReadInt32();
          break;
        }
        case 152: {
          FirstBindRewarded = input.ReadBool();
          break;
        }
        case 162: {
          // Reward details follow the same merge-into-existing rule as the coordinate.
          if (firstBindRewardInfo_ == null) {
            FirstBindRewardInfo = new global::Com.Albetro.Cod.Protocol.RewardInfo();
          }
          input.ReadMessage(FirstBindRewardInfo);
          break;
        }
        case 168: {
          VipContinuousDay = input.ReadInt32();
          break;
        }
        case 176: {
          FirstJoinAlliance = input.ReadBool();
          break;
        }
        case 184: {
          DownloadExtensionPackagesReward = input.ReadBool();
          break;
        }
        case 192: {
          KillNumber = input.ReadInt64();
          break;
        }
        case 200: {
          RegisterTime = input.ReadInt64();
          break;
        }
        case 208: {
          ModifyName = input.ReadBool();
          break;
        }
        case 216: {
          // Tag 216 is (27 << 3) | 0, the highest field number this message reads.
          ModifyImage = input.ReadBool();
          break;
        }
      }
    }
  }

}

}
