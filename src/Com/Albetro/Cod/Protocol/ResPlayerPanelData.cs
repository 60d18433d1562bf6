/*
 * Holds a flat player profile and converts it to and from protobuf binary form. The profile is a
 * set of scalar fields (ids, names, image strings, levels and alliance values) plus a repeated
 * list of GeneralEquipmentInfo. Each scalar's zero value, 0 or the empty string, means "not set":
 * WriteTo and CalculateSize skip such fields, GetHashCode leaves them out, and MergeFrom(other)
 * never copies them. WriteTo emits fields in field-number order and CalculateSize mirrors it byte
 * for byte, so a field change must be made in both and also in the read switch, Equals,
 * GetHashCode, both MergeFrom methods and the copy constructor. String setters reject null, so
 * every string stays non-null for the Length checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResPlayerPanelData : pb::IMessage<ResPlayerPanelData> {
    private static readonly pb::MessageParser<ResPlayerPanelData> _parser = new pb::MessageParser<ResPlayerPanelData>(() => new ResPlayerPanelData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPlayerPanelData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the reflection data's message list; it must match this message's position
      // there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerPanelData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerPanelData(ResPlayerPanelData other) : this() {
      // Scalars and strings are copied directly; strings are immutable, so sharing them cannot
      // carry changes across.
      playerId_ = other.playerId_;
      nickName_ = other.nickName_;
      icon_ = other.icon_;
      characterImage_ = other.characterImage_;
      level_ = other.level_;
      power_ = other.power_;
      vipLevel_ = other.vipLevel_;
      mainBuildingLevel_ = other.mainBuildingLevel_;
      introduction_ = other.introduction_;
      allianceName_ = other.allianceName_;
      allianceNickName_ = other.allianceNickName_;
      allianceFlagId_ = other.allianceFlagId_;
      flagIcon_ = other.flagIcon_;
      // The equipment list is cloned together with its message elements, so edits to the copy's
      // list or its items do not affect the source.
      equipments_ = other.equipments_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerPanelData Clone() {
      return new ResPlayerPanelData(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is an int64 sent as a varint; 0 is the unset value and is never written.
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
    /// <summary>
    /// Starts as the empty string, the unset value, so the Length checks below never meet null.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the empty string, not null, marks
        // an unset string; every string property here follows this rule.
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

    /// <summary>Field number for the "characterImage" field.</summary>
    public const int CharacterImageFieldNumber = 4;
    private string characterImage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterImage {
      get { return characterImage_; }
      set {
        characterImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 5;
    /// <summary>
    /// Sent as an int32 varint; a negative value takes ten bytes on the wire because int32 is
    /// sign-extended to 64 bits.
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
    public const int PowerFieldNumber = 6;
    /// <summary>
    /// Sent as an int64 varint; small positive values take few bytes and negative ones always take
    /// ten.
    /// </summary>
    private long power_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 7;
    private int vipLevel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    /// <summary>Field number for the "mainBuildingLevel" field.</summary>
    public const int MainBuildingLevelFieldNumber = 8;
    private int mainBuildingLevel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainBuildingLevel {
      get { return mainBuildingLevel_; }
      set {
        mainBuildingLevel_ = value;
      }
    }

    /// <summary>Field number for the "introduction" field.</summary>
    public const int IntroductionFieldNumber = 9;
    private string introduction_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Introduction {
      get { return introduction_; }
      set {
        introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceName" field.</summary>
    public const int AllianceNameFieldNumber = 10;
    private string allianceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceName {
      get { return allianceName_; }
      set {
        allianceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceNickName" field.</summary>
    public const int AllianceNickNameFieldNumber = 11;
    private string allianceNickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceNickName {
      get { return allianceNickName_; }
      set {
        allianceNickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceFlagId" field.</summary>
    public const int AllianceFlagIdFieldNumber = 12;
    /// <summary>
    /// An int32 varint whose unset value is 0, so a flag id of 0 cannot be told apart from "no
    /// value" on the wire.
    /// </summary>
    private int allianceFlagId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllianceFlagId {
      get { return allianceFlagId_; }
      set {
        allianceFlagId_ = value;
      }
    }

    /// <summary>Field number for the "flagIcon" field.</summary>
    public const int FlagIconFieldNumber = 13;
    private string flagIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagIcon {
      get { return flagIcon_; }
      set {
        flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "equipments" field.</summary>
    public const int EquipmentsFieldNumber = 14;
    /// <summary>
    /// Tag 114 is (14 &lt;&lt; 3) | 2: field 14, length-delimited, with one record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> _repeated_equipments_codec
        = pb::FieldCodec.ForMessage(114, global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo.Parser);
    /// <summary>
    /// Readonly and without a setter, so the list is never null; it is always handled after the
    /// scalar fields.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> equipments_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> Equipments {
      get { return equipments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPlayerPanelData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPlayerPanelData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first mismatch.
      if (PlayerId != other.PlayerId) return false;
      // C# string != is an ordinal comparison, so names that differ only by case are unequal.
      if (NickName != other.NickName) return false;
      if (Icon != other.Icon) return false;
      if (CharacterImage != other.CharacterImage) return false;
      if (Level != other.Level) return false;
      if (Power != other.Power) return false;
      if (VipLevel != other.VipLevel) return false;
      if (MainBuildingLevel != other.MainBuildingLevel) return false;
      if (Introduction != other.Introduction) return false;
      if (AllianceName != other.AllianceName) return false;
      if (AllianceNickName != other.AllianceNickName) return false;
      if (AllianceFlagId != other.AllianceFlagId) return false;
      if (FlagIcon != other.FlagIcon) return false;
      // Element-wise, order-sensitive comparison of the two equipment lists.
      if(!equipments_.Equals(other.equipments_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out, so an unset field and a zero field add nothing; they hash the
      // same because Equals treats them as the same.
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (CharacterImage.Length != 0) hash ^= CharacterImage.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      if (MainBuildingLevel != 0) hash ^= MainBuildingLevel.GetHashCode();
      if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
      if (AllianceName.Length != 0) hash ^= AllianceName.GetHashCode();
      if (AllianceNickName.Length != 0) hash ^= AllianceNickName.GetHashCode();
      if (AllianceFlagId != 0) hash ^= AllianceFlagId.GetHashCode();
      if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
      hash ^= equipments_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, a varint. Every scalar is written only when it is not its default,
      // in ascending field order.
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (NickName.Length != 0) {
        // Tag 18 is (2 << 3) | 2, a length-prefixed UTF-8 string. The string tags 26, 34, 74, 82,
        // 90 and 106 follow the same rule for fields 3, 4, 9, 10, 11 and 13.
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (CharacterImage.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CharacterImage);
      }
      if (Level != 0) {
        // Tag 40 is (5 << 3) | 0; the varint tags 48, 56, 64 and 96 belong to fields 6, 7, 8 and
        // 12 in the same way.
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (Power != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Power);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(VipLevel);
      }
      if (MainBuildingLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MainBuildingLevel);
      }
      if (Introduction.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Introduction);
      }
      if (AllianceName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(AllianceName);
      }
      if (AllianceNickName.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(AllianceNickName);
      }
      if (AllianceFlagId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(AllianceFlagId);
      }
      if (FlagIcon.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(FlagIcon);
      }
      // Equipment entries come last, each as its own tag-114 record; an empty list writes nothing.
      equipments_.WriteTo(output, _repeated_equipments_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        // Every field number here is at most 15, so each tag fits in one byte, hence the constant
        // 1. Example: a PlayerId of 300 is a two-byte varint, so the field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (NickName.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix; "abc" gives 1 + 3
        // = 4, so with the tag the field costs 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (CharacterImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterImage);
      }
      if (Level != 0) {
        // A negative Level counts as 10 varint bytes here, matching what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      if (MainBuildingLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainBuildingLevel);
      }
      if (Introduction.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduction);
      }
      if (AllianceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceName);
      }
      if (AllianceNickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceNickName);
      }
      if (AllianceFlagId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllianceFlagId);
      }
      if (FlagIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
      }
      // The codec-based size counts one tag byte, a length prefix and the body for each element;
      // an empty list adds 0.
      size += equipments_.CalculateSize(_repeated_equipments_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPlayerPanelData other) {
      if (other == null) {
        return;
      }
      // Zero and empty values in other mean "unset" and never overwrite this side. For example,
      // merging a Level of 0 into a Level of 12 keeps 12, but merging 5 into 12 gives 5.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.CharacterImage.Length != 0) {
        CharacterImage = other.CharacterImage;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
      if (other.MainBuildingLevel != 0) {
        MainBuildingLevel = other.MainBuildingLevel;
      }
      if (other.Introduction.Length != 0) {
        Introduction = other.Introduction;
      }
      if (other.AllianceName.Length != 0) {
        AllianceName = other.AllianceName;
      }
      if (other.AllianceNickName.Length != 0) {
        AllianceNickName = other.AllianceNickName;
      }
      if (other.AllianceFlagId != 0) {
        AllianceFlagId = other.AllianceFlagId;
      }
      if (other.FlagIcon.Length != 0) {
        FlagIcon = other.FlagIcon;
      }
      // Appends the other message's equipment after this one's; nothing is replaced or
      // de-duplicated.
      equipments_.Add(other.equipments_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input with fields this type does not know still parses.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of a scalar tag overwrites the earlier one, so the last value in
            // the stream wins.
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and returns a non-null string, so the setter's null check
            // passes.
            NickName = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            CharacterImage = input.ReadString();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            Power = input.ReadInt64();
            break;
          }
          case 56: {
            VipLevel = input.ReadInt32();
            break;
          }
          case 64: {
            // Read as a varint; a value above the int32 range is truncated to its low 32 bits, as
            // protobuf does for int32.
            MainBuildingLevel = input.ReadInt32();
            break;
          }
          case 74: {
            Introduction = input.ReadString();
            break;
          }
          case 82: {
            AllianceName = input.ReadString();
            break;
          }
          case 90: {
            AllianceNickName = input.ReadString();
            break;
          }
          case 96: {
            AllianceFlagId = input.ReadInt32();
            break;
          }
          case 106: {
            FlagIcon = input.ReadString();
            break;
          }
          case 114: {
            // Each tag-114 record appends one parsed GeneralEquipmentInfo, so entries may be
            // spread through the stream between other fields and keep their arrival order.
            equipments_.AddEntriesFrom(input, _repeated_equipments_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
