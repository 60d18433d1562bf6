/*
 * Gathers everything one side brings to a battle into a protocol buffers message built only from
 * collections: the PvpArmy map of int to int, and lists of PvpArmyAttributeInfo, HeroInfoReport,
 * PvpTrapInfo and PvpCityTowerInfo messages. Each collection has a static codec that holds its
 * wire tag and element parser. WriteTo, CalculateSize and MergeFrom(CodedInputStream) hand every
 * collection that same codec, so reading and writing stay symmetric. Unlike the scalar messages,
 * merging here accumulates: entries are added and elements appended, never replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PvpOneSideTroopInfo : pb::IMessage<PvpOneSideTroopInfo> {
    /// <summary>
    /// A shared parser whose factory returns an instance with all five collections empty.
    /// </summary>
    private static readonly pb::MessageParser<PvpOneSideTroopInfo> _parser = new pb::MessageParser<PvpOneSideTroopInfo>(() => new PvpOneSideTroopInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpOneSideTroopInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by position in ModelsReflection's message list, so the index has to
      // follow the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[138]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpOneSideTroopInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpOneSideTroopInfo(PvpOneSideTroopInfo other) : this() {
      // Each collection is replaced by its own Clone, so the new instance holds separate
      // collection objects and changes to one side's lists don't show up in the other's.
      pvpArmy_ = other.pvpArmy_.Clone();
      armyAttribute_ = other.armyAttribute_.Clone();
      hero_ = other.hero_.Clone();
      trap_ = other.trap_.Clone();
      cityTower_ = other.cityTower_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpOneSideTroopInfo Clone() {
      return new PvpOneSideTroopInfo(this);
    }

    /// <summary>Field number for the "pvpArmy" field.</summary>
    public const int PvpArmyFieldNumber = 1;
    /// <summary>
    /// Each PvpArmy pair goes on the wire as its own small entry under tag 10 (field 1,
    /// length-delimited). Inside the entry the key is at tag 8 and the value at tag 16, both as
    /// int32 varints.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_pvpArmy_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// The collections are readonly and created with the instance, so they are never null. Callers
    /// change the contents through the getter instead of assigning a new collection.
    /// </summary>
    private readonly pbc::MapField<int, int> pvpArmy_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> PvpArmy {
      get { return pvpArmy_; }
    }

    /// <summary>Field number for the "armyAttribute" field.</summary>
    public const int ArmyAttributeFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Every ArmyAttribute element is written as a separate
    /// length-prefixed message under this tag and is parsed with PvpArmyAttributeInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PvpArmyAttributeInfo> _repeated_armyAttribute_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PvpArmyAttributeInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpArmyAttributeInfo> armyAttribute_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpArmyAttributeInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpArmyAttributeInfo> ArmyAttribute {
      get { return armyAttribute_; }
    }

    /// <summary>Field number for the "hero" field.</summary>
    public const int HeroFieldNumber = 3;
    /// <summary>
    /// Tag 26 (field 3, length-delimited) carries each Hero element, parsed with
    /// HeroInfoReport.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HeroInfoReport> _repeated_hero_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.HeroInfoReport.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> hero_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HeroInfoReport> Hero {
      get { return hero_; }
    }

    /// <summary>Field number for the "trap" field.</summary>
    public const int TrapFieldNumber = 4;
    /// <summary>
    /// Tag 34 (field 4, length-delimited) carries each Trap element, parsed with
    /// PvpTrapInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PvpTrapInfo> _repeated_trap_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.PvpTrapInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpTrapInfo> trap_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpTrapInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpTrapInfo> Trap {
      get { return trap_; }
    }

    /// <summary>Field number for the "cityTower" field.</summary>
    public const int CityTowerFieldNumber = 5;
    /// <summary>
    /// Tag 42 (field 5, length-delimited) carries each CityTower element, parsed with
    /// PvpCityTowerInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PvpCityTowerInfo> _repeated_cityTower_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.PvpCityTowerInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpCityTowerInfo> cityTower_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpCityTowerInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PvpCityTowerInfo> CityTower {
      get { return cityTower_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpOneSideTroopInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpOneSideTroopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The map matches on its key–value pairs whatever their insertion order. Each list must hold
      // equal elements in the same order.
      if (!PvpArmy.Equals(other.PvpArmy)) return false;
      if(!armyAttribute_.Equals(other.armyAttribute_)) return false;
      if(!hero_.Equals(other.hero_)) return false;
      if(!trap_.Equals(other.trap_)) return false;
      if(!cityTower_.Equals(other.cityTower_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Every collection's hash is folded in, even when it is empty. This stays consistent with
      // Equals, because both depend only on collection contents.
      hash ^= PvpArmy.GetHashCode();
      hash ^= armyAttribute_.GetHashCode();
      hash ^= hero_.GetHashCode();
      hash ^= trap_.GetHashCode();
      hash ^= cityTower_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order. Empty collections emit nothing, so an instance whose
      // collections are all empty serializes to zero bytes.
      pvpArmy_.WriteTo(output, _map_pvpArmy_codec);
      armyAttribute_.WriteTo(output, _repeated_armyAttribute_codec);
      hero_.WriteTo(output, _repeated_hero_codec);
      trap_.WriteTo(output, _repeated_trap_codec);
      cityTower_.WriteTo(output, _repeated_cityTower_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums each collection's size under the same codec that WriteTo uses. A per-element tag and
      // length prefix are included for every entry.
      size += pvpArmy_.CalculateSize(_map_pvpArmy_codec);
      size += armyAttribute_.CalculateSize(_repeated_armyAttribute_codec);
      size += hero_.CalculateSize(_repeated_hero_codec);
      size += trap_.CalculateSize(_repeated_trap_codec);
      size += cityTower_.CalculateSize(_repeated_cityTower_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpOneSideTroopInfo other) {
      if (other == null) {
        return;
      }
      // Map entries from other are added to PvpArmy, and list elements are appended after the
      // existing ones. Merging the same source twice therefore repeats every list element.
      pvpArmy_.Add(other.pvpArmy_);
      armyAttribute_.Add(other.armyAttribute_);
      hero_.Add(other.hero_);
      trap_.Add(other.trap_);
      cityTower_.Add(other.cityTower_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each occurrence of a collection tag adds one map entry or one list element. Entries for a
      // field may appear anywhere in the input and still pile up in the order they arrive. Unknown
      // tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            pvpArmy_.AddEntriesFrom(input, _map_pvpArmy_codec);
            break;
          }
          case 18: {
            armyAttribute_.AddEntriesFrom(input, _repeated_armyAttribute_codec);
            break;
          }
          case 26: {
            hero_.AddEntriesFrom(input, _repeated_hero_codec);
            break;
          }
          case 34: {
            trap_.AddEntriesFrom(input, _repeated_trap_codec);
            break;
          }
          case 42: {
            cityTower_.AddEntriesFrom(input, _repeated_cityTower_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
