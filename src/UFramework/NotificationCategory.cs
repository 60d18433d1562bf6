// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/NotificationCategory.proto</summary>
  public static class NotificationCategoryReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/NotificationCategory.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set once in the static constructor; both classes below read their
      // message descriptors from it.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class, turning the embedded Base64 text into descriptor
    /// bytes and binding them to the CLR types with FromGeneratedCode; no dependency descriptors
    /// are given. The row type is listed at position 0 and the table type at position 1, which the
    /// Descriptor properties below depend on. The names "Id" and "LanguageKey" must match the row's
    /// property names so reflection-based tools such as JsonFormatter can read them.
    /// </summary>
    static NotificationCategoryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiV4bHN4X3Byb3RvL05vdGlmaWNhdGlvbkNhdGVnb3J5LnByb3RvEgp1RnJh",
            "bWV3b3JrIjcKFE5vdGlmaWNhdGlvbkNhdGVnb3J5EgoKAklkGAEgASgFEhMK",
            "C0xhbmd1YWdlS2V5GAIgASgJIk0KGk5vdGlmaWNhdGlvbkNhdGVnb3J5X0FS",
            "UkFZEi8KBWl0ZW1zGAEgAygLMiAudUZyYW1ld29yay5Ob3RpZmljYXRpb25D",
            "YXRlZ29yeWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.NotificationCategory), global::UFramework.NotificationCategory.Parser, new[]{ "Id", "LanguageKey" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.NotificationCategory_ARRAY), global::UFramework.NotificationCategory_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the NotificationCategory config table.
  /// </summary>
  public sealed class NotificationCategory : pb::IMessage<NotificationCategory> {
    /// <summary>
    /// Shared parser with a factory for empty rows; parsing fills each new row through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<NotificationCategory> _parser = new pb::MessageParser<NotificationCategory>(() => new NotificationCategory());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotificationCategory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the type info list of NotificationCategoryReflection.
      get { return global::UFramework.NotificationCategoryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory(NotificationCategory other) : this() {
      // An int and an immutable string are copied, so the clone and the source never share mutable
      // state.
      id_ = other.id_;
      languageKey_ = other.languageKey_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory Clone() {
      return new NotificationCategory(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "LanguageKey" field.</summary>
    public const int LanguageKeyFieldNumber = 2;
    /// <summary>
    /// Defaults to an empty string, and the setter blocks null, so the Length checks below need no
    /// null guard.
    /// </summary>
    private string languageKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanguageKey {
      get { return languageKey_; }
      set {
        // A null argument throws ArgumentNullException; the stored key is unchanged.
        languageKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Arguments of any other type turn into null through as and compare unequal.
      return Equals(other as NotificationCategory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotificationCategory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value equality: rows with the same Id and the same key (ordinal comparison) are equal even
      // as separate instances.
      if (Id != other.Id) return false;
      if (LanguageKey != other.LanguageKey) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR from a seed of 1 over the non-default fields; Id 0 with an empty key hashes to 1.
      // Equal rows always give equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (LanguageKey.Length != 0) hash ^= LanguageKey.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at default are omitted, and a reader sees them as defaults again. Tag 8 is (1 << 3)
      // | 0, which marks field 1 as a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (LanguageKey.Length != 0) {
        // Tag 18 is (2 << 3) | 2, which marks field 2 as length-delimited.
        output.WriteRawTag(18);
        output.WriteString(LanguageKey);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match the bytes WriteTo produces. For Id 5 and LanguageKey "hello" it gives (1 + 1) +
      // (1 + 1 + 5) = 9.
      int size = 0;
      if (Id != 0) {
        // One tag byte, because field 1 is below 16, plus the varint length; a negative Id takes
        // 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (LanguageKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanguageKey);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotificationCategory other) {
      if (other == null) {
        return;
      }
      // Copies only non-default values, so merging a row with Id 0 keeps the current Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.LanguageKey.Length != 0) {
        LanguageKey = other.LanguageKey;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; when a field repeats, the later value
      // replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below are skipped and discarded, so they are not written out again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            LanguageKey = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole NotificationCategory table: its rows in file order.
  /// </summary>
  public sealed class NotificationCategory_ARRAY : pb::IMessage<NotificationCategory_ARRAY> {
    /// <summary>
    /// The parser for a whole table; its result holds every row in Items.
    /// </summary>
    private static readonly pb::MessageParser<NotificationCategory_ARRAY> _parser = new pb::MessageParser<NotificationCategory_ARRAY>(() => new NotificationCategory_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotificationCategory_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the type info list of NotificationCategoryReflection.
      get { return global::UFramework.NotificationCategoryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory_ARRAY(NotificationCategory_ARRAY other) : this() {
      // Replaces the initialiser's empty list with a clone of other's, so the two tables' row
      // lists change independently.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationCategory_ARRAY Clone() {
      return new NotificationCategory_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each row is written as a separate length-delimited record and
    /// read back with NotificationCategory.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.NotificationCategory> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.NotificationCategory.Parser);
    /// <summary>
    /// Readonly and never null; the table is edited in place through the Items getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.NotificationCategory> items_ = new pbc::RepeatedField<global::UFramework.NotificationCategory>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.NotificationCategory> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotificationCategory_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotificationCategory_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Requires the same count and equal rows in the same order; a reordered table is unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash depends on row order, matching the ordered comparison in Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the rows in list order, one tag-10 record each; an empty table produces no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row adds 1 tag byte, its length prefix and its own size; a 9-byte row contributes 1 +
      // 1 + 9 = 11.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotificationCategory_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows at the end without merging rows that share an Id; the row objects end
      // up shared between both tables.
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
            // Each tag-10 record is parsed into one row and appended, so the input order of rows
            // is preserved.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
