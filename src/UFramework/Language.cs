// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Language.proto</summary>
  public static class LanguageReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Language.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor below. Touching this class
      // first runs that constructor, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and shared by both message classes through
    /// their own Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static LanguageReflection() {
      // The descriptor arrives as base64 text split into pieces. Concat rejoins the pieces before
      // they are decoded to bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0xhbmd1YWdlLnByb3RvEgp1RnJhbWV3b3JrIiUKCExh",
            "bmd1YWdlEgoKAklkGAEgASgJEg0KBVZhbHVlGAIgASgJIjUKDkxhbmd1YWdl",
            "X0FSUkFZEiMKBWl0ZW1zGAEgAygLMhQudUZyYW1ld29yay5MYW5ndWFnZWIG",
            "cHJvdG8z"));
      // The empty array means this descriptor depends on no other proto file. The type-info
      // entries follow the descriptor's message order, which is why Language reads MessageTypes[0]
      // and Language_ARRAY reads MessageTypes[1]. Reordering one list without the other would bind
      // a class to the wrong descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Language), global::UFramework.Language.Parser, new[]{ "Id", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Language_ARRAY), global::UFramework.Language_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Language config table.
  /// </summary>
  public sealed class Language : pb::IMessage<Language> {
    /// <summary>
    /// One parser shared by all callers. Its factory makes an empty Language, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Language> _parser = new pb::MessageParser<Language>(() => new Language());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Language> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type-info entry in LanguageReflection, and reading it forces
      // that class's static constructor to run.
      get { return global::UFramework.LanguageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language(Language other) : this() {
      // Both fields are immutable strings, so sharing the references still yields a copy that
      // changes independently.
      id_ = other.id_;
      value_ = other.value_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language Clone() {
      return new Language(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null. Every Length check
    /// below can therefore rely on a value being present.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // Throws on null to keep the never-null rule. Assigning the empty string is the way to
        // clear the field.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Value" field.</summary>
    public const int ValueFieldNumber = 2;
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-Language object or null becomes null through the cast, so it compares unequal.
      return Equals(other as Language);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Language other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares characters ordinally, so two separate rows holding the same
      // text are equal.
      if (Id != other.Id) return false;
      if (Value != other.Value) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Empty strings are skipped and contribute nothing. Because the hashes are combined with
      // XOR, equal Id and Value texts cancel out. For example, Id "a" and Value "a" give 1, the
      // same as an empty row. Such collisions are harmless because Equals decides.
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field holding its default, the empty string, is not written at all, so an empty row
      // serializes to zero bytes. Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire
      // type.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Value.Length != 0) {
        // 18 is (2 << 3) | 2: field 2 as a length-delimited string.
        output.WriteRawTag(18);
        output.WriteString(Value);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // The 1 is the tag byte, since both 10 and 18 fit in one varint byte. ComputeStringSize
        // adds the length prefix to the UTF-8 byte count, so Id "ab" costs 1 + 1 + 2 = 4 bytes.
        // This must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Language other) {
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging can never clear a field. Merging {Id "x",
      // Value ""} into {Id "a", Value "b"} gives {Id "x", Value "b"}.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not stored, so they are lost if this row is
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of the field overwrites the earlier one, so the last value in
            // the input wins.
            Id = input.ReadString();
            break;
          }
          case 18: {
            Value = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Language table: its rows in file order.
  /// </summary>
  public sealed class Language_ARRAY : pb::IMessage<Language_ARRAY> {
    /// <summary>
    /// Parser for the whole table. Parsing fills Items through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Language_ARRAY> _parser = new pb::MessageParser<Language_ARRAY>(() => new Language_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Language_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type-info entry in LanguageReflection.
      get { return global::UFramework.LanguageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language_ARRAY(Language_ARRAY other) : this() {
      // items_ is readonly but may be assigned here because this is a constructor. The clone
      // replaces the empty list created by the field initializer.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Language_ARRAY Clone() {
      return new Language_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Each row uses tag 10, field 1 length-delimited, and is read back with Language.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Language> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Language.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null. Callers change rows through the
    /// collection rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Language> items_ = new pbc::RepeatedField<global::UFramework.Language>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Language> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Language_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Language_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each row in order through Language.Equals, so
      // the same rows in a different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // There is no default check here, so even an empty list mixes its hash into the starting 1.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row is written as its own tag-10 record with a length prefix, in list order. An empty
      // table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the computed size matches the bytes written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Language_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones. Rows are not matched by Id, so
      // duplicates are kept.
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
            // Each tag-10 record adds one row, so rows keep the order in which they appear in the
            // input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
