/*
 * Defines MarchInfo, a protobuf message that holds one march record: start and target tiles,
 * active and passive ids, alliances, state and action enums, timing, an optional collection
 * sub-message, heroes, nested joined marches, speeds, a current position and an int-to-int map.
 * Properties hold the values. WriteTo and CalculateSize encode them in the protobuf wire format
 * and must agree byte for byte, while the two MergeFrom overloads decode a stream or fold in
 * another instance. Clone, Equals and GetHashCode cover all 24 serialized fields. A second group
 * of members adds client-side StartTime and EndTime, which never go on the wire, plus Unity vector
 * conversions and collection-time helpers that read the player's update time.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 行军
  /// </summary>
  public sealed class MarchInfo : pb::IMessage<MarchInfo> {
    /// <summary>
    /// Shared parser whose factory creates an empty MarchInfo. Parser returns it, and the
    /// MassJoinMarchInfo codec uses it to decode each nested march.
    /// </summary>
    private static readonly pb::MessageParser<MarchInfo> _parser = new pb::MessageParser<MarchInfo>(() => new MarchInfo());
    private long marchId_;
    private TileCoordinate from_;
    private TileCoordinate to_;
    private long activeId_;
    /// <summary>
    /// Strings start as "" rather than null, because the setters reject null and WriteTo,
    /// CalculateSize and GetHashCode read Length without a null check.
    /// </summary>
    private string activeName_ = "";
    private string activeIcon_ = "";
    private long passiveId_;
    /// <summary>
    /// Each enum default equals the value that WriteTo skips, so a freshly constructed instance
    /// serializes to zero bytes.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchState marchState_ = global::Com.Albetro.Cod.Protocol.MarchState.Unuse;
    private global::Com.Albetro.Cod.Protocol.MarchAction marchAction_ = global::Com.Albetro.Cod.Protocol.MarchAction.Nouse;
    private long totalTime_;
    private long passTime_;
    /// <summary>
    /// _startTime and _endTime have no field number. WriteTo, both MergeFrom overloads, Equals and
    /// GetHashCode ignore them, so a parsed message has both at 0 until StartTime and EndTime are
    /// assigned.
    /// </summary>
    private long _startTime;
    private long _endTime;
    /// <summary>
    /// Null means the sub-message is absent. WriteTo and CalculateSize skip it, and Equals treats
    /// two nulls as equal.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchCollect marchCollect_;
    private global::Com.Albetro.Cod.Protocol.WorldPointType worldPointType_ = global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone;
    private long alliance_;
    private long passiveIdAlliance_;
    /// <summary>
    /// Tag 154 is field 19 with wire type 2 (length-delimited), 19*8+2. Each element is written
    /// under its own tag with a length prefix, so a MarchInfo can contain further MarchInfo
    /// messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MarchInfo> _repeated_massJoinMarchInfo_codec
        = pb::FieldCodec.ForMessage(154, global::Com.Albetro.Cod.Protocol.MarchInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place instead of
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo> massJoinMarchInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo>();
    private long massMainMarchId_;
    /// <summary>
    /// Tag 170 is field 21 with wire type 2, 21*8+2. Each ProtoHero is written as its own
    /// length-prefixed element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoHero> _repeated_heroInfo_codec
        = pb::FieldCodec.ForMessage(170, global::Com.Albetro.Cod.Protocol.ProtoHero.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> heroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero>();
    /// <summary>
    /// Build is value 0, the proto default, so a MarchInfo whose MarchStateShow is Build never
    /// writes field 22.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow marchStateShow_ = global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow.Build;
    private float speed_;
    private float blackLandSpeed_;
    private float currentPointX_;
    private float currentPointY_;
    /// <summary>
    /// Each map entry goes out under tag 218 (27*8+2) as a small message whose key uses tag 8
    /// (field 1, varint) and whose value uses tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_fightArmy_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 218);
    private readonly pbc::MapField<int, int> fightArmy_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfo(MarchInfo other) : this() {
      // Scalars and strings are assigned directly. Strings are immutable, so sharing them does not
      // tie the copy to the original.
      marchId_ = other.marchId_;
      // Sub-messages are cloned rather than shared, so edits to the copy's From do not reach the
      // original. A null source stays null.
      From = other.from_ != null ? other.From.Clone() : null;
      To = other.to_ != null ? other.To.Clone() : null;
      activeId_ = other.activeId_;
      activeName_ = other.activeName_;
      activeIcon_ = other.activeIcon_;
      passiveId_ = other.passiveId_;
      marchState_ = other.marchState_;
      marchAction_ = other.marchAction_;
      totalTime_ = other.totalTime_;
      passTime_ = other.passTime_;
      MarchCollect = other.marchCollect_ != null ? other.MarchCollect.Clone() : null;
      worldPointType_ = other.worldPointType_;
      alliance_ = other.alliance_;
      passiveIdAlliance_ = other.passiveIdAlliance_;
      // RepeatedField.Clone clones each message element, so the nested marches and heroes of the
      // copy are independent of the source.
      massJoinMarchInfo_ = other.massJoinMarchInfo_.Clone();
      massMainMarchId_ = other.massMainMarchId_;
      heroInfo_ = other.heroInfo_.Clone();
      marchStateShow_ = other.marchStateShow_;
      speed_ = other.speed_;
      blackLandSpeed_ = other.blackLandSpeed_;
      currentPointX_ = other.currentPointX_;
      currentPointY_ = other.currentPointY_;
      // MapField.Clone gives the copy its own dictionary; the int keys and values need no deeper
      // copying.
      fightArmy_ = other.fightArmy_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MarchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by its position, 43, in the ModelsReflection file's message
      // list. Reflection-based tools such as JsonFormatter in ToString depend on it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MarchInfo Clone() {
      return new MarchInfo(this);
    }

    /// <summary>Field number for the "MarchId" field.</summary>
    public const int MarchIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarchId {
      get { return marchId_; }
      set {
        marchId_ = value;
      }
    }

    /// <summary>Field number for the "From" field.</summary>
    public const int FromFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate From {
      get { return from_; }
      set {
        from_ = value;
      }
    }

    /// <summary>Field number for the "To" field.</summary>
    public const int ToFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate To {
      get { return to_; }
      set {
        to_ = value;
      }
    }

    /// <summary>Field number for the "ActiveId" field.</summary>
    public const int ActiveIdFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActiveId {
      get { return activeId_; }
      set {
        activeId_ = value;
      }
    }

    /// <summary>Field number for the "ActiveName" field.</summary>
    public const int ActiveNameFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActiveName {
      get { return activeName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps ActiveName non-null, which
        // WriteTo, CalculateSize and GetHashCode rely on when they read Length.
        activeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActiveIcon" field.</summary>
    public const int ActiveIconFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActiveIcon {
      get { return activeIcon_; }
      set {
        activeIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PassiveId" field.</summary>
    public const int PassiveIdFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassiveId {
      get { return passiveId_; }
      set {
        passiveId_ = value;
      }
    }

    /// <summary>Field number for the "MarchState" field.</summary>
    public const int MarchStateFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchState MarchState {
      get { return marchState_; }
      set {
        marchState_ = value;
      }
    }

    /// <summary>Field number for the "MarchAction" field.</summary>
    public const int MarchActionFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchAction MarchAction {
      get { return marchAction_; }
      set {
        marchAction_ = value;
      }
    }

    /// <summary>Field number for the "TotalTime" field.</summary>
    public const int TotalTimeFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "PassTime" field.</summary>
    public const int PassTimeFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "MarchCollect" field.</summary>
    public const int MarchCollectFieldNumber = 15;
    /// <summary>
    /// Unlike the string setters, this setter accepts null, which clears the sub-message so it is
    /// no longer written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchCollect MarchCollect {
      get { return marchCollect_; }
      set {
        marchCollect_ = value;
      }
    }

    /// <summary>Field number for the "WorldPointType" field.</summary>
    public const int WorldPointTypeFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.WorldPointType WorldPointType {
      get { return worldPointType_; }
      set {
        worldPointType_ = value;
      }
    }

    /// <summary>Field number for the "Alliance" field.</summary>
    public const int AllianceFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Alliance {
      get { return alliance_; }
      set {
        alliance_ = value;
      }
    }

    /// <summary>Field number for the "PassiveIdAlliance" field.</summary>
    public const int PassiveIdAllianceFieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassiveIdAlliance {
      get { return passiveIdAlliance_; }
      set {
        passiveIdAlliance_ = value;
      }
    }

    /// <summary>Field number for the "MassJoinMarchInfo" field.</summary>
    public const int MassJoinMarchInfoFieldNumber = 19;
    /// <summary>
    /// Getter only. Fill it with Add or Clear on the returned list. MergeFrom appends to it rather
    /// than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo> MassJoinMarchInfo {
      get { return massJoinMarchInfo_; }
    }

    /// <summary>Field number for the "MassMainMarchId" field.</summary>
    public const int MassMainMarchIdFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MassMainMarchId {
      get { return massMainMarchId_; }
      set {
        massMainMarchId_ = value;
      }
    }

    /// <summary>Field number for the "HeroInfo" field.</summary>
    public const int HeroInfoFieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> HeroInfo {
      get { return heroInfo_; }
    }

    /// <summary>Field number for the "MarchStateShow" field.</summary>
    public const int MarchStateShowFieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow MarchStateShow {
      get { return marchStateShow_; }
      set {
        marchStateShow_ = value;
      }
    }

    /// <summary>Field number for the "Speed" field.</summary>
    public const int SpeedFieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "BlackLandSpeed" field.</summary>
    public const int BlackLandSpeedFieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BlackLandSpeed {
      get { return blackLandSpeed_; }
      set {
        blackLandSpeed_ = value;
      }
    }

    /// <summary>Field number for the "CurrentPointX" field.</summary>
    public const int CurrentPointXFieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentPointX {
      get { return currentPointX_; }
      set {
        currentPointX_ = value;
      }
    }

    /// <summary>Field number for the "CurrentPointY" field.</summary>
    public const int CurrentPointYFieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentPointY {
      get { return currentPointY_; }
      set {
        currentPointY_ = value;
      }
    }

    /// <summary>Field number for the "FightArmy" field.</summary>
    public const int FightArmyFieldNumber = 27;
    /// <summary>
    /// Both keys and values are int32 on the wire. Modify the returned map directly, since there is
    /// no setter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> FightArmy {
      get { return fightArmy_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a MarchInfo, and Equals(MarchInfo)
      // returns false for null.
      return Equals(other as MarchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MarchInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MarchId != other.MarchId) return false;
      if (!object.Equals(From, other.From)) return false;
      if (!object.Equals(To, other.To)) return false;
      if (ActiveId != other.ActiveId) return false;
      if (ActiveName != other.ActiveName) return false;
      if (ActiveIcon != other.ActiveIcon) return false;
      if (PassiveId != other.PassiveId) return false;
      if (MarchState != other.MarchState) return false;
      if (MarchAction != other.MarchAction) return false;
      if (TotalTime != other.TotalTime) return false;
      if (PassTime != other.PassTime) return false;
      if (!object.Equals(MarchCollect, other.MarchCollect)) return false;
      if (WorldPointType != other.WorldPointType) return false;
      if (Alliance != other.Alliance) return false;
      if (PassiveIdAlliance != other.PassiveIdAlliance) return false;
      if(!massJoinMarchInfo_.Equals(other.massJoinMarchInfo_)) return false;
      if (MassMainMarchId != other.MassMainMarchId) return false;
      if(!heroInfo_.Equals(other.heroInfo_)) return false;
      if (MarchStateShow != other.MarchStateShow) return false;
      // Floats are compared with !=, so 0F and -0F count as equal. This matches GetHashCode and
      // WriteTo, which both treat -0F as the default.
      if (Speed != other.Speed) return false;
      if (BlackLandSpeed != other.BlackLandSpeed) return false;
      if (CurrentPointX != other.CurrentPointX) return false;
      if (CurrentPointY != other.CurrentPointY) return false;
      if (!FightArmy.Equals(other.FightArmy)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a field at its default contributes
      // nothing. Two instances that Equals accepts therefore hash alike, whatever order the fields
      // were set in.
      int hash = 1;
      if (MarchId != 0L) hash ^= MarchId.GetHashCode();
      if (from_ != null) hash ^= From.GetHashCode();
      if (to_ != null) hash ^= To.GetHashCode();
      if (ActiveId != 0L) hash ^= ActiveId.GetHashCode();
      if (ActiveName.Length != 0) hash ^= ActiveName.GetHashCode();
      if (ActiveIcon.Length != 0) hash ^= ActiveIcon.GetHashCode();
      if (PassiveId != 0L) hash ^= PassiveId.GetHashCode();
      if (MarchState != global::Com.Albetro.Cod.Protocol.MarchState.Unuse) hash ^= MarchState.GetHashCode();
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) hash ^= MarchAction.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (marchCollect_ != null) hash ^= MarchCollect.GetHashCode();
      if (WorldPointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) hash ^= WorldPointType.GetHashCode();
      if (Alliance != 0L) hash ^= Alliance.GetHashCode();
      if (PassiveIdAlliance != 0L) hash ^= PassiveIdAlliance.GetHashCode();
      // Repeated and map fields are always mixed in, because an empty collection hashes to a fixed
      // value that does not disturb equality.
      hash ^= massJoinMarchInfo_.GetHashCode();
      if (MassMainMarchId != 0L) hash ^= MassMainMarchId.GetHashCode();
      hash ^= heroInfo_.GetHashCode();
      if (MarchStateShow != global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow.Build) hash ^= MarchStateShow.GetHashCode();
      if (Speed != 0F) hash ^= Speed.GetHashCode();
      if (BlackLandSpeed != 0F) hash ^= BlackLandSpeed.GetHashCode();
      if (CurrentPointX != 0F) hash ^= CurrentPointX.GetHashCode();
      if (CurrentPointY != 0F) hash ^= CurrentPointY.GetHashCode();
      hash ^= FightArmy.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON form built from Descriptor, intended for logs and debugging rather than
      // for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A scalar field is written only when it differs from its proto default: zero, an empty
      // string, or the enum's zero member such as MarchState.Unuse or WorldPointType.PointtypeNone. A reader
      // therefore cannot tell "set to default" from "absent".
      if (MarchId != 0L) {
        // Tag byte 8 is field 1 << 3 with wire type 0 (varint). Field numbers 1 to 15 fit in a
        // one-byte tag.
        output.WriteRawTag(8);
        output.WriteInt64(MarchId);
      }
      if (from_ != null) {
        // 18 is field 2 with wire type 2. WriteMessage writes the sub-message's size as a length
        // prefix, then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(From);
      }
      if (to_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(To);
      }
      if (ActiveId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ActiveId);
      }
      if (ActiveName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ActiveName);
      }
      if (ActiveIcon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ActiveIcon);
      }
      if (PassiveId != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(PassiveId);
      }
      if (MarchState != global::Com.Albetro.Cod.Protocol.MarchState.Unuse) {
        output.WriteRawTag(64);
        output.WriteEnum((int) MarchState);
      }
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        output.WriteRawTag(72);
        output.WriteEnum((int) MarchAction);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(TotalTime);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(PassTime);
      }
      if (marchCollect_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MarchCollect);
      }
      if (WorldPointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        // Field 16 gives tag 16<<3|0 = 128, which needs two varint bytes: 128 (low seven bits 0
        // with the continuation bit set), then 1.
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) WorldPointType);
      }
      if (Alliance != 0L) {
        output.WriteRawTag(136, 1);
        output.WriteInt64(Alliance);
      }
      if (PassiveIdAlliance != 0L) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(PassiveIdAlliance);
      }
      // Writes each nested march under tag 154. An empty list writes nothing. Fields are emitted
      // in ascending field-number order, so this sits between fields 18 and 20.
      massJoinMarchInfo_.WriteTo(output, _repeated_massJoinMarchInfo_codec);
      if (MassMainMarchId != 0L) {
        output.WriteRawTag(160, 1);
        output.WriteInt64(MassMainMarchId);
      }
      heroInfo_.WriteTo(output, _repeated_heroInfo_codec);
      if (MarchStateShow != global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow.Build) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) MarchStateShow);
      }
      if (Speed != 0F) {
        // 189 is field 23 with wire type 5 (fixed 32-bit), so every float takes exactly four bytes
        // after its two-byte tag.
        output.WriteRawTag(189, 1);
        output.WriteFloat(Speed);
      }
      if (BlackLandSpeed != 0F) {
        output.WriteRawTag(197, 1);
        output.WriteFloat(BlackLandSpeed);
      }
      if (CurrentPointX != 0F) {
        output.WriteRawTag(205, 1);
        output.WriteFloat(CurrentPointX);
      }
      if (CurrentPointY != 0F) {
        output.WriteRawTag(213, 1);
        output.WriteFloat(CurrentPointY);
      }
      // Writes one tag-218 entry per key/value pair. An empty map writes nothing.
      fightArmy_.WriteTo(output, _map_fightArmy_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must equal the byte count WriteTo produces, since it sizes the length prefix when this
      // message is nested. For example, MarchId 300 needs a two-byte varint, so it adds 1+2 = 3.
      int size = 0;
      if (MarchId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
      }
      if (from_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(From);
      }
      if (to_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(To);
      }
      if (ActiveId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActiveId);
      }
      if (ActiveName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActiveName);
      }
      if (ActiveIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActiveIcon);
      }
      if (PassiveId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassiveId);
      }
      if (MarchState != global::Com.Albetro.Cod.Protocol.MarchState.Unuse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MarchState);
      }
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MarchAction);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      if (PassTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      if (marchCollect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchCollect);
      }
      if (WorldPointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        // Fields 16 and up add 2 for their two-byte tag instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) WorldPointType);
      }
      if (Alliance != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Alliance);
      }
      if (PassiveIdAlliance != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(PassiveIdAlliance);
      }
      // The repeated field's own size includes each element's tag, its length prefix and its body.
      size += massJoinMarchInfo_.CalculateSize(_repeated_massJoinMarchInfo_codec);
      if (MassMainMarchId != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MassMainMarchId);
      }
      size += heroInfo_.CalculateSize(_repeated_heroInfo_codec);
      if (MarchStateShow != global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow.Build) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) MarchStateShow);
      }
      if (Speed != 0F) {
        // A two-byte tag plus a fixed four-byte float, whatever the value.
        size += 2 + 4;
      }
      if (BlackLandSpeed != 0F) {
        size += 2 + 4;
      }
      if (CurrentPointX != 0F) {
        size += 2 + 4;
      }
      if (CurrentPointY != 0F) {
        size += 2 + 4;
      }
      size += fightArmy_.CalculateSize(_map_fightArmy_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MarchInfo other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Proto3 merge rules: a non-default scalar from other overwrites the current value, and a
      // default one leaves it alone. So merging can never reset a field to 0 or empty.
      if (other.MarchId != 0L) {
        MarchId = other.MarchId;
      }
      if (other.from_ != null) {
        // Creates an empty TileCoordinate when none exists, then delegates to
        // TileCoordinate.MergeFrom instead of sharing other's instance.
        if (from_ == null) {
          from_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        From.MergeFrom(other.From);
      }
      if (other.to_ != null) {
        if (to_ == null) {
          to_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        To.MergeFrom(other.To);
      }
      if (other.ActiveId != 0L) {
        ActiveId = other.ActiveId;
      }
      if (other.ActiveName.Length != 0) {
        ActiveName = other.ActiveName;
      }
      if (other.ActiveIcon.Length != 0) {
        ActiveIcon = other.ActiveIcon;
      }
      if (other.PassiveId != 0L) {
        PassiveId = other.PassiveId;
      }
      if (other.MarchState != global::Com.Albetro.Cod.Protocol.MarchState.Unuse) {
        MarchState = other.MarchState;
      }
      if (other.MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        MarchAction = other.MarchAction;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      // Same pattern as From: merges into the existing MarchCollect, creating an empty one first
      // if needed.
      if (other.marchCollect_ != null) {
        if (marchCollect_ == null) {
          marchCollect_ = new global::Com.Albetro.Cod.Protocol.MarchCollect();
        }
        MarchCollect.MergeFrom(other.MarchCollect);
      }
      if (other.WorldPointType != global::Com.Albetro.Cod.Protocol.WorldPointType.PointtypeNone) {
        WorldPointType = other.WorldPointType;
      }
      if (other.Alliance != 0L) {
        Alliance = other.Alliance;
      }
      if (other.PassiveIdAlliance != 0L) {
        PassiveIdAlliance = other.PassiveIdAlliance;
      }
      // Appends other's elements after the existing ones without deduplication. For example, 2
      // existing plus 3 from other gives 5.
      massJoinMarchInfo_.Add(other.massJoinMarchInfo_);
      if (other.MassMainMarchId != 0L) {
        MassMainMarchId = other.MassMainMarchId;
      }
      heroInfo_.Add(other.heroInfo_);
      if (other.MarchStateShow != global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow.Build) {
        MarchStateShow = other.MarchStateShow;
      }
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      if (other.BlackLandSpeed != 0F) {
        BlackLandSpeed = other.BlackLandSpeed;
      }
      if (other.CurrentPointX != 0F) {
        CurrentPointX = other.CurrentPointX;
      }
      if (other.CurrentPointY != 0F) {
        CurrentPointY = other.CurrentPointY;
      }
      // Adds other's key/value pairs into this map.
      fightArmy_.Add(other.fightArmy_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing length-delimited
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag with no case is skipped, including a known field number arriving with an
          // unexpected wire type, because the tag value includes the wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            MarchId = input.ReadInt64();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 merges into the existing From rather than replacing
            // it.
            if (from_ == null) {
              from_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(from_);
            break;
          }
          case 26: {
            if (to_ == null) {
              to_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(to_);
            break;
          }
          case 32: {
            ActiveId = input.ReadInt64();
            break;
          }
          case 42: {
            ActiveName = input.ReadString();
            break;
          }
          case 50: {
            ActiveIcon = input.ReadString();
            break;
          }
          case 56: {
            PassiveId = input.ReadInt64();
            break;
          }
          case 64: {
            // The number is cast straight into the backing field with no range check. A value with
            // no named member is kept and written back out unchanged.
            marchState_ = (global::Com.Albetro.Cod.Protocol.MarchState) input.ReadEnum();
            break;
          }
          case 72: {
            marchAction_ = (global::Com.Albetro.Cod.Protocol.MarchAction) input.ReadEnum();
            break;
          }
          case 88: {
            TotalTime = input.ReadInt64();
            break;
          }
          case 96: {
            PassTime = input.ReadInt64();
            break;
          }
          case 122: {
            if (marchCollect_ == null) {
              marchCollect_ = new global::Com.Albetro.Cod.Protocol.MarchCollect();
            }
            input.ReadMessage(marchCollect_);
            break;
          }
          // The case value is the decoded varint tag 128, not the two raw bytes that WriteTo
          // emits.
          case 128: {
            worldPointType_ = (global::Com.Albetro.Cod.Protocol.WorldPointType) input.ReadEnum();
            break;
          }
          case 136: {
            Alliance = input.ReadInt64();
            break;
          }
          case 144: {
            PassiveIdAlliance = input.ReadInt64();
            break;
          }
          case 154: {
            // Reads one length-prefixed MarchInfo per occurrence of tag 154 and appends it, so
            // entries accumulate across the stream.
            massJoinMarchInfo_.AddEntriesFrom(input, _repeated_massJoinMarchInfo_codec);
            break;
          }
          case 160: {
            MassMainMarchId = input.ReadInt64();
            break;
          }
          case 170: {
            heroInfo_.AddEntriesFrom(input, _repeated_heroInfo_codec);
            break;
          }
          case 176: {
            marchStateShow_ = (global::Com.Albetro.Cod.Protocol.MarchInfo.Types.MarchStateShow) input.ReadEnum();
            break;
          }
          // 189 is field 23 with the fixed32 wire type, and ReadFloat consumes exactly four bytes.
          case 189: {
            Speed = input.ReadFloat();
            break;
          }
          case 197: {
            BlackLandSpeed = input.ReadFloat();
            break;
          }
          case 205: {
            CurrentPointX = input.ReadFloat();
            break;
          }
          case 213: {
            CurrentPointY = input.ReadFloat();
            break;
          }
          case 218: {
            // Each tag-218 occurrence carries one key/value entry that is added to the map.
            fightArmy_.AddEntriesFrom(input, _map_fightArmy_codec);
            break;
          }
        }
      }
    }

    #region Extensions
    /// <summary>
    /// The wire carries no value for this, so the caller must set it after parsing.
    /// GetHasCollectMilliTime reads it.
    /// </summary>
    public long StartTime {
      get { return this._startTime; }
      set {
        this._startTime = value;
      }
    }
    /// <summary>
    /// Also absent from the wire. GetLeftCollectTime subtracts the player's update time from it.
    /// </summary>
    public long EndTime {
      get { return this._endTime; }
      set {
        this._endTime = value;
      }
    }
    /// <summary>
    /// Returns the From reference itself, which may be null, not a copy.
    /// </summary>
    public TileCoordinate FromTile() {
      return this.From;
    }
    public TileCoordinate ToTile() {
      return this.To;
    }
    /// <summary>
    /// Maps To.X to the vector's x and To.Z to its y. If To is null, this throws
    /// NullReferenceException; FromVector2 behaves the same way.
    /// </summary>
    public UnityEngine.Vector2 ToVector2() {
      return new UnityEngine.Vector2(this.To.X, this.To.Z);
    }

    public UnityEngine.Vector2 GetCurrentPos() {
      return new UnityEngine.Vector2(this.CurrentPointX, this.CurrentPointY);
    }

    /// <summary>
    /// The int casts truncate toward zero: 12.7 becomes 12 and -1.5 becomes -1.
    /// </summary>
    public TileCoordinate CurrentTile() {
      return new TileCoordinate((int) CurrentPointX, (int) CurrentPointY);
    }

    /// <summary>
    /// Stores both components. A component of exactly 0 is then left out by WriteTo, like any
    /// default float.
    /// </summary>
    public void SetCurrentPos(UnityEngine.Vector2 curVec) {
      CurrentPointX = curVec.x;
      CurrentPointY = curVec.y;
    }

    public UnityEngine.Vector2 FromVector2() {
      return new UnityEngine.Vector2(this.From.X, this.From.Z);
    }
    public UnityEngine.Vector3 ToPoint() {
      // Converts the target tile to a world-space Vector3 through
      // WorldMapHelper.GetPositionByCoord. It needs To to be set.
      return Assets.CustomAssets.Scripts.Model.World.WorldMapHelper.GetPositionByCoord(ToTile());
    }
    public UnityEngine.Vector3 FromPoint() {
      return Assets.CustomAssets.Scripts.Model.World.WorldMapHelper.GetPositionByCoord(FromTile());
    }
    /// <summary>
    /// Non-zero only when MarchState is Collect and MarchCollect is present. The result is EndTime
    /// minus PlayerData.UpdateTime, clamped at 0. For example, EndTime 50000 and UpdateTime 42000
    /// give 8000, while UpdateTime 51000 gives -1000, which becomes 0.
    /// </summary>
    public long GetLeftCollectTime() {
      long leftCollectTime = 0;
      if (this.MarchState == MarchState.Collect && this.MarchCollect != null) {
        leftCollectTime = this.EndTime - Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.UpdateTime;
        if (leftCollectTime < 0) leftCollectTime = 0;
      }
      return leftCollectTime;
    }
    //ms
    public int GetServerCollectTime() {
      // Computes (MaxValue - Output) / OutputSpeed in double, truncates it to int, then multiplies
      // by 1000. For example, 1000, 251 and 3 give 749/3 = 249.67, then 249, then 249000. A
      // negative result, when Output exceeds MaxValue, is clamped to 0 on return.
      int collectTime = 0;
      if (this.MarchState == MarchState.Collect && this.MarchCollect != null) {
        double output = this.MarchCollect.Output;
        collectTime = (int) ((this.MarchCollect.MaxValue - output) / this.MarchCollect.OutputSpeed);
        collectTime = collectTime * 1000;
      }
      return UnityEngine.Mathf.Max(0, collectTime);
    }

    public long GetHasCollectMilliTime() {
      // PlayerData.UpdateTime minus StartTime, or 0 when not collecting. A negative value, before
      // the start, is clamped to 0. With int and long arguments, UnityEngine.Mathf.Max resolves to
      // its float overload, and the result is cast back to long.
      long fixTime = 0;
      if (this.MarchState == MarchState.Collect && this.MarchCollect != null) {
        fixTime = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.UpdateTime - this._startTime;
      }
      return (long) UnityEngine.Mathf.Max(0, fixTime);
    }

    public int GetCollectTotalTime() {
      // MaxValue / OutputSpeed, truncated to whole units, then scaled by 1000. For example, 1000 /
      // 3 gives 333, then 333000. Outside the Collect state with a MarchCollect, it returns 0.
      int time = 0;
      if (this.MarchState == MarchState.Collect && this.MarchCollect != null) {
        time = (int)(this.MarchCollect.MaxValue / this.MarchCollect.OutputSpeed);
      }
      return time * 1000;
    }
    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the MarchInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The numeric value is what goes on the wire. OriginalName keeps the schema name for JSON
      /// and reflection. Build = 0 is the proto default.
      /// </summary>
      public enum MarchStateShow {
        [pbr::OriginalName("MarchStateShow_Build")] Build = 0,
        [pbr::OriginalName("MarchStateShow_Station")] Station = 1,
        [pbr::OriginalName("MarchStateShow_Demolish")] Demolish = 2,
        [pbr::OriginalName("MarchStateShow_Collect")] Collect = 3,
        [pbr::OriginalName("MarchStateShow_Battle")] Battle = 4,
        [pbr::OriginalName("MarchStateShow_Mass")] Mass = 5,
        [pbr::OriginalName("MarchStateShow_GoOut")] GoOut = 6,
        [pbr::OriginalName("MarchStateShow_Back")] Back = 7,
        [pbr::OriginalName("MarchStateShow_Mass_GoOut")] MassGoOut = 8,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
