// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the PvpNewTarget config table.
  /// </summary>
  public sealed class PvpNewTarget : pb::IMessage<PvpNewTarget> {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda creates a fresh empty row for every
    /// parse, so parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewTarget> _parser = new pb::MessageParser<PvpNewTarget>(() => new PvpNewTarget());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewTarget> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message. PvpNewTarget_ARRAY below uses index 1 of the same file
      // descriptor, so both indexes must follow that descriptor's message order.
      get { return global::UFramework.PvpNewTargetReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that holds only an IMessage still reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget() {
    }

    /// <summary>
    /// Copies all eight int fields by value. The row holds nothing but ints, so the copy shares no
    /// state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget(PvpNewTarget other) : this() {
      targetTypeId_ = other.targetTypeId_;
      typeId_ = other.typeId_;
      id_ = other.id_;
      targetType_ = other.targetType_;
      targetRelation_ = other.targetRelation_;
      haveSection_ = other.haveSection_;
      parameter1_ = other.parameter1_;
      parameter2_ = other.parameter2_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget Clone() {
      // Clone goes through the copy constructor. Any field added to the class must also be copied
      // there, or clones will silently carry zero for it.
      return new PvpNewTarget(this);
    }

    /// <summary>Field number for the "TargetTypeId" field.</summary>
    public const int TargetTypeIdFieldNumber = 1;
    /// <summary>
    /// Backing field for field number 1. Like every field here it starts at zero, which WriteTo and
    /// MergeFrom treat as "not set".
    /// </summary>
    private int targetTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetTypeId {
      get { return targetTypeId_; }
      set {
        // Setters accept any int, including zero and negatives, with no checks. A zero stored here
        // cannot be told apart on the wire from a field that was never set.
        targetTypeId_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 2;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 3;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "TargetType" field.</summary>
    public const int TargetTypeFieldNumber = 4;
    private int targetType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetType {
      get { return targetType_; }
      set {
        targetType_ = value;
      }
    }

    /// <summary>Field number for the "TargetRelation" field.</summary>
    public const int TargetRelationFieldNumber = 5;
    private int targetRelation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetRelation {
      get { return targetRelation_; }
      set {
        targetRelation_ = value;
      }
    }

    /// <summary>Field number for the "HaveSection" field.</summary>
    public const int HaveSectionFieldNumber = 6;
    private int haveSection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HaveSection {
      get { return haveSection_; }
      set {
        haveSection_ = value;
      }
    }

    /// <summary>Field number for the "Parameter1" field.</summary>
    public const int Parameter1FieldNumber = 7;
    private int parameter1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter1 {
      get { return parameter1_; }
      set {
        parameter1_ = value;
      }
    }

    /// <summary>Field number for the "Parameter2" field.</summary>
    public const int Parameter2FieldNumber = 8;
    private int parameter2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter2 {
      get { return parameter2_; }
      set {
        parameter2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as-cast, so the typed overload
      // returns false for it.
      return Equals(other as PvpNewTarget);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewTarget other) {
      // Null is never equal. The reference check that follows lets a row equal itself without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and stops at the first difference. Two rows are equal
      // only when all eight ints match.
      if (TargetTypeId != other.TargetTypeId) return false;
      if (TypeId != other.TypeId) return false;
      if (Id != other.Id) return false;
      if (TargetType != other.TargetType) return false;
      if (TargetRelation != other.TargetRelation) return false;
      if (HaveSection != other.HaveSection) return false;
      if (Parameter1 != other.Parameter1) return false;
      if (Parameter2 != other.Parameter2) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field's hash; an int's hash is its own value. For
      // example, TargetTypeId 3 and Id 5 give 1^3 = 2, then 2^5 = 7. Skipping zeros means fields
      // left at their default do not change the hash, which matches Equals.
      int hash = 1;
      if (TargetTypeId != 0) hash ^= TargetTypeId.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TargetType != 0) hash ^= TargetType.GetHashCode();
      if (TargetRelation != 0) hash ^= TargetRelation.GetHashCode();
      if (HaveSection != 0) hash ^= HaveSection.GetHashCode();
      if (Parameter1 != 0) hash ^= Parameter1.GetHashCode();
      if (Parameter2 != 0) hash ^= Parameter2.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds JSON text through JsonFormatter for logs and debugging. Fields that are zero do not
      // appear in it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-zero fields are written, in field-number order, so a row whose fields are all
      // zero serializes to zero bytes.
      if (TargetTypeId != 0) {
        // Each tag byte is the field number shifted left by 3, with wire type 0 (varint). Field 1
        // gives 8, field 2 gives 16, and so on up to field 8 at 64. These values must match the
        // case labels in MergeFrom(CodedInputStream).
        output.WriteRawTag(8);
        output.WriteInt32(TargetTypeId);
      }
      if (TypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TypeId);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
      if (TargetType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TargetType);
      }
      if (TargetRelation != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TargetRelation);
      }
      if (HaveSection != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HaveSection);
      }
      if (Parameter1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Parameter1);
      }
      if (Parameter2 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Parameter2);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: one byte per tag plus the varint length of the value, and zero fields add
      // nothing. For example, Id 300 costs 1 + 2 = 3 bytes. A negative value such as -1 costs 1 +
      // 10 = 11 bytes, because int32 varints are sign-extended to 64 bits.
      int size = 0;
      if (TargetTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetTypeId);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TargetType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetType);
      }
      if (TargetRelation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetRelation);
      }
      if (HaveSection != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HaveSection);
      }
      if (Parameter1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter1);
      }
      if (Parameter2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter2);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewTarget other) {
      // A null argument leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only the non-zero fields of other overwrite this row, so a merge can never reset a field
      // to zero. For example, merging {Id 4} into {Id 2, TargetType 1} gives {Id 4, TargetType 1}.
      if (other.TargetTypeId != 0) {
        TargetTypeId = other.TargetTypeId;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TargetType != 0) {
        TargetType = other.TargetType;
      }
      if (other.TargetRelation != 0) {
        TargetRelation = other.TargetRelation;
      }
      if (other.HaveSection != 0) {
        HaveSection = other.HaveSection;
      }
      if (other.Parameter1 != 0) {
        Parameter1 = other.Parameter1;
      }
      if (other.Parameter2 != 0) {
        Parameter2 = other.Parameter2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A field that appears more than
      // once keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped and discarded, including a known field number sent
          // with another wire type. The row has nowhere to keep them, so they are lost on
          // re-serialization.
          default:
            input.SkipLastField();
            break;
          // Case values equal the tag bytes WriteTo emits; 8 is field 1 as a varint.
          case 8: {
            TargetTypeId = input.ReadInt32();
            break;
          }
          case 16: {
            TypeId = input.ReadInt32();
            break;
          }
          case 24: {
            Id = input.ReadInt32();
            break;
          }
          case 32: {
            TargetType = input.ReadInt32();
            break;
          }
          case 40: {
            TargetRelation = input.ReadInt32();
            break;
          }
          case 48: {
            HaveSection = input.ReadInt32();
            break;
          }
          case 56: {
            Parameter1 = input.ReadInt32();
            break;
          }
          case 64: {
            Parameter2 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PvpNewTarget table: its rows in file order.
  /// </summary>
  public sealed class PvpNewTarget_ARRAY : pb::IMessage<PvpNewTarget_ARRAY> {
    /// <summary>
    /// Parser for a whole table. Parsing the table bytes fills Items with one PvpNewTarget per row.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewTarget_ARRAY> _parser = new pb::MessageParser<PvpNewTarget_ARRAY>(() => new PvpNewTarget_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewTarget_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, because the table message comes after the row message in the descriptor.
      get { return global::UFramework.PvpNewTargetReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget_ARRAY(PvpNewTarget_ARRAY other) : this() {
      // Replaces the empty list from the field initializer with a clone of other's list. Adding or
      // removing rows on the copy therefore leaves the source's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTarget_ARRAY Clone() {
      return new PvpNewTarget_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | 2, wire type 2 (length-delimited).
    /// Each row is written as its own length-prefixed block and read back with PvpNewTarget.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PvpNewTarget> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PvpNewTarget.Parser);
    /// <summary>
    /// Read-only and exposed only through a getter, so callers edit rows through this list but can
    /// never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PvpNewTarget> items_ = new pbc::RepeatedField<global::UFramework.PvpNewTarget>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PvpNewTarget> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewTarget_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewTarget_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so the same rows in a different order
      // are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, then its length, then its bytes, in list order. An empty list
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up, for every row, the tag byte, the length prefix and the row size, using the same
      // codec that WriteTo uses.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewTarget_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones without comparing Ids. Merging two tables
      // that share an Id leaves both rows in the list.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 entry appends one row, so rows keep their input order and repeated Ids
          // stay as separate entries.
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
