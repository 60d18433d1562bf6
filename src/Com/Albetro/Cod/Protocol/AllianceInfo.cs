/*
 * Holds one alliance record as a protocol buffer message and converts it to and from the
 * Google.Protobuf wire format. Scalars and strings live in private fields behind properties, and
 * five repeated fields and two nested messages hold the lists and sub-records. WriteTo and
 * CalculateSize walk the same fields in the same order with the same skip conditions, so the size
 * computed first matches the bytes written later. MergeFrom(CodedInputStream) reads tags until the
 * input ends and sends each to its field. MergeFrom(AllianceInfo), the copy constructor, Clone,
 * Equals and GetHashCode handle merging, copying and value comparison.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///联盟基本信息
  /// </summary>
  public sealed class AllianceInfo : pb::IMessage<AllianceInfo> {
    /// <summary>
    /// One parser shared by all callers; its factory gives the runtime a fresh empty instance for
    /// each parse, so parsed messages do not share state.
    /// </summary>
    private static readonly pb::MessageParser<AllianceInfo> _parser = new pb::MessageParser<AllianceInfo>(() => new AllianceInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's schema by its position in the message list of the file-level
      // reflection class. The index has to stay in step with the order of messages in that schema,
      // or reflection and the JSON output of ToString would describe another type.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static descriptor, so code holding only an
      // IMessage reference reaches the same schema.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceInfo(AllianceInfo other) : this() {
      allianceId_ = other.allianceId_;
      name_ = other.name_;
      nickname_ = other.nickname_;
      flagId_ = other.flagId_;
      desc_ = other.desc_;
      notice_ = other.notice_;
      createTime_ = other.createTime_;
      cityLimit_ = other.cityLimit_;
      powerLimit_ = other.powerLimit_;
      isNeedApply_ = other.isNeedApply_;
      memberCount_ = other.memberCount_;
      memberMaxCount_ = other.memberMaxCount_;
      BossMemberInfo = other.bossMemberInfo_ != null ? other.BossMemberInfo.Clone() : null;
      power_ = other.power_;
      income_ = other.income_;
      techUpgradeTimes_ = other.techUpgradeTimes_;
      permissions_ = other.permissions_.Clone();
      helpInfo_ = other.helpInfo_.Clone();
      battleMovementInfo_ = other.battleMovementInfo_.Clone();
      allianceBuilding_ = other.allianceBuilding_.Clone();
      memberInfo_ = other.memberInfo_.Clone();
      AllianceGiftGiant = other.allianceGiftGiant_ != null ? other.AllianceGiftGiant.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceInfo Clone() {
      // Delegates to the copy constructor, so later edits to either object's lists or nested
      // messages do not reach the other.
      return new AllianceInfo(this);
    }

    /// <summary>Field number for the "alliance_id" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(AllianceInfo) all skip the field while it is 0.
    /// </summary>
    private long allianceId_;
    /// <summary>
    ///联盟id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string and can't become null because the setter rejects null. The Length
    /// checks in hashing, writing and sizing depend on that and would throw on null.
    /// </summary>
    private string name_ = "";
    /// <summary>
    ///联盟名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. An unset string must therefore be
        // the empty string, and the empty string is treated as absent.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";
    /// <summary>
    ///联盟简称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flag_id" field.</summary>
    public const int FlagIdFieldNumber = 4;
    private int flagId_;
    /// <summary>
    ///联盟旗帜ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlagId {
      get { return flagId_; }
      set {
        flagId_ = value;
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 5;
    private string desc_ = "";
    /// <summary>
    ///联盟描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notice" field.</summary>
    public const int NoticeFieldNumber = 6;
    private string notice_ = "";
    /// <summary>
    ///联盟公告
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Notice {
      get { return notice_; }
      set {
        notice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "create_time" field.</summary>
    public const int CreateTimeFieldNumber = 7;
    private long createTime_;
    /// <summary>
    ///联盟创建时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "city_limit" field.</summary>
    public const int CityLimitFieldNumber = 8;
    private int cityLimit_;
    /// <summary>
    ///所需要领地等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CityLimit {
      get { return cityLimit_; }
      set {
        cityLimit_ = value;
      }
    }

    /// <summary>Field number for the "power_limit" field.</summary>
    public const int PowerLimitFieldNumber = 9;
    private long powerLimit_;
    /// <summary>
    ///所需要的战力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PowerLimit {
      get { return powerLimit_; }
      set {
        powerLimit_ = value;
      }
    }

    /// <summary>Field number for the "is_need_apply" field.</summary>
    public const int IsNeedApplyFieldNumber = 10;
    /// <summary>
    /// False is the default, so only true is ever written or merged in.
    /// </summary>
    private bool isNeedApply_;
    /// <summary>
    ///是否需要批准
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNeedApply {
      get { return isNeedApply_; }
      set {
        isNeedApply_ = value;
      }
    }

    /// <summary>Field number for the "member_count" field.</summary>
    public const int MemberCountFieldNumber = 12;
    /// <summary>
    /// Field number 12 follows 10. No field 11 is declared, so any tag for field 11 reaches the
    /// parser's default branch and is skipped.
    /// </summary>
    private int memberCount_;
    /// <summary>
    ///当前联盟人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberCount {
      get { return memberCount_; }
      set {
        memberCount_ = value;
      }
    }

    /// <summary>Field number for the "member_max_count" field.</summary>
    public const int MemberMaxCountFieldNumber = 13;
    private int memberMaxCount_;
    /// <summary>
    ///联盟最大人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberMaxCount {
      get { return memberMaxCount_; }
      set {
        memberMaxCount_ = value;
      }
    }

    /// <summary>Field number for the "bossMemberInfo" field.</summary>
    public const int BossMemberInfoFieldNumber = 14;
    /// <summary>
    /// May be null, which means absent. Unlike the scalars it has no default value, so null checks
    /// guard every use in hashing, writing, sizing and merging.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceMemberInfo bossMemberInfo_;
    /// <summary>
    /// ///简单的盟主信息，如列表显示联盟盟主信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceMemberInfo BossMemberInfo {
      get { return bossMemberInfo_; }
      set {
        bossMemberInfo_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first one with a two-byte tag. 16 shifted left three bits is 128, which
    /// needs two varint bytes. That gives WriteRawTag(128, 1) and the 2 added in CalculateSize. No
    /// field 15 is declared.
    /// </summary>
    private long power_;
    /// <summary>
    ///联盟战力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "income" field.</summary>
    public const int IncomeFieldNumber = 17;
    private long income_;
    /// <summary>
    ///联盟总收入
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Income {
      get { return income_; }
      set {
        income_ = value;
      }
    }

    /// <summary>Field number for the "techUpgradeTimes" field.</summary>
    public const int TechUpgradeTimesFieldNumber = 18;
    private long techUpgradeTimes_;
    /// <summary>
    ///联盟科技升级次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TechUpgradeTimes {
      get { return techUpgradeTimes_; }
      set {
        techUpgradeTimes_ = value;
      }
    }

    /// <summary>Field number for the "permissions" field.</summary>
    public const int PermissionsFieldNumber = 19;
    /// <summary>
    /// Codec for the permissions list. Tag 154 is field 19 shifted left three bits (152) plus wire
    /// type 2 for length-delimited data, and the element parser builds each entry. Writing, sizing
    /// and reading all use this one codec, so the three agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> _repeated_permissions_codec
        = pb::FieldCodec.ForMessage(154, global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo.Parser);
    /// <summary>
    /// Readonly and created with the object, so the list is never null. There is no setter, so
    /// callers change its contents through the getter instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> permissions_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo>();
    /// <summary>
    ///联盟职位权限列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> Permissions {
      get { return permissions_; }
    }

    /// <summary>Field number for the "helpInfo" field.</summary>
    public const int HelpInfoFieldNumber = 20;
    /// <summary>
    /// Tag 162 is field 20 times eight plus 2. The other list codecs follow the same rule, giving
    /// 170, 178 and 186 for fields 21 to 23.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> _repeated_helpInfo_codec
        = pb::FieldCodec.ForMessage(162, global::Com.Albetro.Cod.Protocol.AllianceHelpInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> helpInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo>();
    /// <summary>
    ///联盟功勋赠送情况
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> HelpInfo {
      get { return helpInfo_; }
    }

    /// <summary>Field number for the "battleMovementInfo" field.</summary>
    public const int BattleMovementInfoFieldNumber = 21;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> _repeated_battleMovementInfo_codec
        = pb::FieldCodec.ForMessage(170, global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> battleMovementInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo>();
    /// <summary>
    ///联盟战斗历史
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBattleMovementInfo> BattleMovementInfo {
      get { return battleMovementInfo_; }
    }

    /// <summary>Field number for the "allianceBuilding" field.</summary>
    public const int AllianceBuildingFieldNumber = 22;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> _repeated_allianceBuilding_codec
        = pb::FieldCodec.ForMessage(178, global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> allianceBuilding_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo>();
    /// <summary>
    ///联盟建筑
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> AllianceBuilding {
      get { return allianceBuilding_; }
    }

    /// <summary>Field number for the "memberInfo" field.</summary>
    public const int MemberInfoFieldNumber = 23;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> _repeated_memberInfo_codec
        = pb::FieldCodec.ForMessage(186, global::Com.Albetro.Cod.Protocol.AllianceMemberInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> memberInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo>();
    /// <summary>
    ///联盟成员
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> MemberInfo {
      get { return memberInfo_; }
    }

    /// <summary>Field number for the "allianceGiftGiant" field.</summary>
    public const int AllianceGiftGiantFieldNumber = 24;
    /// <summary>
    /// Nullable nested message for field 24. Its tag, 24 times eight plus 2, is 194, which is
    /// written as the two varint bytes 194 and 1.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant allianceGiftGiant_;
    /// <summary>
    ///联盟赠送巨灵信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant AllianceGiftGiant {
      get { return allianceGiftGiant_; }
      set {
        allianceGiftGiant_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not an AllianceInfo becomes null through as, and the typed overload
      // returns false for null.
      return Equals(other as AllianceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceInfo other) {
      // Null is never equal, and the same reference is equal without comparing any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false; strings
      // are compared by value with the != operator.
      if (AllianceId != other.AllianceId) return false;
      if (Name != other.Name) return false;
      if (Nickname != other.Nickname) return false;
      if (FlagId != other.FlagId) return false;
      if (Desc != other.Desc) return false;
      if (Notice != other.Notice) return false;
      if (CreateTime != other.CreateTime) return false;
      if (CityLimit != other.CityLimit) return false;
      if (PowerLimit != other.PowerLimit) return false;
      if (IsNeedApply != other.IsNeedApply) return false;
      if (MemberCount != other.MemberCount) return false;
      if (MemberMaxCount != other.MemberMaxCount) return false;
      // object.Equals handles null on either side. Two absent nested messages are equal, one
      // absent and one present are not, and two present ones are compared by their own Equals.
      if (!object.Equals(BossMemberInfo, other.BossMemberInfo)) return false;
      if (Power != other.Power) return false;
      if (Income != other.Income) return false;
      if (TechUpgradeTimes != other.TechUpgradeTimes) return false;
      // RepeatedField.Equals compares the counts and then the elements in order, so the same
      // entries in a different order make the messages unequal.
      if(!permissions_.Equals(other.permissions_)) return false;
      if(!helpInfo_.Equals(other.helpInfo_)) return false;
      if(!battleMovementInfo_.Equals(other.battleMovementInfo_)) return false;
      if(!allianceBuilding_.Equals(other.allianceBuilding_)) return false;
      if(!memberInfo_.Equals(other.memberInfo_)) return false;
      if (!object.Equals(AllianceGiftGiant, other.AllianceGiftGiant)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, using the
      // same skip rules as WriteTo. Fields left at their default leave the hash unchanged, so
      // equal messages hash alike.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (FlagId != 0) hash ^= FlagId.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Notice.Length != 0) hash ^= Notice.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (CityLimit != 0) hash ^= CityLimit.GetHashCode();
      if (PowerLimit != 0L) hash ^= PowerLimit.GetHashCode();
      if (IsNeedApply != false) hash ^= IsNeedApply.GetHashCode();
      if (MemberCount != 0) hash ^= MemberCount.GetHashCode();
      if (MemberMaxCount != 0) hash ^= MemberMaxCount.GetHashCode();
      if (bossMemberInfo_ != null) hash ^= BossMemberInfo.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      if (Income != 0L) hash ^= Income.GetHashCode();
      if (TechUpgradeTimes != 0L) hash ^= TechUpgradeTimes.GetHashCode();
      // Lists are hashed whether or not they are empty; each list's hash depends only on its
      // elements, which keeps the result in line with Equals.
      hash ^= permissions_.GetHashCode();
      hash ^= helpInfo_.GetHashCode();
      hash ^= battleMovementInfo_.GetHashCode();
      hash ^= allianceBuilding_.GetHashCode();
      hash ^= memberInfo_.GetHashCode();
      if (allianceGiftGiant_ != null) hash ^= AllianceGiftGiant.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging through the runtime's diagnostic formatter,
      // which reads the field layout from the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A scalar is written only when it differs from its default, as a tag followed by a value.
      // Tag 8 is field 1 with wire type 0 for varints. A value of 0, an empty string or false
      // writes no bytes, and a reader then sees the default.
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2 times eight plus 2. WriteString writes a length prefix and then the
        // UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nickname);
      }
      if (FlagId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(FlagId);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Desc);
      }
      if (Notice.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Notice);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CreateTime);
      }
      if (CityLimit != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CityLimit);
      }
      if (PowerLimit != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(PowerLimit);
      }
      if (IsNeedApply != false) {
        output.WriteRawTag(80);
        // Tag 80 is field 10. A bool only gets here when it is true, and it is written as the
        // single varint byte 1.
        output.WriteBool(IsNeedApply);
      }
      if (MemberCount != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(MemberCount);
      }
      if (MemberMaxCount != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(MemberMaxCount);
      }
      if (bossMemberInfo_ != null) {
        // Tag 114 is field 14 with wire type 2. WriteMessage writes the nested message's size and
        // then its fields.
        output.WriteRawTag(114);
        output.WriteMessage(BossMemberInfo);
      }
      if (Power != 0L) {
        output.WriteRawTag(128, 1);
        output.WriteInt64(Power);
      }
      if (Income != 0L) {
        output.WriteRawTag(136, 1);
        output.WriteInt64(Income);
      }
      if (TechUpgradeTimes != 0L) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(TechUpgradeTimes);
      }
      // Each list writes one tag and one element per entry, in list order, using its codec. An
      // empty list writes nothing.
      permissions_.WriteTo(output, _repeated_permissions_codec);
      helpInfo_.WriteTo(output, _repeated_helpInfo_codec);
      battleMovementInfo_.WriteTo(output, _repeated_battleMovementInfo_codec);
      allianceBuilding_.WriteTo(output, _repeated_allianceBuilding_codec);
      memberInfo_.WriteTo(output, _repeated_memberInfo_codec);
      if (allianceGiftGiant_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(AllianceGiftGiant);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For each field that WriteTo would write, adds the tag length plus the length of the
      // encoded value, under the same conditions. For example, AllianceId = 300 costs 1 byte for
      // tag 8 plus 2 bytes for the varint of 300, so 3 bytes. A change to the conditions in either
      // method must also be made in the other. Otherwise the size prefix a parent writes for this
      // message will not match the bytes that follow it.
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a five-character
        // ASCII name costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (FlagId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlagId);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Notice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Notice);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (CityLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityLimit);
      }
      if (PowerLimit != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PowerLimit);
      }
      if (IsNeedApply != false) {
        // One byte for the tag and one for the true value, so no compute call is needed.
        size += 1 + 1;
      }
      if (MemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberCount);
      }
      if (MemberMaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberMaxCount);
      }
      if (bossMemberInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BossMemberInfo);
      }
      if (Power != 0L) {
        // The 2 here is the two-byte tag for fields 16 and above, the same bytes that
        // WriteRawTag(128, 1) writes.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (Income != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Income);
      }
      if (TechUpgradeTimes != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TechUpgradeTimes);
      }
      // Each list's size includes one tag per element plus that element's length prefix and body,
      // as its codec defines.
      size += permissions_.CalculateSize(_repeated_permissions_codec);
      size += helpInfo_.CalculateSize(_repeated_helpInfo_codec);
      size += battleMovementInfo_.CalculateSize(_repeated_battleMovementInfo_codec);
      size += allianceBuilding_.CalculateSize(_repeated_allianceBuilding_codec);
      size += memberInfo_.CalculateSize(_repeated_memberInfo_codec);
      if (allianceGiftGiant_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AllianceGiftGiant);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceInfo other) {
      // A null source changes nothing. Otherwise each scalar or string that is non-default in
      // other overwrites this object's value, and a default in other leaves the current value
      // alone. A merge can therefore set a field but never reset it to 0, empty or false.
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.FlagId != 0) {
        FlagId = other.FlagId;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Notice.Length != 0) {
        Notice = other.Notice;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      if (other.CityLimit != 0) {
        CityLimit = other.CityLimit;
      }
      if (other.PowerLimit != 0L) {
        PowerLimit = other.PowerLimit;
      }
      if (other.IsNeedApply != false) {
        IsNeedApply = other.IsNeedApply;
      }
      if (other.MemberCount != 0) {
        MemberCount = other.MemberCount;
      }
      if (other.MemberMaxCount != 0) {
        MemberMaxCount = other.MemberMaxCount;
      }
      // A present nested message is merged field by field into the existing one, which is created
      // empty first if it is absent, rather than being replaced. This is the same result as
      // parsing field 14 twice.
      if (other.bossMemberInfo_ != null) {
        if (bossMemberInfo_ == null) {
          bossMemberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
        }
        BossMemberInfo.MergeFrom(other.BossMemberInfo);
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      if (other.Income != 0L) {
        Income = other.Income;
      }
      if (other.TechUpgradeTimes != 0L) {
        TechUpgradeTimes = other.TechUpgradeTimes;
      }
      // Lists are appended, not replaced: merging a source with 3 members into a target with 2
      // leaves 5, duplicates included.
      permissions_.Add(other.permissions_);
      helpInfo_.Add(other.helpInfo_);
      battleMovementInfo_.Add(other.battleMovementInfo_);
      allianceBuilding_.Add(other.allianceBuilding_);
      memberInfo_.Add(other.memberInfo_);
      if (other.allianceGiftGiant_ != null) {
        if (allianceGiftGiant_ == null) {
          allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
        }
        AllianceGiftGiant.MergeFrom(other.AllianceGiftGiant);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's limit, which ends
      // the loop. A later value for the same scalar field overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here are skipped and their data discarded, including those for field
            // numbers 11 and 15 or with an unexpected wire type. Input with extra fields therefore
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString returns an empty string rather than null for zero length, so the setter's
            // null check passes.
            Name = input.ReadString();
            break;
          }
          case 26: {
            Nickname = input.ReadString();
            break;
          }
          case 32: {
            FlagId = input.ReadInt32();
            break;
          }
          case 42: {
            Desc = input.ReadString();
            break;
          }
          case 50: {
            Notice = input.ReadString();
            break;
          }
          case 56: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 64: {
            CityLimit = input.ReadInt32();
            break;
          }
          case 72: {
            PowerLimit = input.ReadInt64();
            break;
          }
          case 80: {
            IsNeedApply = input.ReadBool();
            break;
          }
          case 96: {
            MemberCount = input.ReadInt32();
            break;
          }
          case 104: {
            MemberMaxCount = input.ReadInt32();
            break;
          }
          case 114: {
            // A second occurrence of tag 114 merges into the message already read instead of
            // replacing it.
            if (bossMemberInfo_ == null) {
              bossMemberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
            }
            input.ReadMessage(bossMemberInfo_);
            break;
          }
          case 128: {
            // ReadTag decodes the whole varint, so the switch sees 128 for field 16 and not the
            // two raw bytes.
            Power = input.ReadInt64();
            break;
          }
          case 136: {
            Income = input.ReadInt64();
            break;
          }
          case 144: {
            TechUpgradeTimes = input.ReadInt64();
            break;
          }
          case 154: {
            // AddEntriesFrom reads the element for this tag and appends it, so repeated tags build
            // the list in wire order.
            permissions_.AddEntriesFrom(input, _repeated_permissions_codec);
            break;
          }
          case 162: {
            helpInfo_.AddEntriesFrom(input, _repeated_helpInfo_codec);
            break;
          }
          case 170: {
            battleMovementInfo_.AddEntriesFrom(input, _repeated_battleMovementInfo_codec);
            break;
          }
          case 178: {
            allianceBuilding_.AddEntriesFrom(input, _repeated_allianceBuilding_codec);
            break;
          }
          case 186: {
            memberInfo_.AddEntriesFrom(input, _repeated_memberInfo_codec);
            break;
          }
          case 194: {
            // As with field 14, repeated occurrences merge into one instance instead of replacing
            // it.
            if (allianceGiftGiant_ == null) {
              allianceGiftGiant_ = new global::Com.Albetro.Cod.Protocol.PBAllianceGiftGiant();
            }
            input.ReadMessage(allianceGiftGiant_);
            break;
          }
        }
      }
    }

  }
}
