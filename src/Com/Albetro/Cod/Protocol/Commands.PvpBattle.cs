/*
 * Defines two Google.Protobuf messages for a PvP battle: ReqPvpBattle holds a battle id, a seed,
 * attacker and defender troop and entity infos, a float rate and a march action, and ResPvpBattle
 * holds the battle id, per-side army result lists, three integer maps and a win flag. A message is
 * filled through its properties, sized by CalculateSize and written by WriteTo. The static Parser
 * makes an empty instance and fills it through MergeFrom(CodedInputStream). Instances share only
 * the static parser and codecs, which are read-only, so each message's own fields belong to that
 * instance.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages

  /// <summary>
  /// Holds eight singular fields. The four nested-message fields are null when absent, and the four
  /// scalar fields hold their defaults (0, 0F or Nouse) when absent, which is also when they are
  /// left off the wire.
  /// </summary>
  public sealed class ReqPvpBattle : pb::IMessage<ReqPvpBattle> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives every parse a fresh empty
    /// ReqPvpBattle to merge into.
    /// </summary>
    private static readonly pb::MessageParser<ReqPvpBattle> _parser = new pb::MessageParser<ReqPvpBattle>(() => new ReqPvpBattle());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPvpBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPvpBattle(ReqPvpBattle other) : this() {
      battleId_ = other.battleId_;
      randomSeed_ = other.randomSeed_;
      // A missing nested message stays null in the copy rather than becoming an empty instance, so
      // the copy writes exactly the same fields as the source.
      AtkTroopInfo = other.atkTroopInfo_ != null ? other.AtkTroopInfo.Clone() : null;
      DefTroopInfo = other.defTroopInfo_ != null ? other.DefTroopInfo.Clone() : null;
      trapLossRate_ = other.trapLossRate_;
      marchAction_ = other.marchAction_;
      AtkEntityInfo = other.atkEntityInfo_ != null ? other.AtkEntityInfo.Clone() : null;
      DefEntityInfo = other.defEntityInfo_ != null ? other.DefEntityInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqPvpBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by its position in the CommandsReflection file descriptor, so the index
      // has to match where the message sits in that descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[99]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPvpBattle Clone() {
      // Same as the copy constructor: a deep copy whose nested messages are separate instances.
      return new ReqPvpBattle(this);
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

    /// <summary>Field number for the "randomSeed" field.</summary>
    public const int RandomSeedFieldNumber = 2;
    private int randomSeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed {
      get { return randomSeed_; }
      set {
        randomSeed_ = value;
      }
    }

    /// <summary>Field number for the "atkTroopInfo" field.</summary>
    public const int AtkTroopInfoFieldNumber = 3;
    /// <summary>
    /// Setting AtkTroopInfo to null clears field 3; WriteTo and CalculateSize then skip it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo atkTroopInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo AtkTroopInfo {
      get { return atkTroopInfo_; }
      set {
        atkTroopInfo_ = value;
      }
    }

    /// <summary>Field number for the "defTroopInfo" field.</summary>
    public const int DefTroopInfoFieldNumber = 4;
    private global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo defTroopInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo DefTroopInfo {
      get { return defTroopInfo_; }
      set {
        defTroopInfo_ = value;
      }
    }

    /// <summary>Field number for the "trapLossRate" field.</summary>
    public const int TrapLossRateFieldNumber = 5;
    /// <summary>
    /// Stored as a 32-bit float and always sent as four fixed bytes when non-zero, never as a
    /// varint.
    /// </summary>
    private float trapLossRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TrapLossRate {
      get { return trapLossRate_; }
      set {
        trapLossRate_ = value;
      }
    }

    /// <summary>Field number for the "marchAction" field.</summary>
    public const int MarchActionFieldNumber = 6;
    /// <summary>
    /// Starts at Nouse so a fresh or decoded message with no field 6 reports Nouse instead of some
    /// other enum member.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchAction marchAction_ = global::Com.Albetro.Cod.Protocol.MarchAction.Nouse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchAction MarchAction {
      get { return marchAction_; }
      set {
        marchAction_ = value;
      }
    }

    /// <summary>Field number for the "atkEntityInfo" field.</summary>
    public const int AtkEntityInfoFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.PvpEntityInfo atkEntityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PvpEntityInfo AtkEntityInfo {
      get { return atkEntityInfo_; }
      set {
        atkEntityInfo_ = value;
      }
    }

    /// <summary>Field number for the "defEntityInfo" field.</summary>
    public const int DefEntityInfoFieldNumber = 8;
    private global::Com.Albetro.Cod.Protocol.PvpEntityInfo defEntityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PvpEntityInfo DefEntityInfo {
      get { return defEntityInfo_; }
      set {
        defEntityInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqPvpBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqPvpBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      if (RandomSeed != other.RandomSeed) return false;
      if (!object.Equals(AtkTroopInfo, other.AtkTroopInfo)) return false;
      if (!object.Equals(DefTroopInfo, other.DefTroopInfo)) return false;
      if (TrapLossRate != other.TrapLossRate) return false;
      if (MarchAction != other.MarchAction) return false;
      if (!object.Equals(AtkEntityInfo, other.AtkEntityInfo)) return false;
      if (!object.Equals(DefEntityInfo, other.DefEntityInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a message with every field
      // at its default hashes to 1, and default fields contribute nothing, matching how Equals
      // treats them.
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      if (RandomSeed != 0) hash ^= RandomSeed.GetHashCode();
      if (atkTroopInfo_ != null) hash ^= AtkTroopInfo.GetHashCode();
      if (defTroopInfo_ != null) hash ^= DefTroopInfo.GetHashCode();
      if (TrapLossRate != 0F) hash ^= TrapLossRate.GetHashCode();
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) hash ^= MarchAction.GetHashCode();
      if (atkEntityInfo_ != null) hash ^= AtkEntityInfo.GetHashCode();
      if (defEntityInfo_ != null) hash ^= DefEntityInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds a JSON-style text from the message descriptor, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
      if (RandomSeed != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RandomSeed);
      }
      if (atkTroopInfo_ != null) {
        // Tag 26 is field 3 with wire type 2 (3 × 8 + 2); WriteMessage writes the nested message's
        // length first and then its body.
        output.WriteRawTag(26);
        output.WriteMessage(AtkTroopInfo);
      }
      if (defTroopInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DefTroopInfo);
      }
      if (TrapLossRate != 0F) {
        // Tag 45 is field 5 with wire type 5 (5 × 8 + 5), which is a fixed 32-bit value.
        output.WriteRawTag(45);
        output.WriteFloat(TrapLossRate);
      }
      // Nouse is the field's default, so a request for that march type carries no field 6 at all
      // and decodes back to Nouse.
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        output.WriteRawTag(48);
        output.WriteEnum((int) MarchAction);
      }
      if (atkEntityInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(AtkEntityInfo);
      }
      if (defEntityInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DefEntityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // For BattleId = 300 the varint is two bytes (0xAC 0x02), so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      if (RandomSeed != 0) {
        // A negative RandomSeed is sign-extended to 64 bits on the wire, so it takes ten varint
        // bytes, giving 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed);
      }
      if (atkTroopInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkTroopInfo);
      }
      if (defTroopInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefTroopInfo);
      }
      if (TrapLossRate != 0F) {
        // One tag byte plus the four fixed bytes of the float, always 5 whatever the value.
        size += 1 + 4;
      }
      if (MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MarchAction);
      }
      if (atkEntityInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkEntityInfo);
      }
      if (defEntityInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefEntityInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqPvpBattle other) {
      // Merging null is a no-op. Scalars equal to their default are not copied, so a merge can
      // never reset a field to 0, false or Nouse.
      if (other == null) {
        return;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      if (other.RandomSeed != 0) {
        RandomSeed = other.RandomSeed;
      }
      // A present nested message is merged into the existing one, after an empty one is created if
      // needed, rather than replacing it, so fields already set here and absent in other survive.
      if (other.atkTroopInfo_ != null) {
        if (atkTroopInfo_ == null) {
          atkTroopInfo_ = new global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo();
        }
        AtkTroopInfo.MergeFrom(other.AtkTroopInfo);
      }
      if (other.defTroopInfo_ != null) {
        if (defTroopInfo_ == null) {
          defTroopInfo_ = new global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo();
        }
        DefTroopInfo.MergeFrom(other.DefTroopInfo);
      }
      if (other.TrapLossRate != 0F) {
        TrapLossRate = other.TrapLossRate;
      }
      if (other.MarchAction != global::Com.Albetro.Cod.Protocol.MarchAction.Nouse) {
        MarchAction = other.MarchAction;
      }
      if (other.atkEntityInfo_ != null) {
        if (atkEntityInfo_ == null) {
          atkEntityInfo_ = new global::Com.Albetro.Cod.Protocol.PvpEntityInfo();
        }
        AtkEntityInfo.MergeFrom(other.AtkEntityInfo);
      }
      if (other.defEntityInfo_ != null) {
        if (defEntityInfo_ == null) {
          defEntityInfo_ = new global::Com.Albetro.Cod.Protocol.PvpEntityInfo();
        }
        DefEntityInfo.MergeFrom(other.DefEntityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know, including known field numbers arriving with an
            // unexpected wire type, are skipped, so the rest of the message still decodes.
            input.SkipLastField();
            break;
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
          case 16: {
            RandomSeed = input.ReadInt32();
            break;
          }
          case 26: {
            // If field 3 arrives more than once, each later occurrence is merged into the same
            // instance instead of starting a new one.
            if (atkTroopInfo_ == null) {
              atkTroopInfo_ = new global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo();
            }
            input.ReadMessage(atkTroopInfo_);
            break;
          }
          case 34: {
            if (defTroopInfo_ == null) {
              defTroopInfo_ = new global::Com.Albetro.Cod.Protocol.PvpOneSideTroopInfo();
            }
            input.ReadMessage(defTroopInfo_);
            break;
          }
          case 45: {
            TrapLossRate = input.ReadFloat();
            break;
          }
          case 48: {
            // The raw integer is cast straight to the enum, so a number with no named MarchAction
            // member is kept as that numeric value rather than rejected.
            marchAction_ = (global::Com.Albetro.Cod.Protocol.MarchAction) input.ReadEnum();
            break;
          }
          case 58: {
            if (atkEntityInfo_ == null) {
              atkEntityInfo_ = new global::Com.Albetro.Cod.Protocol.PvpEntityInfo();
            }
            input.ReadMessage(atkEntityInfo_);
            break;
          }
          case 66: {
            if (defEntityInfo_ == null) {
              defEntityInfo_ = new global::Com.Albetro.Cod.Protocol.PvpEntityInfo();
            }
            input.ReadMessage(defEntityInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds the battle result: one scalar, two repeated message fields, three map fields and a bool.
  /// The collection fields are never null; an empty list or map means the field is absent.
  /// </summary>
  public sealed class ResPvpBattle : pb::IMessage<ResPvpBattle> {
    private static readonly pb::MessageParser<ResPvpBattle> _parser = new pb::MessageParser<ResPvpBattle>(() => new ResPvpBattle());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPvpBattle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPvpBattle(ResPvpBattle other) : this() {
      battleId_ = other.battleId_;
      // Each collection is cloned, so the copy has its own list and map instances and adding to
      // one does not change the other.
      atkArmyInfo_ = other.atkArmyInfo_.Clone();
      defArmyInfo_ = other.defArmyInfo_.Clone();
      defTrap_ = other.defTrap_.Clone();
      win_ = other.win_;
      defTrapKill_ = other.defTrapKill_.Clone();
      defCityTowerKill_ = other.defCityTowerKill_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPvpBattle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the same CommandsReflection descriptor list as the request, one position
      // further on.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[100]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPvpBattle Clone() {
      return new ResPvpBattle(this);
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

    /// <summary>Field number for the "atkArmyInfo" field.</summary>
    public const int AtkArmyInfoFieldNumber = 2;
    /// <summary>
    /// Each element of AtkArmyInfo is written and read as its own length-delimited record under tag
    /// 18 (field 2, wire type 2).
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> _repeated_atkArmyInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo.Parser);
    /// <summary>
    /// Readonly with a getter only: callers add, remove or clear items in place and can never swap
    /// the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> atkArmyInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> AtkArmyInfo {
      get { return atkArmyInfo_; }
    }

    /// <summary>Field number for the "defArmyInfo" field.</summary>
    public const int DefArmyInfoFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> _repeated_defArmyInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> defArmyInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpBattleResultArmyInfo> DefArmyInfo {
      get { return defArmyInfo_; }
    }

    /// <summary>Field number for the "defTrap" field.</summary>
    public const int DefTrapFieldNumber = 4;
    /// <summary>
    /// Each DefTrap entry travels as a small nested message under tag 34, with the key at tag 8 and
    /// the value at tag 16, both int32 varints.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_defTrap_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 34);
    private readonly pbc::MapField<int, int> defTrap_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DefTrap {
      get { return defTrap_; }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 5;
    private bool win_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "defTrapKill" field.</summary>
    public const int DefTrapKillFieldNumber = 6;
    private static readonly pbc::MapField<int, int>.Codec _map_defTrapKill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 50);
    private readonly pbc::MapField<int, int> defTrapKill_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DefTrapKill {
      get { return defTrapKill_; }
    }

    /// <summary>Field number for the "defCityTowerKill" field.</summary>
    public const int DefCityTowerKillFieldNumber = 7;
    /// <summary>
    /// Same entry layout as the other maps, but the key is an int64 varint, so the key can hold
    /// values wider than int.
    /// </summary>
    private static readonly pbc::MapField<long, int>.Codec _map_defCityTowerKill_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 58);
    private readonly pbc::MapField<long, int> defCityTowerKill_ = new pbc::MapField<long, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, int> DefCityTowerKill {
      get { return defCityTowerKill_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPvpBattle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPvpBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      // List equality is element by element in order, so the same items in a different order
      // compare unequal; the map checks further down compare keys and values without regard to
      // order.
      if(!atkArmyInfo_.Equals(other.atkArmyInfo_)) return false;
      if(!defArmyInfo_.Equals(other.defArmyInfo_)) return false;
      if (!DefTrap.Equals(other.DefTrap)) return false;
      if (Win != other.Win) return false;
      if (!DefTrapKill.Equals(other.DefTrapKill)) return false;
      if (!DefCityTowerKill.Equals(other.DefCityTowerKill)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      // The collections are hashed even when empty, unlike the scalar fields, which are skipped at
      // their defaults.
      hash ^= atkArmyInfo_.GetHashCode();
      hash ^= defArmyInfo_.GetHashCode();
      hash ^= DefTrap.GetHashCode();
      if (Win != false) hash ^= Win.GetHashCode();
      hash ^= DefTrapKill.GetHashCode();
      hash ^= DefCityTowerKill.GetHashCode();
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
      // Writes one tagged record per element in list order; an empty list writes nothing.
      atkArmyInfo_.WriteTo(output, _repeated_atkArmyInfo_codec);
      defArmyInfo_.WriteTo(output, _repeated_defArmyInfo_codec);
      // Writes one tagged entry record per key; an empty map writes nothing.
      defTrap_.WriteTo(output, _map_defTrap_codec);
      if (Win != false) {
        output.WriteRawTag(40);
        output.WriteBool(Win);
      }
      defTrapKill_.WriteTo(output, _map_defTrapKill_codec);
      defCityTowerKill_.WriteTo(output, _map_defCityTowerKill_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      size += atkArmyInfo_.CalculateSize(_repeated_atkArmyInfo_codec);
      size += defArmyInfo_.CalculateSize(_repeated_defArmyInfo_codec);
      size += defTrap_.CalculateSize(_map_defTrap_codec);
      if (Win != false) {
        // A true bool costs one tag byte plus one value byte; false is not written at all.
        size += 1 + 1;
      }
      size += defTrapKill_.CalculateSize(_map_defTrapKill_codec);
      size += defCityTowerKill_.CalculateSize(_map_defCityTowerKill_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPvpBattle other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
      // Lists are appended to, not replaced, so merging the same result twice doubles its army
      // entries.
      atkArmyInfo_.Add(other.atkArmyInfo_);
      defArmyInfo_.Add(other.defArmyInfo_);
      // Entries from other are added, and a key present in both takes the value from other.
      defTrap_.MergeFrom(other.defTrap_);
      // A true Win in other is copied, while a false one leaves this message's flag as it was.
      if (other.Win != false) {
        Win = other.Win;
      }
      defTrapKill_.MergeFrom(other.defTrapKill_);
      defCityTowerKill_.MergeFrom(other.defCityTowerKill_);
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
            BattleId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 decodes one element and appends it, so the list keeps wire
            // order.
            atkArmyInfo_.AddEntriesFrom(input, _repeated_atkArmyInfo_codec);
            break;
          }
          case 26: {
            defArmyInfo_.AddEntriesFrom(input, _repeated_defArmyInfo_codec);
            break;
          }
          case 34: {
            // Each tag 34 record adds one entry; if the same key appears twice, the later value
            // replaces the earlier one.
            defTrap_.AddEntriesFrom(input, _map_defTrap_codec);
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint; any non-zero value reads as true.
            Win = input.ReadBool();
            break;
          }
          case 50: {
            defTrapKill_.AddEntriesFrom(input, _map_defTrapKill_codec);
            break;
          }
          case 58: {
            // Keys here are decoded as 64-bit values to match the long-keyed map.
            defCityTowerKill_.AddEntriesFrom(input, _map_defCityTowerKill_codec);
            break;
          }
        }
      }
    }
  }

  #endregion


}

#endregion Designer generated code
