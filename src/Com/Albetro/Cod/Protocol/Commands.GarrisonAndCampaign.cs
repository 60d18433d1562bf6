#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
/// Holds only field 1, a repeated int64 list. ResUpdateGarrison has the same field number, type and
/// codec, so bytes written by one class parse as the other.
/// </summary>
public sealed class ReqUpdateGarrison : pb::IMessage<ReqUpdateGarrison> {
    /// <summary>
    /// The factory lambda hands the parser a fresh, empty instance for every parse, and
    /// MergeFrom(CodedInputStream) then fills it. No parsed state is shared between calls.
    /// </summary>
    private static readonly pb::MessageParser<ReqUpdateGarrison> _parser = new pb::MessageParser<ReqUpdateGarrison>(() => new ReqUpdateGarrison());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqUpdateGarrison> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 365 must point at this message's entry in CommandsReflection's message list. JSON
      // formatting in ToString and other reflection-based features read field names and types from
      // that descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[365]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpdateGarrison() {
    }

    /// <summary>
    /// heroId_ is readonly, but it can still be assigned here in the constructor. Clone gives the
    /// copy its own list, so adding to or clearing the copy's HeroId leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpdateGarrison(ReqUpdateGarrison other) : this() {
      heroId_ = other.heroId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpdateGarrison Clone() {
      return new ReqUpdateGarrison(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, which is field 1 with the length-delimited wire type, so
    /// WriteTo emits the ids packed. For example, [1, 2] becomes tag 10, length 2, then bytes 1 and
    /// 2, which is 4 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_heroId_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// The list is created once and exposed through a get-only property, so it is never null.
    /// Callers change it with Add, Clear or indexers instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<long> heroId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> HeroId {
      get { return heroId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUpdateGarrison);
    }

    /// <summary>
    /// A null argument gives false and the same reference gives true. Otherwise the lists must have
    /// the same count and equal elements in the same order, so [1, 2] and [2, 1] are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUpdateGarrison other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!heroId_.Equals(other.heroId_)) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and is XORed with the list's hash, so messages that Equals treats as
    /// equal also hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= heroId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing, so a message with no ids serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      heroId_.WriteTo(output, _repeated_heroId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += heroId_.CalculateSize(_repeated_heroId_codec);
      return size;
    }

    /// <summary>
    /// The lists are appended, not replaced, and duplicates are kept. Merging [2, 3] into [1] gives
    /// [1, 2, 3], and a null argument leaves the message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUpdateGarrison other) {
      if (other == null) {
        return;
      }
      heroId_.Add(other.heroId_);
    }

    /// <summary>
    /// ReadTag returns 0 once the input or the current length limit is exhausted, which ends the
    /// loop.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping consumes the unknown field's payload, so the next ReadTag starts on a real
            // tag. Unknown fields are discarded, not kept for re-serialization.
            input.SkipLastField();
            break;
          // Both encodings of field 1 are accepted: 10 is the packed form, and 8 is (1 << 3) | 0,
          // a single unpacked varint. AddEntriesFrom reads either form and appends to the existing
          // entries.
          case 10:
          case 8: {
            heroId_.AddEntriesFrom(input, _repeated_heroId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 更新驻守
  /// </summary>
public sealed class ResUpdateGarrison : pb::IMessage<ResUpdateGarrison> {
    /// <summary>
    /// Mirrors ReqUpdateGarrison field for field but resolves its descriptor at index 366, so the
    /// two classes stay distinct types that share a wire format.
    /// </summary>
    private static readonly pb::MessageParser<ResUpdateGarrison> _parser = new pb::MessageParser<ResUpdateGarrison>(() => new ResUpdateGarrison());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResUpdateGarrison> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[366]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpdateGarrison() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpdateGarrison(ResUpdateGarrison other) : this() {
      // The list is cloned rather than shared, so the two instances can change independently
      // afterwards.
      heroId_ = other.heroId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpdateGarrison Clone() {
      return new ResUpdateGarrison(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private static readonly pb::FieldCodec<long> _repeated_heroId_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> heroId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> HeroId {
      get { return heroId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResUpdateGarrison);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResUpdateGarrison other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!heroId_.Equals(other.heroId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= heroId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the same packed tag-10 layout as the request class, so a response can echo a
      // request's bytes unchanged.
      heroId_.WriteTo(output, _repeated_heroId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += heroId_.CalculateSize(_repeated_heroId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResUpdateGarrison other) {
      if (other == null) {
        return;
      }
      // Merging appends every id from the other message, with no deduplication or ordering.
      heroId_.Add(other.heroId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tags 10 and 8 both feed the same list. A stream that mixes packed and unpacked chunks
          // ends up with all values in arrival order.
          case 10:
          case 8: {
            heroId_.AddEntriesFrom(input, _repeated_heroId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 挑战章节
  /// </summary>
public sealed class ReqCampaignChallenge : pb::IMessage<ReqCampaignChallenge> {
    /// <summary>
    /// Pairs an int32 campaign id (field 1) with a repeated PveFormationUnit message list (field
    /// 2). Reads and writes the fields in field-number order.
    /// </summary>
    private static readonly pb::MessageParser<ReqCampaignChallenge> _parser = new pb::MessageParser<ReqCampaignChallenge>(() => new ReqCampaignChallenge());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCampaignChallenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[367]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignChallenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignChallenge(ReqCampaignChallenge other) : this() {
      // The id is copied by value and the unit list is rebuilt with Clone, so list membership on
      // the copy is independent of the source.
      campaignConfigId_ = other.campaignConfigId_;
      formationUnits_ = other.formationUnits_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignChallenge Clone() {
      return new ReqCampaignChallenge(this);
    }

    /// <summary>Field number for the "campaignConfigId" field.</summary>
    public const int CampaignConfigIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and WriteTo never writes 0. A receiver therefore cannot tell an explicit 0
    /// from an absent field.
    /// </summary>
    private int campaignConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignConfigId {
      get { return campaignConfigId_; }
      set {
        campaignConfigId_ = value;
      }
    }

    /// <summary>Field number for the "formationUnits" field.</summary>
    public const int FormationUnitsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Each unit is written as its own tag, length and message bytes,
    /// because message lists are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveFormationUnit> _repeated_formationUnits_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PveFormationUnit.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit> formationUnits_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit> FormationUnits {
      get { return formationUnits_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCampaignChallenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCampaignChallenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The scalar is compared before the list, so a differing id returns false without walking
      // the units. Units are compared by their own Equals.
      if (CampaignConfigId != other.CampaignConfigId) return false;
      if(!formationUnits_.Equals(other.formationUnits_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The id joins the hash only when it is non-zero, which keeps a default message's hash at 1
      // XOR the empty-list hash.
      if (CampaignConfigId != 0) hash ^= CampaignConfigId.GetHashCode();
      hash ^= formationUnits_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type. The field is omitted entirely at its default
      // of 0.
      if (CampaignConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CampaignConfigId);
      }
      formationUnits_.WriteTo(output, _repeated_formationUnits_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CampaignConfigId != 0) {
        // One tag byte plus the varint length of the value. For example, 300 takes 2 varint bytes,
        // for 3 in total, while any negative int32 takes 10 varint bytes, for 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignConfigId);
      }
      size += formationUnits_.CalculateSize(_repeated_formationUnits_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCampaignChallenge other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging a message whose id is 0 into one whose id is 5
      // keeps 5, while an id of 7 replaces it, so merging can never reset the id to 0.
      if (other.CampaignConfigId != 0) {
        CampaignConfigId = other.CampaignConfigId;
      }
      // Units from the other message are appended after the existing ones.
      formationUnits_.Add(other.formationUnits_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If tag 8 appears more than once in the stream, each read overwrites the last, so the
          // final value wins.
          case 8: {
            CampaignConfigId = input.ReadInt32();
            break;
          }
          // Each tag-18 record parses one PveFormationUnit with its parser and appends it, keeping
          // stream order.
          case 18: {
            formationUnits_.AddEntriesFrom(input, _repeated_formationUnits_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 推送章节通关信息
  /// </summary>
public sealed class PushCampaignInfo : pb::IMessage<PushCampaignInfo> {
    /// <summary>
    /// Carries a battle record with six scalars (ids, a bool result, counts and a time) and three
    /// message lists. Its field numbers are 1–4, 8, 9 and 11–13, and MergeFrom skips tags for any
    /// other field number.
    /// </summary>
    private static readonly pb::MessageParser<PushCampaignInfo> _parser = new pb::MessageParser<PushCampaignInfo>(() => new PushCampaignInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCampaignInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[368]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignInfo(PushCampaignInfo other) : this() {
      // Scalars copy by value and each of the three lists is rebuilt with Clone, so changing a
      // list on the copy does not touch the source's lists.
      battleId_ = other.battleId_;
      battleResult_ = other.battleResult_;
      campaignConfigId_ = other.campaignConfigId_;
      rewardInfos_ = other.rewardInfos_.Clone();
      attackNum_ = other.attackNum_;
      battleTime_ = other.battleTime_;
      firstChallengeRewardInfos_ = other.firstChallengeRewardInfos_.Clone();
      heroExp_ = other.heroExp_.Clone();
      heroDeathNum_ = other.heroDeathNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignInfo Clone() {
      return new PushCampaignInfo(this);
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

    /// <summary>Field number for the "battleResult" field.</summary>
    public const int BattleResultFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so a false result and a missing field look
    /// identical on the wire.
    /// </summary>
    private bool battleResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BattleResult {
      get { return battleResult_; }
      set {
        battleResult_ = value;
      }
    }

    /// <summary>Field number for the "campaignConfigId" field.</summary>
    public const int CampaignConfigIdFieldNumber = 3;
    private int campaignConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignConfigId {
      get { return campaignConfigId_; }
      set {
        campaignConfigId_ = value;
      }
    }

    /// <summary>Field number for the "rewardInfos" field.</summary>
    public const int RewardInfosFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2. Each RewardInfo is written as a separate length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewardInfos_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> RewardInfos {
      get { return rewardInfos_; }
    }

    /// <summary>Field number for the "attackNum" field.</summary>
    public const int AttackNumFieldNumber = 8;
    /// <summary>
    /// Field number 8 follows 4 directly. Tags for fields 5–7 and 10 match no case below and are
    /// skipped when parsing.
    /// </summary>
    private int attackNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackNum {
      get { return attackNum_; }
      set {
        attackNum_ = value;
      }
    }

    /// <summary>Field number for the "battleTime" field.</summary>
    public const int BattleTimeFieldNumber = 9;
    private long battleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleTime {
      get { return battleTime_; }
      set {
        battleTime_ = value;
      }
    }

    /// <summary>Field number for the "firstChallengeRewardInfos" field.</summary>
    public const int FirstChallengeRewardInfosFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2. This list has the same element type and parser as RewardInfos
    /// but its own field number, so the two lists never mix on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_firstChallengeRewardInfos_codec
        = pb::FieldCodec.ForMessage(90, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> firstChallengeRewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> FirstChallengeRewardInfos {
      get { return firstChallengeRewardInfos_; }
    }

    /// <summary>Field number for the "heroExp" field.</summary>
    public const int HeroExpFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, and each PveHeroExp is a separate length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveHeroExp> _repeated_heroExp_codec
        = pb::FieldCodec.ForMessage(98, global::Com.Albetro.Cod.Protocol.PveHeroExp.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroExp> heroExp_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroExp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroExp> HeroExp {
      get { return heroExp_; }
    }

    /// <summary>Field number for the "heroDeathNum" field.</summary>
    public const int HeroDeathNumFieldNumber = 13;
    private int heroDeathNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroDeathNum {
      get { return heroDeathNum_; }
      set {
        heroDeathNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCampaignInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCampaignInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field takes part in equality. Scalars are compared directly, and the three lists are
      // compared element by element in order.
      if (BattleId != other.BattleId) return false;
      if (BattleResult != other.BattleResult) return false;
      if (CampaignConfigId != other.CampaignConfigId) return false;
      if(!rewardInfos_.Equals(other.rewardInfos_)) return false;
      if (AttackNum != other.AttackNum) return false;
      if (BattleTime != other.BattleTime) return false;
      if(!firstChallengeRewardInfos_.Equals(other.firstChallengeRewardInfos_)) return false;
      if(!heroExp_.Equals(other.heroExp_)) return false;
      if (HeroDeathNum != other.HeroDeathNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Scalars join the hash only when non-default, while the lists always join, which matches
      // the proto3 rule that default scalars are treated as unset.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (BattleResult != false) hash ^= BattleResult.GetHashCode();
      if (CampaignConfigId != 0) hash ^= CampaignConfigId.GetHashCode();
      hash ^= rewardInfos_.GetHashCode();
      if (AttackNum != 0) hash ^= AttackNum.GetHashCode();
      if (BattleTime != 0L) hash ^= BattleTime.GetHashCode();
      hash ^= firstChallengeRewardInfos_.GetHashCode();
      hash ^= heroExp_.GetHashCode();
      if (HeroDeathNum != 0) hash ^= HeroDeathNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. Tag 8 here is field 1 as an int64
      // varint.
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      if (BattleResult != false) {
        output.WriteRawTag(16);
        output.WriteBool(BattleResult);
      }
      if (CampaignConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CampaignConfigId);
      }
      // Writing the reward list between fields 3 and 8 keeps the output in field-number order. An
      // empty list adds no bytes.
      rewardInfos_.WriteTo(output, _repeated_rewardInfos_codec);
      if (AttackNum != 0) {
        // Tag 64 is (8 << 3) | 0, and tag 72 below is (9 << 3) | 0.
        output.WriteRawTag(64);
        output.WriteInt32(AttackNum);
      }
      if (BattleTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(BattleTime);
      }
      firstChallengeRewardInfos_.WriteTo(output, _repeated_firstChallengeRewardInfos_codec);
      heroExp_.WriteTo(output, _repeated_heroExp_codec);
      if (HeroDeathNum != 0) {
        // Tag 104 is (13 << 3) | 0, so field 13 still fits in a one-byte tag, which CalculateSize
        // relies on when it adds 1.
        output.WriteRawTag(104);
        output.WriteInt32(HeroDeathNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (BattleResult != false) {
        // A true bool always takes one tag byte and one value byte.
        size += 1 + 1;
      }
      if (CampaignConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignConfigId);
      }
      size += rewardInfos_.CalculateSize(_repeated_rewardInfos_codec);
      if (AttackNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackNum);
      }
      if (BattleTime != 0L) {
        // An int64 varint takes 1 to 10 bytes. For example, 127 takes 1 byte and 128 takes 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleTime);
      }
      size += firstChallengeRewardInfos_.CalculateSize(_repeated_firstChallengeRewardInfos_codec);
      size += heroExp_.CalculateSize(_repeated_heroExp_codec);
      if (HeroDeathNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroDeathNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCampaignInfo other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // True can overwrite false, but false never overwrites true. Merging a lost result into a
      // won one keeps true.
      if (other.BattleResult != false) {
        BattleResult = other.BattleResult;
      }
      if (other.CampaignConfigId != 0) {
        CampaignConfigId = other.CampaignConfigId;
      }
      // All three lists append the other message's entries instead of replacing them, so repeated
      // merges accumulate rewards and hero entries.
      rewardInfos_.Add(other.rewardInfos_);
      if (other.AttackNum != 0) {
        AttackNum = other.AttackNum;
      }
      if (other.BattleTime != 0L) {
        BattleTime = other.BattleTime;
      }
      firstChallengeRewardInfos_.Add(other.firstChallengeRewardInfos_);
      heroExp_.Add(other.heroExp_);
      if (other.HeroDeathNum != 0) {
        HeroDeathNum = other.HeroDeathNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for fields 5–7 and 10 land here, as do known field numbers sent with another
            // wire type. For example, tag 10 would be field 1 as length-delimited data, and it is
            // skipped.
            input.SkipLastField();
            break;
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
          case 16: {
            BattleResult = input.ReadBool();
            break;
          }
          case 24: {
            CampaignConfigId = input.ReadInt32();
            break;
          }
          // Each tag-34 record appends one RewardInfo, so rewards split across several records are
          // collected in stream order.
          case 34: {
            rewardInfos_.AddEntriesFrom(input, _repeated_rewardInfos_codec);
            break;
          }
          case 64: {
            AttackNum = input.ReadInt32();
            break;
          }
          case 72: {
            BattleTime = input.ReadInt64();
            break;
          }
          // Records for field 11 go to their own list, even though they are parsed the same way as
          // field 4.
          case 90: {
            firstChallengeRewardInfos_.AddEntriesFrom(input, _repeated_firstChallengeRewardInfos_codec);
            break;
          }
          case 98: {
            heroExp_.AddEntriesFrom(input, _repeated_heroExp_codec);
            break;
          }
          case 104: {
            HeroDeathNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 章节扫荡
  /// </summary>
public sealed class ReqCampaignSweep : pb::IMessage<ReqCampaignSweep> {
    /// <summary>
    /// Carries two int32 fields, a campaign id (field 1) and a sweep count (field 2). When both are
    /// 0 the message serializes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<ReqCampaignSweep> _parser = new pb::MessageParser<ReqCampaignSweep>(() => new ReqCampaignSweep());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCampaignSweep> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[369]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignSweep() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignSweep(ReqCampaignSweep other) : this() {
      // Both fields are plain ints, so the copy shares nothing with the source.
      campaignConfigId_ = other.campaignConfigId_;
      sweepNum_ = other.sweepNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignSweep Clone() {
      return new ReqCampaignSweep(this);
    }

    /// <summary>Field number for the "campaignConfigId" field.</summary>
    public const int CampaignConfigIdFieldNumber = 1;
    private int campaignConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignConfigId {
      get { return campaignConfigId_; }
      set {
        campaignConfigId_ = value;
      }
    }

    /// <summary>Field number for the "sweepNum" field.</summary>
    public const int SweepNumFieldNumber = 2;
    private int sweepNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SweepNum {
      get { return sweepNum_; }
      set {
        sweepNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCampaignSweep);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCampaignSweep other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CampaignConfigId != other.CampaignConfigId) return false;
      // Both fields must match. The same id with a different count is unequal.
      if (SweepNum != other.SweepNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CampaignConfigId != 0) hash ^= CampaignConfigId.GetHashCode();
      // Each non-zero field is XORed in. A count equal to the id would cancel itself out of the
      // hash, which is allowed because hashes only need to agree for equal messages.
      if (SweepNum != 0) hash ^= SweepNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CampaignConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CampaignConfigId);
      }
      // Tag 16 is (2 << 3) | 0. A count of 0 is not written at all.
      if (SweepNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SweepNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, an id of 1 and a count of 10 each take one tag byte and one varint byte, for
      // 4 bytes in total.
      if (CampaignConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignConfigId);
      }
      if (SweepNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SweepNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCampaignSweep other) {
      if (other == null) {
        return;
      }
      // Each field merges independently, and only non-zero values overwrite. Merging {id 0, count
      // 3} into {id 9, count 1} gives {id 9, count 3}.
      if (other.CampaignConfigId != 0) {
        CampaignConfigId = other.CampaignConfigId;
      }
      if (other.SweepNum != 0) {
        SweepNum = other.SweepNum;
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
          // Repeated occurrences of the same tag overwrite, so the last value in the stream is
          // kept.
          case 8: {
            CampaignConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            SweepNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
