/*
 * Defines a battle-report message and its nested participant message, both serialized with the
 * Google.Protobuf runtime. Data arrives in one of two ways: Parser builds an instance and
 * MergeFrom(CodedInputStream) routes each wire tag to its field, or callers fill properties and
 * collections directly. WriteTo and CalculateSize walk the fields in the same ascending order and
 * skip the same default values, so the size computed for a nested message agrees with the bytes
 * later written for it. Clone, Equals, GetHashCode and MergeFrom(other) each visit every field,
 * and FightPlayer repeats the same pattern for a single entry of the attacker or defender lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Sub-message fields (tile, both effect fields) stay null until set, merged or read from input.
  /// Repeated and map fields start empty and can never be replaced, because they are readonly and
  /// exposed through getters only.
  /// </summary>
  public sealed class FightReport : pb::IMessage<FightReport> {
    /// <summary>
    /// Parsing calls this factory once per message, so each parse fills a fresh, empty FightReport.
    /// </summary>
    private static readonly pb::MessageParser<FightReport> _parser = new pb::MessageParser<FightReport>(() => new FightReport());
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, which is field 3 with the length-delimited wire type. Each
    /// attacker entry is written and read under this tag as its own embedded FightPlayer.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> _repeated_attPlayer_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer.Parser);
    /// <summary>
    /// Readonly with a getter-only property, so callers change the contents in place; MergeFrom and
    /// parsing append to it and never swap it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> attPlayer_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer>();
    /// <summary>
    /// Same tag scheme as above: 34 = (4 &lt;&lt; 3) | 2, so attacker hero entries are field 4,
    /// length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroInfoReport> _repeated_atkHeroInfo_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.HeroInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> atkHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport>();
    /// <summary>
    /// 50 = (6 &lt;&lt; 3) | 2, so defender entries share the FightPlayer codec shape but use field
    /// 6.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> _repeated_defPlayer_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> defPlayer_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer>();
    /// <summary>
    /// 58 = (7 &lt;&lt; 3) | 2, which is field 7.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroInfoReport> _repeated_defHeroInfo_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.HeroInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> defHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport>();
    /// <summary>
    /// 66 = (8 &lt;&lt; 3) | 2, which is field 8.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapInfoReport> _repeated_defTrapInfo_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.TrapInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfoReport> defTrapInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfoReport>();
    /// <summary>
    /// 74 = (9 &lt;&lt; 3) | 2, which is field 9.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CityTowerInfoReport> _repeated_defCityTowerInfo_codec
        = pb::FieldCodec.ForMessage(74, global::Com.Albetro.Cod.Protocol.CityTowerInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CityTowerInfoReport> defCityTowerInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CityTowerInfoReport>();
    /// <summary>
    /// 90 = (11 &lt;&lt; 3) | 2, which is field 11; field 10 is the single defender effect message
    /// handled with raw tag 82.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(90, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    /// <summary>
    /// Each map entry is an embedded message under tag 106 = (13 &lt;&lt; 3) | 2. Inside it the key
    /// is written with tag 8 (field 1, varint) and the value with tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_allianceTurrentKill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 106);
    private readonly pbc::MapField<int, int> allianceTurrentKill_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightReport() {
    }

    /// <summary>
    /// Produces an independent copy. Scalars and the key map are copied, each collection is
    /// replaced by its own Clone, and sub-messages are cloned only when present, so a null stays
    /// null instead of becoming an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightReport(FightReport other) : this() {
      battleId_ = other.battleId_;
      // The null check runs first because calling Clone on an absent sub-message would throw.
      TileCoordinate = other.tileCoordinate_ != null ? other.TileCoordinate.Clone() : null;
      attPlayer_ = other.attPlayer_.Clone();
      atkHeroInfo_ = other.atkHeroInfo_.Clone();
      AtkGameEffect = other.atkGameEffect_ != null ? other.AtkGameEffect.Clone() : null;
      defPlayer_ = other.defPlayer_.Clone();
      defHeroInfo_ = other.defHeroInfo_.Clone();
      defTrapInfo_ = other.defTrapInfo_.Clone();
      defCityTowerInfo_ = other.defCityTowerInfo_.Clone();
      DefGameEffect = other.defGameEffect_ != null ? other.DefGameEffect.Clone() : null;
      rewards_ = other.rewards_.Clone();
      fightState_ = other.fightState_;
      allianceTurrentKill_ = other.allianceTurrentKill_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FightReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in the ModelsReflection message list.
      // JsonFormatter in ToString relies on this descriptor to name and walk the fields.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightReport Clone() {
      // Delegates to the copy constructor, so changes to the clone's lists or sub-messages do not
      // show up in this instance.
      return new FightReport(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    /// <summary>
    /// 0 is the proto3 default. WriteTo and CalculateSize skip it, and MergeFrom(other) ignores it,
    /// so an explicit 0 can't be told apart from an unset value.
    /// </summary>
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "tileCoordinate" field.</summary>
    public const int TileCoordinateFieldNumber = 2;
    /// <summary>
    /// Null means absent. WriteTo, CalculateSize and GetHashCode all test for null before touching
    /// the value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate tileCoordinate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate TileCoordinate {
      get { return tileCoordinate_; }
      set {
        tileCoordinate_ = value;
      }
    }

    /// <summary>Field number for the "attPlayer" field.</summary>
    public const int AttPlayerFieldNumber = 3;
    /// <summary>
    /// Getter only: callers add or remove FightPlayer entries in place. Nothing here rejects a null
    /// element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> AttPlayer {
      get { return attPlayer_; }
    }

    /// <summary>Field number for the "atkHeroInfo" field.</summary>
    public const int AtkHeroInfoFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> AtkHeroInfo {
      get { return atkHeroInfo_; }
    }

    /// <summary>Field number for the "atkGameEffect" field.</summary>
    public const int AtkGameEffectFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo atkGameEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo AtkGameEffect {
      get { return atkGameEffect_; }
      set {
        atkGameEffect_ = value;
      }
    }

    /// <summary>Field number for the "defPlayer" field.</summary>
    public const int DefPlayerFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.FightReport.Types.FightPlayer> DefPlayer {
      get { return defPlayer_; }
    }

    /// <summary>Field number for the "defHeroInfo" field.</summary>
    public const int DefHeroInfoFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> DefHeroInfo {
      get { return defHeroInfo_; }
    }

    /// <summary>Field number for the "defTrapInfo" field.</summary>
    public const int DefTrapInfoFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfoReport> DefTrapInfo {
      get { return defTrapInfo_; }
    }

    /// <summary>Field number for the "defCityTowerInfo" field.</summary>
    public const int DefCityTowerInfoFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CityTowerInfoReport> DefCityTowerInfo {
      get { return defCityTowerInfo_; }
    }

    /// <summary>Field number for the "defGameEffect" field.</summary>
    public const int DefGameEffectFieldNumber = 10;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo defGameEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo DefGameEffect {
      get { return defGameEffect_; }
      set {
        defGameEffect_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    /// <summary>Field number for the "fightState" field.</summary>
    public const int FightStateFieldNumber = 12;
    /// <summary>
    /// Held as a plain int, not the FightPlayerState enum. The enum's only value, FighingPlayer, is
    /// 0, the default, so a report in that state writes no tag 96 at all.
    /// </summary>
    private int fightState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FightState {
      get { return fightState_; }
      set {
        fightState_ = value;
      }
    }

    /// <summary>Field number for the "allianceTurrentKill" field.</summary>
    public const int AllianceTurrentKillFieldNumber = 13;
    /// <summary>
    /// Getter only, like the repeated fields. Keys and values are plain int32 varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AllianceTurrentKill {
      get { return allianceTurrentKill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FightReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FightReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      // object.Equals treats two nulls as equal and one null as unequal, so an absent tile only
      // matches another absent tile.
      if (!object.Equals(TileCoordinate, other.TileCoordinate)) return false;
      // The repeated fields compare element by element in order, so the same entries in a
      // different order make the reports unequal.
      if(!attPlayer_.Equals(other.attPlayer_)) return false;
      if(!atkHeroInfo_.Equals(other.atkHeroInfo_)) return false;
      if (!object.Equals(AtkGameEffect, other.AtkGameEffect)) return false;
      if(!defPlayer_.Equals(other.defPlayer_)) return false;
      if(!defHeroInfo_.Equals(other.defHeroInfo_)) return false;
      if(!defTrapInfo_.Equals(other.defTrapInfo_)) return false;
      if(!defCityTowerInfo_.Equals(other.defCityTowerInfo_)) return false;
      if (!object.Equals(DefGameEffect, other.DefGameEffect)) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      if (FightState != other.FightState) return false;
      // Map equality compares entries by key, so the order in which keys were inserted does not
      // matter.
      if (!AllianceTurrentKill.Equals(other.AllianceTurrentKill)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash, skipping scalars and sub-messages at their
      // default. Two equal reports therefore produce the same hash; for example, BattleId 0 and
      // FightState 0 contribute nothing.
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (tileCoordinate_ != null) hash ^= TileCoordinate.GetHashCode();
      hash ^= attPlayer_.GetHashCode();
      hash ^= atkHeroInfo_.GetHashCode();
      if (atkGameEffect_ != null) hash ^= AtkGameEffect.GetHashCode();
      hash ^= defPlayer_.GetHashCode();
      hash ^= defHeroInfo_.GetHashCode();
      hash ^= defTrapInfo_.GetHashCode();
      hash ^= defCityTowerInfo_.GetHashCode();
      if (defGameEffect_ != null) hash ^= DefGameEffect.GetHashCode();
      hash ^= rewards_.GetHashCode();
      if (FightState != 0) hash ^= FightState.GetHashCode();
      hash ^= AllianceTurrentKill.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 style: a scalar at its default writes no bytes. Each present field writes a
      // one-byte tag and then its value.
      if (BattleId != 0L) {
        // 8 = (1 << 3) | 0, which is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      if (tileCoordinate_ != null) {
        // 18 = (2 << 3) | 2. WriteMessage prefixes the tile's encoded length, which it takes from
        // the tile's own CalculateSize.
        output.WriteRawTag(18);
        output.WriteMessage(TileCoordinate);
      }
      // Writes each element under tag 26 with its own length prefix. An empty list writes nothing.
      attPlayer_.WriteTo(output, _repeated_attPlayer_codec);
      atkHeroInfo_.WriteTo(output, _repeated_atkHeroInfo_codec);
      if (atkGameEffect_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(AtkGameEffect);
      }
      defPlayer_.WriteTo(output, _repeated_defPlayer_codec);
      defHeroInfo_.WriteTo(output, _repeated_defHeroInfo_codec);
      defTrapInfo_.WriteTo(output, _repeated_defTrapInfo_codec);
      defCityTowerInfo_.WriteTo(output, _repeated_defCityTowerInfo_codec);
      if (defGameEffect_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DefGameEffect);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
      // 96 = (12 << 3) | 0, which is field 12 as a varint.
      if (FightState != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(FightState);
      }
      // Writes one tag-106 entry per key. An empty map writes nothing.
      allianceTurrentKill_.WriteTo(output, _map_allianceTurrentKill_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly the bytes WriteTo would emit. Every tag here is below 128, so each one
      // costs a single byte, which is the 1 in each sum.
      int size = 0;
      if (BattleId != 0L) {
        // Example: BattleId 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (tileCoordinate_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TileCoordinate);
      }
      size += attPlayer_.CalculateSize(_repeated_attPlayer_codec);
      size += atkHeroInfo_.CalculateSize(_repeated_atkHeroInfo_codec);
      if (atkGameEffect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkGameEffect);
      }
      size += defPlayer_.CalculateSize(_repeated_defPlayer_codec);
      size += defHeroInfo_.CalculateSize(_repeated_defHeroInfo_codec);
      size += defTrapInfo_.CalculateSize(_repeated_defTrapInfo_codec);
      size += defCityTowerInfo_.CalculateSize(_repeated_defCityTowerInfo_codec);
      if (defGameEffect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefGameEffect);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      if (FightState != 0) {
        // ComputeInt32Size sign-extends negative values, so a FightState of -1 costs 1 + 10 = 11
        // bytes, while 5 costs 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FightState);
      }
      size += allianceTurrentKill_.CalculateSize(_map_allianceTurrentKill_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FightReport other) {
      // Merging null does nothing and leaves this report unchanged.
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the incoming value is non-default, so merging can set BattleId
      // or FightState but can never reset either to 0.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.tileCoordinate_ != null) {
        // An absent local sub-message is created empty before merging, so the result holds a
        // merged copy rather than sharing the other report's instance.
        if (tileCoordinate_ == null) {
          tileCoordinate_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        TileCoordinate.MergeFrom(other.TileCoordinate);
      }
      // Repeated fields append the other report's elements after the existing ones, so merging the
      // same report twice doubles the entries.
      attPlayer_.Add(other.attPlayer_);
      atkHeroInfo_.Add(other.atkHeroInfo_);
      if (other.atkGameEffect_ != null) {
        if (atkGameEffect_ == null) {
          atkGameEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        AtkGameEffect.MergeFrom(other.AtkGameEffect);
      }
      defPlayer_.Add(other.defPlayer_);
      defHeroInfo_.Add(other.defHeroInfo_);
      defTrapInfo_.Add(other.defTrapInfo_);
      defCityTowerInfo_.Add(other.defCityTowerInfo_);
      if (other.defGameEffect_ != null) {
        if (defGameEffect_ == null) {
          defGameEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        DefGameEffect.MergeFrom(other.DefGameEffect);
      }
      rewards_.Add(other.rewards_);
      if (other.FightState != 0) {
        FightState = other.FightState;
      }
      // Copies the other report's map entries into this map.
      allianceTurrentKill_.Add(other.allianceTurrentKill_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Each case consumes exactly its own field's bytes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped. Their data is not kept anywhere, so writing the message
            // out again drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, the last value read wins.
            BattleId = input.ReadInt64();
            break;
          }
          case 18: {
            // Reads into the existing instance when one exists, so a sub-message split across
            // several occurrences of tag 18 ends up merged rather than replaced.
            if (tileCoordinate_ == null) {
              tileCoordinate_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(tileCoordinate_);
            break;
          }
          case 26: {
            // Appends one entry per occurrence of tag 26. Parsing into a non-empty report keeps
            // its earlier entries.
            attPlayer_.AddEntriesFrom(input, _repeated_attPlayer_codec);
            break;
          }
          case 34: {
            atkHeroInfo_.AddEntriesFrom(input, _repeated_atkHeroInfo_codec);
            break;
          }
          case 42: {
            if (atkGameEffect_ == null) {
              atkGameEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(atkGameEffect_);
            break;
          }
          case 50: {
            defPlayer_.AddEntriesFrom(input, _repeated_defPlayer_codec);
            break;
          }
          case 58: {
            defHeroInfo_.AddEntriesFrom(input, _repeated_defHeroInfo_codec);
            break;
          }
          case 66: {
            defTrapInfo_.AddEntriesFrom(input, _repeated_defTrapInfo_codec);
            break;
          }
          case 74: {
            defCityTowerInfo_.AddEntriesFrom(input, _repeated_defCityTowerInfo_codec);
            break;
          }
          case 82: {
            if (defGameEffect_ == null) {
              defGameEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(defGameEffect_);
            break;
          }
          case 90: {
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
          case 96: {
            FightState = input.ReadInt32();
            break;
          }
          case 106: {
            // Each tag-106 record holds one key and value. A key that repeats in the input is
            // overwritten by the later entry.
            allianceTurrentKill_.AddEntriesFrom(input, _map_allianceTurrentKill_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Values of FightReport.FightState; a battle against a player counts as valid.
      /// </summary>
      public enum FightPlayerState {
        /// <summary>
        /// The only value here is 0, the same as FightState's default.
        /// </summary>
        [pbr::OriginalName("FIGHING_PLAYER")] FighingPlayer = 0,
      }

      /// <summary>
      /// 战报参与方
      /// </summary>
      public sealed class FightPlayer : pb::IMessage<FightPlayer> {
        /// <summary>
        /// Each parsed FightPlayer starts from a fresh instance from this factory. The parent
        /// decodes its AttPlayer and DefPlayer entries through this parser with tags 26 and 50.
        /// </summary>
        private static readonly pb::MessageParser<FightPlayer> _parser = new pb::MessageParser<FightPlayer>(() => new FightPlayer());
        /// <summary>
        /// 58 = (7 &lt;&lt; 3) | 2, which is field 7, length-delimited. The value matches the
        /// parent's tag 58 only by number; the two belong to different messages.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TroopInfoReport> _repeated_troopInfo_codec
            = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.TroopInfoReport.Parser);
        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> troopInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightPlayer() {
        }

        /// <summary>
        /// Strings are immutable, so sharing the references is enough. Only the troop list needs
        /// its own Clone to stay independent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightPlayer(FightPlayer other) : this() {
          uid_ = other.uid_;
          name_ = other.name_;
          pic_ = other.pic_;
          isWin_ = other.isWin_;
          x_ = other.x_;
          y_ = other.y_;
          troopInfo_ = other.troopInfo_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<FightPlayer> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // This descriptor is the first nested type of FightReport's descriptor.
          get { return global::Com.Albetro.Cod.Protocol.FightReport.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FightPlayer Clone() {
          return new FightPlayer(this);
        }

        /// <summary>Field number for the "uid" field.</summary>
        public const int UidFieldNumber = 1;
        private long uid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Uid {
          get { return uid_; }
          set {
            uid_ = value;
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 2;
        /// <summary>
        /// Starts as "" and the setter rejects null, so Name.Length in GetHashCode, WriteTo and
        /// CalculateSize never meets a null.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            // CheckNotNull throws ArgumentNullException for null, so clearing the name requires
            // assigning "".
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "pic" field.</summary>
        public const int PicFieldNumber = 3;
        private string pic_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Pic {
          get { return pic_; }
          set {
            pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "isWin" field.</summary>
        public const int IsWinFieldNumber = 4;
        private bool isWin_;
        /// <summary>
        /// 是否赢
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsWin {
          get { return isWin_; }
          set {
            isWin_ = value;
          }
        }

        /// <summary>Field number for the "x" field.</summary>
        public const int XFieldNumber = 5;
        private int x_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int X {
          get { return x_; }
          set {
            x_ = value;
          }
        }

        /// <summary>Field number for the "y" field.</summary>
        public const int YFieldNumber = 6;
        private int y_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Y {
          get { return y_; }
          set {
            y_ = value;
          }
        }

        /// <summary>Field number for the "troopInfo" field.</summary>
        public const int TroopInfoFieldNumber = 7;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> TroopInfo {
          get { return troopInfo_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as FightPlayer);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(FightPlayer other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Uid != other.Uid) return false;
          if (Name != other.Name) return false;
          if (Pic != other.Pic) return false;
          if (IsWin != other.IsWin) return false;
          if (X != other.X) return false;
          if (Y != other.Y) return false;
          if(!troopInfo_.Equals(other.troopInfo_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Same scheme as the parent: start at 1 and XOR in only non-default fields, so an empty
          // name or 0 coordinates leave the hash unchanged.
          int hash = 1;
          if (Uid != 0L) hash ^= Uid.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Pic.Length != 0) hash ^= Pic.GetHashCode();
          if (IsWin != false) hash ^= IsWin.GetHashCode();
          if (X != 0) hash ^= X.GetHashCode();
          if (Y != 0) hash ^= Y.GetHashCode();
          hash ^= troopInfo_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Uid != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(Uid);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (Pic.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Pic);
          }
          if (IsWin != false) {
            output.WriteRawTag(32);
            output.WriteBool(IsWin);
          }
          if (X != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(X);
          }
          if (Y != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(Y);
          }
          troopInfo_.WriteTo(output, _repeated_troopInfo_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Uid != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
          }
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Pic.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
          }
          if (IsWin != false) {
            // A bool is written as a single varint byte, so this is the tag byte plus one.
            size += 1 + 1;
          }
          if (X != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
          }
          if (Y != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
          }
          size += troopInfo_.CalculateSize(_repeated_troopInfo_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(FightPlayer other) {
          if (other == null) {
            return;
          }
          if (other.Uid != 0L) {
            Uid = other.Uid;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Pic.Length != 0) {
            Pic = other.Pic;
          }
          if (other.IsWin != false) {
            IsWin = other.IsWin;
          }
          if (other.X != 0) {
            X = other.X;
          }
          if (other.Y != 0) {
            Y = other.Y;
          }
          troopInfo_.Add(other.troopInfo_);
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
                Uid = input.ReadInt64();
                break;
              }
              case 18: {
                Name = input.ReadString();
                break;
              }
              case 26: {
                Pic = input.ReadString();
                break;
              }
              case 32: {
                IsWin = input.ReadBool();
                break;
              }
              case 40: {
                X = input.ReadInt32();
                break;
              }
              case 48: {
                Y = input.ReadInt32();
                break;
              }
              case 58: {
                troopInfo_.AddEntriesFrom(input, _repeated_troopInfo_codec);
                break;
              }
            }
          }
        }
      }
    }
    #endregion
  }
}

#endregion Designer generated code
