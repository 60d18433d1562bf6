// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Restraint.proto</summary>
  public static class RestraintReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Restraint.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so callers never see the field
      // before it is set.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor; both Restraint and Restraint_ARRAY read their
    /// message descriptors from it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RestraintReflection() {
      // The base64 literals are joined in order before decoding, so splitting or reordering them
      // changes the decoded schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1Jlc3RyYWludC5wcm90bxIKdUZyYW1ld29yayImCglS",
            "ZXN0cmFpbnQSCgoCSWQYASABKAUSDQoFVmFsdWUYAiABKAUiNwoPUmVzdHJh",
            "aW50X0FSUkFZEiQKBWl0ZW1zGAEgAygLMhUudUZyYW1ld29yay5SZXN0cmFp",
            "bnRiBnByb3RvMw=="));
      // The type list order sets the descriptor indexes: Restraint is 0 and Restraint_ARRAY is 1.
      // The name arrays give property names in field order, so a renamed property must be renamed
      // here too.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Restraint), global::UFramework.Restraint.Parser, new[]{ "Id", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Restraint_ARRAY), global::UFramework.Restraint_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Restraint config table.
  /// </summary>
  public sealed class Restraint : pb::IMessage<Restraint> {
    /// <summary>
    /// Shared by all callers; it creates an empty Restraint and fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<Restraint> _parser = new pb::MessageParser<Restraint>(() => new Restraint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Restraint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on Restraint being first in the type list of RestraintReflection.
      get { return global::UFramework.RestraintReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint() {
    }

    /// <summary>
    /// Both columns are ints, so the copy fully stands apart from the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint(Restraint other) : this() {
      id_ = other.id_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint Clone() {
      return new Restraint(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the unset state: it is not written, and merging never copies it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Value" field.</summary>
    public const int ValueFieldNumber = 2;
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Restraint);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; otherwise both Id and Value must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Restraint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The seed of 1 is XORed with each nonzero column's hash. A row with Id 0 and Value 0 hashes
      // to 1, and rows that Equals calls equal always hash the same.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 are fields 1 and 2 shifted left three bits with wire type 0. A row whose Id
      // and Value are both 0 produces no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each present column costs one tag byte plus its varint length. For example, Value 300
        // needs 2 bytes, giving 3, and a negative Value always needs 10. This must agree with
        // WriteTo, since the table uses it as the row's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Only nonzero columns of other replace this row's values, so
    /// merging in Value 0 cannot clear Value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Restraint other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input. Repeated tags overwrite, so
      // the last Id or Value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping unknown tags lets rows with extra columns still be read; those columns are
            // lost.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Restraint table: its rows in file order.
  /// </summary>
  public sealed class Restraint_ARRAY : pb::IMessage<Restraint_ARRAY> {
    /// <summary>
    /// The table parser reads every row with Restraint.Parser through the codec below.
    /// </summary>
    private static readonly pb::MessageParser<Restraint_ARRAY> _parser = new pb::MessageParser<Restraint_ARRAY>(() => new Restraint_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Restraint_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.RestraintReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint_ARRAY() {
    }

    /// <summary>
    /// The constructor may assign the readonly list. The new table owns its own list, so adding or
    /// removing rows on one table does not touch the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint_ARRAY(Restraint_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Restraint_ARRAY Clone() {
      return new Restraint_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1&lt;&lt;3)|2, field 1 in its length-prefixed form; each row is framed by its
    /// byte length.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Restraint> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Restraint.Parser);
    /// <summary>
    /// Always present and never replaced; an empty table is an empty list, not null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Restraint> items_ = new pbc::RepeatedField<global::UFramework.Restraint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Restraint> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Restraint_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Restraint_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal tables need the same number of rows and equal rows in the same order.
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
      // Writes tag 10, the row length and the row bytes for each row in list order; no rows means
      // no output.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Restraint_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows of other are added after the current rows, and duplicates are kept.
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
          case 10: {
            // Each tag-10 entry becomes one more row at the end, so rows keep the order of the
            // data, and separate tag-10 runs add to the list instead of replacing it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
