/*
 * Defines three protobuf message classes: PvpArmyConfig, a flat record of numeric and string
 * settings plus two integer lists; RectInfoList, which holds an index, a name, a list of RectInfo
 * entries and a long id; and RectInfo, an id paired with a position. Each class writes itself
 * through WriteTo, and CalculateSize predicts that byte count, so both must test the same fields
 * under the same conditions. Parsing goes through the static Parser or
 * MergeFrom(CodedInputStream), which reads tags until the input ends and dispatches on each one.
 * Fields left at zero or empty count as absent: they are not written, not hashed and not copied by
 * MergeFrom. RectInfoList relies on RectInfo.Parser to decode its nested entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Message with seventeen fields whose numbers are sparse (1, 2, 3, 4, 5, 7, 8, 10, 11, 14, 17,
  /// 18, 23, 24, 25, 28, 29). Numbers in the gaps have no case in the parser and fall to the
  /// default branch, where they are skipped.
  /// </summary>
  public sealed class PvpArmyConfig : pb::IMessage<PvpArmyConfig> {
    /// <summary>
    /// One shared parser per type; it creates a fresh empty instance and merges the wire data into
    /// it.
    /// </summary>
    private static readonly pb::MessageParser<PvpArmyConfig> _parser = new pb::MessageParser<PvpArmyConfig>(() => new PvpArmyConfig());
    /// <summary>
    /// 194 is 24 &lt;&lt; 3 | 2, the tag for field 24 with wire type 2, so the skill list is
    /// written packed: one tag, one length prefix, then all the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skill_codec
        = pb::FieldCodec.ForInt32(194);
    /// <summary>
    /// 202 is 25 &lt;&lt; 3 | 2, giving the same packed layout for field 25.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_passiveSkill_codec
        = pb::FieldCodec.ForInt32(202);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyConfig(PvpArmyConfig other) : this() {
      armyId_ = other.armyId_;
      name_ = other.name_;
      arm_ = other.arm_;
      aT_ = other.aT_;
      atk_ = other.atk_;
      size_ = other.size_;
      hpPerUnit_ = other.hpPerUnit_;
      def_ = other.def_;
      speed_ = other.speed_;
      formationId_ = other.formationId_;
      damageType_ = other.damageType_;
      armorType_ = other.armorType_;
      heroConfigId_ = other.heroConfigId_;
      skill_ = other.skill_.Clone();
      passiveSkill_ = other.passiveSkill_.Clone();
      armyConfigId_ = other.armyConfigId_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpArmyConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 35 of the file-level descriptor's message list; reflection and the JSON text
      // from ToString go through this descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpArmyConfig Clone() {
      return new PvpArmyConfig(this);
    }

    /// <summary>Field number for the "army_id" field.</summary>
    public const int ArmyIdFieldNumber = 1;
    private long armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so Name is never null and
    /// GetHashCode, WriteTo and CalculateSize can read Name.Length without a check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule
        // above.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "arm" field.</summary>
    public const int ArmFieldNumber = 3;
    private int arm_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Arm {
      get { return arm_; }
      set {
        arm_ = value;
      }
    }

    /// <summary>Field number for the "a_t" field.</summary>
    public const int ATFieldNumber = 4;
    private int aT_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AT {
      get { return aT_; }
      set {
        aT_ = value;
      }
    }

    /// <summary>Field number for the "atk" field.</summary>
    public const int AtkFieldNumber = 5;
    private float atk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Atk {
      get { return atk_; }
      set {
        atk_ = value;
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 7;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "hp_per_unit" field.</summary>
    public const int HpPerUnitFieldNumber = 8;
    private float hpPerUnit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float HpPerUnit {
      get { return hpPerUnit_; }
      set {
        hpPerUnit_ = value;
      }
    }

    /// <summary>Field number for the "def" field.</summary>
    public const int DefFieldNumber = 10;
    private int def_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Def {
      get { return def_; }
      set {
        def_ = value;
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 11;
    private int speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "formation_id" field.</summary>
    public const int FormationIdFieldNumber = 14;
    private int formationId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FormationId {
      get { return formationId_; }
      set {
        formationId_ = value;
      }
    }

    /// <summary>Field number for the "damage_type" field.</summary>
    public const int DamageTypeFieldNumber = 17;
    private int damageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageType {
      get { return damageType_; }
      set {
        damageType_ = value;
      }
    }

    /// <summary>Field number for the "armor_type" field.</summary>
    public const int ArmorTypeFieldNumber = 18;
    private int armorType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmorType {
      get { return armorType_; }
      set {
        armorType_ = value;
      }
    }

    /// <summary>Field number for the "hero_config_id" field.</summary>
    public const int HeroConfigIdFieldNumber = 23;
    private int heroConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroConfigId {
      get { return heroConfigId_; }
      set {
        heroConfigId_ = value;
      }
    }

    /// <summary>Field number for the "skill" field.</summary>
    public const int SkillFieldNumber = 24;
    /// <summary>
    /// Readonly with no setter: callers edit the list in place, and the same instance lives as long
    /// as the message.
    /// </summary>
    private readonly pbc::RepeatedField<int> skill_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Skill {
      get { return skill_; }
    }

    /// <summary>Field number for the "passive_skill" field.</summary>
    public const int PassiveSkillFieldNumber = 25;
    private readonly pbc::RepeatedField<int> passiveSkill_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PassiveSkill {
      get { return passiveSkill_; }
    }

    /// <summary>Field number for the "army_config_id" field.</summary>
    public const int ArmyConfigIdFieldNumber = 28;
    private int armyConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 29;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any argument of another type into null, and the typed overload answers
      // false for null.
      return Equals(other as PvpArmyConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpArmyConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Float fields are compared with !=, so Atk = 0.0 and Atk = -0.0 count as equal. This
      // matches GetHashCode and WriteTo, which both treat -0.0 as zero and skip it.
      if (ArmyId != other.ArmyId) return false;
      if (Name != other.Name) return false;
      if (Arm != other.Arm) return false;
      if (AT != other.AT) return false;
      if (Atk != other.Atk) return false;
      if (Size != other.Size) return false;
      if (HpPerUnit != other.HpPerUnit) return false;
      if (Def != other.Def) return false;
      if (Speed != other.Speed) return false;
      if (FormationId != other.FormationId) return false;
      if (DamageType != other.DamageType) return false;
      if (ArmorType != other.ArmorType) return false;
      if (HeroConfigId != other.HeroConfigId) return false;
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are
      // unequal.
      if(!skill_.Equals(other.skill_)) return false;
      if(!passiveSkill_.Equals(other.passiveSkill_)) return false;
      if (ArmyConfigId != other.ArmyConfigId) return false;
      if (Position != other.Position) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default scalar. It skips the same defaults
      // that Equals treats as equal, so equal messages always hash alike.
      int hash = 1;
      if (ArmyId != 0L) hash ^= ArmyId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Arm != 0) hash ^= Arm.GetHashCode();
      if (AT != 0) hash ^= AT.GetHashCode();
      if (Atk != 0F) hash ^= Atk.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      if (HpPerUnit != 0F) hash ^= HpPerUnit.GetHashCode();
      if (Def != 0) hash ^= Def.GetHashCode();
      if (Speed != 0) hash ^= Speed.GetHashCode();
      if (FormationId != 0) hash ^= FormationId.GetHashCode();
      if (DamageType != 0) hash ^= DamageType.GetHashCode();
      if (ArmorType != 0) hash ^= ArmorType.GetHashCode();
      if (HeroConfigId != 0) hash ^= HeroConfigId.GetHashCode();
      // The lists are mixed in whether or not they are empty, unlike the scalars above.
      hash ^= skill_.GetHashCode();
      hash ^= passiveSkill_.GetHashCode();
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by 3, ORed with the wire type. Here 8 is 1 << 3
      // | 0, a varint, and 18 below is 2 << 3 | 2, the length-prefixed string. Fields are written
      // in ascending field-number order.
      if (ArmyId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ArmyId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Arm != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Arm);
      }
      if (AT != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AT);
      }
      if (Atk != 0F) {
        // 45 is 5 << 3 | 5. Wire type 5 is a fixed 4-byte value, so the float goes out raw rather
        // than as a varint.
        output.WriteRawTag(45);
        output.WriteFloat(Atk);
      }
      if (Size != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Size);
      }
      if (HpPerUnit != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(HpPerUnit);
      }
      if (Def != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Def);
      }
      if (Speed != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Speed);
      }
      if (FormationId != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(FormationId);
      }
      if (DamageType != 0) {
        // 17 << 3 is 136, which exceeds 127, so the tag takes two varint bytes. The first is the
        // low seven bits (8) with the continuation bit set, giving 136; the second is 1, worth
        // 128. Together they decode to 8 + 128 = 136.
        output.WriteRawTag(136, 1);
        output.WriteInt32(DamageType);
      }
      if (ArmorType != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ArmorType);
      }
      if (HeroConfigId != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(HeroConfigId);
      }
      // The lists are written between fields 23 and 28 to keep ascending field order; an empty
      // list adds nothing.
      skill_.WriteTo(output, _repeated_skill_codec);
      passiveSkill_.WriteTo(output, _repeated_passiveSkill_codec);
      if (ArmyConfigId != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(ArmyConfigId);
      }
      if (Position != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field. The library sizes output buffers and nested length
      // prefixes from this total, so a condition added in one method must be added to the other.
      int size = 0;
      if (ArmyId != 0L) {
        // One tag byte plus the varint length of the value. For example, ArmyId = 300 takes 2
        // varint bytes, so 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ArmyId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Arm != 0) {
        // A negative int32 is sign-extended to 64 bits on the wire, so Arm = -1 costs 1 + 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Arm);
      }
      if (AT != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AT);
      }
      if (Atk != 0F) {
        // A float is always 4 bytes on the wire, so this adds a fixed 1 tag byte + 4.
        size += 1 + 4;
      }
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      if (HpPerUnit != 0F) {
        size += 1 + 4;
      }
      if (Def != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Def);
      }
      if (Speed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Speed);
      }
      if (FormationId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormationId);
      }
      if (DamageType != 0) {
        // Field numbers 16 and above need two tag bytes; DamageType = 5 costs 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DamageType);
      }
      if (ArmorType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmorType);
      }
      if (HeroConfigId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroConfigId);
      }
      // Adds the packed block (tag, length prefix and every entry's varint), or 0 when the list is
      // empty.
      size += skill_.CalculateSize(_repeated_skill_codec);
      size += passiveSkill_.CalculateSize(_repeated_passiveSkill_codec);
      if (ArmyConfigId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Position != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpArmyConfig other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite this instance, so a zero in other never clears a value
      // already set here.
      if (other.ArmyId != 0L) {
        ArmyId = other.ArmyId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Arm != 0) {
        Arm = other.Arm;
      }
      if (other.AT != 0) {
        AT = other.AT;
      }
      if (other.Atk != 0F) {
        Atk = other.Atk;
      }
      if (other.Size != 0) {
        Size = other.Size;
      }
      if (other.HpPerUnit != 0F) {
        HpPerUnit = other.HpPerUnit;
      }
      if (other.Def != 0) {
        Def = other.Def;
      }
      if (other.Speed != 0) {
        Speed = other.Speed;
      }
      if (other.FormationId != 0) {
        FormationId = other.FormationId;
      }
      if (other.DamageType != 0) {
        DamageType = other.DamageType;
      }
      if (other.ArmorType != 0) {
        ArmorType = other.ArmorType;
      }
      if (other.HeroConfigId != 0) {
        HeroConfigId = other.HeroConfigId;
      }
      // Lists are appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
      skill_.Add(other.skill_);
      passiveSkill_.Add(other.passiveSkill_);
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the length limit of an enclosing nested
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags for field numbers this class has no case for, or with an unexpected wire type,
            // are skipped rather than failing the parse.
            input.SkipLastField();
            break;
          // If a scalar field appears more than once, the last value read wins, because each case
          // just assigns.
          case 8: {
            ArmyId = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Arm = input.ReadInt32();
            break;
          }
          case 32: {
            AT = input.ReadInt32();
            break;
          }
          case 45: {
            Atk = input.ReadFloat();
            break;
          }
          case 56: {
            Size = input.ReadInt32();
            break;
          }
          case 69: {
            HpPerUnit = input.ReadFloat();
            break;
          }
          case 80: {
            Def = input.ReadInt32();
            break;
          }
          case 88: {
            Speed = input.ReadInt32();
            break;
          }
          case 112: {
            FormationId = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag, so the two wire bytes 136, 1 arrive here as the
          // single value 136.
          case 136: {
            DamageType = input.ReadInt32();
            break;
          }
          case 144: {
            ArmorType = input.ReadInt32();
            break;
          }
          case 184: {
            HeroConfigId = input.ReadInt32();
            break;
          }
          // Both encodings of field 24 are accepted: 194 is the packed form (wire type 2) and 192
          // a single unpacked varint (wire type 0). AddEntriesFrom appends in either case.
          case 194:
          case 192: {
            skill_.AddEntriesFrom(input, _repeated_skill_codec);
            break;
          }
          case 202:
          case 200: {
            passiveSkill_.AddEntriesFrom(input, _repeated_passiveSkill_codec);
            break;
          }
          case 224: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          // 29 << 3 is 232, sent on the wire as the two bytes 232, 1.
          case 232: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding an index, a name, a list of RectInfo entries and a long id, at position 36 of
  /// the file descriptor's message list.
  /// </summary>
  public sealed class RectInfoList : pb::IMessage<RectInfoList> {
    private static readonly pb::MessageParser<RectInfoList> _parser = new pb::MessageParser<RectInfoList>(() => new RectInfoList());
    /// <summary>
    /// 26 is 3 &lt;&lt; 3 | 2. Each RectInfo goes out as its own length-prefixed record under field
    /// 3 and is read back with RectInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RectInfo> _repeated_rectInfos_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.RectInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfoList(RectInfoList other) : this() {
      index_ = other.index_;
      name_ = other.name_;
      // RepeatedField.Clone also clones message elements, so editing a RectInfo in the copy leaves
      // the source's entries unchanged.
      rectInfos_ = other.rectInfos_.Clone();
      satelliteId_ = other.satelliteId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RectInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfoList Clone() {
      return new RectInfoList(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rectInfos" field.</summary>
    public const int RectInfosFieldNumber = 3;
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfo> rectInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfo> RectInfos {
      get { return rectInfos_; }
    }

    /// <summary>Field number for the "satelliteId" field.</summary>
    public const int SatelliteIdFieldNumber = 4;
    private long satelliteId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SatelliteId {
      get { return satelliteId_; }
      set {
        satelliteId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RectInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RectInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Name != other.Name) return false;
      // Entries are compared pairwise in order with RectInfo.Equals, so the same entries in a
      // different order make the lists unequal.
      if(!rectInfos_.Equals(other.rectInfos_)) return false;
      if (SatelliteId != other.SatelliteId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as PvpArmyConfig: start at 1, XOR in the non-default scalars, always mix in
      // the list.
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= rectInfos_.GetHashCode();
      if (SatelliteId != 0L) hash ^= SatelliteId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      // Each entry is written as tag 26, its CalculateSize length, then its fields. Unlike the
      // packed int lists, the tag is repeated for every element.
      rectInfos_.WriteTo(output, _repeated_rectInfos_codec);
      if (SatelliteId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SatelliteId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // Each entry costs 1 tag byte, a length-prefix varint and its own CalculateSize. Two entries
      // of 3 bytes each add 2 × (1 + 1 + 3) = 10.
      size += rectInfos_.CalculateSize(_repeated_rectInfos_codec);
      if (SatelliteId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SatelliteId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RectInfoList other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Puts other's entries after this list's own instead of replacing them.
      rectInfos_.Add(other.rectInfos_);
      if (other.SatelliteId != 0L) {
        SatelliteId = other.SatelliteId;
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
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 carries one RectInfo, which is parsed and appended, so
            // entries keep their wire order.
            rectInfos_.AddEntriesFrom(input, _repeated_rectInfos_codec);
            break;
          }
          case 32: {
            SatelliteId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-field message, a long HeroId and an int Position, used as the element type of
  /// RectInfoList. Its descriptor is at position 37.
  /// </summary>
  public sealed class RectInfo : pb::IMessage<RectInfo> {
    private static readonly pb::MessageParser<RectInfo> _parser = new pb::MessageParser<RectInfo>(() => new RectInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfo(RectInfo other) : this() {
      heroId_ = other.heroId_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RectInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectInfo Clone() {
      return new RectInfo(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private long heroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RectInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RectInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (Position != other.Position) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With both fields zero the hash stays 1, the same as for every other all-default RectInfo.
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An all-default RectInfo writes zero bytes; inside RectInfoList it still appears as tag 26
      // followed by length 0.
      if (HeroId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(HeroId);
      }
      if (Position != 0) {
        // 16 is 2 << 3 | 0: Position is a varint in field 2. This differs from PvpArmyConfig's
        // Position, which is field 29.
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // HeroId = 1 and Position = 2 give (1 + 1) + (1 + 1) = 4 bytes.
      int size = 0;
      if (HeroId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RectInfo other) {
      if (other == null) {
        return;
      }
      // A zero HeroId or Position in other leaves this instance's value in place.
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
      if (other.Position != 0) {
        Position = other.Position;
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
          // Tags 8 and 16 match what WriteTo emits; any other tag falls to the default branch and
          // is skipped.
          case 8: {
            HeroId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
