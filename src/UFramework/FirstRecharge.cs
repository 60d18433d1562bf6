// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/FirstRecharge.proto</summary>
  public static class FirstRechargeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/FirstRecharge.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once in the static constructor below; reading this property,
      // or either message's Descriptor, runs that constructor first.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static FirstRechargeReflection() {
      // The Base64 text is decoded into a serialized file descriptor. FromGeneratedCode builds it
      // with no dependencies and binds the first message type to FirstRecharge and the second to
      // FirstRecharge_ARRAY. MessageTypes[0] and [1] further down rely on that order. The name
      // arrays must match the C# property names, because reflection-based access such as JSON
      // formatting finds the properties through them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0ZpcnN0UmVjaGFyZ2UucHJvdG8SCnVGcmFtZXdvcmsi",
            "SgoNRmlyc3RSZWNoYXJnZRIKCgJJZBgBIAEoBRIQCghEcm9wU2hvdxgCIAEo",
            "BRIMCgRSdWxlGAMgASgJEg0KBVRpdGxlGAQgASgJIj8KE0ZpcnN0UmVjaGFy",
            "Z2VfQVJSQVkSKAoFaXRlbXMYASADKAsyGS51RnJhbWV3b3JrLkZpcnN0UmVj",
            "aGFyZ2ViBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FirstRecharge), global::UFramework.FirstRecharge.Parser, new[]{ "Id", "DropShow", "Rule", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FirstRecharge_ARRAY), global::UFramework.FirstRecharge_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the FirstRecharge config table.
  /// </summary>
  public sealed class FirstRecharge : pb::IMessage<FirstRecharge> {
    /// <summary>
    /// One shared parser for all callers. Its factory makes a fresh empty FirstRecharge for every
    /// parse, and MergeFrom(CodedInputStream) then fills it.
    /// </summary>
    private static readonly pb::MessageParser<FirstRecharge> _parser = new pb::MessageParser<FirstRecharge>(() => new FirstRecharge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FirstRecharge> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 is the first type registered in FirstRechargeReflection, which is this row type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.FirstRechargeReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding the interface gets the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge() {
    }

    /// <summary>
    /// Copies field by field. Strings are immutable, so sharing their references is enough, and the
    /// copy compares Equal to the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge(FirstRecharge other) : this() {
      id_ = other.id_;
      dropShow_ = other.dropShow_;
      rule_ = other.rule_;
      title_ = other.title_;
    }

    /// <summary>
    /// Clone goes through the copy constructor, so later changes to the clone never reach this row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge Clone() {
      return new FirstRecharge(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0. WriteTo, CalculateSize and MergeFrom all treat 0 as "not set".
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "DropShow" field.</summary>
    public const int DropShowFieldNumber = 2;
    private int dropShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropShow {
      get { return dropShow_; }
      set {
        dropShow_ = value;
      }
    }

    /// <summary>Field number for the "Rule" field.</summary>
    public const int RuleFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode never throw.
    /// </summary>
    private string rule_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rule {
      get { return rule_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps Rule non-null at all
        // times.
        rule_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 4;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // Same null guard as Rule, so Title.Length is always safe to read.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Null, or any object that is not a FirstRecharge, becomes null through "as" and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FirstRecharge);
    }

    /// <summary>
    /// Value equality over all four fields. The string != operator compares contents, so two rows
    /// parsed separately from the same bytes are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FirstRecharge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (DropShow != other.DropShow) return false;
      if (Rule != other.Rule) return false;
      if (Title != other.Title) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a row with every field at
      // its default hashes to 1. Equal rows skip the same fields and therefore always hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (DropShow != 0) hash ^= DropShow.GetHashCode();
      if (Rule.Length != 0) hash ^= Rule.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-style text for logs and debugging; fields left at their defaults do not
      // appear.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and zero or empty fields are omitted, so an
      // all-default row writes nothing. Each raw tag is (field number << 3) | wire type: 8 is
      // field 1 varint, 16 is field 2 varint, 26 is field 3 length-delimited, and 34 is field 4
      // length-delimited.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (DropShow != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DropShow);
      }
      if (Rule.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Rule);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Title);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo's skip conditions exactly. Each tag costs one byte because all tags
      // are below 128. Example: Id 5 gives 1 + 1 = 2 bytes, and Rule "ab" gives 1 + (1 length byte
      // + 2) = 4. A negative int32 costs 1 + 10 bytes, since it is sign-extended to a 64-bit
      // varint.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (DropShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropShow);
      }
      if (Rule.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rule);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FirstRecharge other) {
      // A null argument leaves this row unchanged. Only fields that are non-default in other
      // overwrite this row's values, so a merge can never reset a value back to 0 or empty.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.DropShow != 0) {
        DropShow = other.DropShow;
      }
      if (other.Rule.Length != 0) {
        Rule = other.Rule;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads until ReadTag returns 0 at end of input. If a tag repeats, the later value
      // overwrites the earlier one. Tags not listed fall to default and are skipped and dropped.
      // For example, field 1 sent length-delimited arrives as tag 10, not 8, and is ignored.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            DropShow = input.ReadInt32();
            break;
          }
          case 26: {
            Rule = input.ReadString();
            break;
          }
          case 34: {
            Title = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole FirstRecharge table: its rows in file order.
  /// </summary>
  public sealed class FirstRecharge_ARRAY : pb::IMessage<FirstRecharge_ARRAY> {
    /// <summary>
    /// Shared parser for whole tables; each parse starts from a new, empty FirstRecharge_ARRAY.
    /// </summary>
    private static readonly pb::MessageParser<FirstRecharge_ARRAY> _parser = new pb::MessageParser<FirstRecharge_ARRAY>(() => new FirstRecharge_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FirstRecharge_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type registered in FirstRechargeReflection.
      get { return global::UFramework.FirstRechargeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge_ARRAY(FirstRecharge_ARRAY other) : this() {
      // items_ is readonly but may still be assigned inside a constructor. Cloning the
      // RepeatedField deep-clones each FirstRecharge, so editing a copied row leaves the source
      // table alone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstRecharge_ARRAY Clone() {
      return new FirstRecharge_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 (1 &lt;&lt; 3 | 2, length-delimited). Each row is stored as
    /// its own tag, length prefix and body, and is read back through FirstRecharge.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.FirstRecharge> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.FirstRecharge.Parser);
    /// <summary>
    /// One list for the object's whole life. Items has no setter, so callers add, remove or clear
    /// rows in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.FirstRecharge> items_ = new pbc::RepeatedField<global::UFramework.FirstRecharge>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.FirstRecharge> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FirstRecharge_ARRAY);
    }

    /// <summary>
    /// RepeatedField equality compares the counts and then each row in order with
    /// FirstRecharge.Equals, so the same rows in a different order are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FirstRecharge_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines the seed 1 with the list's hash, which depends on the rows' hashes.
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
      // Writes one tag-10 record per row, in list order; an empty table writes zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs 1 tag byte, plus a length varint, plus the row's own CalculateSize. For
      // example, two rows of 2-byte bodies give 2 × (1 + 1 + 2) = 8.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FirstRecharge_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones without de-duplicating, so merging a table
      // into itself doubles it. A null argument is ignored.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Every tag-10 record becomes a new row appended in stream order, and other tags are
      // skipped. Two tables written back to back therefore parse as one table holding all of their
      // rows.
      uint tag;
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
