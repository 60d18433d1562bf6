// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Login7.proto</summary>
  public static class Login7Reflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Login7.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor. Any Login7 or Login7_ARRAY
      // Descriptor access runs that constructor first.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and shared by both message classes in this file.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static Login7Reflection() {
      // The pieces of base64 text are joined and then decoded into the descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd4bHN4X3Byb3RvL0xvZ2luNy5wcm90bxIKdUZyYW1ld29yayJDCgZMb2dp",
            "bjcSCgoCSWQYASABKAUSEAoIRHJvcFNob3cYAiADKAUSDAoEUnVsZRgDIAEo",
            "CRINCgVUaXRsZRgEIAEoCSIxCgxMb2dpbjdfQVJSQVkSIQoFaXRlbXMYASAD",
            "KAsyEi51RnJhbWV3b3JrLkxvZ2luN2IGcHJvdG8z"));
      // No dependencies are passed. The type-info entries must stay in the descriptor's message
      // order, because Login7 reads MessageTypes[0] and Login7_ARRAY reads MessageTypes[1]. The
      // four names list the row's properties in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Login7), global::UFramework.Login7.Parser, new[]{ "Id", "DropShow", "Rule", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Login7_ARRAY), global::UFramework.Login7_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Login7 config table.
  /// </summary>
  public sealed class Login7 : pb::IMessage<Login7> {
    /// <summary>
    /// Shared parser. Its factory creates an empty Login7 that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<Login7> _parser = new pb::MessageParser<Login7>(() => new Login7());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Login7> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type, matching the first type-info entry.
      get { return global::UFramework.Login7Reflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7(Login7 other) : this() {
      // Id is an int and Rule and Title are immutable strings, so direct copies are independent.
      // DropShow is a mutable list and is cloned so that edits to one copy do not reach the other.
      id_ = other.id_;
      dropShow_ = other.dropShow_.Clone();
      rule_ = other.rule_;
      title_ = other.title_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7 Clone() {
      return new Login7(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 is treated as unset: it is never written, never overwrites in a merge,
    /// and is left out of the hash.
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
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so DropShow is written packed, with all values inside one
    /// length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_dropShow_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and created up front, so DropShow is never null and is changed in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> dropShow_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DropShow {
      get { return dropShow_; }
    }

    /// <summary>Field number for the "Rule" field.</summary>
    public const int RuleFieldNumber = 3;
    private string rule_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Rule {
      get { return rule_; }
      set {
        // Throws on null. The empty string is the unset value, and the checks below rely on that.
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
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Login7);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Login7 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Lists are equal only when they have the same count and the same values in the same order.
      // [1, 2] and [2, 1] differ.
      if(!dropShow_.Equals(other.dropShow_)) return false;
      if (Rule != other.Rule) return false;
      if (Title != other.Title) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Id is skipped. The list hash is always mixed in, and empty strings are skipped.
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= dropShow_.GetHashCode();
      if (Rule.Length != 0) hash ^= Rule.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0: field 1 as a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // With values [1, 2] the codec writes tag 18, a length of 2, then the bytes 1 and 2, four
      // bytes in all. An empty list writes nothing.
      dropShow_.WriteTo(output, _repeated_dropShow_codec);
      if (Rule.Length != 0) {
        // 26 is (3 << 3) | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(Rule);
      }
      if (Title.Length != 0) {
        // 34 is (4 << 3) | 2: field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteString(Title);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the single tag byte. Id 5 costs 1 + 1 = 2 bytes and Id 300 costs 1 + 2 = 3. A
        // negative Id takes ten varint bytes, because int32 values are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Covers the packed tag, the length prefix and the values. It is 0 for an empty list,
      // matching WriteTo.
      size += dropShow_.CalculateSize(_repeated_dropShow_codec);
      if (Rule.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rule);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Login7 other) {
      if (other == null) {
        return;
      }
      // A zero Id in the source leaves the current Id unchanged.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // DropShow is appended rather than replaced: [1] merged with [2, 3] becomes [1, 2, 3].
      dropShow_.Add(other.dropShow_);
      if (other.Rule.Length != 0) {
        Rule = other.Rule;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped, so writing the row again loses them.
            input.SkipLastField();
            break;
          case 8: {
            // If Id appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          // DropShow accepts both encodings. Tag 18 is the packed form. Tag 16, (2 << 3) | 0, is a
          // single unpacked varint. AddEntriesFrom handles both and appends, so mixed input still
          // collects every value in order.
          case 18:
          case 16: {
            dropShow_.AddEntriesFrom(input, _repeated_dropShow_codec);
            break;
          }
          case 26: {
            Rule = input.ReadString();
            break;
          }
          case 34: {
            // As with the other strings, a repeated Title tag keeps the last value read.
            Title = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Login7 table: its rows in file order.
  /// </summary>
  public sealed class Login7_ARRAY : pb::IMessage<Login7_ARRAY> {
    /// <summary>
    /// Parser for the whole table. Parsing fills Items from tag-10 records.
    /// </summary>
    private static readonly pb::MessageParser<Login7_ARRAY> _parser = new pb::MessageParser<Login7_ARRAY>(() => new Login7_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Login7_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type-info entry in Login7Reflection.
      get { return global::UFramework.Login7Reflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7_ARRAY(Login7_ARRAY other) : this() {
      // Assigning the readonly list is allowed in a constructor. The clone replaces the
      // initializer's empty list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login7_ARRAY Clone() {
      return new Login7_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Each row is framed as a tag-10 length-delimited record and read back with Login7.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Login7> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Login7.Parser);
    /// <summary>
    /// Never null. Rows are added and removed through Items in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Login7> items_ = new pbc::RepeatedField<global::UFramework.Login7>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Login7> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Login7_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Login7_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares row by row in order using Login7.Equals.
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
      // Writes one tag-10 record per row in list order. An empty table writes zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Login7_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows and keeps duplicates. Rows with the same Id are not
      // combined.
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
            // Each record adds one row, so input order is kept.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
