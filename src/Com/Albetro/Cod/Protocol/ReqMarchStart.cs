/*
 * Encodes a request with nine protobuf fields: an enum, an optional TileCoordinate submessage, a
 * repeated list of longs, two maps, two scalar numbers, a repeated list of PveFormationUnit
 * messages and one more int. The static codecs fix the wire tags of the collection fields.
 * WriteTo, CalculateSize and the stream MergeFrom each go through the fields in field-number order
 * using those tags, so a field added to one must be added to all three. The copy constructor,
 * Equals, GetHashCode and MergeFrom(ReqMarchStart) also each cover every field. Scalars at zero
 * are treated as absent throughout.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ReqMarchStart : pb::IMessage<ReqMarchStart> {
    private static readonly pb::MessageParser<ReqMarchStart> _parser = new pb::MessageParser<ReqMarchStart>(() => new ReqMarchStart());
    /// <summary>
    /// Tag 26 is field 3 with the length-delimited wire type, so HeroId is written packed: one tag,
    /// one length, then every id as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_heroId_codec
        = pb::FieldCodec.ForInt64(26);
    /// <summary>
    /// Map entries put the int key under tag 8 and the int value under tag 16, and each entry goes
    /// under tag 34 (field 4).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_fightArmy_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 34);
    /// <summary>
    /// Same entry layout but with a long value; each entry goes under tag 58 (field 7).
    /// </summary>
    private static readonly pbc::MapField<int, long>.Codec _map_resources_codec
        = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 58);
    /// <summary>
    /// Each PveFormationUnit is written as its own length-delimited record under tag 66 (field 8).
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveFormationUnit> _repeated_formation_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.PveFormationUnit.Parser);
    private readonly pbc::RepeatedField<long> heroId_ = new pbc::RepeatedField<long>();
    private readonly pbc::MapField<int, int> fightArmy_ = new pbc::MapField<int, int>();
    private readonly pbc::MapField<int, long> resources_ = new pbc::MapField<int, long>();
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit> formation_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchStart(ReqMarchStart other) : this() {
      // Enum and number fields are copied by value. The submessage and the collections are cloned,
      // so the copy shares no mutable state with other.
      marchAction_ = other.marchAction_;
      To = other.to_ != null ? other.To.Clone() : null;
      heroId_ = other.heroId_.Clone();
      fightArmy_ = other.fightArmy_.Clone();
      massMarchId_ = other.massMarchId_;
      massTime_ = other.massTime_;
      resources_ = other.resources_.Clone();
      formation_ = other.formation_.Clone();
      worldBossDamageRate_ = other.worldBossDamageRate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqMarchStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 52 must match this type's position among the schema's message types.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchStart Clone() {
      return new ReqMarchStart(this);
    }

    /// <summary>Field number for the "MarchAction" field.</summary>
    public const int MarchActionFieldNumber = 1;
    /// <summary>
    /// 0 is the field's default; it is never written, and an absent field reads back as 0.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchAction marchAction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchAction MarchAction {
      get { return marchAction_; }
      set {
        marchAction_ = value;
      }
    }

    /// <summary>Field number for the "To" field.</summary>
    public const int ToFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate to_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate To {
      get { return to_; }
      set {
        // Assigning null removes the coordinate from the message.
        to_ = value;
      }
    }

    /// <summary>Field number for the "HeroId" field.</summary>
    public const int HeroIdFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> HeroId {
      get { return heroId_; }
    }

    /// <summary>Field number for the "FightArmy" field.</summary>
    public const int FightArmyFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> FightArmy {
      get { return fightArmy_; }
    }

    /// <summary>Field number for the "MassMarchId" field.</summary>
    public const int MassMarchIdFieldNumber = 5;
    private long massMarchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MassMarchId {
      get { return massMarchId_; }
      set {
        massMarchId_ = value;
      }
    }

    /// <summary>Field number for the "MassTime" field.</summary>
    public const int MassTimeFieldNumber = 6;
    private int massTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MassTime {
      get { return massTime_; }
      set {
        massTime_ = value;
      }
    }

    /// <summary>Field number for the "Resources" field.</summary>
    public const int ResourcesFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, long> Resources {
      get { return resources_; }
    }

    /// <summary>Field number for the "Formation" field.</summary>
    public const int FormationFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveFormationUnit> Formation {
      get { return formation_; }
    }

    /// <summary>Field number for the "WorldBossDamageRate" field.</summary>
    public const int WorldBossDamageRateFieldNumber = 9;
    private int worldBossDamageRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorldBossDamageRate {
      get { return worldBossDamageRate_; }
      set {
        worldBossDamageRate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqMarchStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqMarchStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MarchAction != other.MarchAction) return false;
      if (!object.Equals(To, other.To)) return false;
      // RepeatedField equality compares elements in order, so the same ids in a different order
      // are unequal.
      if(!heroId_.Equals(other.heroId_)) return false;
      if (!FightArmy.Equals(other.FightArmy)) return false;
      if (MassMarchId != other.MassMarchId) return false;
      if (MassTime != other.MassTime) return false;
      if (!Resources.Equals(other.Resources)) return false;
      // Formation units are likewise compared element by element and in order.
      if(!formation_.Equals(other.formation_)) return false;
      if (WorldBossDamageRate != other.WorldBossDamageRate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero-valued scalars add nothing to the hash, just as they add nothing to the encoded
      // bytes.
      if (MarchAction != 0) hash ^= MarchAction.GetHashCode();
      if (to_ != null) hash ^= To.GetHashCode();
      hash ^= heroId_.GetHashCode();
      hash ^= FightArmy.GetHashCode();
      if (MassMarchId != 0L) hash ^= MassMarchId.GetHashCode();
      if (MassTime != 0) hash ^= MassTime.GetHashCode();
      hash ^= Resources.GetHashCode();
      hash ^= formation_.GetHashCode();
      if (WorldBossDamageRate != 0) hash ^= WorldBossDamageRate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MarchAction != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint; the enum is written as its int value.
        output.WriteEnum((int) MarchAction);
      }
      if (to_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(To);
      }
      // Empty collections write nothing, so a request with only scalars set has no bytes for
      // fields 3, 4, 7 or 8.
      heroId_.WriteTo(output, _repeated_heroId_codec);
      fightArmy_.WriteTo(output, _map_fightArmy_codec);
      if (MassMarchId != 0L) {
        output.WriteRawTag(40);
        // Tag 40 is 0x28, so MassMarchId = 5 is written as 28 05; a negative value takes ten
        // varint bytes.
        output.WriteInt64(MassMarchId);
      }
      if (MassTime != 0) {
        output.WriteRawTag(48);
        // Tag 48 is 0x30, so MassTime = 300 is written as 30 AC 02; a negative int32 is also
        // sign-extended to ten bytes.
        output.WriteInt32(MassTime);
      }
      resources_.WriteTo(output, _map_resources_codec);
      formation_.WriteTo(output, _repeated_formation_codec);
      if (WorldBossDamageRate != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(WorldBossDamageRate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MarchAction != 0) {
        // Each tag costs one byte because every field number here is at most 15.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MarchAction);
      }
      if (to_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(To);
      }
      size += heroId_.CalculateSize(_repeated_heroId_codec);
      size += fightArmy_.CalculateSize(_map_fightArmy_codec);
      if (MassMarchId != 0L) {
        // ComputeInt64Size gives 1 for 5, 2 for 300 and 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MassMarchId);
      }
      if (MassTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MassTime);
      }
      size += resources_.CalculateSize(_map_resources_codec);
      size += formation_.CalculateSize(_repeated_formation_codec);
      if (WorldBossDamageRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorldBossDamageRate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqMarchStart other) {
      if (other == null) {
        return;
      }
      // Nonzero scalars from other overwrite; zero ones leave this message's values, so a merge
      // cannot reset a field to 0.
      if (other.MarchAction != 0) {
        MarchAction = other.MarchAction;
      }
      if (other.to_ != null) {
        // An empty coordinate is created first so that other's fields are merged into it rather
        // than replacing it.
        if (to_ == null) {
          to_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        To.MergeFrom(other.To);
      }
      // Repeated fields append other's elements after the existing ones; maps add other's entries
      // by key.
      heroId_.Add(other.heroId_);
      fightArmy_.Add(other.fightArmy_);
      if (other.MassMarchId != 0L) {
        MassMarchId = other.MassMarchId;
      }
      if (other.MassTime != 0) {
        MassTime = other.MassTime;
      }
      resources_.Add(other.resources_);
      formation_.Add(other.formation_);
      if (other.WorldBossDamageRate != 0) {
        WorldBossDamageRate = other.WorldBossDamageRate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast without a range check, so an enum value not listed in
            // MarchAction is kept as that number.
            marchAction_ = (global::Com.Albetro.Cod.Protocol.MarchAction) input.ReadEnum();
            break;
          }
          case 18: {
            if (to_ == null) {
              to_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            // If field 2 appears more than once, each occurrence is merged into the same
            // coordinate.
            input.ReadMessage(to_);
            break;
          }
          // Both the packed form (26), which WriteTo produces, and the unpacked form (24, one
          // varint per tag) are accepted.
          case 26:
          case 24: {
            heroId_.AddEntriesFrom(input, _repeated_heroId_codec);
            break;
          }
          case 34: {
            // Each tag-34 record adds one entry; a repeated key keeps the last value.
            fightArmy_.AddEntriesFrom(input, _map_fightArmy_codec);
            break;
          }
          case 40: {
            MassMarchId = input.ReadInt64();
            break;
          }
          case 48: {
            MassTime = input.ReadInt32();
            break;
          }
          case 58: {
            resources_.AddEntriesFrom(input, _map_resources_codec);
            break;
          }
          case 66: {
            // Each tag-66 record appends one PveFormationUnit, keeping wire order.
            formation_.AddEntriesFrom(input, _repeated_formation_codec);
            break;
          }
          case 72: {
            WorldBossDamageRate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
