/*
 * Defines three protobuf messages for a PVE battle. The request carries a battle id, two lists of
 * entity configs, a random seed, a hurt ratio, a multiple and a battle type. The result carries
 * winner and loser lists, a time and the type, and the replay message nests one request. Each type
 * writes itself through WriteTo and CalculateSize, which must skip exactly the same default-valued
 * fields, and rebuilds itself through MergeFrom(CodedInputStream) by dispatching on wire tags.
 * Clone, Equals, GetHashCode and both MergeFrom overloads walk the same field set, so a new field
 * must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// PVE挑战请求
  /// </summary>
  public sealed class ReqPveBattle : pb::IMessage<ReqPveBattle> {
    /// <summary>
    /// The factory lambda yields a fresh empty ReqPveBattle for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ReqPveBattle> _parser = new pb::MessageParser<ReqPveBattle>(() => new ReqPveBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqPveBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 101 selects this type from the shared CommandsReflection message list; it must stay
      // in step with that list's order, or reflection and JSON output describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[101]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation so callers holding an IMessage get the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveBattle(ReqPveBattle other) : this() {
      battleId_ = other.battleId_;
      // The repeated fields go through RepeatedField.Clone, so the copy owns its own list objects
      // and adding to one list leaves the other untouched.
      activeConfig_ = other.activeConfig_.Clone();
      passiveConfig_ = other.passiveConfig_.Clone();
      randomSeed_ = other.randomSeed_;
      hurtPer_ = other.hurtPer_;
      multiple_ = other.multiple_;
      battleType_ = other.battleType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveBattle Clone() {
      return new ReqPveBattle(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: WriteTo omits it and MergeFrom(ReqPveBattle) treats it as unset,
    /// so a merge can never reset an existing id back to 0.
    /// </summary>
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "activeConfig" field.</summary>
    public const int ActiveConfigFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, (2 &lt;&lt; 3) | 2; every entity is
    /// written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveEntityInfo> _repeated_activeConfig_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PveEntityInfo.Parser);
    /// <summary>
    /// Readonly and without a setter, so callers fill the list in place and it is never null, which
    /// is why Clone, Equals and WriteTo use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo> activeConfig_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo> ActiveConfig {
      get { return activeConfig_; }
    }

    /// <summary>Field number for the "passiveConfig" field.</summary>
    public const int PassiveConfigFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, the length-delimited tag for field 3, matched by case 26 when
    /// parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveEntityInfo> _repeated_passiveConfig_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.PveEntityInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo> passiveConfig_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveEntityInfo> PassiveConfig {
      get { return passiveConfig_; }
    }

    /// <summary>Field number for the "randomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 4;
    /// <summary>
    /// Encoded as a plain int32 varint, so a negative seed is sign-extended and costs ten bytes
    /// after its tag, as ComputeInt32Size reports.
    /// </summary>
    private int randomSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "hurtPer" field.</summary>
    public const int HurtPerFieldNumber = 5;
    /// <summary>
    /// Checked against 0F before writing; negative zero also equals 0F, so it is omitted and reads
    /// back as positive zero.
    /// </summary>
    private float hurtPer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float HurtPer {
      get { return hurtPer_; }
      set {
        hurtPer_ = value;
      }
    }

    /// <summary>Field number for the "multiple" field.</summary>
    public const int MultipleFieldNumber = 6;
    private int multiple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Multiple {
      get { return multiple_; }
      set {
        multiple_ = value;
      }
    }

    /// <summary>Field number for the "battleType" field.</summary>
    public const int BattleTypeFieldNumber = 7;
    /// <summary>
    /// Campaign is this field's default: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(ReqPveBattle) all test against it, so a Campaign battle never appears on the wire
    /// and a merge cannot switch another type back to Campaign.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PveBattleType battleType_ = global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PveBattleType BattleType {
      get { return battleType_; }
      set {
        battleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as ReqPveBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqPveBattle other) {
      // Null is never equal, and the same instance returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      // RepeatedField equality compares element by element in order, so the same entities in a
      // different order make two requests unequal.
      if(!activeConfig_.Equals(other.activeConfig_)) return false;
      if(!passiveConfig_.Equals(other.passiveConfig_)) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (HurtPer != other.HurtPer) return false;
      if (Multiple != other.Multiple) return false;
      if (BattleType != other.BattleType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each scalar only when it differs from its default, so an unset
      // field and an explicit default hash alike, matching Equals.
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // Both lists are always mixed in, even when empty.
      hash ^= activeConfig_.GetHashCode();
      hash ^= passiveConfig_.GetHashCode();
      if (RandomSeed != 0) hash ^= RandomSeed.GetHashCode();
      if (HurtPer != 0F) hash ^= HurtPer.GetHashCode();
      if (Multiple != 0) hash ^= Multiple.GetHashCode();
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) hash ^= BattleType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, for logging and
      // debugging rather than for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, each behind the same default test CalculateSize uses;
      // tag 8 is field 1 with the varint wire type, (1 << 3) | 0.
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      // Each element is written with its own tag 18; an empty list writes nothing.
      activeConfig_.WriteTo(output, _repeated_activeConfig_codec);
      passiveConfig_.WriteTo(output, _repeated_passiveConfig_codec);
      if (RandomSeed != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RandomSeed);
      }
      if (HurtPer != 0F) {
        // Tag 45 is (5 << 3) | 5, the fixed32 wire type, so exactly four bytes follow.
        output.WriteRawTag(45);
        output.WriteFloat(HurtPer);
      }
      if (Multiple != 0) {
        // Tag 48 is (6 << 3) | 0, a varint.
        output.WriteRawTag(48);
        output.WriteInt32(Multiple);
      }
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        // Tag 56 is (7 << 3) | 0; the enum is written as its integer varint value.
        output.WriteRawTag(56);
        output.WriteEnum((int) BattleType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, since callers size buffers and length prefixes from
      // it; a field added to one method needs the same guard in the other.
      int size = 0;
      if (BattleId != 0L) {
        // The leading 1 is the one-byte tag, which holds because every field number here is below
        // 16; for example BattleId 300 needs a two-byte varint, giving 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      // The codec counts each element's tag byte, length prefix and body.
      size += activeConfig_.CalculateSize(_repeated_activeConfig_codec);
      size += passiveConfig_.CalculateSize(_repeated_passiveConfig_codec);
      if (RandomSeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
      }
      if (HurtPer != 0F) {
        // One tag byte plus four fixed float bytes, whatever the value.
        size += 1 + 4;
      }
      if (Multiple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
      }
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqPveBattle other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so zeros in the source leave this message's fields as
      // they are.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // Lists are appended, not replaced: merging a request with two active entities into one
      // holding three leaves five.
      activeConfig_.Add(other.activeConfig_);
      passiveConfig_.Add(other.passiveConfig_);
      if (other.RandomSeed != 0) {
        RandomSeed = other.RandomSeed;
      }
      if (other.HurtPer != 0F) {
        HurtPer = other.HurtPer;
      }
      if (other.Multiple != 0) {
        Multiple = other.Multiple;
      }
      if (other.BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        BattleType = other.BattleType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the current nested length limit, is used up, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, such as fields from a newer schema, are skipped and not stored,
            // so they are lost if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated occurrence of a scalar tag simply overwrites, so the last value in the
            // stream wins.
            BattleId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag-18 record parses one PveEntityInfo and appends it, so entries already in
            // the list are kept and new ones accumulate.
            activeConfig_.AddEntriesFrom(input, _repeated_activeConfig_codec);
            break;
          }
          case 26: {
            passiveConfig_.AddEntriesFrom(input, _repeated_passiveConfig_codec);
            break;
          }
          case 32: {
            RandomSeed = input.ReadInt32();
            break;
          }
          case 45: {
            // Tag 45 carries a fixed32, read as four bytes.
            HurtPer = input.ReadFloat();
            break;
          }
          case 48: {
            Multiple = input.ReadInt32();
            break;
          }
          case 56: {
            // The raw integer is cast straight to the enum, so a number with no named member is
            // kept as that number instead of being rejected.
            battleType_ = (global::Com.Albetro.Cod.Protocol.PveBattleType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PVE挑战结果
  /// </summary>
  public sealed class ResPveBattle : pb::IMessage<ResPveBattle> {
    /// <summary>
    /// Same parse pattern as the request: the factory yields an empty result message for MergeFrom
    /// to fill.
    /// </summary>
    private static readonly pb::MessageParser<ResPveBattle> _parser = new pb::MessageParser<ResPveBattle>(() => new ResPveBattle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPveBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 102 in the shared message list, under the same ordering constraint as the request's
      // descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[102]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveBattle(ResPveBattle other) : this() {
      battleId_ = other.battleId_;
      // The winner and loser lists are cloned into new list objects, so the copy and the source
      // can grow independently.
      winerInfo_ = other.winerInfo_.Clone();
      loserInfo_ = other.loserInfo_.Clone();
      battleTime_ = other.battleTime_;
      battleType_ = other.battleType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveBattle Clone() {
      return new ResPveBattle(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "winerInfo" field.</summary>
    public const int WinerInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 here belongs to the winner list; tags are scoped per message, so it does not clash
    /// with the request's active list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveResultInfo> _repeated_winerInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PveResultInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo> winerInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo> WinerInfo {
      get { return winerInfo_; }
    }

    /// <summary>Field number for the "loserInfo" field.</summary>
    public const int LoserInfoFieldNumber = 3;
    /// <summary>
    /// Tag 26 carries the loser list, one length-prefixed PveResultInfo per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveResultInfo> _repeated_loserInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.PveResultInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo> loserInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveResultInfo> LoserInfo {
      get { return loserInfo_; }
    }

    /// <summary>Field number for the "battleTime" field.</summary>
    public const int BattleTimeFieldNumber = 4;
    /// <summary>
    /// Written as an int64 varint under tag 32, (4 &lt;&lt; 3) | 0; zero counts as unset and is not
    /// sent.
    /// </summary>
    private long battleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleTime {
      get { return battleTime_; }
      set {
        battleTime_ = value;
      }
    }

    /// <summary>Field number for the "battleType" field.</summary>
    public const int BattleTypeFieldNumber = 5;
    /// <summary>
    /// Campaign is the default again, but battleType is field 5 in this message, so its tag is 40
    /// rather than 56.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PveBattleType battleType_ = global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PveBattleType BattleType {
      get { return battleType_; }
      set {
        battleType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPveBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPveBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      // Order-sensitive list comparison, as in the request type.
      if(!winerInfo_.Equals(other.winerInfo_)) return false;
      if(!loserInfo_.Equals(other.loserInfo_)) return false;
      if (BattleTime != other.BattleTime) return false;
      if (BattleType != other.BattleType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default scalars are left out of the hash so it stays consistent with Equals.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      hash ^= winerInfo_.GetHashCode();
      hash ^= loserInfo_.GetHashCode();
      if (BattleTime != 0L) hash ^= BattleTime.GetHashCode();
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) hash ^= BattleType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      // Winners are written before losers to keep field-number order; parsing accepts any order.
      winerInfo_.WriteTo(output, _repeated_winerInfo_codec);
      loserInfo_.WriteTo(output, _repeated_loserInfo_codec);
      if (BattleTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(BattleTime);
      }
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        // Tag 40 is (5 << 3) | 0, a varint holding the enum's integer value.
        output.WriteRawTag(40);
        output.WriteEnum((int) BattleType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      size += winerInfo_.CalculateSize(_repeated_winerInfo_codec);
      size += loserInfo_.CalculateSize(_repeated_loserInfo_codec);
      if (BattleTime != 0L) {
        // One tag byte plus the varint length; for example BattleTime 1 takes one varint byte,
        // giving 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleTime);
      }
      if (BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BattleType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPveBattle other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // Both lists are appended from the source, never replaced.
      winerInfo_.Add(other.winerInfo_);
      loserInfo_.Add(other.loserInfo_);
      if (other.BattleTime != 0L) {
        BattleTime = other.BattleTime;
      }
      if (other.BattleType != global::Com.Albetro.Cod.Protocol.PveBattleType.Campaign) {
        BattleType = other.BattleType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, as in the request parser.
            input.SkipLastField();
            break;
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
          case 18: {
            winerInfo_.AddEntriesFrom(input, _repeated_winerInfo_codec);
            break;
          }
          case 26: {
            loserInfo_.AddEntriesFrom(input, _repeated_loserInfo_codec);
            break;
          }
          case 32: {
            BattleTime = input.ReadInt64();
            break;
          }
          case 40: {
            // Unnamed enum numbers are kept as their raw integer value.
            battleType_ = (global::Com.Albetro.Cod.Protocol.PveBattleType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// pve回放对战信息
  /// </summary>
  public sealed class ResPveReplay : pb::IMessage<ResPveReplay> {
    /// <summary>
    /// The factory yields an empty replay message with no nested request.
    /// </summary>
    private static readonly pb::MessageParser<ResPveReplay> _parser = new pb::MessageParser<ResPveReplay>(() => new ResPveReplay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPveReplay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 103 in the shared message list, under the same ordering constraint.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[103]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveReplay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveReplay(ResPveReplay other) : this() {
      // A present request is cloned so the copy does not share that request object with the
      // source; a null request stays null.
      ReqPveBattle = other.reqPveBattle_ != null ? other.ReqPveBattle.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPveReplay Clone() {
      return new ResPveReplay(this);
    }

    /// <summary>Field number for the "reqPveBattle" field.</summary>
    public const int ReqPveBattleFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; a message field has no default value to test against, so
    /// every member checks the reference instead.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqPveBattle reqPveBattle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqPveBattle ReqPveBattle {
      get { return reqPveBattle_; }
      set {
        reqPveBattle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPveReplay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPveReplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // ReqPveBattle.Equals.
      if (!object.Equals(ReqPveBattle, other.ReqPveBattle)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent request adds nothing, leaving the hash at 1.
      if (reqPveBattle_ != null) hash ^= ReqPveBattle.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (reqPveBattle_ != null) {
        // Tag 10 is (1 << 3) | 2; WriteMessage puts the nested request's length before its body,
        // taking that length from the request's CalculateSize.
        output.WriteRawTag(10);
        output.WriteMessage(ReqPveBattle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (reqPveBattle_ != null) {
        // One tag byte plus ComputeMessageSize, which covers the length prefix and the nested
        // body; a non-null but empty request still costs 2 bytes, the tag and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqPveBattle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPveReplay other) {
      if (other == null) {
        return;
      }
      if (other.reqPveBattle_ != null) {
        // Merges into the existing nested request instead of replacing it, creating an empty one
        // first, so its lists grow and its non-default scalars overwrite as ReqPveBattle.MergeFrom
        // does.
        if (reqPveBattle_ == null) {
          reqPveBattle_ = new global::Com.Albetro.Cod.Protocol.ReqPveBattle();
        }
        ReqPveBattle.MergeFrom(other.ReqPveBattle);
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
            // ReadMessage merges into the current instance, so two occurrences of field 1 in one
            // stream combine into a single request rather than the second replacing the first.
            if (reqPveBattle_ == null) {
              reqPveBattle_ = new global::Com.Albetro.Cod.Protocol.ReqPveBattle();
            }
            input.ReadMessage(reqPveBattle_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
