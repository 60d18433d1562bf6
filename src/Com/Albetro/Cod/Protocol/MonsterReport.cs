/*
 * Defines the protobuf message MonsterReport and its nested LossInfo message, which carry a battle
 * report as flags, ids, a tile coordinate, reward lists, two loss records, hero and troop report
 * lists for each side, and five int32 counts per loss record. Both classes follow one pattern:
 * WriteTo emits a field with its wire tag only when it is not at its default, CalculateSize must
 * predict exactly the bytes WriteTo produces, and MergeFrom(CodedInputStream) reads those same
 * tags back. MergeFrom(other) and stream parsing apply the same proto3 rules: scalars overwrite
 * only when non-default, sub-messages merge into an existing or newly created instance, and
 * repeated fields append. Equals and GetHashCode cover every field, so a message that is written
 * out and parsed back equals the original. The Descriptor properties link both classes to the
 * reflection data exposed by ModelsReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Message class for the report; every field is optional in the proto3 sense, so zero, false,
  /// null and empty lists all mean "not set" and are never written to the wire.
  /// </summary>
  public sealed class MonsterReport : pb::IMessage<MonsterReport> {
    /// <summary>
    /// Shared parser whose factory yields an empty MonsterReport; the parser then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MonsterReport> _parser = new pb::MessageParser<MonsterReport>(() => new MonsterReport());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MonsterReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 selects this message by its position among the message types declared in the
      // models file descriptor; the index must match the declaration order there, or reflection
      // and JSON formatting would describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation that just forwards to the static descriptor, so
      // reflection through IMessage and through the type give the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterReport() {
    }

    /// <summary>
    /// Copy constructor behind Clone: scalars are copied by value, singular sub-messages are cloned
    /// when present and stay null otherwise, and each repeated field is cloned so the copy never
    /// shares a list with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterReport(MonsterReport other) : this() {
      battleResult_ = other.battleResult_;
      configId_ = other.configId_;
      // Goes through the property setter with a cloned value; when the source has no coordinate
      // the copy's field stays null, which keeps field 3 absent on the wire.
      TileCoordinate = other.tileCoordinate_ != null ? other.TileCoordinate.Clone() : null;
      // Assigns the readonly backing field directly, which is allowed inside a constructor; the
      // repeated fields have no setters.
      loot_ = other.loot_.Clone();
      PlayerLoss = other.playerLoss_ != null ? other.PlayerLoss.Clone() : null;
      MonsterLoss = other.monsterLoss_ != null ? other.MonsterLoss.Clone() : null;
      playerHeroInfo_ = other.playerHeroInfo_.Clone();
      playerTroopInfoReport_ = other.playerTroopInfoReport_.Clone();
      monsterHeroInfo_ = other.monsterHeroInfo_.Clone();
      monsterTroopInfoReport_ = other.monsterTroopInfoReport_.Clone();
      battleId_ = other.battleId_;
      isFirst_ = other.isFirst_;
      firstBloodReward_ = other.firstBloodReward_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterReport Clone() {
      // Returns an independent copy, so later edits to either message, including adding to or
      // removing from its lists, do not show up in the other.
      return new MonsterReport(this);
    }

    /// <summary>Field number for the "BattleResult" field.</summary>
    public const int BattleResultFieldNumber = 1;
    /// <summary>
    /// Field 1, a bool; false is the default and is therefore neither written nor hashed.
    /// </summary>
    private bool battleResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BattleResult {
      get { return battleResult_; }
      set {
        battleResult_ = value;
      }
    }

    /// <summary>Field number for the "ConfigId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "TileCoordinate" field.</summary>
    public const int TileCoordinateFieldNumber = 3;
    /// <summary>
    /// Field 3, a sub-message; null means absent, while an empty TileCoordinate instance is still
    /// written, as a zero-length message.
    /// </summary>
    private TileCoordinate tileCoordinate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate TileCoordinate {
      get { return tileCoordinate_; }
      set {
        tileCoordinate_ = value;
      }
    }

    /// <summary>Field number for the "Loot" field.</summary>
    public const int LootFieldNumber = 4;
    /// <summary>
    /// Codec for field 4 built from tag 34, which is (4 &lt;&lt; 3) | 2: field number 4 with the
    /// length-delimited wire type used for embedded messages; the codec writes each element with
    /// its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_loot_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so Loot is never null; callers change its content through the
    /// list, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> loot_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Loot {
      get { return loot_; }
    }

    /// <summary>Field number for the "PlayerLoss" field.</summary>
    public const int PlayerLossFieldNumber = 5;
    /// <summary>
    /// Field 5, a LossInfo for the player side; null means absent, as with the other singular
    /// message fields.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo playerLoss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo PlayerLoss {
      get { return playerLoss_; }
      set {
        playerLoss_ = value;
      }
    }

    /// <summary>Field number for the "MonsterLoss" field.</summary>
    public const int MonsterLossFieldNumber = 6;
    private global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo monsterLoss_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo MonsterLoss {
      get { return monsterLoss_; }
      set {
        monsterLoss_ = value;
      }
    }

    /// <summary>Field number for the "PlayerHeroInfo" field.</summary>
    public const int PlayerHeroInfoFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2; each codec in this class must carry the tag that matches its
    /// field number, or entries would be written under one field and read back under another.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroInfoReport> _repeated_playerHeroInfo_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Albetro.Cod.Protocol.HeroInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> playerHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> PlayerHeroInfo {
      get { return playerHeroInfo_; }
    }

    /// <summary>Field number for the "PlayerTroopInfoReport" field.</summary>
    public const int PlayerTroopInfoReportFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2, for the player troop report list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TroopInfoReport> _repeated_playerTroopInfoReport_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.TroopInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> playerTroopInfoReport_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> PlayerTroopInfoReport {
      get { return playerTroopInfoReport_; }
    }

    /// <summary>Field number for the "MonsterHeroInfo" field.</summary>
    public const int MonsterHeroInfoFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2; monster heroes share the HeroInfoReport type with player
    /// heroes and differ only by field number.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroInfoReport> _repeated_monsterHeroInfo_codec
        = pb::FieldCodec.ForMessage(74, global::Com.Albetro.Cod.Protocol.HeroInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> monsterHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> MonsterHeroInfo {
      get { return monsterHeroInfo_; }
    }

    /// <summary>Field number for the "MonsterTroopInfoReport" field.</summary>
    public const int MonsterTroopInfoReportFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2, for the monster troop report list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TroopInfoReport> _repeated_monsterTroopInfoReport_codec
        = pb::FieldCodec.ForMessage(82, global::Com.Albetro.Cod.Protocol.TroopInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> monsterTroopInfoReport_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TroopInfoReport> MonsterTroopInfoReport {
      get { return monsterTroopInfoReport_; }
    }

    /// <summary>Field number for the "BattleId" field.</summary>
    public const int BattleIdFieldNumber = 11;
    /// <summary>
    /// Field 11, an int64 written as a varint under tag 88, which is (11 &lt;&lt; 3) | 0; 0 is the
    /// default and is omitted.
    /// </summary>
    private long battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "IsFirst" field.</summary>
    public const int IsFirstFieldNumber = 12;
    /// <summary>
    /// Field 12, a bool written under tag 96, which is (12 &lt;&lt; 3) | 0.
    /// </summary>
    private bool isFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirst {
      get { return isFirst_; }
      set {
        isFirst_ = value;
      }
    }

    /// <summary>Field number for the "FirstBloodReward" field.</summary>
    public const int FirstBloodRewardFieldNumber = 13;
    /// <summary>
    /// Tag 106 is (13 &lt;&lt; 3) | 2, the last field; its list uses the same RewardInfo type as
    /// Loot.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_firstBloodReward_codec
        = pb::FieldCodec.ForMessage(106, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> firstBloodReward_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> FirstBloodReward {
      get { return firstBloodReward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a MonsterReport into null, which the typed
      // overload answers with false.
      return Equals(other as MonsterReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MonsterReport other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Short cut for the same instance, which skips the comparisons of every list below.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleResult != other.BattleResult) return false;
      if (ConfigId != other.ConfigId) return false;
      // object.Equals treats two nulls as equal and a null against a set value as unequal, and
      // otherwise calls the sub-message's own Equals.
      if (!object.Equals(TileCoordinate, other.TileCoordinate)) return false;
      // RepeatedField equality compares count and then each element in order, so the same entries
      // in a different order make the messages unequal.
      if(!loot_.Equals(other.loot_)) return false;
      if (!object.Equals(PlayerLoss, other.PlayerLoss)) return false;
      if (!object.Equals(MonsterLoss, other.MonsterLoss)) return false;
      if(!playerHeroInfo_.Equals(other.playerHeroInfo_)) return false;
      if(!playerTroopInfoReport_.Equals(other.playerTroopInfoReport_)) return false;
      if(!monsterHeroInfo_.Equals(other.monsterHeroInfo_)) return false;
      if(!monsterTroopInfoReport_.Equals(other.monsterTroopInfoReport_)) return false;
      if (BattleId != other.BattleId) return false;
      if (IsFirst != other.IsFirst) return false;
      if(!firstBloodReward_.Equals(other.firstBloodReward_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, mirroring what Equals compares, so
      // equal messages always produce equal hashes.
      int hash = 1;
      if (BattleResult != false) hash ^= BattleResult.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      // A null sub-message adds nothing, which matches Equals treating two null coordinates as
      // equal.
      if (tileCoordinate_ != null) hash ^= TileCoordinate.GetHashCode();
      // Lists are hashed unconditionally, because an empty RepeatedField hashes the same on both
      // sides of an equal pair.
      hash ^= loot_.GetHashCode();
      if (playerLoss_ != null) hash ^= PlayerLoss.GetHashCode();
      if (monsterLoss_ != null) hash ^= MonsterLoss.GetHashCode();
      hash ^= playerHeroInfo_.GetHashCode();
      hash ^= playerTroopInfoReport_.GetHashCode();
      hash ^= monsterHeroInfo_.GetHashCode();
      hash ^= monsterTroopInfoReport_.GetHashCode();
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (IsFirst != false) hash ^= IsFirst.GetHashCode();
      hash ^= firstBloodReward_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging; it is not used for the
      // binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes fields in ascending field-number order; every branch here needs a matching branch
    /// in CalculateSize, or the length prefix computed for an enclosing message would disagree with
    /// the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleResult != false) {
        // Tag 8 is (1 << 3) | 0: field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteBool(BattleResult);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (tileCoordinate_ != null) {
        // Tag 26 is (3 << 3) | 2; WriteMessage writes the length prefix before the coordinate's
        // bytes.
        output.WriteRawTag(26);
        output.WriteMessage(TileCoordinate);
      }
      // Writes nothing for an empty list; otherwise every element goes out with tag 34 and its own
      // length prefix.
      loot_.WriteTo(output, _repeated_loot_codec);
      if (playerLoss_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PlayerLoss);
      }
      if (monsterLoss_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MonsterLoss);
      }
      playerHeroInfo_.WriteTo(output, _repeated_playerHeroInfo_codec);
      playerTroopInfoReport_.WriteTo(output, _repeated_playerTroopInfoReport_codec);
      monsterHeroInfo_.WriteTo(output, _repeated_monsterHeroInfo_codec);
      monsterTroopInfoReport_.WriteTo(output, _repeated_monsterTroopInfoReport_codec);
      // Guarded on non-zero, so a battle id of 0 produces no bytes and reads back as 0 anyway.
      if (BattleId != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(BattleId);
      }
      if (IsFirst != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsFirst);
      }
      // Written last because field 13 has the highest number in the message.
      firstBloodReward_.WriteTo(output, _repeated_firstBloodReward_codec);
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will emit, following the same conditions in the
    /// same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleResult != false) {
        // One byte for the tag plus one byte for the bool varint; every tag in this class is below
        // 128 and so fits in a single varint byte.
        size += 1 + 1;
      }
      if (ConfigId != 0) {
        // ComputeInt32Size varies with the value, for example 1 byte for 5 and 2 bytes for 300;
        // negative values sign-extend and take 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (tileCoordinate_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TileCoordinate);
      }
      // The codec adds, for each element, its tag byte, length prefix and body; an empty list
      // contributes 0.
      size += loot_.CalculateSize(_repeated_loot_codec);
      if (playerLoss_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerLoss);
      }
      if (monsterLoss_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterLoss);
      }
      size += playerHeroInfo_.CalculateSize(_repeated_playerHeroInfo_codec);
      size += playerTroopInfoReport_.CalculateSize(_repeated_playerTroopInfoReport_codec);
      size += monsterHeroInfo_.CalculateSize(_repeated_monsterHeroInfo_codec);
      size += monsterTroopInfoReport_.CalculateSize(_repeated_monsterTroopInfoReport_codec);
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (IsFirst != false) {
        size += 1 + 1;
      }
      size += firstBloodReward_.CalculateSize(_repeated_firstBloodReward_codec);
      return size;
    }

    /// <summary>
    /// Merges another report into this one, skipping a null argument; the argument itself is not
    /// modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MonsterReport other) {
      if (other == null) {
        return;
      }
      // Only a non-default value overwrites, so merging a report whose BattleResult is false keeps
      // this report's current value.
      if (other.BattleResult != false) {
        BattleResult = other.BattleResult;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.tileCoordinate_ != null) {
        // A fresh coordinate is created so that the merge below copies values in and this message
        // never ends up holding the other message's instance.
        if (tileCoordinate_ == null) {
          tileCoordinate_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        // Field-by-field merge, so zeros in the incoming coordinate leave the existing values in
        // place.
        TileCoordinate.MergeFrom(other.TileCoordinate);
      }
      // Appends rather than replaces: merging a report with 2 loot entries into one with 3 leaves
      // 5.
      loot_.Add(other.loot_);
      if (other.playerLoss_ != null) {
        if (playerLoss_ == null) {
          playerLoss_ = new global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo();
        }
        PlayerLoss.MergeFrom(other.PlayerLoss);
      }
      if (other.monsterLoss_ != null) {
        if (monsterLoss_ == null) {
          monsterLoss_ = new global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo();
        }
        MonsterLoss.MergeFrom(other.MonsterLoss);
      }
      // Each side's hero and troop lists are appended the same way as Loot, so merging the same
      // report twice doubles their entries.
      playerHeroInfo_.Add(other.playerHeroInfo_);
      playerTroopInfoReport_.Add(other.playerTroopInfoReport_);
      monsterHeroInfo_.Add(other.monsterHeroInfo_);
      monsterTroopInfoReport_.Add(other.monsterTroopInfoReport_);
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.IsFirst != false) {
        IsFirst = other.IsFirst;
      }
      firstBloodReward_.Add(other.firstBloodReward_);
    }

    /// <summary>
    /// Parses wire bytes into this instance, merging with what it already holds; a new message from
    /// Parser starts empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop for nested messages as well.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including known field numbers arriving with an unexpected wire type,
            // are skipped by wire type and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // A scalar that appears more than once is overwritten, so the last value on the wire
            // wins.
            BattleResult = input.ReadBool();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into one coordinate instead of replacing it,
            // per protobuf rules for embedded messages.
            if (tileCoordinate_ == null) {
              tileCoordinate_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(tileCoordinate_);
            break;
          }
          case 34: {
            // AddEntriesFrom reads one length-delimited element per tag 34 and appends it, so loot
            // entries keep their wire order.
            loot_.AddEntriesFrom(input, _repeated_loot_codec);
            break;
          }
          case 42: {
            if (playerLoss_ == null) {
              playerLoss_ = new global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo();
            }
            input.ReadMessage(playerLoss_);
            break;
          }
          case 50: {
            if (monsterLoss_ == null) {
              monsterLoss_ = new global::Com.Albetro.Cod.Protocol.MonsterReport.Types.LossInfo();
            }
            input.ReadMessage(monsterLoss_);
            break;
          }
          case 58: {
            playerHeroInfo_.AddEntriesFrom(input, _repeated_playerHeroInfo_codec);
            break;
          }
          case 66: {
            playerTroopInfoReport_.AddEntriesFrom(input, _repeated_playerTroopInfoReport_codec);
            break;
          }
          case 74: {
            monsterHeroInfo_.AddEntriesFrom(input, _repeated_monsterHeroInfo_codec);
            break;
          }
          case 82: {
            monsterTroopInfoReport_.AddEntriesFrom(input, _repeated_monsterTroopInfoReport_codec);
            break;
          }
          case 88: {
            BattleId = input.ReadInt64();
            break;
          }
          case 96: {
            IsFirst = input.ReadBool();
            break;
          }
          // Last case; any tag not listed above falls through to the default branch.
          case 106: {
            firstBloodReward_.AddEntriesFrom(input, _repeated_firstBloodReward_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MonsterReport message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Nested message holding five int32 counts for one side of the battle; its serialization,
      /// merge and equality follow the same default-skipping rules as the outer message.
      /// </summary>
      public sealed class LossInfo : pb::IMessage<LossInfo> {
        /// <summary>
        /// Parser for LossInfo, used when the outer message's codecs or ReadMessage need a new
        /// instance.
        /// </summary>
        private static readonly pb::MessageParser<LossInfo> _parser = new pb::MessageParser<LossInfo>(() => new LossInfo());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<LossInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 selects the first nested type declared inside MonsterReport, so it depends on
          // the outer descriptor and on declaration order.
          get { return global::Com.Albetro.Cod.Protocol.MonsterReport.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LossInfo() {
        }

        /// <summary>
        /// All five fields are value types, so copying them gives a fully independent LossInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LossInfo(LossInfo other) : this() {
          dead_ = other.dead_;
          involved_ = other.involved_;
          injuried_ = other.injuried_;
          survive_ = other.survive_;
          expectDead_ = other.expectDead_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LossInfo Clone() {
          return new LossInfo(this);
        }

        /// <summary>Field number for the "Dead" field.</summary>
        public const int DeadFieldNumber = 1;
        /// <summary>
        /// Field 1; negative values are allowed by the type and are written as 10-byte varints.
        /// </summary>
        private int dead_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Dead {
          get { return dead_; }
          set {
            dead_ = value;
          }
        }

        /// <summary>Field number for the "Involved" field.</summary>
        public const int InvolvedFieldNumber = 2;
        private int involved_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Involved {
          get { return involved_; }
          set {
            involved_ = value;
          }
        }

        /// <summary>Field number for the "Injuried" field.</summary>
        public const int InjuriedFieldNumber = 3;
        private int injuried_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Injuried {
          get { return injuried_; }
          set {
            injuried_ = value;
          }
        }

        /// <summary>Field number for the "Survive" field.</summary>
        public const int SurviveFieldNumber = 4;
        private int survive_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Survive {
          get { return survive_; }
          set {
            survive_ = value;
          }
        }

        /// <summary>Field number for the "ExpectDead" field.</summary>
        public const int ExpectDeadFieldNumber = 11;
        /// <summary>
        /// Field number 11 rather than 5, so its tag is 88, which is (11 &lt;&lt; 3) | 0; field
        /// numbers 5 to 10 are not declared in this message.
        /// </summary>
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
          return Equals(other as LossInfo);
        }

        /// <summary>
        /// Compares all five counts; a LossInfo with every count at zero equals a new LossInfo().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(LossInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Dead != other.Dead) return false;
          if (Involved != other.Involved) return false;
          if (Injuried != other.Injuried) return false;
          if (Survive != other.Survive) return false;
          if (ExpectDead != other.ExpectDead) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Same default-skipping XOR scheme as the outer hash, keeping it consistent with Equals.
          int hash = 1;
          if (Dead != 0) hash ^= Dead.GetHashCode();
          if (Involved != 0) hash ^= Involved.GetHashCode();
          if (Injuried != 0) hash ^= Injuried.GetHashCode();
          if (Survive != 0) hash ^= Survive.GetHashCode();
          if (ExpectDead != 0) hash ^= ExpectDead.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Emits only non-zero counts, so an all-zero LossInfo serializes to zero bytes but is
        /// still written by the outer message as an empty, length-prefixed field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Dead != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Dead);
          }
          if (Involved != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Involved);
          }
          if (Injuried != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Injuried);
          }
          if (Survive != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(Survive);
          }
          if (ExpectDead != 0) {
            // Tag 88 must stay in step with the case in MergeFrom and with the size counted in
            // CalculateSize.
            output.WriteRawTag(88);
            output.WriteInt32(ExpectDead);
          }
        }

        /// <summary>
        /// Sums a one-byte tag plus the varint size of each non-zero count, for example Dead = 3
        /// and Survive = 200 give 2 + 3 = 5 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Dead != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dead);
          }
          if (Involved != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Involved);
          }
          if (Injuried != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Injuried);
          }
          if (Survive != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Survive);
          }
          if (ExpectDead != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpectDead);
          }
          return size;
        }

        /// <summary>
        /// Overwrites only counts that are non-zero in the other record; counts are replaced, never
        /// added together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(LossInfo other) {
          if (other == null) {
            return;
          }
          if (other.Dead != 0) {
            Dead = other.Dead;
          }
          if (other.Involved != 0) {
            Involved = other.Involved;
          }
          if (other.Injuried != 0) {
            Injuried = other.Injuried;
          }
          if (other.Survive != 0) {
            Survive = other.Survive;
          }
          if (other.ExpectDead != 0) {
            ExpectDead = other.ExpectDead;
          }
        }

        /// <summary>
        /// Reads counts until the end of the enclosing length limit; each count read replaces any
        /// earlier value for that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              // Unknown fields are skipped, so fields added to LossInfo by a newer sender are
              // dropped without error.
              default:
                input.SkipLastField();
                break;
              case 8: {
                Dead = input.ReadInt32();
                break;
              }
              case 16: {
                Involved = input.ReadInt32();
                break;
              }
              case 24: {
                Injuried = input.ReadInt32();
                break;
              }
              case 32: {
                Survive = input.ReadInt32();
                break;
              }
              // Reads field 11, the counterpart of the tag 88 written in WriteTo.
              case 88: {
                ExpectDead = input.ReadInt32();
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
