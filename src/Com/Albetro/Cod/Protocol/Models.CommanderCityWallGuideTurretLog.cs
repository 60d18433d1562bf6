/*
 * Defines four protobuf message types that carry game state over the wire: a commander level-up
 * result, a city wall's defense and burning state, a player's guide progress and an alliance
 * turret battle log. Each type pairs a static parser with private backing fields, a copy
 * constructor that Clone uses, and value equality and hashing that skip default fields. WriteTo
 * and CalculateSize walk the fields in the same order and both omit zero, empty-string and
 * empty-map fields, so the size reported must match the bytes written. Two MergeFrom overloads
 * fill an instance, one from another message and one from a coded input stream that dispatches on
 * wire tags. Each Descriptor is taken by index from the shared ModelsReflection file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages

  /// <summary>
  ///指挥官升级返回
  /// </summary>
  public sealed class CommanderUpgradeInfo : pb::IMessage<CommanderUpgradeInfo> {
    /// <summary>
    /// Shared parser for the type; its factory hands MergeFrom(CodedInputStream) a fresh all-zero
    /// instance to fill, so every parsed message starts from defaults.
    /// </summary>
    private static readonly pb::MessageParser<CommanderUpgradeInfo> _parser = new pb::MessageParser<CommanderUpgradeInfo>(() => new CommanderUpgradeInfo());
    /// <summary>
    /// Each field number sets its wire tag as (number &lt;&lt; 3) | wire type; field 1 as a varint
    /// gives tag 8, and field 5 gives 40, which are the literals in WriteTo and the stream
    /// MergeFrom.
    /// </summary>
    public const int CurrLevelFieldNumber = 1;
    private int currLevel_;
    public const int OldPowerFieldNumber = 2;
    private long oldPower_;
    public const int AddPowerFieldNumber = 3;
    private int addPower_;
    public const int AddTalentFieldNumber = 4;
    private int addTalent_;
    public const int DropIdFieldNumber = 5;
    private int dropId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderUpgradeInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderUpgradeInfo(CommanderUpgradeInfo other) : this() {
      currLevel_ = other.currLevel_;
      oldPower_ = other.oldPower_;
      addPower_ = other.addPower_;
      addTalent_ = other.addTalent_;
      dropId_ = other.dropId_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommanderUpgradeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message out of the file descriptor's message list; it must stay
      // aligned with the position of this message in ModelsReflection, or reflection and JSON
      // formatting would see another type's layout.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[134]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommanderUpgradeInfo Clone() {
      return new CommanderUpgradeInfo(this);
    }

    /// <summary>
    /// Setters accept any value, including zero; since WriteTo omits zero, a value set to 0 and one
    /// never set look identical after a round trip.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrLevel {
      get { return currLevel_; }
      set {
        currLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OldPower {
      get { return oldPower_; }
      set {
        oldPower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddPower {
      get { return addPower_; }
      set {
        addPower_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddTalent {
      get { return addTalent_; }
      set {
        addTalent_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommanderUpgradeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommanderUpgradeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrLevel != other.CurrLevel) return false;
      if (OldPower != other.OldPower) return false;
      if (AddPower != other.AddPower) return false;
      if (AddTalent != other.AddTalent) return false;
      if (DropId != other.DropId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so a default field adds nothing;
      // with only CurrLevel = 5 set, the result is 1 ^ 5 = 4. Distinct messages can collide, for
      // instance when two int fields swap values, and Equals then tells them apart.
      int hash = 1;
      if (CurrLevel != 0) hash ^= CurrLevel.GetHashCode();
      if (OldPower != 0L) hash ^= OldPower.GetHashCode();
      if (AddPower != 0) hash ^= AddPower.GetHashCode();
      if (AddTalent != 0) hash ^= AddTalent.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, suited to logs
      // rather than parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurrLevel);
      }
      if (OldPower != 0L) {
        // Tag 16 is field 2 as a varint; a negative OldPower always takes the full ten varint
        // bytes.
        output.WriteRawTag(16);
        output.WriteInt64(OldPower);
      }
      if (AddPower != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AddPower);
      }
      if (AddTalent != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AddTalent);
      }
      if (DropId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DropId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrLevel);
      }
      if (OldPower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OldPower);
      }
      if (AddPower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddPower);
      }
      if (AddTalent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddTalent);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommanderUpgradeInfo other) {
      if (other == null) {
        return;
      }
      if (other.CurrLevel != 0) {
        CurrLevel = other.CurrLevel;
      }
      if (other.OldPower != 0L) {
        OldPower = other.OldPower;
      }
      if (other.AddPower != 0) {
        AddPower = other.AddPower;
      }
      if (other.AddTalent != 0) {
        AddTalent = other.AddTalent;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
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
            CurrLevel = input.ReadInt32();
            break;
          }
          case 16: {
            OldPower = input.ReadInt64();
            break;
          }
          case 24: {
            AddPower = input.ReadInt32();
            break;
          }
          case 32: {
            AddTalent = input.ReadInt32();
            break;
          }
          case 40: {
            DropId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///城墙防御状态
  /// </summary>
  public sealed class CityWallDefenseInfo : pb::IMessage<CityWallDefenseInfo> {
    /// <summary>
    /// Parser for the defense message; as with the other types, parsing starts from an all-zero
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<CityWallDefenseInfo> _parser = new pb::MessageParser<CityWallDefenseInfo>(() => new CityWallDefenseInfo());
    public const int DefenseValFieldNumber = 1;
    /// <summary>
    /// DefenseVal and BurningSpeed are floats sent as fixed 32-bit values (wire type 5), so their
    /// tags are 13 and 21 rather than 8 and 16.
    /// </summary>
    private float defenseVal_;
    public const int BurningSpeedFieldNumber = 2;
    private float burningSpeed_;
    public const int BurningLeftTimeFieldNumber = 3;
    /// <summary>
    /// The two time fields are 64-bit varints; MoveState is a 32-bit varint at field 5.
    /// </summary>
    private long burningLeftTime_;
    public const int ResetTimeFieldNumber = 4;
    private long resetTime_;
    public const int MoveStateFieldNumber = 5;
    private int moveState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityWallDefenseInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityWallDefenseInfo(CityWallDefenseInfo other) : this() {
      defenseVal_ = other.defenseVal_;
      burningSpeed_ = other.burningSpeed_;
      burningLeftTime_ = other.burningLeftTime_;
      resetTime_ = other.resetTime_;
      moveState_ = other.moveState_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityWallDefenseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 135 in the shared descriptor list; it must track this message's position there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[135]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityWallDefenseInfo Clone() {
      return new CityWallDefenseInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DefenseVal {
      get { return defenseVal_; }
      set {
        defenseVal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BurningSpeed {
      get { return burningSpeed_; }
      set {
        burningSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BurningLeftTime {
      get { return burningLeftTime_; }
      set {
        burningLeftTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResetTime {
      get { return resetTime_; }
      set {
        resetTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoveState {
      get { return moveState_; }
      set {
        moveState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CityWallDefenseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityWallDefenseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared with !=, so -0 and 0 count as equal, while a NaN in either operand
      // makes the messages unequal even to a clone.
      if (DefenseVal != other.DefenseVal) return false;
      if (BurningSpeed != other.BurningSpeed) return false;
      if (BurningLeftTime != other.BurningLeftTime) return false;
      if (ResetTime != other.ResetTime) return false;
      if (MoveState != other.MoveState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Float fields enter the hash only when not equal to 0F; -0F compares equal to 0F and so is
      // skipped just like zero.
      if (DefenseVal != 0F) hash ^= DefenseVal.GetHashCode();
      if (BurningSpeed != 0F) hash ^= BurningSpeed.GetHashCode();
      if (BurningLeftTime != 0L) hash ^= BurningLeftTime.GetHashCode();
      if (ResetTime != 0L) hash ^= ResetTime.GetHashCode();
      if (MoveState != 0) hash ^= MoveState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 13 is field 1 with wire type 5; WriteFloat then emits four little-endian bytes. A -0F
      // value fails the != 0F test and is not written, so it reads back as +0.
      if (DefenseVal != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(DefenseVal);
      }
      if (BurningSpeed != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(BurningSpeed);
      }
      if (BurningLeftTime != 0L) {
        // Tag 24 is field 3 as a varint; a negative BurningLeftTime would take ten bytes.
        output.WriteRawTag(24);
        output.WriteInt64(BurningLeftTime);
      }
      if (ResetTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ResetTime);
      }
      if (MoveState != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MoveState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DefenseVal != 0F) {
        // Fixed32 fields always cost the tag byte plus four data bytes, whatever the value, unlike
        // the varint fields below.
        size += 1 + 4;
      }
      if (BurningSpeed != 0F) {
        size += 1 + 4;
      }
      if (BurningLeftTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BurningLeftTime);
      }
      if (ResetTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResetTime);
      }
      if (MoveState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoveState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityWallDefenseInfo other) {
      if (other == null) {
        return;
      }
      if (other.DefenseVal != 0F) {
        DefenseVal = other.DefenseVal;
      }
      if (other.BurningSpeed != 0F) {
        BurningSpeed = other.BurningSpeed;
      }
      if (other.BurningLeftTime != 0L) {
        BurningLeftTime = other.BurningLeftTime;
      }
      if (other.ResetTime != 0L) {
        ResetTime = other.ResetTime;
      }
      if (other.MoveState != 0) {
        MoveState = other.MoveState;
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
          case 13: {
            DefenseVal = input.ReadFloat();
            break;
          }
          case 21: {
            BurningSpeed = input.ReadFloat();
            break;
          }
          case 24: {
            BurningLeftTime = input.ReadInt64();
            break;
          }
          case 32: {
            ResetTime = input.ReadInt64();
            break;
          }
          case 40: {
            MoveState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///玩家的引导信息
  /// </summary>
  public sealed class PlayerGuideInfo : pb::IMessage<PlayerGuideInfo> {
    private static readonly pb::MessageParser<PlayerGuideInfo> _parser = new pb::MessageParser<PlayerGuideInfo>(() => new PlayerGuideInfo());
    public const int GuideIdFieldNumber = 1;
    /// <summary>
    /// Map codec: key as field 1 varint (tag 8), value as field 2 varint (tag 16), and each entry
    /// framed as a length-delimited field 1 (tag 10). Every map entry is written as its own small
    /// nested message.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_guideId_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// Readonly with no setter, so callers mutate the map in place; the copy constructor can still
    /// replace it because constructors may assign readonly fields.
    /// </summary>
    private readonly pbc::MapField<int, int> guideId_ = new pbc::MapField<int, int>();
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, which WriteTo, CalculateSize and GetHashCode
    /// rely on when reading Length.
    /// </summary>
    private string version_ = "";
    public const int SkipFieldNumber = 3;
    /// <summary>
    /// Same entry layout with a bool value; the entry tag 26 is field 3 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, bool>.Codec _map_skip_codec
        = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 26);
    private readonly pbc::MapField<int, bool> skip_ = new pbc::MapField<int, bool>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerGuideInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerGuideInfo(PlayerGuideInfo other) : this() {
      guideId_ = other.guideId_.Clone();
      version_ = other.version_;
      skip_ = other.skip_.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerGuideInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 136 in the shared descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[136]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerGuideInfo Clone() {
      return new PlayerGuideInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> GuideId {
      get { return guideId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version {
      get { return version_; }
      set {
        version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, bool> Skip {
      get { return skip_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerGuideInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerGuideInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Maps are compared by content and Version by string value, so two instances with the same
      // entries are equal however they were filled.
      if (!GuideId.Equals(other.GuideId)) return false;
      if (Version != other.Version) return false;
      if (!Skip.Equals(other.Skip)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Map hashes are mixed in unconditionally, while Version is mixed in only when non-empty, so
      // an empty string adds nothing.
      hash ^= GuideId.GetHashCode();
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      hash ^= Skip.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      guideId_.WriteTo(output, _map_guideId_codec);
      if (Version.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Version);
      }
      skip_.WriteTo(output, _map_skip_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each map's codec sums its entries' tags, length prefixes and key/value sizes, matching
      // what its WriteTo emits.
      size += guideId_.CalculateSize(_map_guideId_codec);
      if (Version.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      size += skip_.CalculateSize(_map_skip_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerGuideInfo other) {
      if (other == null) {
        return;
      }
      guideId_.Add(other.guideId_);
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
      skip_.Add(other.skip_);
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
            guideId_.AddEntriesFrom(input, _map_guideId_codec);
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
          case 26: {
            skip_.AddEntriesFrom(input, _map_skip_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///联盟炮塔战报记录
  /// </summary>
  public sealed class AllianceTurrentLogInfo : pb::IMessage<AllianceTurrentLogInfo> {
    /// <summary>
    /// Parser for the turret log message; parsing starts from an empty instance with empty strings
    /// and an empty map.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTurrentLogInfo> _parser = new pb::MessageParser<AllianceTurrentLogInfo>(() => new AllianceTurrentLogInfo());
    public const int AttackedPlayerNameFieldNumber = 1;
    /// <summary>
    /// The three string fields start as empty strings, and their setters keep them non-null.
    /// </summary>
    private string attackedPlayerName_ = "";
    public const int AttackedPlayerIconFieldNumber = 2;
    private string attackedPlayerIcon_ = "";
    public const int AttackedPlayerLevelFieldNumber = 3;
    private int attackedPlayerLevel_;
    public const int AllianceShortNameFieldNumber = 4;
    private string allianceShortName_ = "";
    public const int TurrentKillFieldNumber = 5;
    /// <summary>
    /// Kill-map codec with int keys and values; the entry tag 42 is field 5 length-delimited (5
    /// &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_turrentKill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 42);
    private readonly pbc::MapField<int, int> turrentKill_ = new pbc::MapField<int, int>();
    public const int TimeFieldNumber = 6;
    /// <summary>
    /// Time is a 64-bit varint at field 6, tag 48.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTurrentLogInfo() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTurrentLogInfo(AllianceTurrentLogInfo other) : this() {
      attackedPlayerName_ = other.attackedPlayerName_;
      attackedPlayerIcon_ = other.attackedPlayerIcon_;
      attackedPlayerLevel_ = other.attackedPlayerLevel_;
      allianceShortName_ = other.allianceShortName_;
      turrentKill_ = other.turrentKill_.Clone();
      time_ = other.time_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTurrentLogInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 137 in the shared descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[137]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTurrentLogInfo Clone() {
      return new AllianceTurrentLogInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AttackedPlayerName {
      get { return attackedPlayerName_; }
      set {
        attackedPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AttackedPlayerIcon {
      get { return attackedPlayerIcon_; }
      set {
        attackedPlayerIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackedPlayerLevel {
      get { return attackedPlayerLevel_; }
      set {
        attackedPlayerLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceShortName {
      get { return allianceShortName_; }
      set {
        allianceShortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> TurrentKill {
      get { return turrentKill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTurrentLogInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTurrentLogInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares scalar and string fields by value and the kill map by content, stopping at the
      // first mismatch.
      if (AttackedPlayerName != other.AttackedPlayerName) return false;
      if (AttackedPlayerIcon != other.AttackedPlayerIcon) return false;
      if (AttackedPlayerLevel != other.AttackedPlayerLevel) return false;
      if (AllianceShortName != other.AllianceShortName) return false;
      if (!TurrentKill.Equals(other.TurrentKill)) return false;
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Strings are mixed in only when non-empty and the map always, so an empty log hashes the
      // same as a fresh instance.
      if (AttackedPlayerName.Length != 0) hash ^= AttackedPlayerName.GetHashCode();
      if (AttackedPlayerIcon.Length != 0) hash ^= AttackedPlayerIcon.GetHashCode();
      if (AttackedPlayerLevel != 0) hash ^= AttackedPlayerLevel.GetHashCode();
      if (AllianceShortName.Length != 0) hash ^= AllianceShortName.GetHashCode();
      hash ^= TurrentKill.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackedPlayerName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AttackedPlayerName);
      }
      if (AttackedPlayerIcon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AttackedPlayerIcon);
      }
      if (AttackedPlayerLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AttackedPlayerLevel);
      }
      if (AllianceShortName.Length != 0) {
        // Tag 34 is field 4 length-delimited; WriteString emits a length prefix followed by the
        // UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(AllianceShortName);
      }
      turrentKill_.WriteTo(output, _map_turrentKill_codec);
      if (Time != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttackedPlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AttackedPlayerName);
      }
      if (AttackedPlayerIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AttackedPlayerIcon);
      }
      if (AttackedPlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackedPlayerLevel);
      }
      if (AllianceShortName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceShortName);
      }
      size += turrentKill_.CalculateSize(_map_turrentKill_codec);
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTurrentLogInfo other) {
      if (other == null) {
        return;
      }
      if (other.AttackedPlayerName.Length != 0) {
        AttackedPlayerName = other.AttackedPlayerName;
      }
      if (other.AttackedPlayerIcon.Length != 0) {
        AttackedPlayerIcon = other.AttackedPlayerIcon;
      }
      if (other.AttackedPlayerLevel != 0) {
        AttackedPlayerLevel = other.AttackedPlayerLevel;
      }
      if (other.AllianceShortName.Length != 0) {
        AllianceShortName = other.AllianceShortName;
      }
      turrentKill_.Add(other.turrentKill_);
      if (other.Time != 0L) {
        Time = other.Time;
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
          case 10: {
            AttackedPlayerName = input.ReadString();
            break;
          }
          case 18: {
            AttackedPlayerIcon = input.ReadString();
            break;
          }
          case 24: {
            AttackedPlayerLevel = input.ReadInt32();
            break;
          }
          case 34: {
            AllianceShortName = input.ReadString();
            break;
          }
          case 42: {
            turrentKill_.AddEntriesFrom(input, _map_turrentKill_codec);
            break;
          }
          case 48: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
