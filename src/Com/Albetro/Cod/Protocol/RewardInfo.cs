/*
 * Carries a reward entry and its protobuf encoding: a RewardType enum, three int32 values Id,
 * Value and Index, and lists of WeaponInfo and GeneralEquipmentInfo sub-messages. Scalars follow
 * proto3 rules. A zero is the default, so it is never written, sized or hashed, and it never
 * overwrites a target in MergeFrom. Each list is handled through a static FieldCodec that carries
 * its tag and element parser. The same codec serves writing, sizing and reading, which keeps the
 * three consistent. Parser creates an empty instance that MergeFrom(CodedInputStream) then fills.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class RewardInfo : pb::IMessage<RewardInfo> {
    private static readonly pb::MessageParser<RewardInfo> _parser = new pb::MessageParser<RewardInfo>(() => new RewardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RewardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardInfo(RewardInfo other) : this() {
      rewardType_ = other.rewardType_;
      id_ = other.id_;
      value_ = other.value_;
      index_ = other.index_;
      // RepeatedField.Clone also clones each message element, so the copy shares no list items
      // with the original.
      weapon_ = other.weapon_.Clone();
      gEquipments_ = other.gEquipments_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardInfo Clone() {
      return new RewardInfo(this);
    }

    /// <summary>Field number for the "reward_type" field.</summary>
    public const int RewardTypeFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.RewardType rewardType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RewardType RewardType {
      get { return rewardType_; }
      set {
        rewardType_ = value;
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

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private int value_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 4;
    private int index_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "weapon" field.</summary>
    public const int WeaponFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponInfo> _repeated_weapon_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.WeaponInfo.Parser);
    /// <summary>
    /// The field is readonly and exposed without a setter, so callers can change its contents but
    /// never replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> weapon_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> Weapon {
      get { return weapon_; }
    }

    /// <summary>Field number for the "gEquipments" field.</summary>
    public const int GEquipmentsFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> _repeated_gEquipments_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> gEquipments_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentInfo> GEquipments {
      get { return gEquipments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RewardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RewardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RewardType != other.RewardType) return false;
      if (Id != other.Id) return false;
      if (Value != other.Value) return false;
      if (Index != other.Index) return false;
      // RepeatedField.Equals compares element by element in order, so the same items in another
      // order are unequal.
      if(!weapon_.Equals(other.weapon_)) return false;
      if(!gEquipments_.Equals(other.gEquipments_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default scalars are skipped and the rest are XORed into a seed of 1, so equal values
      // cancel. For example, Id = 5 and Value = 5 give a scalar part of 1 ^ 5 ^ 5 = 1, as if both
      // were 0.
      if (RewardType != 0) hash ^= RewardType.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      hash ^= weapon_.GetHashCode();
      hash ^= gEquipments_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order; tag 8 is field 1 with wire type 0 (varint).
      if (RewardType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RewardType);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Value != 0) {
        output.WriteRawTag(24);
        // Int32 values are written as varints, so a negative Value takes ten bytes, while 300
        // takes two.
        output.WriteInt32(Value);
      }
      if (Index != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Index);
      }
      // Each element is written with its own tag 42 or 50 and a length prefix; an empty list
      // writes nothing.
      weapon_.WriteTo(output, _repeated_weapon_codec);
      gEquipments_.WriteTo(output, _repeated_gEquipments_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RewardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RewardType);
      }
      if (Id != 0) {
        // For Id = 300 this adds 1 + 2 = 3 bytes, since 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      size += weapon_.CalculateSize(_repeated_weapon_codec);
      size += gEquipments_.CalculateSize(_repeated_gEquipments_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RewardInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so a merge can never reset a field to 0.
      if (other.RewardType != 0) {
        RewardType = other.RewardType;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      // Lists are appended to, not replaced, so merging the same source twice doubles its entries.
      weapon_.Add(other.weapon_);
      gEquipments_.Add(other.gEquipments_);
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
            // The raw number is cast to RewardType without a range check, so numbers the enum does
            // not name are kept as they are.
            rewardType_ = (global::Com.Albetro.Cod.Protocol.RewardType) input.ReadEnum();
            break;
          }
          case 16: {
            // A later occurrence of the same scalar tag overwrites the earlier value, so the last
            // one wins.
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Value = input.ReadInt32();
            break;
          }
          case 32: {
            Index = input.ReadInt32();
            break;
          }
          case 42: {
            // AddEntriesFrom appends one element per occurrence of tag 42, in arrival order.
            weapon_.AddEntriesFrom(input, _repeated_weapon_codec);
            break;
          }
          case 50: {
            gEquipments_.AddEntriesFrom(input, _repeated_gEquipments_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
