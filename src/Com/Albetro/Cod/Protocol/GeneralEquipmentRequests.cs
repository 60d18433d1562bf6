/*
 * Defines three request messages for equipment commands, each with a single field number 1,
 * serialized with Google.Protobuf. ReqSaveEquipDressDesign holds an optional nested
 * EquipmentDressDesign, ReqDressOrDownGeneralEquipment a list of GeneralEquipmentOperate entries,
 * and ReqGeneralEquipmentDecompose a list of 64-bit equipment ids. Each type's Parser creates an
 * empty instance and feeds it to MergeFrom(CodedInputStream), and each WriteTo must agree with its
 * CalculateSize so that an enclosing length prefix matches. Unlike the scalar messages, merging
 * here is additive: the nested message is merged into rather than replaced, and lists are appended
 * to.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSaveEquipDressDesign : pb::IMessage<ReqSaveEquipDressDesign> {
    private static readonly pb::MessageParser<ReqSaveEquipDressDesign> _parser = new pb::MessageParser<ReqSaveEquipDressDesign>(() => new ReqSaveEquipDressDesign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSaveEquipDressDesign> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // These descriptors come from CommandsReflection rather than ModelsReflection, indexed by
      // position in that file's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSaveEquipDressDesign() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSaveEquipDressDesign(ReqSaveEquipDressDesign other) : this() {
      // Copies the nested message through its Clone so edits to the copy do not reach the source;
      // an absent message stays null.
      EquipmentDressDesign = other.equipmentDressDesign_ != null ? other.EquipmentDressDesign.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSaveEquipDressDesign Clone() {
      return new ReqSaveEquipDressDesign(this);
    }

    /// <summary>Field number for the "equipmentDressDesign" field.</summary>
    public const int EquipmentDressDesignFieldNumber = 1;
    /// <summary>
    /// Null means absent: there is no default instance, so callers must check for null before
    /// reading through it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EquipmentDressDesign equipmentDressDesign_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EquipmentDressDesign EquipmentDressDesign {
      get { return equipmentDressDesign_; }
      set {
        equipmentDressDesign_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSaveEquipDressDesign);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSaveEquipDressDesign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against non-null as unequal; otherwise it
      // defers to the nested message's own Equals.
      if (!object.Equals(EquipmentDressDesign, other.EquipmentDressDesign)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent nested message leaves the hash at 1.
      if (equipmentDressDesign_ != null) hash ^= EquipmentDressDesign.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Presence is decided by null, not by content, so a set but empty nested message is still
      // written as tag 10 (field 1, wire type 2) followed by a zero length, 2 bytes.
      if (equipmentDressDesign_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EquipmentDressDesign);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (equipmentDressDesign_ != null) {
        // ComputeMessageSize covers the nested message's length prefix as well as its body, and
        // the extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipmentDressDesign);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSaveEquipDressDesign other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested message instead of replacing it, creating an empty one
      // first if none is present; the source's nested instance itself is not stored here.
      if (other.equipmentDressDesign_ != null) {
        if (equipmentDressDesign_ == null) {
          equipmentDressDesign_ = new global::Com.Albetro.Cod.Protocol.EquipmentDressDesign();
        }
        EquipmentDressDesign.MergeFrom(other.EquipmentDressDesign);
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
          case 10: {
            // Repeated occurrences of tag 10 merge into the same nested instance rather than
            // replacing it, as protobuf requires for singular message fields.
            if (equipmentDressDesign_ == null) {
              equipmentDressDesign_ = new global::Com.Albetro.Cod.Protocol.EquipmentDressDesign();
            }
            input.ReadMessage(equipmentDressDesign_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a batch of equipment operations in one request; list order is kept on the wire and after
  /// parsing.
  /// </summary>
  public sealed class ReqDressOrDownGeneralEquipment : pb::IMessage<ReqDressOrDownGeneralEquipment> {
    private static readonly pb::MessageParser<ReqDressOrDownGeneralEquipment> _parser = new pb::MessageParser<ReqDressOrDownGeneralEquipment>(() => new ReqDressOrDownGeneralEquipment());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqDressOrDownGeneralEquipment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDressOrDownGeneralEquipment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDressOrDownGeneralEquipment(ReqDressOrDownGeneralEquipment other) : this() {
      // Clones the list so that adding or removing entries on the copy leaves the source list
      // unchanged.
      opEquipments_ = other.opEquipments_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqDressOrDownGeneralEquipment Clone() {
      return new ReqDressOrDownGeneralEquipment(this);
    }

    /// <summary>Field number for the "opEquipments" field.</summary>
    public const int OpEquipmentsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages under tag 10, one record per element, each
    /// read through GeneralEquipmentOperate.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperate> _repeated_opEquipments_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperate.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the list in place, cannot replace it,
    /// and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperate> opEquipments_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralEquipmentOperate> OpEquipments {
      get { return opEquipments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqDressOrDownGeneralEquipment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqDressOrDownGeneralEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares length and then elements in order, so the same operations
      // in a different order are unequal.
      if(!opEquipments_.Equals(other.opEquipments_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= opEquipments_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; otherwise it writes each element as tag 10, its byte
      // length and its bytes.
      opEquipments_.WriteTo(output, _repeated_opEquipments_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: two elements whose bodies are 4 and 11 bytes cost (1+1+4) + (1+1+11) = 19 bytes.
      size += opEquipments_.CalculateSize(_repeated_opEquipments_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqDressOrDownGeneralEquipment other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries after the existing ones; nothing is deduplicated.
      opEquipments_.Add(other.opEquipments_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one parsed element, so entries accumulate across the
            // stream in arrival order.
            opEquipments_.AddEntriesFrom(input, _repeated_opEquipments_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class ReqGeneralEquipmentDecompose : pb::IMessage<ReqGeneralEquipmentDecompose> {
    private static readonly pb::MessageParser<ReqGeneralEquipmentDecompose> _parser = new pb::MessageParser<ReqGeneralEquipmentDecompose>(() => new ReqGeneralEquipmentDecompose());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGeneralEquipmentDecompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGeneralEquipmentDecompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGeneralEquipmentDecompose(ReqGeneralEquipmentDecompose other) : this() {
      // Copies the id list so the clone can be changed independently.
      equipmentIds_ = other.equipmentIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGeneralEquipmentDecompose Clone() {
      return new ReqGeneralEquipmentDecompose(this);
    }

    /// <summary>Field number for the "equipmentIds" field.</summary>
    public const int EquipmentIdsFieldNumber = 1;
    /// <summary>
    /// The codec is built with tag 10 (field 1, length-delimited), so WriteTo packs all ids into a
    /// single record.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_equipmentIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> equipmentIds_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> EquipmentIds {
      get { return equipmentIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqGeneralEquipmentDecompose);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGeneralEquipmentDecompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element comparison is order-sensitive, so the same ids in another order are unequal.
      if(!equipmentIds_.Equals(other.equipmentIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= equipmentIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Example: ids 1 and 300 pack as tag 10, length 3, then varints of 1 and 2 bytes, 5 bytes in
      // all; an empty list writes nothing.
      equipmentIds_.WriteTo(output, _repeated_equipmentIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += equipmentIds_.CalculateSize(_repeated_equipmentIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGeneralEquipmentDecompose other) {
      if (other == null) {
        return;
      }
      // Appends, so merging the same ids twice leaves duplicates.
      equipmentIds_.Add(other.equipmentIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both encodings are accepted: tag 8 carries a single unpacked varint id and tag 10 a
          // packed run; AddEntriesFrom reads either form and appends the ids.
          case 8:
          case 10: {
            equipmentIds_.AddEntriesFrom(input, _repeated_equipmentIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
