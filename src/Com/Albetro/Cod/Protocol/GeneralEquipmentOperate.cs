/*
 * Carries one equipment operation: an operation type from GeneralEquipmentOperateType, the target
 * equipment's 64-bit id and a grid index, serialized with Google.Protobuf.
 * ReqDressOrDownGeneralEquipment keeps a list of these and reads each element through this type's
 * Parser. Every routine here treats 0 as unset: zero fields are not written, not counted by
 * CalculateSize and not copied by MergeFrom(GeneralEquipmentOperate). As a result, an operation
 * type whose numeric value is 0 cannot be told apart from a missing one on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class GeneralEquipmentOperate : pb::IMessage<GeneralEquipmentOperate> {
    private static readonly pb::MessageParser<GeneralEquipmentOperate> _parser = new pb::MessageParser<GeneralEquipmentOperate>(() => new GeneralEquipmentOperate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GeneralEquipmentOperate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[153]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentOperate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentOperate(GeneralEquipmentOperate other) : this() {
      // Only value-type fields, so assignment yields an independent copy.
      opType_ = other.opType_;
      equipmentId_ = other.equipmentId_;
      gridIndex_ = other.gridIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentOperate Clone() {
      return new GeneralEquipmentOperate(this);
    }

    /// <summary>Field number for the "opType" field.</summary>
    public const int OpTypeFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperateType opType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperateType OpType {
      get { return opType_; }
      set {
        opType_ = value;
      }
    }

    /// <summary>Field number for the "equipmentId" field.</summary>
    public const int EquipmentIdFieldNumber = 2;
    private long equipmentId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipmentId {
      get { return equipmentId_; }
      set {
        equipmentId_ = value;
      }
    }

    /// <summary>Field number for the "gridIndex" field.</summary>
    public const int GridIndexFieldNumber = 3;
    private int gridIndex_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GridIndex {
      get { return gridIndex_; }
      set {
        gridIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GeneralEquipmentOperate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GeneralEquipmentOperate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OpType != other.OpType) return false;
      if (EquipmentId != other.EquipmentId) return false;
      if (GridIndex != other.GridIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the hashes of the non-zero fields onto 1; field order does not affect the result, and
      // instances that are Equals always hash alike.
      if (OpType != 0) hash ^= OpType.GetHashCode();
      if (EquipmentId != 0L) hash ^= EquipmentId.GetHashCode();
      if (GridIndex != 0) hash ^= GridIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; the enum is written as its int, so undefined values survive
      // a round trip.
      if (OpType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) OpType);
      }
      if (EquipmentId != 0L) {
        // Tag 16 is field 2 and tag 24 is field 3, both varints.
        output.WriteRawTag(16);
        output.WriteInt64(EquipmentId);
      }
      if (GridIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GridIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: OpType 1, EquipmentId 70000 and GridIndex 2 cost 1+1, 1+3 and 1+1 bytes, 8 in
      // total; 70000 needs three 7-bit varint groups.
      int size = 0;
      if (OpType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpType);
      }
      if (EquipmentId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipmentId);
      }
      if (GridIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GridIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GeneralEquipmentOperate other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge cannot reset a field to 0.
      if (other.OpType != 0) {
        OpType = other.OpType;
      }
      if (other.EquipmentId != 0L) {
        EquipmentId = other.EquipmentId;
      }
      if (other.GridIndex != 0) {
        GridIndex = other.GridIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; for a repeated tag, the last value wins, and unknown tags
      // are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Bypasses the property and casts the raw number, accepting values that are not
            // defined in the enum.
            opType_ = (global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperateType) input.ReadEnum();
            break;
          }
          case 16: {
            EquipmentId = input.ReadInt64();
            break;
          }
          case 24: {
            GridIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
