/*
 * Defines a protocol buffers message that holds one skill record in nineteen fields, and a second
 * message that wraps a repeated list of those records. The record has fourteen int fields, four
 * string fields and one repeated int list. Each class reads and writes the wire format itself.
 * WriteTo emits only fields that are not zero or empty. CalculateSize must predict exactly the
 * bytes WriteTo produces. MergeFrom(CodedInputStream) dispatches on raw tag values. The static
 * Parser makes a fresh instance per parse and fills it through MergeFrom. Both classes read their
 * descriptors from PvpNewSkillReflection, at index 0 and index 1.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  #region Messages
  /// <summary>
  /// Skill record message: every scalar field uses zero or the empty string to mean "not set", and
  /// only EffectId can hold several values.
  /// </summary>
  public sealed class PvpNewSkill : pb::IMessage<PvpNewSkill> {
    /// <summary>
    /// One shared parser for all parses; its factory lambda gives each parse a new empty
    /// PvpNewSkill to merge the input bytes into.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewSkill> _parser = new pb::MessageParser<PvpNewSkill>(() => new PvpNewSkill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill(PvpNewSkill other) : this() {
      // The scalar ints and the strings can be assigned directly, because ints are values and
      // strings are immutable, so the copy shares nothing mutable with the original.
      id_ = other.id_;
      skillTypeFlag_ = other.skillTypeFlag_;
      skillNewType_ = other.skillNewType_;
      skillNewSecondType_ = other.skillNewSecondType_;
      typeId_ = other.typeId_;
      name_ = other.name_;
      descript_ = other.descript_;
      icon_ = other.icon_;
      level_ = other.level_;
      skillType_ = other.skillType_;
      priority_ = other.priority_;
      triggerId_ = other.triggerId_;
      targetId_ = other.targetId_;
      // The repeated list is cloned rather than assigned, so adding to the copy's EffectId never
      // changes the original's list.
      effectId_ = other.effectId_.Clone();
      coolDown_ = other.coolDown_;
      effectTime_ = other.effectTime_;
      beforeTime_ = other.beforeTime_;
      attackTime_ = other.attackTime_;
      skillAnimName_ = other.skillAnimName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the file descriptor held by PvpNewSkillReflection;
      // PvpNewSkill_ARRAY reads index 1.
      get { return global::UFramework.PvpNewSkillReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill Clone() {
      // Deep copy through the copy constructor, so the clone's EffectId list is independent of
      // this one.
      return new PvpNewSkill(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so an Id of 0 is never written and reads back as 0 from a
    /// message that omits it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "SkillTypeFlag" field.</summary>
    public const int SkillTypeFlagFieldNumber = 2;
    private int skillTypeFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillTypeFlag {
      get { return skillTypeFlag_; }
      set {
        skillTypeFlag_ = value;
      }
    }

    /// <summary>Field number for the "SkillNewType" field.</summary>
    public const int SkillNewTypeFieldNumber = 3;
    private int skillNewType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillNewType {
      get { return skillNewType_; }
      set {
        skillNewType_ = value;
      }
    }

    /// <summary>Field number for the "SkillNewSecondType" field.</summary>
    public const int SkillNewSecondTypeFieldNumber = 4;
    private int skillNewSecondType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillNewSecondType {
      get { return skillNewSecondType_; }
      set {
        skillNewSecondType_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 5;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 6;
    /// <summary>
    /// Starts as "" rather than null; the setter's null check keeps it non-null, so the Length
    /// checks in WriteTo, CalculateSize and MergeFrom never see null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Assigning null throws here instead of leaving a null that would fail later during
        // serialization.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 7;
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 8;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 9;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "SkillType" field.</summary>
    public const int SkillTypeFieldNumber = 10;
    private int skillType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillType {
      get { return skillType_; }
      set {
        skillType_ = value;
      }
    }

    /// <summary>Field number for the "Priority" field.</summary>
    public const int PriorityFieldNumber = 11;
    private int priority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority {
      get { return priority_; }
      set {
        priority_ = value;
      }
    }

    /// <summary>Field number for the "TriggerId" field.</summary>
    public const int TriggerIdFieldNumber = 12;
    private int triggerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerId {
      get { return triggerId_; }
      set {
        triggerId_ = value;
      }
    }

    /// <summary>Field number for the "TargetId" field.</summary>
    public const int TargetIdFieldNumber = 13;
    private int targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 with wire type 2 (14 &lt;&lt; 3 | 2), so the list is written packed, as
    /// one length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effectId_codec
        = pb::FieldCodec.ForInt32(114);
    /// <summary>
    /// Readonly with no setter: callers change EffectId in place, and the Clone and MergeFrom code
    /// relies on this instance never being replaced.
    /// </summary>
    private readonly pbc::RepeatedField<int> effectId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EffectId {
      get { return effectId_; }
    }

    /// <summary>Field number for the "CoolDown" field.</summary>
    public const int CoolDownFieldNumber = 15;
    private int coolDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CoolDown {
      get { return coolDown_; }
      set {
        coolDown_ = value;
      }
    }

    /// <summary>Field number for the "EffectTime" field.</summary>
    public const int EffectTimeFieldNumber = 16;
    private int effectTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectTime {
      get { return effectTime_; }
      set {
        effectTime_ = value;
      }
    }

    /// <summary>Field number for the "BeforeTime" field.</summary>
    public const int BeforeTimeFieldNumber = 17;
    private int beforeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeforeTime {
      get { return beforeTime_; }
      set {
        beforeTime_ = value;
      }
    }

    /// <summary>Field number for the "AttackTime" field.</summary>
    public const int AttackTimeFieldNumber = 18;
    private int attackTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackTime {
      get { return attackTime_; }
      set {
        attackTime_ = value;
      }
    }

    /// <summary>Field number for the "SkillAnimName" field.</summary>
    public const int SkillAnimNameFieldNumber = 19;
    private string skillAnimName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SkillAnimName {
      get { return skillAnimName_; }
      set {
        skillAnimName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or a non-PvpNewSkill argument becomes null through the as cast, which the typed
      // overload treats as unequal.
      return Equals(other as PvpNewSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewSkill other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A message always equals itself, which skips comparing all fields one by one.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SkillTypeFlag != other.SkillTypeFlag) return false;
      if (SkillNewType != other.SkillNewType) return false;
      if (SkillNewSecondType != other.SkillNewSecondType) return false;
      if (TypeId != other.TypeId) return false;
      // String != compares contents in ordinal order, so two different string instances with the
      // same text still count as equal.
      if (Name != other.Name) return false;
      if (Descript != other.Descript) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if (SkillType != other.SkillType) return false;
      if (Priority != other.Priority) return false;
      if (TriggerId != other.TriggerId) return false;
      if (TargetId != other.TargetId) return false;
      // The lists must have the same length and the same values in the same order; the same values
      // in a different order count as unequal.
      if(!effectId_.Equals(other.effectId_)) return false;
      if (CoolDown != other.CoolDown) return false;
      if (EffectTime != other.EffectTime) return false;
      if (BeforeTime != other.BeforeTime) return false;
      if (AttackTime != other.AttackTime) return false;
      if (SkillAnimName != other.SkillAnimName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting from 1, each non-default field is XORed in. The same fields are skipped as in
      // WriteTo, so two messages that are equal by Equals always produce the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SkillTypeFlag != 0) hash ^= SkillTypeFlag.GetHashCode();
      if (SkillNewType != 0) hash ^= SkillNewType.GetHashCode();
      if (SkillNewSecondType != 0) hash ^= SkillNewSecondType.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (SkillType != 0) hash ^= SkillType.GetHashCode();
      if (Priority != 0) hash ^= Priority.GetHashCode();
      if (TriggerId != 0) hash ^= TriggerId.GetHashCode();
      if (TargetId != 0) hash ^= TargetId.GetHashCode();
      // The list's own hash is mixed in even when the list is empty, so this field has no zero
      // check.
      hash ^= effectId_.GetHashCode();
      if (CoolDown != 0) hash ^= CoolDown.GetHashCode();
      if (EffectTime != 0) hash ^= EffectTime.GetHashCode();
      if (BeforeTime != 0) hash ^= BeforeTime.GetHashCode();
      if (AttackTime != 0) hash ^= AttackTime.GetHashCode();
      if (SkillAnimName.Length != 0) hash ^= SkillAnimName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; the output is not meant to be parsed
      // back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and each is written only when it differs from its
      // default, so an all-default message writes zero bytes.
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (SkillTypeFlag != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkillTypeFlag);
      }
      if (SkillNewType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkillNewType);
      }
      if (SkillNewSecondType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SkillNewSecondType);
      }
      if (TypeId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TypeId);
      }
      if (Name.Length != 0) {
        // Tag 50 is field 6 with wire type 2 (6 << 3 | 2): a length prefix followed by the UTF-8
        // bytes.
        output.WriteRawTag(50);
        output.WriteString(Name);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Descript);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Level);
      }
      if (SkillType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SkillType);
      }
      if (Priority != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Priority);
      }
      if (TriggerId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TriggerId);
      }
      if (TargetId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TargetId);
      }
      // An empty list writes nothing; otherwise the codec writes tag 114, the byte length of the
      // list and then each value as a varint.
      effectId_.WriteTo(output, _repeated_effectId_codec);
      if (CoolDown != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CoolDown);
      }
      if (EffectTime != 0) {
        // Field 16 varint gives tag 16 << 3 = 128, which takes two varint bytes: 128 (low seven
        // bits 0, continuation bit set) then 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(EffectTime);
      }
      if (BeforeTime != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(BeforeTime);
      }
      if (AttackTime != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(AttackTime);
      }
      if (SkillAnimName.Length != 0) {
        // Field 19 with wire type 2 gives 19 << 3 | 2 = 154. As a varint this is 26 plus the
        // continuation bit (154), then 1.
        output.WriteRawTag(154, 1);
        output.WriteString(SkillAnimName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly the bytes WriteTo emits, with the same default checks. A mismatch
      // would corrupt the length prefix used when this message is embedded in a PvpNewSkill_ARRAY.
      int size = 0;
      if (Id != 0) {
        // The 1 counts the single tag byte. ComputeInt32Size gives the varint length, for example
        // 1 byte for 100 and 2 bytes for 300, while a negative value costs 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (SkillTypeFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillTypeFlag);
      }
      if (SkillNewType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillNewType);
      }
      if (SkillNewSecondType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillNewSecondType);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (SkillType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillType);
      }
      if (Priority != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority);
      }
      if (TriggerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerId);
      }
      if (TargetId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetId);
      }
      // The codec counts the tag, the length prefix and the packed varints, and adds nothing for
      // an empty list.
      size += effectId_.CalculateSize(_repeated_effectId_codec);
      if (CoolDown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CoolDown);
      }
      if (EffectTime != 0) {
        // Tags for fields 16 to 19 are two bytes long (see WriteTo), hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EffectTime);
      }
      if (BeforeTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BeforeTime);
      }
      if (AttackTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AttackTime);
      }
      if (SkillAnimName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SkillAnimName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewSkill other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero or empty field in the source never overwrites a value here, so a merge cannot reset
      // a field to its default; assign it directly to do that.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SkillTypeFlag != 0) {
        SkillTypeFlag = other.SkillTypeFlag;
      }
      if (other.SkillNewType != 0) {
        SkillNewType = other.SkillNewType;
      }
      if (other.SkillNewSecondType != 0) {
        SkillNewSecondType = other.SkillNewSecondType;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.SkillType != 0) {
        SkillType = other.SkillType;
      }
      if (other.Priority != 0) {
        Priority = other.Priority;
      }
      if (other.TriggerId != 0) {
        TriggerId = other.TriggerId;
      }
      if (other.TargetId != 0) {
        TargetId = other.TargetId;
      }
      // The source's EffectId values are appended after the existing ones, not swapped in. Merging
      // [1, 2] into [3] gives [3, 1, 2].
      effectId_.Add(other.effectId_);
      if (other.CoolDown != 0) {
        CoolDown = other.CoolDown;
      }
      if (other.EffectTime != 0) {
        EffectTime = other.EffectTime;
      }
      if (other.BeforeTime != 0) {
        BeforeTime = other.BeforeTime;
      }
      if (other.AttackTime != 0) {
        AttackTime = other.AttackTime;
      }
      if (other.SkillAnimName.Length != 0) {
        SkillAnimName = other.SkillAnimName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields that appear again
      // overwrite earlier scalar values and append to the list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, not kept, so fields from a newer sender are dropped
            // silently and are not written back by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            SkillTypeFlag = input.ReadInt32();
            break;
          }
          case 24: {
            SkillNewType = input.ReadInt32();
            break;
          }
          case 32: {
            SkillNewSecondType = input.ReadInt32();
            break;
          }
          case 40: {
            TypeId = input.ReadInt32();
            break;
          }
          case 50: {
            Name = input.ReadString();
            break;
          }
          case 58: {
            Descript = input.ReadString();
            break;
          }
          case 66: {
            Icon = input.ReadString();
            break;
          }
          case 72: {
            Level = input.ReadInt32();
            break;
          }
          case 80: {
            SkillType = input.ReadInt32();
            break;
          }
          case 88: {
            Priority = input.ReadInt32();
            break;
          }
          case 96: {
            TriggerId = input.ReadInt32();
            break;
          }
          case 104: {
            TargetId = input.ReadInt32();
            break;
          }
          // Tag 114 is the packed form and 112 (14 << 3 | 0) is a single unpacked varint; both are
          // accepted, and both append to the list.
          case 114:
          case 112: {
            effectId_.AddEntriesFrom(input, _repeated_effectId_codec);
            break;
          }
          case 120: {
            CoolDown = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two-byte varint 128, 1 back into the single value 128, so the case
          // labels use decoded tags and not raw bytes.
          case 128: {
            EffectTime = input.ReadInt32();
            break;
          }
          case 136: {
            BeforeTime = input.ReadInt32();
            break;
          }
          case 144: {
            AttackTime = input.ReadInt32();
            break;
          }
          // Tag 154 is field 19 as a length-delimited string, matching the two-byte tag written in
          // WriteTo.
          case 154: {
            SkillAnimName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///PvpNewSkillProto
  /// </summary>
  public sealed class PvpNewSkill_ARRAY : pb::IMessage<PvpNewSkill_ARRAY> {
    /// <summary>
    /// Shared parser that creates an empty wrapper for each parse, then fills Items through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewSkill_ARRAY> _parser = new pb::MessageParser<PvpNewSkill_ARRAY>(() => new PvpNewSkill_ARRAY());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill_ARRAY(PvpNewSkill_ARRAY other) : this() {
      // Cloning the list gives the copy its own Items collection, so adding or removing records
      // there leaves the original untouched.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewSkill_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks the second message type from PvpNewSkillReflection's file descriptor.
      get { return global::UFramework.PvpNewSkillReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewSkill_ARRAY Clone() {
      return new PvpNewSkill_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each record is written as its own
    /// length-prefixed embedded message and read back with PvpNewSkill.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PvpNewSkill> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PvpNewSkill.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers add and remove records in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PvpNewSkill> items_ = new pbc::RepeatedField<global::UFramework.PvpNewSkill>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PvpNewSkill> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewSkill_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewSkill_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and pairwise-equal records in the same order,
      // using PvpNewSkill.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the list hash with the seed 1; an empty list still contributes its own hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 10, the size from CalculateSize and the bytes of each record, one after
      // another; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each record, the tag byte, the length-prefix size and that record's
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewSkill_ARRAY other) {
      if (other == null) {
        return;
      }
      // Records from the source are appended, not merged by position, so merging two lists of 3
      // gives a list of 6.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; tags other than 10 are
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 parses one embedded record with PvpNewSkill.Parser and appends it to
            // Items.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}
