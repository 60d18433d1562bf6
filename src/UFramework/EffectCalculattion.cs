// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EffectCalculattion.proto</summary>
  public static class EffectCalculattionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EffectCalculattion.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below, which the runtime runs before the first read
    /// of Descriptor, so callers never see this field unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EffectCalculattionReflection() {
      // The descriptor is kept as base64 text and decoded here into the serialized descriptor
      // bytes that FromGeneratedCode then parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiN4bHN4X3Byb3RvL0VmZmVjdENhbGN1bGF0dGlvbi5wcm90bxIKdUZyYW1l",
            "d29yayJmChJFZmZlY3RDYWxjdWxhdHRpb24SCgoCSWQYASABKAUSFgoOUGVy",
            "Y2VuUmVsYXRpb24YAiABKAUSFgoOUGVyY2VudEZvcm11bGEYAyABKAkSFAoM",
            "VmFsdWVGb3JtdWxhGAQgASgJIkkKGEVmZmVjdENhbGN1bGF0dGlvbl9BUlJB",
            "WRItCgVpdGVtcxgBIAMoCzIeLnVGcmFtZXdvcmsuRWZmZWN0Q2FsY3VsYXR0",
            "aW9uYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto file. The two type infos
      // must follow the order of the messages in the descriptor, because the row and table classes
      // fetch their descriptors by index 0 and 1. Each name array must follow field-number order
      // so reflection can match properties to fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectCalculattion), global::UFramework.EffectCalculattion.Parser, new[]{ "Id", "PercenRelation", "PercentFormula", "ValueFormula" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectCalculattion_ARRAY), global::UFramework.EffectCalculattion_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the EffectCalculattion config table.
  /// </summary>
  public sealed class EffectCalculattion : pb::IMessage<EffectCalculattion> {
    /// <summary>
    /// One shared parser for all rows. Its factory makes an empty row that the parser then fills
    /// from the input, so every parsed row starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<EffectCalculattion> _parser = new pb::MessageParser<EffectCalculattion>(() => new EffectCalculattion());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectCalculattion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first type info registered in the reflection holder's static constructor.
      get { return global::UFramework.EffectCalculattionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion(EffectCalculattion other) : this() {
      // The copy reads the backing fields directly instead of going through the setters. Sharing
      // the strings is harmless because .NET strings are immutable, and the source strings are
      // never null because the setters reject null.
      id_ = other.id_;
      percenRelation_ = other.percenRelation_;
      percentFormula_ = other.percentFormula_;
      valueFormula_ = other.valueFormula_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion Clone() {
      // Goes through the copy constructor, so later changes to either row leave the other
      // untouched.
      return new EffectCalculattion(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. WriteTo never writes an Id of 0, so after a round trip a zero Id
    /// cannot be told apart from a missing one; PercenRelation follows the same rule.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "PercenRelation" field.</summary>
    public const int PercenRelationFieldNumber = 2;
    private int percenRelation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PercenRelation {
      get { return percenRelation_; }
      set {
        percenRelation_ = value;
      }
    }

    /// <summary>Field number for the "PercentFormula" field.</summary>
    public const int PercentFormulaFieldNumber = 3;
    /// <summary>
    /// Starts as "" instead of null, and the setter rejects null, so the Length checks in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom never meet a null string.
    /// </summary>
    private string percentFormula_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PercentFormula {
      get { return percentFormula_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign "" to clear the formula.
        percentFormula_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ValueFormula" field.</summary>
    public const int ValueFormulaFieldNumber = 4;
    private string valueFormula_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueFormula {
      get { return valueFormula_; }
      set {
        valueFormula_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not an EffectCalculattion, and the typed
      // overload returns false for null.
      return Equals(other as EffectCalculattion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectCalculattion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (PercenRelation != other.PercenRelation) return false;
      // String fields compare by value, ordinal and case-sensitive, through the string inequality
      // operator.
      if (PercentFormula != other.PercentFormula) return false;
      if (ValueFormula != other.ValueFormula) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their defaults are left out, so an all-default row hashes to 1. An Int32 hashes
      // to itself, so a row with only Id 5 set hashes to 1 ^ 5 = 4. Equal rows always hash alike
      // because Equals compares the same four values.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PercenRelation != 0) hash ^= PercenRelation.GetHashCode();
      if (PercentFormula.Length != 0) hash ^= PercentFormula.GetHashCode();
      if (ValueFormula.Length != 0) hash ^= ValueFormula.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the row as JSON text for logs and debugging; fields at their
      // defaults are left out of that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only non-default fields are written, in field-number order. Each raw tag is the field
      // number shifted left three bits plus the wire type: Id gives 1 << 3 | 0 = 8, and
      // PercenRelation gives 2 << 3 | 0 = 16.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (PercenRelation != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PercenRelation);
      }
      if (PercentFormula.Length != 0) {
        // 26 is 3 << 3 | 2, where wire type 2 marks a length-prefixed UTF-8 string; ValueFormula
        // below uses 4 << 3 | 2 = 34.
        output.WriteRawTag(26);
        output.WriteString(PercentFormula);
      }
      if (ValueFormula.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ValueFormula);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must skip exactly the default fields that WriteTo skips, or the size will not match
      // the bytes written. Each field costs one tag byte, since every tag here is below 128, plus
      // its value: Id 5 costs 1 + 1 = 2 bytes, and a negative int32 always takes ten value bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PercenRelation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PercenRelation);
      }
      if (PercentFormula.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, not the char
        // count, so "é" costs 1 + 1 + 2 = 4 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PercentFormula);
      }
      if (ValueFormula.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueFormula);
      }
      return size;
    }

    /// <summary>
    /// The merge overlays field by field. Only fields of other that are non-zero or non-empty
    /// replace this row's values, so a merge can never reset a field to its default, and a null
    /// other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectCalculattion other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PercenRelation != 0) {
        PercenRelation = other.PercenRelation;
      }
      if (other.PercentFormula.Length != 0) {
        PercentFormula = other.PercentFormula;
      }
      if (other.ValueFormula.Length != 0) {
        ValueFormula = other.ValueFormula;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A tag that appears twice
      // is simply assigned again, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag that matches no case, such as an unknown field number or a known field sent with
          // another wire type, is skipped instead of failing, and its data is dropped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            PercenRelation = input.ReadInt32();
            break;
          }
          case 26: {
            PercentFormula = input.ReadString();
            break;
          }
          case 34: {
            ValueFormula = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EffectCalculattion table: its rows in file order.
  /// </summary>
  public sealed class EffectCalculattion_ARRAY : pb::IMessage<EffectCalculattion_ARRAY> {
    /// <summary>
    /// A whole table parsed through this parser gets its rows built by EffectCalculattion.Parser
    /// through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<EffectCalculattion_ARRAY> _parser = new pb::MessageParser<EffectCalculattion_ARRAY>(() => new EffectCalculattion_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectCalculattion_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type info registered in the reflection holder.
      get { return global::UFramework.EffectCalculattionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion_ARRAY(EffectCalculattion_ARRAY other) : this() {
      // The clone gets its own list, so adding or removing rows on the copy leaves the source list
      // unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectCalculattion_ARRAY Clone() {
      return new EffectCalculattion_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is written as its own length-prefixed nested
    /// message and read back with the row parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.EffectCalculattion> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EffectCalculattion.Parser);
    /// <summary>
    /// The list is readonly and never replaced. Callers change the table by editing the list that
    /// Items returns, since Items has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.EffectCalculattion> items_ = new pbc::RepeatedField<global::UFramework.EffectCalculattion>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EffectCalculattion> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectCalculattion_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectCalculattion_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then each row in order with the row Equals, so
      // the same rows in a different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is built from the row hashes, so equal tables always hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row, in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and encoded size of every row, matching what WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectCalculattion_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones. Rows with the same Id are not combined, so
      // merging the same table twice leaves each of its rows in the list twice.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag-10 record adds one row, and rows pile up in stream order, which keeps the file
      // order of the table.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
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
