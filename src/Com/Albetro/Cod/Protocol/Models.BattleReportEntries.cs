/*
 * Four sealed protobuf message classes, each a small set of integer fields with binary encoding,
 * decoding, merging, copying and value equality. Data leaves through CalculateSize and WriteTo,
 * which skip any scalar field equal to zero. Data comes back through each class's static Parser,
 * which builds an empty instance and fills it with MergeFrom(CodedInputStream). Each class finds
 * its schema by a fixed index into ModelsReflection.Descriptor.MessageTypes, so those indexes and
 * the tag numbers in the switch statements must stay in step with that descriptor. HeroInfoReport
 * alone nests other messages: a list of HeroSkillInfo entries that grows by appending when merged.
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
  /// Holds seven int fields and one long field with field numbers 4 to 11. Fields 1 to 3 are not
  /// declared, so input carrying those numbers falls to the default branch when decoding and is
  /// skipped.
  /// </summary>
  public sealed class TroopInfoReport : pb::IMessage<TroopInfoReport> {
    /// <summary>
    /// One shared parser per class; its factory hands the parser an empty instance, which it then
    /// fills from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<TroopInfoReport> _parser = new pb::MessageParser<TroopInfoReport>(() => new TroopInfoReport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TroopInfoReport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TroopInfoReport(TroopInfoReport other) : this() {
      // Every field is a value type, so this plain copy leaves the new instance sharing no state
      // with other.
      armyConfigId_ = other.armyConfigId_;
      invovled_ = other.invovled_;
      dead_ = other.dead_;
      injury_ = other.injury_;
      survive_ = other.survive_;
      kill_ = other.kill_;
      damage_ = other.damage_;
      expectDead_ = other.expectDead_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TroopInfoReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 is this message's position in the descriptor's message list; a wrong index would
      // give reflection and the JSON text form another message's schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TroopInfoReport Clone() {
      // Clone goes through the copy constructor, so it yields an independent instance with the
      // same field values.
      return new TroopInfoReport(this);
    }

    /// <summary>Field number for the "armyConfigId" field.</summary>
    public const int ArmyConfigIdFieldNumber = 4;
    /// <summary>
    /// Backing fields start at 0, which is also what an absent field decodes to, so "never set" and
    /// "set to zero" cannot be told apart.
    /// </summary>
    private int armyConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "invovled" field.</summary>
    public const int InvovledFieldNumber = 5;
    private int invovled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Invovled {
      get { return invovled_; }
      set {
        invovled_ = value;
      }
    }

    /// <summary>Field number for the "dead" field.</summary>
    public const int DeadFieldNumber = 6;
    private int dead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dead {
      get { return dead_; }
      set {
        dead_ = value;
      }
    }

    /// <summary>Field number for the "injury" field.</summary>
    public const int InjuryFieldNumber = 7;
    private int injury_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Injury {
      get { return injury_; }
      set {
        injury_ = value;
      }
    }

    /// <summary>Field number for the "survive" field.</summary>
    public const int SurviveFieldNumber = 8;
    private int survive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Survive {
      get { return survive_; }
      set {
        survive_ = value;
      }
    }

    /// <summary>Field number for the "kill" field.</summary>
    public const int KillFieldNumber = 9;
    private int kill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kill {
      get { return kill_; }
      set {
        kill_ = value;
      }
    }

    /// <summary>Field number for the "damage" field.</summary>
    public const int DamageFieldNumber = 10;
    private long damage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    /// <summary>Field number for the "expectDead" field.</summary>
    public const int ExpectDeadFieldNumber = 11;
    private int expectDead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpectDead {
      get { return expectDead_; }
      set {
        expectDead_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a TroopInfoReport, and the typed
      // overload then returns false.
      return Equals(other as TroopInfoReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TroopInfoReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value over every field, so two instances decoded from differently ordered
      // bytes still compare equal.
      if (ArmyConfigId != other.ArmyConfigId) return false;
      if (Invovled != other.Invovled) return false;
      if (Dead != other.Dead) return false;
      if (Injury != other.Injury) return false;
      if (Survive != other.Survive) return false;
      if (Kill != other.Kill) return false;
      if (Damage != other.Damage) return false;
      if (ExpectDead != other.ExpectDead) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each nonzero field, which keeps it consistent with
      // Equals. For example, ArmyConfigId = 3 and Dead = 5 with all else zero give 1 ^ 3 ^ 5 = 7,
      // since an int hashes to its own value.
      int hash = 1;
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Invovled != 0) hash ^= Invovled.GetHashCode();
      if (Dead != 0) hash ^= Dead.GetHashCode();
      if (Injury != 0) hash ^= Injury.GetHashCode();
      if (Survive != 0) hash ^= Survive.GetHashCode();
      if (Kill != 0) hash ^= Kill.GetHashCode();
      if (Damage != 0L) hash ^= Damage.GetHashCode();
      if (ExpectDead != 0) hash ^= ExpectDead.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON text form of the message for logs and debugging rather than the binary
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with wire type 0 (varint): 4 <<
      // 3 = 32 for ArmyConfigId, up to 11 << 3 = 88 for ExpectDead. Zero fields write nothing, so
      // an all-zero message encodes to zero bytes.
      if (ArmyConfigId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ArmyConfigId);
      }
      if (Invovled != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Invovled);
      }
      if (Dead != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Dead);
      }
      if (Injury != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Injury);
      }
      if (Survive != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Survive);
      }
      if (Kill != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Kill);
      }
      if (Damage != 0L) {
        output.WriteRawTag(80);
        // Damage is the only 64-bit field here; it uses WriteInt64 and tag 80 (field 10, varint).
        output.WriteInt64(Damage);
      }
      if (ExpectDead != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ExpectDead);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match WriteTo byte for byte, because callers size buffers from it. Every
      // tag here is below 128, so it takes one byte, hence the 1 +. For example, Dead = 300 needs
      // a two-byte varint, giving 3 bytes. A negative int32 is sign-extended and always takes 10
      // bytes.
      int size = 0;
      if (ArmyConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Invovled != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Invovled);
      }
      if (Dead != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dead);
      }
      if (Injury != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Injury);
      }
      if (Survive != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Survive);
      }
      if (Kill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kill);
      }
      if (Damage != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Damage);
      }
      if (ExpectDead != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpectDead);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TroopInfoReport other) {
      // A null argument leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field to zero. For example, if
      // this has Dead = 7 and other has Dead = 0, Dead stays 7.
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      if (other.Invovled != 0) {
        Invovled = other.Invovled;
      }
      if (other.Dead != 0) {
        Dead = other.Dead;
      }
      if (other.Injury != 0) {
        Injury = other.Injury;
      }
      if (other.Survive != 0) {
        Survive = other.Survive;
      }
      if (other.Kill != 0) {
        Kill = other.Kill;
      }
      if (other.Damage != 0L) {
        Damage = other.Damage;
      }
      if (other.ExpectDead != 0) {
        ExpectDead = other.ExpectDead;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. If the same tag appears twice, the later value wins. Unlike
      // MergeFrom(TroopInfoReport), an explicit zero read from the wire is assigned.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped; nothing keeps them, so WriteTo will not emit
            // them again.
            input.SkipLastField();
            break;
          case 32: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          case 40: {
            Invovled = input.ReadInt32();
            break;
          }
          case 48: {
            Dead = input.ReadInt32();
            break;
          }
          case 56: {
            Injury = input.ReadInt32();
            break;
          }
          case 64: {
            Survive = input.ReadInt32();
            break;
          }
          case 72: {
            Kill = input.ReadInt32();
            break;
          }
          case 80: {
            // Tag 80 is read with ReadInt64 to match the long field written by WriteInt64.
            Damage = input.ReadInt64();
            break;
          }
          case 88: {
            ExpectDead = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int fields plus a repeated list of nested HeroSkillInfo messages under field number
  /// 3.
  /// </summary>
  public sealed class HeroInfoReport : pb::IMessage<HeroInfoReport> {
    private static readonly pb::MessageParser<HeroInfoReport> _parser = new pb::MessageParser<HeroInfoReport>(() => new HeroInfoReport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroInfoReport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroInfoReport(HeroInfoReport other) : this() {
      heroTypeId_ = other.heroTypeId_;
      heroStar_ = other.heroStar_;
      // The list is cloned rather than shared, so adding to or removing from the copy's HeroSkill
      // leaves the original's list untouched.
      heroSkill_ = other.heroSkill_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroInfoReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the same descriptor list as the other classes in this file.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroInfoReport Clone() {
      return new HeroInfoReport(this);
    }

    /// <summary>Field number for the "heroTypeId" field.</summary>
    public const int HeroTypeIdFieldNumber = 1;
    private int heroTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroTypeId {
      get { return heroTypeId_; }
      set {
        heroTypeId_ = value;
      }
    }

    /// <summary>Field number for the "heroStar" field.</summary>
    public const int HeroStarFieldNumber = 2;
    private int heroStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroStar {
      get { return heroStar_; }
      set {
        heroStar_ = value;
      }
    }

    /// <summary>Field number for the "heroSkill" field.</summary>
    public const int HeroSkillFieldNumber = 3;
    /// <summary>
    /// Codec for list elements: tag 26 is field 3 shifted left three bits, ORed with wire type 2
    /// (length-delimited). Each entry travels as its own tagged, length-prefixed record and is read
    /// back with HeroSkillInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> _repeated_heroSkill_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.HeroSkillInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change its contents
    /// through HeroSkill rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> heroSkill_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroSkillInfo> HeroSkill {
      get { return heroSkill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroInfoReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroInfoReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroTypeId != other.HeroTypeId) return false;
      if (HeroStar != other.HeroStar) return false;
      // RepeatedField equality compares counts and then elements pairwise in order, so the same
      // skills in a different order are not equal.
      if(!heroSkill_.Equals(other.heroSkill_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeroTypeId != 0) hash ^= HeroTypeId.GetHashCode();
      if (HeroStar != 0) hash ^= HeroStar.GetHashCode();
      // The list hash is XORed in without a zero check; an empty list still contributes its own
      // hash value.
      hash ^= heroSkill_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroTypeId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeroTypeId);
      }
      if (HeroStar != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroStar);
      }
      // Writes one tag-26 record per element after the scalar fields. An empty list writes
      // nothing.
      heroSkill_.WriteTo(output, _repeated_heroSkill_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroTypeId);
      }
      if (HeroStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStar);
      }
      // The list's size includes a tag byte, a length prefix and the encoded body for each
      // element.
      size += heroSkill_.CalculateSize(_repeated_heroSkill_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroInfoReport other) {
      if (other == null) {
        return;
      }
      if (other.HeroTypeId != 0) {
        HeroTypeId = other.HeroTypeId;
      }
      if (other.HeroStar != 0) {
        HeroStar = other.HeroStar;
      }
      // Skills are appended, not replaced. Merging a message with two skills into one that already
      // has two leaves four.
      heroSkill_.Add(other.heroSkill_);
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
            HeroTypeId = input.ReadInt32();
            break;
          }
          case 16: {
            HeroStar = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record adds entries to the list. Repeated occurrences accumulate, unlike
            // the scalar fields, where the last value wins.
            heroSkill_.AddEntriesFrom(input, _repeated_heroSkill_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds four int fields, numbered 1 to 4, all encoded as varints.
  /// </summary>
  public sealed class TrapInfoReport : pb::IMessage<TrapInfoReport> {
    private static readonly pb::MessageParser<TrapInfoReport> _parser = new pb::MessageParser<TrapInfoReport>(() => new TrapInfoReport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfoReport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfoReport(TrapInfoReport other) : this() {
      trapConfigId_ = other.trapConfigId_;
      total_ = other.total_;
      loss_ = other.loss_;
      kill_ = other.kill_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrapInfoReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in the descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfoReport Clone() {
      return new TrapInfoReport(this);
    }

    /// <summary>Field number for the "trapConfigId" field.</summary>
    public const int TrapConfigIdFieldNumber = 1;
    private int trapConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapConfigId {
      get { return trapConfigId_; }
      set {
        trapConfigId_ = value;
      }
    }

    /// <summary>Field number for the "total" field.</summary>
    public const int TotalFieldNumber = 2;
    private int total_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    /// <summary>Field number for the "loss" field.</summary>
    public const int LossFieldNumber = 3;
    private int loss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loss {
      get { return loss_; }
      set {
        loss_ = value;
      }
    }

    /// <summary>Field number for the "kill" field.</summary>
    public const int KillFieldNumber = 4;
    private int kill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kill {
      get { return kill_; }
      set {
        kill_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-TrapInfoReport objects become null through the cast and compare unequal.
      return Equals(other as TrapInfoReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrapInfoReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TrapConfigId != other.TrapConfigId) return false;
      if (Total != other.Total) return false;
      if (Loss != other.Loss) return false;
      if (Kill != other.Kill) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash uses the same XOR-of-nonzero-fields scheme as the other classes; Total = 2 and
      // Kill = 2 cancel each other, giving 1.
      int hash = 1;
      if (TrapConfigId != 0) hash ^= TrapConfigId.GetHashCode();
      if (Total != 0) hash ^= Total.GetHashCode();
      if (Loss != 0) hash ^= Loss.GetHashCode();
      if (Kill != 0) hash ^= Kill.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0; zero-valued fields are left out.
      if (TrapConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TrapConfigId);
      }
      if (Total != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Total);
      }
      if (Loss != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Loss);
      }
      if (Kill != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Kill);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Total = 100 with the other fields zero costs one tag byte plus a one-byte
      // varint, 2 bytes in all.
      if (TrapConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapConfigId);
      }
      if (Total != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
      }
      if (Loss != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Loss);
      }
      if (Kill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kill);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrapInfoReport other) {
      if (other == null) {
        return;
      }
      // Zero values in other are treated as absent, so they never clear a field set here.
      if (other.TrapConfigId != 0) {
        TrapConfigId = other.TrapConfigId;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
      if (other.Loss != 0) {
        Loss = other.Loss;
      }
      if (other.Kill != 0) {
        Kill = other.Kill;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The cases here must use the same tags WriteTo emits, or fields would be skipped as unknown
      // on the way back in.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TrapConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            Total = input.ReadInt32();
            break;
          }
          case 24: {
            Loss = input.ReadInt32();
            break;
          }
          case 32: {
            Kill = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int fields, numbered 1 and 2.
  /// </summary>
  public sealed class CityTowerInfoReport : pb::IMessage<CityTowerInfoReport> {
    private static readonly pb::MessageParser<CityTowerInfoReport> _parser = new pb::MessageParser<CityTowerInfoReport>(() => new CityTowerInfoReport());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityTowerInfoReport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityTowerInfoReport(CityTowerInfoReport other) : this() {
      buildingLevelConfigId_ = other.buildingLevelConfigId_;
      kill_ = other.kill_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityTowerInfoReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in the descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityTowerInfoReport Clone() {
      return new CityTowerInfoReport(this);
    }

    /// <summary>Field number for the "buildingLevelConfigId" field.</summary>
    public const int BuildingLevelConfigIdFieldNumber = 1;
    private int buildingLevelConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingLevelConfigId {
      get { return buildingLevelConfigId_; }
      set {
        buildingLevelConfigId_ = value;
      }
    }

    /// <summary>Field number for the "kill" field.</summary>
    public const int KillFieldNumber = 2;
    private int kill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kill {
      get { return kill_; }
      set {
        kill_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CityTowerInfoReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityTowerInfoReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality; reference identity is checked first only as a
      // shortcut.
      if (BuildingLevelConfigId != other.BuildingLevelConfigId) return false;
      if (Kill != other.Kill) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With both fields zero the hash is the starting value 1.
      if (BuildingLevelConfigId != 0) hash ^= BuildingLevelConfigId.GetHashCode();
      if (Kill != 0) hash ^= Kill.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both varints; an instance with both fields zero
      // encodes to nothing.
      if (BuildingLevelConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BuildingLevelConfigId);
      }
      if (Kill != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Kill);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, BuildingLevelConfigId = 1000 needs a two-byte varint, so it costs 3 bytes
      // with its tag.
      if (BuildingLevelConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingLevelConfigId);
      }
      if (Kill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kill);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityTowerInfoReport other) {
      if (other == null) {
        return;
      }
      // As in the other classes, only nonzero values from other are copied over.
      if (other.BuildingLevelConfigId != 0) {
        BuildingLevelConfigId = other.BuildingLevelConfigId;
      }
      if (other.Kill != 0) {
        Kill = other.Kill;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is skipped, so decoding stays tolerant of fields this
            // class does not declare.
            input.SkipLastField();
            break;
          case 8: {
            BuildingLevelConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            Kill = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
