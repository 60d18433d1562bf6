/*
 * Carries one record made of scalar int32, int64 and bool fields, a repeated int32 TalentPositions
 * list, and two repeated HeroSkillInfo lists, PveSkills and PvpSkills, and encodes it in the
 * protobuf wire format. Field numbers run 1–4, 6–8 and 11–20, so each wire tag follows its field
 * number, not its place in the class. Scalars default to zero or false and are left out when they
 * hold that value, while lists start empty and write nothing then. WriteTo and CalculateSize must
 * describe the same bytes. A new field must also go into the copy constructor, Equals, GetHashCode
 * and both MergeFrom overloads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed partial class ProtoHero : pb::IMessage<ProtoHero> {
    /// <summary>
    /// One shared parser whose factory makes an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ProtoHero> _parser = new pb::MessageParser<ProtoHero>(() => new ProtoHero());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtoHero> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 30, in the descriptor's message list, which reflection
      // and ToString's JSON output use.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoHero() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoHero(ProtoHero other) : this() {
      typeId_ = other.typeId_;
      id_ = other.id_;
      level_ = other.level_;
      exp_ = other.exp_;
      rank_ = other.rank_;
      keyId_ = other.keyId_;
      star_ = other.star_;
      // The three lists are cloned rather than shared, so changes to the copy's lists never reach
      // this instance. Scalars copy by value.
      talentPositions_ = other.talentPositions_.Clone();
      warPath_ = other.warPath_;
      garrison_ = other.garrison_;
      weaponId_ = other.weaponId_;
      power_ = other.power_;
      pveSkills_ = other.pveSkills_.Clone();
      pvpSkills_ = other.pvpSkills_.Clone();
      commission_ = other.commission_;
      college_ = other.college_;
      appoint_ = other.appoint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtoHero Clone() {
      return new ProtoHero(this);
    }

    /// <summary>Field number for the "typeId" field.</summary>
    public const int TypeIdFieldNumber = 1;
    private int typeId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 4;
    private int exp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 6;
    /// <summary>
    /// No field 5 exists before Rank's field 6, so Rank's wire tag is 48 (6 &lt;&lt; 3), not 40.
    /// </summary>
    private int rank_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "keyId" field.</summary>
    public const int KeyIdFieldNumber = 7;
    private long keyId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long KeyId {
      get { return keyId_; }
      set {
        keyId_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 8;
    private int star_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "talentPositions" field.</summary>
    public const int TalentPositionsFieldNumber = 11;
    /// <summary>
    /// The codec's tag 90 is field 11 with wire type 2, so the list is written packed: one tag, a
    /// byte length, then all the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_talentPositions_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> talentPositions_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TalentPositions {
      // The list is never null and cannot be replaced, because only a getter exists. Callers
      // change its contents instead.
      get { return talentPositions_; }
    }

    /// <summary>Field number for the "warPath" field.</summary>
    public const int WarPathFieldNumber = 12;
    private bool warPath_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool WarPath {
      get { return warPath_; }
      set {
        warPath_ = value;
      }
    }

    /// <summary>Field number for the "garrison" field.</summary>
    public const int GarrisonFieldNumber = 13;
    private bool garrison_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Garrison {
      get { return garrison_; }
      set {
        garrison_ = value;
      }
    }

    /// <summary>Field number for the "weaponId" field.</summary>
    public const int WeaponIdFieldNumber = 14;
    private long weaponId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeaponId {
      get { return weaponId_; }
      set {
        weaponId_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 15;
    private long power_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "pveSkills" field.</summary>
    public const int PveSkillsFieldNumber = 16;
    /// <summary>
    /// Tag 130 is field 16 with wire type 2. Each skill is written under its own tag and length as
    /// an embedded message and is parsed back through HeroSkillInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> _repeated_pveSkills_codec
        = pb::FieldCodec.ForMessage(130, global::Com.Albetro.Cod.Protocol.HeroSkillInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> pveSkills_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> PveSkills {
      get { return pveSkills_; }
    }

    /// <summary>Field number for the "pvpSkills" field.</summary>
    public const int PvpSkillsFieldNumber = 17;
    /// <summary>
    /// Same layout as PveSkills, under field 17 and tag 138.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> _repeated_pvpSkills_codec
        = pb::FieldCodec.ForMessage(138, global::Com.Albetro.Cod.Protocol.HeroSkillInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> pvpSkills_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> PvpSkills {
      get { return pvpSkills_; }
    }

    /// <summary>Field number for the "commission" field.</summary>
    public const int CommissionFieldNumber = 18;
    private bool commission_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Commission {
      get { return commission_; }
      set {
        commission_ = value;
      }
    }

    /// <summary>Field number for the "college" field.</summary>
    public const int CollegeFieldNumber = 19;
    private bool college_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool College {
      get { return college_; }
      set {
        college_ = value;
      }
    }

    /// <summary>Field number for the "appoint" field.</summary>
    public const int AppointFieldNumber = 20;
    private bool appoint_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Appoint {
      get { return appoint_; }
      set {
        appoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtoHero);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtoHero other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TypeId != other.TypeId) return false;
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      if (Rank != other.Rank) return false;
      if (KeyId != other.KeyId) return false;
      if (Star != other.Star) return false;
      // RepeatedField.Equals compares counts and then elements in order, so the same skills or
      // positions in a different order make two messages unequal.
      if(!talentPositions_.Equals(other.talentPositions_)) return false;
      if (WarPath != other.WarPath) return false;
      if (Garrison != other.Garrison) return false;
      if (WeaponId != other.WeaponId) return false;
      if (Power != other.Power) return false;
      if(!pveSkills_.Equals(other.pveSkills_)) return false;
      if(!pvpSkills_.Equals(other.pvpSkills_)) return false;
      if (Commission != other.Commission) return false;
      if (College != other.College) return false;
      if (Appoint != other.Appoint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (KeyId != 0L) hash ^= KeyId.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      // List hashes are mixed in even when a list is empty. Lists that are equal under Equals give
      // equal hashes, so the result still agrees with Equals.
      hash ^= talentPositions_.GetHashCode();
      if (WarPath != false) hash ^= WarPath.GetHashCode();
      if (Garrison != false) hash ^= Garrison.GetHashCode();
      if (WeaponId != 0L) hash ^= WeaponId.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      hash ^= pveSkills_.GetHashCode();
      hash ^= pvpSkills_.GetHashCode();
      if (Commission != false) hash ^= Commission.GetHashCode();
      if (College != false) hash ^= College.GetHashCode();
      if (Appoint != false) hash ^= Appoint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields that are set as JSON text, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TypeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TypeId);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Exp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exp);
      }
      if (Rank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Rank);
      }
      // KeyId, WeaponId and Power are int64 and use the 64-bit writer and ComputeInt64Size, while
      // the other numbers use the int32 versions.
      if (KeyId != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(KeyId);
      }
      if (Star != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Star);
      }
      // Writes nothing for an empty list, and otherwise one packed entry under tag 90.
      talentPositions_.WriteTo(output, _repeated_talentPositions_codec);
      if (WarPath != false) {
        // A bool is a one-byte varint. Tag 96 is field 12 (12 << 3).
        output.WriteRawTag(96);
        output.WriteBool(WarPath);
      }
      if (Garrison != false) {
        output.WriteRawTag(104);
        output.WriteBool(Garrison);
      }
      if (WeaponId != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(WeaponId);
      }
      if (Power != 0L) {
        output.WriteRawTag(120);
        output.WriteInt64(Power);
      }
      // The skill lists are written between Power and Commission, which keeps the output in
      // field-number order. The reader accepts fields in any order.
      pveSkills_.WriteTo(output, _repeated_pveSkills_codec);
      pvpSkills_.WriteTo(output, _repeated_pvpSkills_codec);
      if (Commission != false) {
        // Field 18 gives tag 144, which does not fit in one varint byte, so it is written as the
        // two varint bytes 144 and 1. Fields 19 and 20 below are encoded the same way.
        output.WriteRawTag(144, 1);
        output.WriteBool(Commission);
      }
      if (College != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(College);
      }
      if (Appoint != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(Appoint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TypeId != 0) {
        // For example, TypeId 50 costs 1 tag byte plus 1 varint byte, 2 in all. A negative int32
        // costs 10 varint bytes because it is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (KeyId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(KeyId);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      // Includes the tag, the length prefix and the packed varints. For example, TalentPositions
      // {1, 2, 300} is 1 + 1 + (1 + 1 + 2) = 6 bytes, and an empty list adds 0.
      size += talentPositions_.CalculateSize(_repeated_talentPositions_codec);
      if (WarPath != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (Garrison != false) {
        size += 1 + 1;
      }
      if (WeaponId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeaponId);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      // Each element counts two tag bytes, its length prefix and its own CalculateSize.
      size += pveSkills_.CalculateSize(_repeated_pveSkills_codec);
      size += pvpSkills_.CalculateSize(_repeated_pvpSkills_codec);
      if (Commission != false) {
        // Two tag bytes for field numbers above 15, plus the bool byte.
        size += 2 + 1;
      }
      if (College != false) {
        size += 2 + 1;
      }
      if (Appoint != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtoHero other) {
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when other holds a non-default value, so 0 or false in other
      // never clears a value here.
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.KeyId != 0L) {
        KeyId = other.KeyId;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      // Lists are appended to rather than replaced, so merging the same message twice doubles its
      // talent positions and both skill lists.
      talentPositions_.Add(other.talentPositions_);
      if (other.WarPath != false) {
        WarPath = other.WarPath;
      }
      if (other.Garrison != false) {
        Garrison = other.Garrison;
      }
      if (other.WeaponId != 0L) {
        WeaponId = other.WeaponId;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      pveSkills_.Add(other.pveSkills_);
      pvpSkills_.Add(other.pvpSkills_);
      if (other.Commission != false) {
        Commission = other.Commission;
      }
      if (other.College != false) {
        College = other.College;
      }
      if (other.Appoint != false) {
        Appoint = other.Appoint;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. A later value of a scalar field
      // replaces an earlier one, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TypeId = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            Exp = input.ReadInt32();
            break;
          }
          case 48: {
            Rank = input.ReadInt32();
            break;
          }
          case 56: {
            KeyId = input.ReadInt64();
            break;
          }
          case 64: {
            Star = input.ReadInt32();
            break;
          }
          // Accepts both encodings of field 11: tag 88 carries one unpacked varint per tag, and
          // tag 90 a packed run. Either way, entries are appended to what the list already holds.
          case 88:
          case 90: {
            talentPositions_.AddEntriesFrom(input, _repeated_talentPositions_codec);
            break;
          }
          case 96: {
            WarPath = input.ReadBool();
            break;
          }
          case 104: {
            Garrison = input.ReadBool();
            break;
          }
          case 112: {
            WeaponId = input.ReadInt64();
            break;
          }
          case 120: {
            Power = input.ReadInt64();
            break;
          }
          // Each occurrence parses one HeroSkillInfo and appends it, so skills keep the order they
          // had on the wire.
          case 130: {
            pveSkills_.AddEntriesFrom(input, _repeated_pveSkills_codec);
            break;
          }
          case 138: {
            pvpSkills_.AddEntriesFrom(input, _repeated_pvpSkills_codec);
            break;
          }
          // ReadTag decodes the whole varint tag, so the two bytes 144, 1 arrive here as the
          // single value 144.
          case 144: {
            Commission = input.ReadBool();
            break;
          }
          case 152: {
            College = input.ReadBool();
            break;
          }
          case 160: {
            Appoint = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
