/*
 * Carries one hero's battle data as a protobuf message and converts it to and from the wire
 * format. The data are identifiers, five float stats, a list of skill ints, a position and
 * remaining HP. Integer fields travel as varints, the five floats as fixed four-byte values, and
 * InBattleSkills as a packed run of varints under a single tag. WriteTo, CalculateSize and the
 * stream MergeFrom walk the fields in the same order with the same tags, and CalculateSize must
 * total exactly what WriteTo emits. Scalars equal to zero are neither written nor copied by merge,
 * while both merge paths only append to the skill list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PveHeroInfo : pb::IMessage<PveHeroInfo> {
    private static readonly pb::MessageParser<PveHeroInfo> _parser = new pb::MessageParser<PveHeroInfo>(() => new PveHeroInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveHeroInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[144]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroInfo(PveHeroInfo other) : this() {
      id_ = other.id_;
      heroConfigId_ = other.heroConfigId_;
      armyConfigId_ = other.armyConfigId_;
      strength_ = other.strength_;
      tenacity_ = other.tenacity_;
      alertness_ = other.alertness_;
      guide_ = other.guide_;
      speed_ = other.speed_;
      // The skill list gets its own RepeatedField, so adding to the clone's list leaves the
      // source's list unchanged; the scalars are copied by value.
      inBattleSkills_ = other.inBattleSkills_.Clone();
      position_ = other.position_;
      remainHp_ = other.remainHp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroInfo Clone() {
      return new PveHeroInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id is an int64 varint, so a negative Id takes ten bytes on the wire.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "heroConfigId" field.</summary>
    public const int HeroConfigIdFieldNumber = 2;
    private int heroConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroConfigId {
      get { return heroConfigId_; }
      set {
        heroConfigId_ = value;
      }
    }

    /// <summary>Field number for the "armyConfigId" field.</summary>
    public const int ArmyConfigIdFieldNumber = 3;
    private int armyConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "strength" field.</summary>
    public const int StrengthFieldNumber = 4;
    /// <summary>
    /// Floats go on the wire as fixed32, so any nonzero value costs four bytes whatever its
    /// magnitude.
    /// </summary>
    private float strength_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Strength {
      get { return strength_; }
      set {
        strength_ = value;
      }
    }

    /// <summary>Field number for the "tenacity" field.</summary>
    public const int TenacityFieldNumber = 5;
    private float tenacity_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Tenacity {
      get { return tenacity_; }
      set {
        tenacity_ = value;
      }
    }

    /// <summary>Field number for the "alertness" field.</summary>
    public const int AlertnessFieldNumber = 6;
    private float alertness_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Alertness {
      get { return alertness_; }
      set {
        alertness_ = value;
      }
    }

    /// <summary>Field number for the "guide" field.</summary>
    public const int GuideFieldNumber = 7;
    private float guide_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Guide {
      get { return guide_; }
      set {
        guide_ = value;
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 8;
    private float speed_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "inBattleSkills" field.</summary>
    public const int InBattleSkillsFieldNumber = 9;
    /// <summary>
    /// 74 is field 9 with wire type 2, so the codec writes the whole list as one packed,
    /// length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_inBattleSkills_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// Readonly and never null: callers change the list through InBattleSkills, which has no setter
    /// to swap it out.
    /// </summary>
    private readonly pbc::RepeatedField<int> inBattleSkills_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> InBattleSkills {
      get { return inBattleSkills_; }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 10;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "remainHp" field.</summary>
    public const int RemainHpFieldNumber = 11;
    private int remainHp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainHp {
      get { return remainHp_; }
      set {
        remainHp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PveHeroInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveHeroInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (HeroConfigId != other.HeroConfigId) return false;
      if (ArmyConfigId != other.ArmyConfigId) return false;
      // Floats are compared with !=, so -0 and 0 count as equal and NaN never matches another NaN.
      // A stored -0 also fails every != 0F test below, so it is hashed, sized and written exactly
      // like zero.
      if (Strength != other.Strength) return false;
      if (Tenacity != other.Tenacity) return false;
      if (Alertness != other.Alertness) return false;
      if (Guide != other.Guide) return false;
      if (Speed != other.Speed) return false;
      // RepeatedField.Equals compares count and elements in order, so the same skills in a
      // different order make two instances unequal.
      if(!inBattleSkills_.Equals(other.inBattleSkills_)) return false;
      if (Position != other.Position) return false;
      if (RemainHp != other.RemainHp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (HeroConfigId != 0) hash ^= HeroConfigId.GetHashCode();
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Strength != 0F) hash ^= Strength.GetHashCode();
      if (Tenacity != 0F) hash ^= Tenacity.GetHashCode();
      if (Alertness != 0F) hash ^= Alertness.GetHashCode();
      if (Guide != 0F) hash ^= Guide.GetHashCode();
      if (Speed != 0F) hash ^= Speed.GetHashCode();
      // The list's hash is mixed in even when the list is empty, whereas each scalar only
      // contributes when it is nonzero.
      hash ^= inBattleSkills_.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (RemainHp != 0) hash ^= RemainHp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (HeroConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroConfigId);
      }
      if (ArmyConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArmyConfigId);
      }
      if (Strength != 0F) {
        // Tag 37 is field 4 with wire type 5 (fixed32); the same rule gives 45, 53, 61 and 69 for
        // fields 5 to 8.
        output.WriteRawTag(37);
        output.WriteFloat(Strength);
      }
      if (Tenacity != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Tenacity);
      }
      if (Alertness != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Alertness);
      }
      if (Guide != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Guide);
      }
      if (Speed != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Speed);
      }
      // An empty list writes nothing. Otherwise the codec writes tag 74, the byte length, and then
      // each skill as a varint, so skills {5, 300} take 1 + 1 + (1 + 2) = 5 bytes.
      inBattleSkills_.WriteTo(output, _repeated_inBattleSkills_codec);
      if (Position != 0) {
        // Tag 80 is field 10 as a varint, and 88 below is field 11. Because every field number is
        // at most 15, each tag in this message fits in one byte.
        output.WriteRawTag(80);
        output.WriteInt32(Position);
      }
      if (RemainHp != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RemainHp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HeroConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroConfigId);
      }
      if (ArmyConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Strength != 0F) {
        // One tag byte plus the four fixed bytes of a float.
        size += 1 + 4;
      }
      if (Tenacity != 0F) {
        size += 1 + 4;
      }
      if (Alertness != 0F) {
        size += 1 + 4;
      }
      if (Guide != 0F) {
        size += 1 + 4;
      }
      if (Speed != 0F) {
        size += 1 + 4;
      }
      // Includes the tag and the length prefix for a non-empty list and is 0 for an empty one,
      // matching WriteTo.
      size += inBattleSkills_.CalculateSize(_repeated_inBattleSkills_codec);
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (RemainHp != 0) {
        // Negative values take ten varint bytes here, so RemainHp -5 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainHp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveHeroInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.HeroConfigId != 0) {
        HeroConfigId = other.HeroConfigId;
      }
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      // A Strength of 0 in other leaves this Strength unchanged, as with every scalar here, so a
      // merge can never lower a field back to zero.
      if (other.Strength != 0F) {
        Strength = other.Strength;
      }
      if (other.Tenacity != 0F) {
        Tenacity = other.Tenacity;
      }
      if (other.Alertness != 0F) {
        Alertness = other.Alertness;
      }
      if (other.Guide != 0F) {
        Guide = other.Guide;
      }
      if (other.Speed != 0F) {
        Speed = other.Speed;
      }
      // Appends other's skills after the existing ones, so merging the same source twice doubles
      // the list; {1, 2} merged with {1, 2} gives {1, 2, 1, 2}.
      inBattleSkills_.Add(other.inBattleSkills_);
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.RemainHp != 0) {
        RemainHp = other.RemainHp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input or of the current submessage
      // limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, and that includes field 9 sent with a wire
            // type other than 0 or 2.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            HeroConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          case 37: {
            // For every scalar field here, the last occurrence in the stream wins.
            Strength = input.ReadFloat();
            break;
          }
          case 45: {
            Tenacity = input.ReadFloat();
            break;
          }
          case 53: {
            Alertness = input.ReadFloat();
            break;
          }
          case 61: {
            Guide = input.ReadFloat();
            break;
          }
          case 69: {
            Speed = input.ReadFloat();
            break;
          }
          case 72:
          // Both encodings of field 9 are accepted: 72 is one unpacked varint and 74 is a packed
          // block. AddEntriesFrom appends in either case, so several blocks concatenate.
          case 74: {
            inBattleSkills_.AddEntriesFrom(input, _repeated_inBattleSkills_codec);
            break;
          }
          case 80: {
            Position = input.ReadInt32();
            break;
          }
          case 88: {
            RemainHp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
