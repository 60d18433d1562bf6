/*
 * Defines two request messages: one with five scalar fields (a MaterialsCompoundType, two int32
 * values, an int64 EquipmentId and a bool), and ReqMaterialsDecompound with an item config id and
 * a count. Both follow the same rules: WriteTo emits each non-default field in field-number order
 * behind a one-byte tag, CalculateSize predicts exactly those bytes, MergeFrom(message) copies
 * only non-default fields, and MergeFrom(stream) reads tags until end of input and skips unknown
 * ones. Default values (0 or false) cannot be told apart from absent ones, so a field cannot be
 * sent as an explicit zero or false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqMaterialsCompound : pb::IMessage<ReqMaterialsCompound> {
    /// <summary>
    /// One static parser serves all callers; its factory supplies a fresh empty instance for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<ReqMaterialsCompound> _parser = new pb::MessageParser<ReqMaterialsCompound>(() => new ReqMaterialsCompound());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqMaterialsCompound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor fetched by index from the CommandsReflection message list; this index must be
      // the one for this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[85]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsCompound() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsCompound(ReqMaterialsCompound other) : this() {
      // All five fields are value types, so copying them field by field gives a fully independent
      // clone.
      type_ = other.type_;
      configId_ = other.configId_;
      equipmentId_ = other.equipmentId_;
      isImmediately_ = other.isImmediately_;
      costCodPoint_ = other.costCodPoint_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsCompound Clone() {
      return new ReqMaterialsCompound(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type defaults to 0 and, like every field here, is omitted from the encoding while it holds
    /// its default.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MaterialsCompoundType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MaterialsCompoundType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    /// <summary>
    /// int32 field; zero means "not set" for writing, merging and hashing.
    /// </summary>
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "equipmentId" field.</summary>
    public const int EquipmentIdFieldNumber = 3;
    /// <summary>
    /// Only 64-bit field of the message; a negative value costs ten varint bytes when written.
    /// </summary>
    private long equipmentId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EquipmentId {
      get { return equipmentId_; }
      set {
        equipmentId_ = value;
      }
    }

    /// <summary>Field number for the "isImmediately" field.</summary>
    public const int IsImmediatelyFieldNumber = 4;
    /// <summary>
    /// false is the default, so only true is ever put on the wire.
    /// </summary>
    private bool isImmediately_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsImmediately {
      get { return isImmediately_; }
      set {
        isImmediately_ = value;
      }
    }

    /// <summary>Field number for the "costCodPoint" field.</summary>
    public const int CostCodPointFieldNumber = 5;
    /// <summary>
    /// int32 field; a negative value is sign-extended on the wire and always takes ten bytes.
    /// </summary>
    private int costCodPoint_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostCodPoint {
      get { return costCodPoint_; }
      set {
        costCodPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqMaterialsCompound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqMaterialsCompound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields in order and returns false at the first mismatch.
      if (Type != other.Type) return false;
      if (ConfigId != other.ConfigId) return false;
      if (EquipmentId != other.EquipmentId) return false;
      if (IsImmediately != other.IsImmediately) return false;
      if (CostCodPoint != other.CostCodPoint) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of per-field hashes over a seed of 1; defaults are skipped so that unset and zero
      // fields hash the same, matching Equals.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (EquipmentId != 0L) hash ^= EquipmentId.GetHashCode();
      if (IsImmediately != false) hash ^= IsImmediately.GetHashCode();
      if (CostCodPoint != 0) hash ^= CostCodPoint.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        // Tags are field number times 8 plus wire type 0, giving 8, 16, 24, 32 and 40 for fields 1
        // to 5 here.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (EquipmentId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EquipmentId);
      }
      if (IsImmediately != false) {
        // A true bool is encoded as the single varint byte 1 after tag 32.
        output.WriteRawTag(32);
        output.WriteBool(IsImmediately);
      }
      if (CostCodPoint != 0) {
        // e.g. CostCodPoint 100 adds tag 40 and one varint byte, 2 bytes; CostCodPoint -1 adds 1 +
        // 10 = 11.
        output.WriteRawTag(40);
        output.WriteInt32(CostCodPoint);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Every check matches WriteTo's, so the total equals the bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (EquipmentId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EquipmentId);
      }
      if (IsImmediately != false) {
        // Tag byte plus the one-byte encoding of true, so no size helper is needed.
        size += 1 + 1;
      }
      if (CostCodPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostCodPoint);
      }
      // e.g. Type 0, ConfigId 3, EquipmentId 0, IsImmediately true, CostCodPoint 0 gives 2 + 2 = 4
      // bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqMaterialsCompound other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own; a non-zero field in other overwrites, and a default one
      // leaves this instance's value.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.EquipmentId != 0L) {
        EquipmentId = other.EquipmentId;
      }
      // A false IsImmediately in other never resets a true value here, since false counts as
      // absent.
      if (other.IsImmediately != false) {
        IsImmediately = other.IsImmediately;
      }
      if (other.CostCodPoint != 0) {
        CostCodPoint = other.CostCodPoint;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loop ends when ReadTag returns 0 at end of input; fields may arrive in any order, and a
      // repeated field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            // Writes the field directly; the cast keeps any enum number, including ones
            // MaterialsCompoundType does not declare.
            type_ = (global::Com.Albetro.Cod.Protocol.MaterialsCompoundType) input.ReadEnum();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            EquipmentId = input.ReadInt64();
            break;
          }
          case 32: {
            // Tag 32 is field 4; ReadBool maps any non-zero varint to true.
            IsImmediately = input.ReadBool();
            break;
          }
          case 40: {
            CostCodPoint = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A second request in this file, carrying an item config id and an item count as int32 fields
  /// with the same zero-as-absent rules as ReqMaterialsCompound.
  /// </summary>
  public sealed class ReqMaterialsDecompound : pb::IMessage<ReqMaterialsDecompound> {
    private static readonly pb::MessageParser<ReqMaterialsDecompound> _parser = new pb::MessageParser<ReqMaterialsDecompound>(() => new ReqMaterialsDecompound());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqMaterialsDecompound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor by position in the CommandsReflection list; the index must match this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsDecompound() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsDecompound(ReqMaterialsDecompound other) : this() {
      // Two int fields; plain assignment gives an independent copy.
      itemConfigId_ = other.itemConfigId_;
      itemNumber_ = other.itemNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMaterialsDecompound Clone() {
      return new ReqMaterialsDecompound(this);
    }

    /// <summary>Field number for the "itemConfigId" field.</summary>
    public const int ItemConfigIdFieldNumber = 1;
    private int itemConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemConfigId {
      get { return itemConfigId_; }
      set {
        itemConfigId_ = value;
      }
    }

    /// <summary>Field number for the "itemNumber" field.</summary>
    public const int ItemNumberFieldNumber = 2;
    private int itemNumber_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemNumber {
      get { return itemNumber_; }
      set {
        itemNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqMaterialsDecompound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqMaterialsDecompound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality; the order of checks does not affect the result.
      if (ItemConfigId != other.ItemConfigId) return false;
      if (ItemNumber != other.ItemNumber) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seed 1 with non-zero fields XORed in; e.g. ItemConfigId 3 and ItemNumber 3 cancel, giving
      // the same hash as an empty message, though Equals still tells them apart.
      if (ItemConfigId != 0) hash ^= ItemConfigId.GetHashCode();
      if (ItemNumber != 0) hash ^= ItemNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemConfigId != 0) {
        // Field 1, varint, tag 8; e.g. ItemConfigId 10 with ItemNumber 2 encodes as 8, 10, 16, 2.
        output.WriteRawTag(8);
        output.WriteInt32(ItemConfigId);
      }
      if (ItemNumber != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemNumber);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matches WriteTo: the example above sizes to 2 + 2 = 4 bytes, and a negative value costs 1
      // + 10.
      if (ItemConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemConfigId);
      }
      if (ItemNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNumber);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqMaterialsDecompound other) {
      if (other == null) {
        return;
      }
      // A zero count in other is treated as absent, so a merge can never set ItemNumber back to 0.
      if (other.ItemConfigId != 0) {
        ItemConfigId = other.ItemConfigId;
      }
      if (other.ItemNumber != 0) {
        ItemNumber = other.ItemNumber;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; tags other than 8 and 16 are skipped and
      // discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1; if it repeats, the later value replaces the earlier one.
            ItemConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 is field 2, varint-encoded int32.
            ItemNumber = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
