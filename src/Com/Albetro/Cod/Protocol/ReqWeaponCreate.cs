/*
 * Requests the creation of a weapon as a Protocol Buffers message with three scalar fields: two
 * 32-bit ids and one 64-bit id. An outgoing message is sized with CalculateSize and then written
 * by WriteTo in field-number order. An incoming one is read by Parser, which fills an empty
 * instance through MergeFrom(CodedInputStream). Each field independently treats 0 as absent, so a
 * message may carry any subset of the three. Merging and equality also work field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqWeaponCreate : pb::IMessage<ReqWeaponCreate> {
    /// <summary>
    /// The factory hands each parse a new empty request.
    /// </summary>
    private static readonly pb::MessageParser<ReqWeaponCreate> _parser = new pb::MessageParser<ReqWeaponCreate>(() => new ReqWeaponCreate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWeaponCreate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema comes from a fixed index in the shared descriptor list, which must match that
      // list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreate(ReqWeaponCreate other) : this() {
      // All three fields are value types, so copying them gives a fully independent clone.
      weaponConfigId_ = other.weaponConfigId_;
      positionId_ = other.positionId_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponCreate Clone() {
      return new ReqWeaponCreate(this);
    }

    /// <summary>Field number for the "weaponConfigId" field.</summary>
    public const int WeaponConfigIdFieldNumber = 1;
    private int weaponConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponConfigId {
      get { return weaponConfigId_; }
      set {
        weaponConfigId_ = value;
      }
    }

    /// <summary>Field number for the "positionId" field.</summary>
    public const int PositionIdFieldNumber = 2;
    private int positionId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionId {
      get { return positionId_; }
      set {
        positionId_ = value;
      }
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 3;
    /// <summary>
    /// Unlike the other two ids, this one is 64-bit and is encoded with Int64 varints.
    /// </summary>
    private long simulateId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponCreate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponCreate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field must match. Zero and unset are the same value here, so a fresh request equals
      // one with all three ids set to 0.
      if (WeaponConfigId != other.WeaponConfigId) return false;
      if (PositionId != other.PositionId) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero field is XORed into the starting 1. For WeaponConfigId 3 and PositionId 6,
      // the result is 1 ^ 3 ^ 6 = 4.
      if (WeaponConfigId != 0) hash ^= WeaponConfigId.GetHashCode();
      if (PositionId != 0) hash ^= PositionId.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WeaponConfigId != 0) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type. WeaponConfigId 3,
        // PositionId 0 and SimulateId 7 produce the bytes 8, 3, 24, 7.
        output.WriteRawTag(8);
        output.WriteInt32(WeaponConfigId);
      }
      if (PositionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PositionId);
      }
      if (SimulateId != 0L) {
        output.WriteRawTag(24);
        // Negative values take 10 varint bytes, because this encoding is not zigzag.
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeaponConfigId != 0) {
        // Each present field costs one tag byte plus its varint. For the example values 3, 0 and
        // 7, the total is 2 + 0 + 2 = 4, which matches the four bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponConfigId);
      }
      if (PositionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionId);
      }
      if (SimulateId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponCreate other) {
      if (other == null) {
        return;
      }
      // Fields are merged one by one, so merging {WeaponConfigId 3} into {PositionId 2} produces a
      // request holding both. A zero never overwrites a value.
      if (other.WeaponConfigId != 0) {
        WeaponConfigId = other.WeaponConfigId;
      }
      if (other.PositionId != 0) {
        PositionId = other.PositionId;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0. Fields may arrive in any order, and a repeated tag
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not recognise are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            WeaponConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            PositionId = input.ReadInt32();
            break;
          }
          case 24: {
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
