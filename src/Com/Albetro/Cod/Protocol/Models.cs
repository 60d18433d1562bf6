/*
 * Defines three Protocol Buffers message types: a player profile, a monster identified only by a
 * config ID, and a world boss snapshot with health and creation time. In every type a field
 * holding zero, false or an empty string counts as unset. WriteTo and CalculateSize leave such
 * fields out, MergeFrom(other) copies only the fields the other message has set, and
 * MergeFrom(CodedInputStream) reads tagged fields until the input ends. CalculateSize must agree
 * byte for byte with WriteTo, because a caller that sizes a buffer first and writes second relies
 * on both methods choosing and encoding the same fields. Descriptors for reflection and JSON
 * diagnostics come from the shared ModelsReflection file descriptor, picked by each type's
 * position in it.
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
  /// Player profile shared with other clients: player and alliance names and icons, castle level,
  /// shield flag and city status. Strings start empty and their setters reject null, so every
  /// string getter returns a non-null value and the Length checks below never throw.
  /// </summary>
  public sealed class PlayerMsg : pb::IMessage<PlayerMsg> {
    /// <summary>
    /// The factory gives the parser an empty PlayerMsg, which the parser then fills through
    /// MergeFrom(CodedInputStream). The field is static and readonly, so every parse goes through
    /// this one parser.
    /// </summary>
    private static readonly pb::MessageParser<PlayerMsg> _parser = new pb::MessageParser<PlayerMsg>(() => new PlayerMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerMsg> Parser { get { return _parser; } }

    /// <summary>玩家昵称</summary>
    public const int NickNameFieldNumber = 1;
    private string nickName_ = "";
    /// <summary>玩家昵称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the nickname, assign an
        // empty string instead, which also makes WriteTo leave field 1 out.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>玩家头像</summary>
    public const int IconFieldNumber = 2;
    private string icon_ = "";
    /// <summary>玩家头像</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>城堡等级</summary>
    public const int CastleLevelFieldNumber = 3;
    /// <summary>
    /// Any int is accepted. A negative level still costs ten bytes on the wire because int32 values
    /// are sign-extended to 64 bits when encoded as varints.
    /// </summary>
    private int castleLevel_;
    /// <summary>城堡等级</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CastleLevel {
      get { return castleLevel_; }
      set {
        castleLevel_ = value;
      }
    }

    /// <summary>是否有护罩</summary>
    public const int IsShieldFieldNumber = 4;
    /// <summary>
    /// False is the default, so an unshielded player sends no field 4 and the receiver reads false.
    /// </summary>
    private bool isShield_;
    /// <summary>是否有护罩</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShield {
      get { return isShield_; }
      set {
        isShield_ = value;
      }
    }

    /// <summary>所属联盟ID，没有则为0</summary>
    public const int AllianceIdFieldNumber = 5;
    /// <summary>
    /// Zero means no alliance, matching the default, so a player outside any alliance sends no
    /// field 5 and the receiver reads 0.
    /// </summary>
    private long allianceId_;
    /// <summary>所属联盟ID，没有则为0</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>所属联盟名称</summary>
    public const int AllianceNickNameFieldNumber = 6;
    private string allianceNickName_ = "";
    /// <summary>所属联盟名称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceNickName {
      get { return allianceNickName_; }
      set {
        allianceNickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>城市状态</summary>
    public const int PlayerCityStatusFieldNumber = 7;
    private int playerCityStatus_;
    /// <summary>城市状态</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerCityStatus {
      get { return playerCityStatus_; }
      set {
        playerCityStatus_ = value;
      }
    }

    /// <summary>联盟头像</summary>
    public const int FlagIconFieldNumber = 8;
    private string flagIcon_ = "";
    /// <summary>联盟头像</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagIcon {
      get { return flagIcon_; }
      set {
        flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Picks the entry at position 4 of the ModelsReflection file descriptor. Reflection-based
      // tools and ToString read field names and numbers from that entry.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerMsg(PlayerMsg other) : this() {
      // Strings are immutable, so letting the clone and the original refer to the same string
      // objects cannot let a change to one show up in the other.
      nickName_ = other.nickName_;
      icon_ = other.icon_;
      castleLevel_ = other.castleLevel_;
      isShield_ = other.isShield_;
      allianceId_ = other.allianceId_;
      allianceNickName_ = other.allianceNickName_;
      playerCityStatus_ = other.playerCityStatus_;
      flagIcon_ = other.flagIcon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerMsg Clone() {
      return new PlayerMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a PlayerMsg, and Equals(PlayerMsg) then
      // returns false.
      return Equals(other as PlayerMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // For strings, != compares the characters ordinally, not the references. Two messages parsed
      // separately with the same nickname therefore compare equal.
      if (NickName != other.NickName) return false;
      if (Icon != other.Icon) return false;
      if (CastleLevel != other.CastleLevel) return false;
      if (IsShield != other.IsShield) return false;
      if (AllianceId != other.AllianceId) return false;
      if (AllianceNickName != other.AllianceNickName) return false;
      if (PlayerCityStatus != other.PlayerCityStatus) return false;
      if (FlagIcon != other.FlagIcon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is set. Fields at their defaults
      // change nothing, so equal messages always give equal hashes, as Equals requires.
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (CastleLevel != 0) hash ^= CastleLevel.GetHashCode();
      if (IsShield != false) hash ^= IsShield.GetHashCode();
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (AllianceNickName.Length != 0) hash ^= AllianceNickName.GetHashCode();
      if (PlayerCityStatus != 0) hash ^= PlayerCityStatus.GetHashCode();
      if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2 marks field 1 as
      // length-delimited, followed by the UTF-8 length and bytes. Fields go out in ascending field
      // number order.
      if (NickName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (CastleLevel != 0) {
        // 24 = (3 << 3) | 0 marks field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(CastleLevel);
      }
      if (IsShield != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsShield);
      }
      if (AllianceId != 0L) {
        output.WriteRawTag(40);
        // 40 = (5 << 3) | 0 marks field 5 as a varint. A 64-bit alliance ID can need up to ten
        // bytes.
        output.WriteInt64(AllianceId);
      }
      if (AllianceNickName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AllianceNickName);
      }
      if (PlayerCityStatus != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PlayerCityStatus);
      }
      if (FlagIcon.Length != 0) {
        // 66 = (8 << 3) | 2 marks field 8 as length-delimited. It is the last field written.
        output.WriteRawTag(66);
        output.WriteString(FlagIcon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each set field costs one tag byte, since every field number here is below 16, plus its
      // encoded value. For example, NickName "abc" adds 1 + (1 length byte + 3) = 5, and
      // CastleLevel 300 adds 1 + 2 = 3, giving 8 for a message with only those two fields set.
      int size = 0;
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (CastleLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CastleLevel);
      }
      if (IsShield != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (AllianceNickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceNickName);
      }
      if (PlayerCityStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerCityStatus);
      }
      if (FlagIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerMsg other) {
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only set fields are copied. Merging therefore can never reset a field to empty, zero or
      // false; assign the property directly to do that.
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.CastleLevel != 0) {
        CastleLevel = other.CastleLevel;
      }
      if (other.IsShield != false) {
        IsShield = other.IsShield;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.AllianceNickName.Length != 0) {
        AllianceNickName = other.AllianceNickName;
      }
      if (other.PlayerCityStatus != 0) {
        PlayerCityStatus = other.PlayerCityStatus;
      }
      if (other.FlagIcon.Length != 0) {
        FlagIcon = other.FlagIcon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. The switch matches the
      // full tag, so a known field number arriving with an unexpected wire type falls to the
      // default branch.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so serializing this message again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears more than once in the input, each read overwrites the previous
            // value and the last occurrence wins.
            NickName = input.ReadString();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 24: {
            CastleLevel = input.ReadInt32();
            break;
          }
          case 32: {
            IsShield = input.ReadBool();
            break;
          }
          case 40: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 50: {
            AllianceNickName = input.ReadString();
            break;
          }
          case 56: {
            PlayerCityStatus = input.ReadInt32();
            break;
          }
          case 66: {
            FlagIcon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Monster reference carrying only its config ID. With CfgId at 0 the message serializes to zero
  /// bytes.
  /// </summary>
  public sealed class MonsterMsg : pb::IMessage<MonsterMsg> {
    private static readonly pb::MessageParser<MonsterMsg> _parser = new pb::MessageParser<MonsterMsg>(() => new MonsterMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonsterMsg> Parser { get { return _parser; } }

    /// <summary>
    /// 配置文件ID
    /// </summary>
    public const int CfgIdFieldNumber = 1;
    private int cfgId_;
    /// <summary>
    /// 配置文件ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CfgId {
      get { return cfgId_; }
      set {
        cfgId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Picks the entry at position 5 of the ModelsReflection file descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterMsg(MonsterMsg other) : this() {
      cfgId_ = other.cfgId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterMsg Clone() {
      return new MonsterMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MonsterMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonsterMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With one field and a default of 0, two freshly constructed instances compare equal and
      // both hash to 1.
      if (CfgId != other.CfgId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CfgId != 0) hash ^= CfgId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CfgId != 0) {
        // 8 = (1 << 3) | 0 marks field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(CfgId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CfgId != 0) {
        // For example, CfgId 1001 encodes as a two-byte varint, so the total is 1 + 2 = 3. A
        // negative ID takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CfgId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonsterMsg other) {
      if (other == null) {
        return;
      }
      // A source with CfgId 0 leaves this ID unchanged.
      if (other.CfgId != 0) {
        CfgId = other.CfgId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips fields this type does not know. They are not kept.
            input.SkipLastField();
            break;
          case 8: {
            CfgId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// World boss snapshot: configuration ID, current health and creation time. A zero in any of the
  /// three fields is indistinguishable from an unset field.
  /// </summary>
  public sealed class WorldBossMsg : pb::IMessage<WorldBossMsg> {
    private static readonly pb::MessageParser<WorldBossMsg> _parser = new pb::MessageParser<WorldBossMsg>(() => new WorldBossMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldBossMsg> Parser { get { return _parser; } }

    /// <summary>
    /// 世界Boss配置ID
    /// </summary>
    public const int ConfigIdFieldNumber = 1;
    private int configId_;
    /// <summary>
    /// 世界Boss配置ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>
    /// 当前血量
    /// </summary>
    public const int CurrentHPFieldNumber = 2;
    private int currentHP_;
    /// <summary>
    /// 当前血量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentHP {
      get { return currentHP_; }
      set {
        // Zero is the default, so a boss at 0 HP sends no field 2 and the receiver reads 0, the
        // same as if the field had never been set.
        currentHP_ = value;
      }
    }

    /// <summary>
    /// 生成时间
    /// </summary>
    public const int CreateTimeFieldNumber = 3;
    /// <summary>
    /// Stored as a 64-bit value and written as an int64 varint under tag 24.
    /// </summary>
    private long createTime_;
    /// <summary>
    /// 生成时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Picks the entry at position 6 of the ModelsReflection file descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBossMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBossMsg(WorldBossMsg other) : this() {
      configId_ = other.configId_;
      // All three fields are value types, so the clone shares no state with the original.
      currentHP_ = other.currentHP_;
      createTime_ = other.createTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBossMsg Clone() {
      return new WorldBossMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldBossMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldBossMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field. Identity and health must match as well as time, so two snapshots of
      // the same boss at different HP differ.
      if (ConfigId != other.ConfigId) return false;
      if (CurrentHP != other.CurrentHP) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields left at zero do not change the hash, matching how WriteTo leaves them out.
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (CurrentHP != 0) hash ^= CurrentHP.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConfigId);
      }
      if (CurrentHP != 0) {
        // 16 = (2 << 3) | 0 marks field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(CurrentHP);
      }
      if (CreateTime != 0L) {
        // 24 = (3 << 3) | 0 marks field 3 as a varint. This is the same tag number PlayerMsg uses
        // for its field 3; tags are scoped to each message type.
        output.WriteRawTag(24);
        output.WriteInt64(CreateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (CurrentHP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentHP);
      }
      if (CreateTime != 0L) {
        // A large positive timestamp needs several varint bytes. For example, a value near 2^40
        // takes six, giving 1 + 6 = 7.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldBossMsg other) {
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      // Merging a snapshot whose CurrentHP is 0 leaves the existing health unchanged. To record
      // zero health, assign the property directly.
      if (other.CurrentHP != 0) {
        CurrentHP = other.CurrentHP;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Fields may arrive in any order, and the last occurrence of
      // each field wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips fields this type does not know. They are not kept.
            input.SkipLastField();
            break;
          case 8: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            CurrentHP = input.ReadInt32();
            break;
          }
          case 24: {
            CreateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
