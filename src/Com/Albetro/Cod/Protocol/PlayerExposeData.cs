/*
 * Holds a protobuf message with a public snapshot of a player: an id, nickname, icon, level,
 * power, city level, alliance short name, alliance id and flag icon. The shared parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream). WriteTo emits only non-default
 * fields in field-number order, and CalculateSize must return the same byte count. String setters
 * reject null, so every string field is either empty or holds text. The descriptor is entry 40 of
 * the ModelsReflection file descriptor, and, as with the other messages, defaults are never
 * written, so unset and default fields cannot be told apart.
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
  /// Nine independent fields: longs at 1, 5 and 8, int32s at 4 and 6, and strings at 2, 3, 7 and 9;
  /// every method must handle all nine in the same order.
  /// </summary>
  public sealed class PlayerExposeData : pb::IMessage<PlayerExposeData> {
    private static readonly pb::MessageParser<PlayerExposeData> _parser = new pb::MessageParser<PlayerExposeData>(() => new PlayerExposeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerExposeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 must match the message order in the ModelsReflection schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerExposeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerExposeData(PlayerExposeData other) : this() {
      // Strings are immutable and the other fields are values, so copying each field gives an
      // independent instance.
      playerId_ = other.playerId_;
      nickName_ = other.nickName_;
      icon_ = other.icon_;
      level_ = other.level_;
      power_ = other.power_;
      cityLevel_ = other.cityLevel_;
      allianceShortName_ = other.allianceShortName_;
      allianceId_ = other.allianceId_;
      flagIcon_ = other.flagIcon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerExposeData Clone() {
      return new PlayerExposeData(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// A PlayerId of 0 is the default and is never written.
    /// </summary>
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // Rejects null; the Icon, AllianceShortName and FlagIcon setters keep the same rule, which
        // the Length checks elsewhere rely on.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    /// <summary>
    /// Level and CityLevel are int32 and accept any value, including negatives.
    /// </summary>
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 5;
    private long power_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "cityLevel" field.</summary>
    public const int CityLevelFieldNumber = 6;
    private int cityLevel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CityLevel {
      get { return cityLevel_; }
      set {
        cityLevel_ = value;
      }
    }

    /// <summary>Field number for the "allianceShortName" field.</summary>
    public const int AllianceShortNameFieldNumber = 7;
    private string allianceShortName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceShortName {
      get { return allianceShortName_; }
      set {
        allianceShortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 8;
    /// <summary>
    /// AllianceId and AllianceShortName are separate fields; nothing here keeps them consistent
    /// with each other.
    /// </summary>
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "flagIcon" field.</summary>
    public const int FlagIconFieldNumber = 9;
    private string flagIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagIcon {
      get { return flagIcon_; }
      set {
        flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerExposeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerExposeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields compare by value with ==, so two separately read but identical nicknames are
      // equal.
      if (PlayerId != other.PlayerId) return false;
      if (NickName != other.NickName) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if (Power != other.Power) return false;
      if (CityLevel != other.CityLevel) return false;
      if (AllianceShortName != other.AllianceShortName) return false;
      if (AllianceId != other.AllianceId) return false;
      if (FlagIcon != other.FlagIcon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed into a hash seeded with 1; an instance with every field at
      // its default hashes to 1.
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      if (CityLevel != 0) hash ^= CityLevel.GetHashCode();
      if (AllianceShortName.Length != 0) hash ^= AllianceShortName.GetHashCode();
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0L) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (NickName.Length != 0) {
        // Tags 18 and 26 are fields 2 and 3 with wire type 2 (length-delimited).
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        // Tags 32, 40 and 48 are fields 4, 5 and 6 as varints; a negative Level or CityLevel is
        // sign-extended to 10 bytes.
        output.WriteInt32(Level);
      }
      if (Power != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Power);
      }
      if (CityLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CityLevel);
      }
      if (AllianceShortName.Length != 0) {
        // Tag 58 is (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteString(AllianceShortName);
      }
      if (AllianceId != 0L) {
        // Tag 64 is (8 << 3) | 0.
        output.WriteRawTag(64);
        output.WriteInt64(AllianceId);
      }
      if (FlagIcon.Length != 0) {
        // Tag 74 is (9 << 3) | 2; every tag here fits in one byte because field numbers up to 15
        // do.
        output.WriteRawTag(74);
        output.WriteString(FlagIcon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Level != 0) {
        // The leading 1 is the single tag byte, which is exact only because every field number
        // here is at most 15.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (CityLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityLevel);
      }
      if (AllianceShortName.Length != 0) {
        // A short name "ABC" costs 1 tag + 1 length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceShortName);
      }
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (FlagIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerExposeData other) {
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite, so a merge never clears a string or zeroes a
      // number.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      // Passes through the setter, whose null check always succeeds because Length above already
      // required a non-null string.
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      if (other.CityLevel != 0) {
        CityLevel = other.CityLevel;
      }
      if (other.AllianceShortName.Length != 0) {
        AllianceShortName = other.AllianceShortName;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.FlagIcon.Length != 0) {
        FlagIcon = other.FlagIcon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; a field sent twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so WriteTo will not emit them again.
            input.SkipLastField();
            break;
          case 8: {
            // Each case's tag must equal the tag WriteTo writes for the same field, or that field
            // would fall through to the skip branch and be lost.
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and never returns null, so the setter's check holds.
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
            Power = input.ReadInt64();
            break;
          }
          case 48: {
            CityLevel = input.ReadInt32();
            break;
          }
          case 58: {
            AllianceShortName = input.ReadString();
            break;
          }
          case 64: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 74: {
            FlagIcon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
