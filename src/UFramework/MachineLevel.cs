/*
 * Defines MachineLevel, a flat protobuf message of eight int32 and four string fields, and
 * MachineLevel_ARRAY, which holds a list of them in its field 1. Reading goes through Parser and
 * MergeFrom(CodedInputStream). Writing goes through CalculateSize and WriteTo, which skip the same
 * zero and empty fields so that the size they report matches the bytes they write. Each class
 * reaches its schema through MachineLevelReflection.Descriptor.MessageTypes by position:
 * MachineLevel is at 0 and the array type is at 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  public sealed class MachineLevel : pb::IMessage<MachineLevel> {
    /// <summary>
    /// The factory creates an empty instance that the library then fills through
    /// MergeFrom(CodedInputStream). The array type's codec also uses this parser to read each of
    /// its elements.
    /// </summary>
    private static readonly pb::MessageParser<MachineLevel> _parser = new pb::MessageParser<MachineLevel>(() => new MachineLevel());
    public static pb::MessageParser<MachineLevel> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the file descriptor; the array type uses
      // index 1.
      get { return global::UFramework.MachineLevelReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MachineLevel() {
    }

    /// <summary>
    /// Every field is an int or an immutable string, so assigning each field in turn gives a copy
    /// whose later changes do not affect the source.
    /// </summary>
    public MachineLevel(MachineLevel other) : this() {
      id_ = other.id_;
      machineId_ = other.machineId_;
      level_ = other.level_;
      skillTpye_ = other.skillTpye_;
      skill_ = other.skill_;
      skillValue_ = other.skillValue_;
      skillBuffTime_ = other.skillBuffTime_;
      skillName_ = other.skillName_;
      skillDescription_ = other.skillDescription_;
      shortDescription_ = other.shortDescription_;
      coolTime_ = other.coolTime_;
      power_ = other.power_;
    }

    public MachineLevel Clone() {
      return new MachineLevel(this);
    }

    /// <summary>
    ///ID
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int MachineIdFieldNumber = 2;
    private int machineId_;
    public int MachineId {
      get { return machineId_; }
      set {
        machineId_ = value;
      }
    }

    /// <summary>
    ///等级
    /// </summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>
    ///技能类型
    /// </summary>
    public const int SkillTpyeFieldNumber = 4;
    /// <summary>
    /// Every string field starts as empty rather than null, and its setter passes the value through
    /// CheckNotNull, which throws ArgumentNullException on null. Because of this, the Length checks
    /// further down need no null guard.
    /// </summary>
    private string skillTpye_ = "";
    public string SkillTpye {
      get { return skillTpye_; }
      set {
        skillTpye_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///技能数值
    /// </summary>
    public const int SkillFieldNumber = 5;
    private int skill_;
    public int Skill {
      get { return skill_; }
      set {
        skill_ = value;
      }
    }

    public const int SkillValueFieldNumber = 6;
    private int skillValue_;
    public int SkillValue {
      get { return skillValue_; }
      set {
        skillValue_ = value;
      }
    }

    /// <summary>
    ///技能Buff，秒
    /// </summary>
    public const int SkillBuffTimeFieldNumber = 7;
    private int skillBuffTime_;
    public int SkillBuffTime {
      get { return skillBuffTime_; }
      set {
        skillBuffTime_ = value;
      }
    }

    public const int SkillNameFieldNumber = 8;
    private string skillName_ = "";
    public string SkillName {
      get { return skillName_; }
      set {
        skillName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SkillDescriptionFieldNumber = 9;
    private string skillDescription_ = "";
    public string SkillDescription {
      get { return skillDescription_; }
      set {
        skillDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ShortDescriptionFieldNumber = 10;
    private string shortDescription_ = "";
    public string ShortDescription {
      get { return shortDescription_; }
      set {
        shortDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///CD时间
    /// </summary>
    public const int CoolTimeFieldNumber = 11;
    private int coolTime_;
    public int CoolTime {
      get { return coolTime_; }
      set {
        coolTime_ = value;
      }
    }

    public const int PowerFieldNumber = 12;
    private int power_;
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MachineLevel);
    }

    /// <summary>
    /// Returns false for null and true for the same instance. Otherwise it compares all twelve
    /// fields, and strings compare with ==, which is ordinal and case-sensitive.
    /// </summary>
    public bool Equals(MachineLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (MachineId != other.MachineId) return false;
      if (Level != other.Level) return false;
      if (SkillTpye != other.SkillTpye) return false;
      if (Skill != other.Skill) return false;
      if (SkillValue != other.SkillValue) return false;
      if (SkillBuffTime != other.SkillBuffTime) return false;
      if (SkillName != other.SkillName) return false;
      if (SkillDescription != other.SkillDescription) return false;
      if (ShortDescription != other.ShortDescription) return false;
      if (CoolTime != other.CoolTime) return false;
      if (Power != other.Power) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are non-zero or non-empty. Messages that are
      // equal under Equals have identical fields, so they always produce the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MachineId != 0) hash ^= MachineId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (SkillTpye.Length != 0) hash ^= SkillTpye.GetHashCode();
      if (Skill != 0) hash ^= Skill.GetHashCode();
      if (SkillValue != 0) hash ^= SkillValue.GetHashCode();
      if (SkillBuffTime != 0) hash ^= SkillBuffTime.GetHashCode();
      if (SkillName.Length != 0) hash ^= SkillName.GetHashCode();
      if (SkillDescription.Length != 0) hash ^= SkillDescription.GetHashCode();
      if (ShortDescription.Length != 0) hash ^= ShortDescription.GetHashCode();
      if (CoolTime != 0) hash ^= CoolTime.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only the non-default fields, in ascending field number. Each tag is the field number
    /// shifted left three bits, OR the wire type: Power is 12&lt;&lt;3|0 = 96 (varint), and
    /// SkillTpye is 4&lt;&lt;3|2 = 34 (length-delimited string). An all-default message writes
    /// nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (MachineId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MachineId);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (SkillTpye.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SkillTpye);
      }
      if (Skill != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Skill);
      }
      if (SkillValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SkillValue);
      }
      if (SkillBuffTime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(SkillBuffTime);
      }
      if (SkillName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(SkillName);
      }
      if (SkillDescription.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SkillDescription);
      }
      if (ShortDescription.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ShortDescription);
      }
      if (CoolTime != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CoolTime);
      }
      if (Power != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Power);
      }
    }

    /// <summary>
    /// Must use exactly the same conditions as WriteTo, or the precomputed size will disagree with
    /// the bytes written. The leading 1 counts the tag, because every tag here is below 128 and
    /// fits in one varint byte; a negative int32 costs ten bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (MachineId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (SkillTpye.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SkillTpye);
      }
      if (Skill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Skill);
      }
      if (SkillValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillValue);
      }
      if (SkillBuffTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillBuffTime);
      }
      if (SkillName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SkillName);
      }
      if (SkillDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SkillDescription);
      }
      if (ShortDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortDescription);
      }
      if (CoolTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoolTime);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields of other that are non-zero or non-empty, so a zero or empty value in
    /// other never clears a value here. A merge therefore cannot reset a field to 0 or "". A null
    /// other does nothing.
    /// </summary>
    public void MergeFrom(MachineLevel other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MachineId != 0) {
        MachineId = other.MachineId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.SkillTpye.Length != 0) {
        SkillTpye = other.SkillTpye;
      }
      if (other.Skill != 0) {
        Skill = other.Skill;
      }
      if (other.SkillValue != 0) {
        SkillValue = other.SkillValue;
      }
      if (other.SkillBuffTime != 0) {
        SkillBuffTime = other.SkillBuffTime;
      }
      if (other.SkillName.Length != 0) {
        SkillName = other.SkillName;
      }
      if (other.SkillDescription.Length != 0) {
        SkillDescription = other.SkillDescription;
      }
      if (other.ShortDescription.Length != 0) {
        ShortDescription = other.ShortDescription;
      }
      if (other.CoolTime != 0) {
        CoolTime = other.CoolTime;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0, which marks the end of the input. When a tag repeats, the
    /// later value overwrites the earlier one. Unrecognized tags are skipped and not kept anywhere,
    /// so re-serializing drops them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            MachineId = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            SkillTpye = input.ReadString();
            break;
          }
          case 40: {
            Skill = input.ReadInt32();
            break;
          }
          case 48: {
            SkillValue = input.ReadInt32();
            break;
          }
          case 56: {
            SkillBuffTime = input.ReadInt32();
            break;
          }
          case 66: {
            SkillName = input.ReadString();
            break;
          }
          case 74: {
            SkillDescription = input.ReadString();
            break;
          }
          case 82: {
            ShortDescription = input.ReadString();
            break;
          }
          case 88: {
            CoolTime = input.ReadInt32();
            break;
          }
          case 96: {
            Power = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one repeated field, number 1, whose entries are MachineLevel messages, each framed on
  /// the wire as a length-delimited record.
  /// </summary>
  public sealed class MachineLevel_ARRAY : pb::IMessage<MachineLevel_ARRAY> {
    private static readonly pb::MessageParser<MachineLevel_ARRAY> _parser = new pb::MessageParser<MachineLevel_ARRAY>(() => new MachineLevel_ARRAY());
    public static pb::MessageParser<MachineLevel_ARRAY> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.MachineLevelReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MachineLevel_ARRAY() {
    }

    public MachineLevel_ARRAY(MachineLevel_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    public MachineLevel_ARRAY Clone() {
      return new MachineLevel_ARRAY(this);
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 (1&lt;&lt;3 = 8) with wire type 2 (length-delimited). The codec writes
    /// each element with its byte length and reads it back through MachineLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MachineLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MachineLevel.Parser);
    /// <summary>
    /// Readonly, so the list instance is never replaced; callers change the contents through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.MachineLevel> items_ = new pbc::RepeatedField<global::UFramework.MachineLevel>();
    public pbc::RepeatedField<global::UFramework.MachineLevel> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MachineLevel_ARRAY);
    }

    public bool Equals(MachineLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // items in a different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash comes from the list's own hash, starting from 1 like the element type.
      hash ^= items_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // With no elements nothing is written; otherwise each element is emitted with its own tag 10
      // and length prefix.
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    public void MergeFrom(MachineLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's items after the existing ones rather than replacing them.
      items_.Add(other.items_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one element, so records spread across the stream accumulate
            // in the order they were read.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
