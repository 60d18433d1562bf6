/*
 * Holds one scout report as a protobuf message of twenty numbered fields and converts it to and
 * from the protobuf wire format. Each field sits in a private backing field behind a property. The
 * same default tests (zero, empty string, null sub-message, enum value 0) decide whether a field
 * is written in WriteTo, counted in CalculateSize, copied in MergeFrom(ScoutReport) and mixed into
 * GetHashCode, so these four methods must be changed together. Parsing goes through Parser, which
 * creates an empty instance and fills it through MergeFrom(CodedInputStream) until the input ends.
 * Clone and the copy constructor make an independent deep copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 侦察报告
  /// </summary>
  public sealed class ScoutReport : pb::IMessage<ScoutReport> {
    /// <summary>
    /// Shared parser whose factory makes an empty ScoutReport for each parse, which the library
    /// then fills through MergeFrom(CodedInputStream); it holds no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<ScoutReport> _parser = new pb::MessageParser<ScoutReport>(() => new ScoutReport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScoutReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the message list of ModelsReflection's file descriptor,
      // so the index must stay in step with the order of messages in that file.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code that holds only an IMessage still reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScoutReport() {
    }

    /// <summary>
    /// Copy constructor behind Clone: scalars and strings are assigned directly (strings are
    /// immutable, so sharing them is harmless), while maps, repeated fields and sub-messages are
    /// cloned so later edits to the copy do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScoutReport(ScoutReport other) : this() {
      resource_ = other.resource_.Clone();
      defenseForcesNumber_ = other.defenseForcesNumber_;
      trapNumber_ = other.trapNumber_;
      cityTowerNumber_ = other.cityTowerNumber_;
      supportArmyNumber_ = other.supportArmyNumber_;
      // RepeatedField.Clone also clones each element when the element type is a message, so
      // ArmyInfo, ProtoHero and SupportInfo entries are not shared between the two reports.
      defenseForces_ = other.defenseForces_.Clone();
      defendHeroInfo_ = other.defendHeroInfo_.Clone();
      traps_ = other.traps_.Clone();
      cityTowers_ = other.cityTowers_.Clone();
      supportInfo_ = other.supportInfo_.Clone();
      // Null sub-messages stay null, which keeps "not present" distinct from "present but empty";
      // an empty sub-message would still be written as a zero-length field.
      Technology = other.technology_ != null ? other.Technology.Clone() : null;
      ScoutPoint = other.scoutPoint_ != null ? other.ScoutPoint.Clone() : null;
      playerName_ = other.playerName_;
      playerIcon_ = other.playerIcon_;
      playerLevel_ = other.playerLevel_;
      scouted_ = other.scouted_;
      pointType_ = other.pointType_;
      failType_ = other.failType_;
      radarLevel_ = other.radarLevel_;
      allianceName_ = other.allianceName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScoutReport Clone() {
      // Deep copy through the copy constructor, so the result compares Equal to this instance but
      // shares no mutable collection with it.
      return new ScoutReport(this);
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 1;
    /// <summary>
    /// Map entries are encoded as nested messages: key as field 1 with tag 8 (1&lt;&lt;3 | varint),
    /// value as field 2 with tag 16, and the whole entry under tag 10 (field 1, length-delimited).
    /// </summary>
    private static readonly pbc::MapField<int, long>.Codec _map_resource_codec
        = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 10);
    /// <summary>
    /// Map with no setter: callers edit the instance in place, and the field is readonly so Clone,
    /// Equals and MergeFrom can rely on it never being null.
    /// </summary>
    private readonly pbc::MapField<int, long> resource_ = new pbc::MapField<int, long>();
    /// <summary>
    /// key: ResourceType，value: 数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, long> Resource {
      get { return resource_; }
    }

    /// <summary>Field number for the "defenseForcesNumber" field.</summary>
    public const int DefenseForcesNumberFieldNumber = 2;
    /// <summary>
    /// Plain scalar with default 0; a value of 0 is never written, so a reader cannot tell "0" from
    /// "not sent".
    /// </summary>
    private long defenseForcesNumber_;
    /// <summary>
    /// 侦探成功返回的防御部队的总兵力数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DefenseForcesNumber {
      get { return defenseForcesNumber_; }
      set {
        defenseForcesNumber_ = value;
      }
    }

    /// <summary>Field number for the "trapNumber" field.</summary>
    public const int TrapNumberFieldNumber = 3;
    private int trapNumber_;
    /// <summary>
    /// 侦探成功返回的陷阱总数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapNumber {
      get { return trapNumber_; }
      set {
        trapNumber_ = value;
      }
    }

    /// <summary>Field number for the "cityTowerNumber" field.</summary>
    public const int CityTowerNumberFieldNumber = 4;
    private int cityTowerNumber_;
    /// <summary>
    /// 侦探成功返回的城防塔总数量(prd-20185)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CityTowerNumber {
      get { return cityTowerNumber_; }
      set {
        cityTowerNumber_ = value;
      }
    }

    /// <summary>Field number for the "supportArmyNumber" field.</summary>
    public const int SupportArmyNumberFieldNumber = 5;
    private int supportArmyNumber_;
    /// <summary>
    /// 侦探成功返回的增援士兵总数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SupportArmyNumber {
      get { return supportArmyNumber_; }
      set {
        supportArmyNumber_ = value;
      }
    }

    /// <summary>Field number for the "defenseForces" field.</summary>
    public const int DefenseForcesFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6&lt;&lt;3 | 2); each ArmyInfo is written as its own
    /// length-delimited record under this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_defenseForces_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> defenseForces_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    /// <summary>
    /// 侦探返回的防御部队列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> DefenseForces {
      get { return defenseForces_; }
    }

    /// <summary>Field number for the "defendHeroInfo" field.</summary>
    public const int DefendHeroInfoFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2; the parser given here reads each ProtoHero element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoHero> _repeated_defendHeroInfo_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.ProtoHero.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> defendHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero>();
    /// <summary>
    /// 侦探返回的防御部队中英雄信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> DefendHeroInfo {
      get { return defendHeroInfo_; }
    }

    /// <summary>Field number for the "traps" field.</summary>
    public const int TrapsFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_traps_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> traps_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    /// <summary>
    /// 侦探返回的陷阱部队列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> Traps {
      get { return traps_; }
    }

    /// <summary>Field number for the "cityTowers" field.</summary>
    public const int CityTowersFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 in packed form (9&lt;&lt;3 | 2), so the ints are written as one
    /// length-delimited block; the reader also accepts the unpacked tag 72.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cityTowers_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> cityTowers_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 侦探返回的城防塔列表(prd-20185)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CityTowers {
      get { return cityTowers_; }
    }

    /// <summary>Field number for the "supportInfo" field.</summary>
    public const int SupportInfoFieldNumber = 10;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.SupportInfo> _repeated_supportInfo_codec
        = pb::FieldCodec.ForMessage(82, global::Com.Albetro.Cod.Protocol.SupportInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo> supportInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo>();
    /// <summary>
    /// 侦探返回的增援列表(eg.pvp24502)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo> SupportInfo {
      get { return supportInfo_; }
    }

    /// <summary>Field number for the "technology" field.</summary>
    public const int TechnologyFieldNumber = 11;
    /// <summary>
    /// Sub-message field; null means absent and is the only state in which it is left out of
    /// WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo technology_;
    /// <summary>
    /// 意外情报(被侦探方最高等级的科技)
    /// pvp name:JBDIntelligence
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo Technology {
      get { return technology_; }
      set {
        technology_ = value;
      }
    }

    /// <summary>Field number for the "scoutPoint" field.</summary>
    public const int ScoutPointFieldNumber = 12;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate scoutPoint_;
    /// <summary>
    /// 被侦查目标所在点
    /// pvp name:JBDPoint
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate ScoutPoint {
      get { return scoutPoint_; }
      set {
        scoutPoint_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 13;
    /// <summary>
    /// Starts as the empty string rather than null, so Length checks elsewhere never need a null
    /// test and an empty name is treated as unset.
    /// </summary>
    private string playerName_ = "";
    /// <summary>
    /// 侦查目标的玩家名(同盟的管理者)
    /// pvp name:JBDname
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        // Rejects null with an exception instead of storing it, keeping the never-null rule that
        // WriteTo, CalculateSize and GetHashCode rely on.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerIcon" field.</summary>
    public const int PlayerIconFieldNumber = 14;
    private string playerIcon_ = "";
    /// <summary>
    /// 侦查目标的玩家头像(同盟的管理者，目标是空白格不传)
    /// pvp name:JBDAVATAR
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerIcon {
      get { return playerIcon_; }
      set {
        playerIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 15;
    private int playerLevel_;
    /// <summary>
    /// 侦查目标的玩家等级(同盟的管理者，目标是空白格不传)
    /// pvp name:JBDLevel
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "scouted" field.</summary>
    public const int ScoutedFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field here whose tag does not fit in one byte, so it and every later
    /// field take a two-byte tag on the wire.
    /// </summary>
    private bool scouted_;
    /// <summary>
    /// 侦察是否成功,为真才代表是侦察报告
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Scouted {
      get { return scouted_; }
      set {
        scouted_ = value;
      }
    }

    /// <summary>Field number for the "pointType" field.</summary>
    public const int PointTypeFieldNumber = 17;
    /// <summary>
    /// Default is the enum member for 0, the proto3 default, which is why PointtypeNone is never
    /// written and is skipped by MergeFrom.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.WorldPointType pointType_ = global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone;
    /// <summary>
    /// 侦查目标的地块类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WorldPointType PointType {
      get { return pointType_; }
      set {
        pointType_ = value;
      }
    }

    /// <summary>Field number for the "failType" field.</summary>
    public const int FailTypeFieldNumber = 18;
    /// <summary>
    /// Defaults to Default (0), which the enum's own comment marks as a successful scout; any other
    /// value names the reason it failed.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType failType_ = global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType.Default;
    /// <summary>
    /// 侦察失败类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType FailType {
      get { return failType_; }
      set {
        failType_ = value;
      }
    }

    /// <summary>Field number for the "radarLevel" field.</summary>
    public const int RadarLevelFieldNumber = 19;
    private int radarLevel_;
    /// <summary>
    /// 被侦察方侦察兵的等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RadarLevel {
      get { return radarLevel_; }
      set {
        radarLevel_ = value;
      }
    }

    /// <summary>Field number for the "allianceName" field.</summary>
    public const int AllianceNameFieldNumber = 20;
    private string allianceName_ = "";
    /// <summary>
    /// 侦查目标的同盟名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceName {
      get { return allianceName_; }
      set {
        allianceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ScoutReport argument becomes null through the as cast and so falls into the null
      // check of the typed overload, giving false.
      return Equals(other as ScoutReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScoutReport other) {
      // Null never equals a message; the reference check that follows skips the field walk when
      // both sides are the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Maps and repeated fields compare by content, and repeated fields also compare element
      // order, so the same items in a different order are not equal.
      if (!Resource.Equals(other.Resource)) return false;
      if (DefenseForcesNumber != other.DefenseForcesNumber) return false;
      if (TrapNumber != other.TrapNumber) return false;
      if (CityTowerNumber != other.CityTowerNumber) return false;
      if (SupportArmyNumber != other.SupportArmyNumber) return false;
      if(!defenseForces_.Equals(other.defenseForces_)) return false;
      if(!defendHeroInfo_.Equals(other.defendHeroInfo_)) return false;
      if(!traps_.Equals(other.traps_)) return false;
      if(!cityTowers_.Equals(other.cityTowers_)) return false;
      if(!supportInfo_.Equals(other.supportInfo_)) return false;
      // object.Equals treats two nulls as equal and otherwise calls the sub-message's own Equals,
      // so absent-on-both-sides counts as a match.
      if (!object.Equals(Technology, other.Technology)) return false;
      if (!object.Equals(ScoutPoint, other.ScoutPoint)) return false;
      if (PlayerName != other.PlayerName) return false;
      if (PlayerIcon != other.PlayerIcon) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      if (Scouted != other.Scouted) return false;
      if (PointType != other.PointType) return false;
      if (FailType != other.FailType) return false;
      if (RadarLevel != other.RadarLevel) return false;
      if (AllianceName != other.AllianceName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of per-field hashes starting from 1; default scalars and empty strings are skipped, so
      // two reports that Equals accepts always hash alike.
      int hash = 1;
      hash ^= Resource.GetHashCode();
      // Skipping 0 keeps the hash in line with the wire form, where a zero value is never written.
      if (DefenseForcesNumber != 0L) hash ^= DefenseForcesNumber.GetHashCode();
      if (TrapNumber != 0) hash ^= TrapNumber.GetHashCode();
      if (CityTowerNumber != 0) hash ^= CityTowerNumber.GetHashCode();
      if (SupportArmyNumber != 0) hash ^= SupportArmyNumber.GetHashCode();
      hash ^= defenseForces_.GetHashCode();
      hash ^= defendHeroInfo_.GetHashCode();
      hash ^= traps_.GetHashCode();
      hash ^= cityTowers_.GetHashCode();
      hash ^= supportInfo_.GetHashCode();
      if (technology_ != null) hash ^= Technology.GetHashCode();
      if (scoutPoint_ != null) hash ^= ScoutPoint.GetHashCode();
      // Length, not a null check, decides here, because the setters never let these strings become
      // null.
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (PlayerIcon.Length != 0) hash ^= PlayerIcon.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (Scouted != false) hash ^= Scouted.GetHashCode();
      if (PointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) hash ^= PointType.GetHashCode();
      if (FailType != global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType.Default) hash ^= FailType.GetHashCode();
      if (RadarLevel != 0) hash ^= RadarLevel.GetHashCode();
      if (AllianceName.Length != 0) hash ^= AllianceName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter, for logs and
      // debugging rather than for transfer.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each scalar is preceded by its tag; the map
      // writes its own tag-10 entries and writes nothing when it is empty.
      resource_.WriteTo(output, _map_resource_codec);
      // Tag 16 is field 2 as a varint (2<<3 | 0); zero is skipped, so an all-default report
      // serializes to zero bytes.
      if (DefenseForcesNumber != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(DefenseForcesNumber);
      }
      if (TrapNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TrapNumber);
      }
      if (CityTowerNumber != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CityTowerNumber);
      }
      if (SupportArmyNumber != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SupportArmyNumber);
      }
      // Each repeated field writes itself through its codec; an empty list writes nothing, so no
      // explicit count check is needed.
      defenseForces_.WriteTo(output, _repeated_defenseForces_codec);
      defendHeroInfo_.WriteTo(output, _repeated_defendHeroInfo_codec);
      traps_.WriteTo(output, _repeated_traps_codec);
      // Written in packed form under tag 74: for example, towers [3, 5] become 74, 2, 3, 5, that
      // is, the tag, the byte length, then each varint.
      cityTowers_.WriteTo(output, _repeated_cityTowers_codec);
      supportInfo_.WriteTo(output, _repeated_supportInfo_codec);
      // Tag 90 is field 11 with wire type 2; WriteMessage writes a length prefix before the
      // sub-message bytes.
      if (technology_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Technology);
      }
      if (scoutPoint_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ScoutPoint);
      }
      // Tag 106 is field 13, length-delimited; WriteString writes the UTF-8 byte length and then
      // the bytes.
      if (PlayerName.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(PlayerName);
      }
      if (PlayerIcon.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(PlayerIcon);
      }
      if (PlayerLevel != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(PlayerLevel);
      }
      if (Scouted != false) {
        // Field 16 as a varint is 16<<3 = 128, which varint coding splits into the two bytes 128
        // and 1; the bytes that follow for later fields are worked out the same way.
        output.WriteRawTag(128, 1);
        output.WriteBool(Scouted);
      }
      // Enums go out as their int value, so any number, including one with no named member,
      // round-trips unchanged.
      if (PointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) PointType);
      }
      if (FailType != global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType.Default) {
        output.WriteRawTag(144, 1);
        output.WriteEnum((int) FailType);
      }
      if (RadarLevel != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(RadarLevel);
      }
      if (AllianceName.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(AllianceName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must give exactly the byte count WriteTo produces, because the library sizes length
      // prefixes and buffers from it; each condition mirrors the one in WriteTo.
      int size = 0;
      // The map codec counts its own tag, length prefix and key/value bytes for each entry.
      size += resource_.CalculateSize(_map_resource_codec);
      if (DefenseForcesNumber != 0L) {
        // One byte for tag 16 plus the varint length of the value, for example 300 takes two
        // bytes, giving 3 in all; a negative long takes the full ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DefenseForcesNumber);
      }
      if (TrapNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapNumber);
      }
      if (CityTowerNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityTowerNumber);
      }
      if (SupportArmyNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SupportArmyNumber);
      }
      // Repeated fields size themselves through the same codecs WriteTo uses, so both stay in step
      // without separate counting here.
      size += defenseForces_.CalculateSize(_repeated_defenseForces_codec);
      size += defendHeroInfo_.CalculateSize(_repeated_defendHeroInfo_codec);
      size += traps_.CalculateSize(_repeated_traps_codec);
      size += cityTowers_.CalculateSize(_repeated_cityTowers_codec);
      size += supportInfo_.CalculateSize(_repeated_supportInfo_codec);
      if (technology_ != null) {
        // One tag byte plus what ComputeMessageSize returns, which already includes the
        // sub-message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Technology);
      }
      if (scoutPoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScoutPoint);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (PlayerIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerIcon);
      }
      if (PlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      if (Scouted != false) {
        // Two tag bytes (128, 1) plus one byte for the bool value, so a true Scouted adds exactly
        // 3 bytes.
        size += 2 + 1;
      }
      if (PointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        // Fields 16 to 20 add 2 for their two-byte tags, against 1 for fields 1 to 15.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) PointType);
      }
      if (FailType != global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType.Default) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) FailType);
      }
      if (RadarLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RadarLevel);
      }
      if (AllianceName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AllianceName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScoutReport other) {
      // Merging from null does nothing, so callers may pass an absent report without a check.
      if (other == null) {
        return;
      }
      // Map entries from other are added into this map, and the repeated fields further down are
      // appended to, never replaced.
      resource_.Add(other.resource_);
      // Non-default scalars from other overwrite this report's values, while defaults leave them
      // as they are, so a merge can never reset a field to 0 or an empty string.
      if (other.DefenseForcesNumber != 0L) {
        DefenseForcesNumber = other.DefenseForcesNumber;
      }
      if (other.TrapNumber != 0) {
        TrapNumber = other.TrapNumber;
      }
      if (other.CityTowerNumber != 0) {
        CityTowerNumber = other.CityTowerNumber;
      }
      if (other.SupportArmyNumber != 0) {
        SupportArmyNumber = other.SupportArmyNumber;
      }
      // Lists are concatenated: merging two reports with two defence forces each leaves four
      // entries here.
      defenseForces_.Add(other.defenseForces_);
      defendHeroInfo_.Add(other.defendHeroInfo_);
      traps_.Add(other.traps_);
      cityTowers_.Add(other.cityTowers_);
      supportInfo_.Add(other.supportInfo_);
      // Sub-messages merge field by field into an existing instance, and one is created first when
      // this side has none, rather than sharing other's object.
      if (other.technology_ != null) {
        if (technology_ == null) {
          technology_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        Technology.MergeFrom(other.Technology);
      }
      if (other.scoutPoint_ != null) {
        if (scoutPoint_ == null) {
          scoutPoint_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        ScoutPoint.MergeFrom(other.ScoutPoint);
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.PlayerIcon.Length != 0) {
        PlayerIcon = other.PlayerIcon;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.Scouted != false) {
        Scouted = other.Scouted;
      }
      if (other.PointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        PointType = other.PointType;
      }
      if (other.FailType != global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType.Default) {
        FailType = other.FailType;
      }
      if (other.RadarLevel != 0) {
        RadarLevel = other.RadarLevel;
      }
      if (other.AllianceName.Length != 0) {
        AllianceName = other.AllianceName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a tag can repeat, and a
      // repeated scalar field keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, such as fields added to the schema later, are skipped instead of
          // failing, so older readers still parse newer data; the skipped data is not kept.
          default:
            input.SkipLastField();
            break;
          // Tag 10 carries one map entry per occurrence, so a map with three keys shows up as
          // three tag-10 records.
          case 10: {
            resource_.AddEntriesFrom(input, _map_resource_codec);
            break;
          }
          case 16: {
            // Assigning through the property is fine for scalars; only the string setters add a
            // null check.
            DefenseForcesNumber = input.ReadInt64();
            break;
          }
          case 24: {
            TrapNumber = input.ReadInt32();
            break;
          }
          case 32: {
            CityTowerNumber = input.ReadInt32();
            break;
          }
          case 40: {
            SupportArmyNumber = input.ReadInt32();
            break;
          }
          // Each tag-50 record holds one ArmyInfo, added to the end of the list in the order it
          // was read.
          case 50: {
            defenseForces_.AddEntriesFrom(input, _repeated_defenseForces_codec);
            break;
          }
          case 58: {
            defendHeroInfo_.AddEntriesFrom(input, _repeated_defendHeroInfo_codec);
            break;
          }
          case 66: {
            traps_.AddEntriesFrom(input, _repeated_traps_codec);
            break;
          }
          // Both the packed form (74) and the unpacked form (72) are accepted, so data from
          // writers using either encoding parses into the same list.
          case 74:
          case 72: {
            cityTowers_.AddEntriesFrom(input, _repeated_cityTowers_codec);
            break;
          }
          case 82: {
            supportInfo_.AddEntriesFrom(input, _repeated_supportInfo_codec);
            break;
          }
          // A repeated tag 90 merges into the instance that already exists instead of replacing
          // it, following protobuf's rule for a singular message field that occurs twice.
          case 90: {
            if (technology_ == null) {
              technology_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before merging into technology_.
            input.ReadMessage(technology_);
            break;
          }
          case 98: {
            if (scoutPoint_ == null) {
              scoutPoint_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(scoutPoint_);
            break;
          }
          case 106: {
            PlayerName = input.ReadString();
            break;
          }
          case 114: {
            PlayerIcon = input.ReadString();
            break;
          }
          case 120: {
            PlayerLevel = input.ReadInt32();
            break;
          }
          // Tags 128 and above arrive here as one decoded number, even though they took two bytes
          // on the wire.
          case 128: {
            Scouted = input.ReadBool();
            break;
          }
          // The enum is cast from the raw int without range checking, so a value the enum does not
          // name is kept as that number.
          case 136: {
            pointType_ = (global::Com.Albetro.Cod.Protocol.WorldPointType) input.ReadEnum();
            break;
          }
          case 144: {
            failType_ = (global::Com.Albetro.Cod.Protocol.ScoutReport.Types.ScoutFailType) input.ReadEnum();
            break;
          }
          case 152: {
            RadarLevel = input.ReadInt32();
            break;
          }
          // Goes through the AllianceName setter; ReadString returns a string even for zero bytes,
          // so the null check cannot fail here.
          case 162: {
            AllianceName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ScoutReport message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Reason a scout failed, carried in FailType; 0 (Default) stands for success and is the
      /// value left unwritten on the wire. The OriginalName attributes keep the schema's upper-case
      /// names for reflection and JSON output.
      /// </summary>
      public enum ScoutFailType {
        /// <summary>
        /// 侦查成功
        /// 兼容默认值
        /// </summary>
        [pbr::OriginalName("DEFAULT")] Default = 0,
        /// <summary>
        /// 发起侦查的目的地是己方的玩家的领地
        /// </summary>
        [pbr::OriginalName("TARGET_FRIEND")] TargetFriend = 1,
        /// <summary>
        /// 发起侦查的目的地不存在任何地块
        /// </summary>
        [pbr::OriginalName("TARGET_NOT_EXIST")] TargetNotExist = 2,
        /// <summary>
        /// 从发起侦查的目的地地块无法侦查出任何信息
        /// </summary>
        [pbr::OriginalName("TARGET_CAN_NOT_BE_SCOUT")] TargetCanNotBeScout = 3,
        /// <summary>
        /// 发起侦查的目的地处于角色保护期
        /// </summary>
        [pbr::OriginalName("TARGET_PROTECTED")] TargetProtected = 4,
        /// <summary>
        /// 发起侦查的目的地处于新手活动，但不是活动目标点
        /// </summary>
        [pbr::OriginalName("TARGET_NOT_THE_ORIGINAL_GOAL")] TargetNotTheOriginalGoal = 5,
        /// <summary>
        /// 目标玩家开启了雷达干扰器/放鸽子
        /// </summary>
        [pbr::OriginalName("TARGET_OPEN_RADAR_JAMMING")] TargetOpenRadarJamming = 6,
        /// <summary>
        /// 目标不是联盟建筑
        /// </summary>
        [pbr::OriginalName("TARGET_NOT_ALLIANCEBUILDING")] TargetNotAlliancebuilding = 7,
      }

    }
    #endregion
  }

}

#endregion Designer generated code
