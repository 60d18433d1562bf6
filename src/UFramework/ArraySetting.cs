// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ArraySetting.proto</summary>
  public static class ArraySettingReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ArraySetting.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set by the static constructor, which runs before this getter is
      // first reached.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the first use of this class. It builds the file descriptor from which both
    /// message types below take their own descriptors. Invalid Base64 here would make this class's
    /// initializer throw on every later access.
    /// </summary>
    static ArraySettingReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0FycmF5U2V0dGluZy5wcm90bxIKdUZyYW1ld29yayI+",
            "CgxBcnJheVNldHRpbmcSCgoCSWQYASABKAUSEAoIQWJzY2lzc2EYAiABKAkS",
            "EAoIT3JkaW5hdGUYAyABKAkiPQoSQXJyYXlTZXR0aW5nX0FSUkFZEicKBWl0",
            "ZW1zGAEgAygLMhgudUZyYW1ld29yay5BcnJheVNldHRpbmdiBnByb3RvMw=="));
      // The name lists give the CLR property behind each field, in field order. Reflection-based
      // access, such as JSON formatting, finds Id, Abscissa, Ordinate and Items through these
      // names, so a renamed property must be matched here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ArraySetting), global::UFramework.ArraySetting.Parser, new[]{ "Id", "Abscissa", "Ordinate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ArraySetting_ARRAY), global::UFramework.ArraySetting_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ArraySetting config table.
  /// </summary>
  public sealed class ArraySetting : pb::IMessage<ArraySetting> {
    /// <summary>
    /// Parser shared by all callers. Each parse starts from a new ArraySetting with Id 0 and both
    /// strings empty.
    /// </summary>
    private static readonly pb::MessageParser<ArraySetting> _parser = new pb::MessageParser<ArraySetting>(() => new ArraySetting());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArraySetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message in the descriptor, matching ArraySetting as the first type
      // info in the reflection class.
      get { return global::UFramework.ArraySettingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting() {
    }

    /// <summary>
    /// Copies all three fields. Strings are immutable, so a later change through a setter on either
    /// object never shows in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting(ArraySetting other) : this() {
      id_ = other.id_;
      abscissa_ = other.abscissa_;
      ordinate_ = other.ordinate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting Clone() {
      return new ArraySetting(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value. WriteTo, CalculateSize, GetHashCode and MergeFrom all skip an Id of
    /// 0, so an Id of 0 is never written and reads back as 0.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Abscissa" field.</summary>
    public const int AbscissaFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, because the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom read it without a null test.
    /// </summary>
    private string abscissa_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Abscissa {
      get { return abscissa_; }
      set {
        // Throws ArgumentNullException on null, which keeps the never-null rule those Length
        // checks rely on.
        abscissa_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Ordinate" field.</summary>
    public const int OrdinateFieldNumber = 3;
    /// <summary>
    /// Follows the same rules as Abscissa: empty means unset and is not written, and the setter
    /// refuses null.
    /// </summary>
    private string ordinate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ordinate {
      get { return ordinate_; }
      set {
        ordinate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArraySetting);
    }

    /// <summary>
    /// Strings are compared with ordinal equality, so "A" and "a" differ. A row read back from its
    /// own bytes equals the original, because omitted default fields come back as the same
    /// defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArraySetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Abscissa != other.Abscissa) return false;
      if (Ordinate != other.Ordinate) return false;
      return true;
    }

    /// <summary>
    /// Default fields add nothing, so a row with Id 0 and both strings empty hashes to 1. Rows that
    /// are equal under Equals give equal parts, and so equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Abscissa.Length != 0) hash ^= Abscissa.GetHashCode();
      if (Ordinate.Length != 0) hash ^= Ordinate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as its tag, then its value, in field-number order. Tag 8 is
    /// field 1 as a varint (1 &lt;&lt; 3 | 0), 18 is field 2 length-delimited (2 &lt;&lt; 3 | 2),
    /// and 26 is field 3 length-delimited (3 &lt;&lt; 3 | 2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Abscissa.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Abscissa);
      }
      if (Ordinate.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Ordinate);
      }
    }

    /// <summary>
    /// Each 1 is the one-byte tag. For example, Id 300 adds 1 + 2 varint bytes = 3, and Abscissa
    /// "12" adds 1 + 1 length byte + 2 UTF-8 bytes = 4, so the row totals 7. A negative Id takes 10
    /// varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Abscissa.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Abscissa);
      }
      if (Ordinate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ordinate);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values overwrite this row, so a merge can never reset a field to 0 or to an
    /// empty string. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArraySetting other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Abscissa.Length != 0) {
        Abscissa = other.Abscissa;
      }
      if (other.Ordinate.Length != 0) {
        Ordinate = other.Ordinate;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input. A field that appears twice keeps its last
    /// value, and the row's existing values stay unless the stream overwrites them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 18 and 26 are skipped, so a row with extra columns still parses.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Abscissa = input.ReadString();
            break;
          }
          case 26: {
            Ordinate = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ArraySetting table: its rows in file order.
  /// </summary>
  public sealed class ArraySetting_ARRAY : pb::IMessage<ArraySetting_ARRAY> {
    /// <summary>
    /// Shared parser whose factory gives each parse its own empty table.
    /// </summary>
    private static readonly pb::MessageParser<ArraySetting_ARRAY> _parser = new pb::MessageParser<ArraySetting_ARRAY>(() => new ArraySetting_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArraySetting_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message in the descriptor, after the row type at index 0.
      get { return global::UFramework.ArraySettingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting_ARRAY() {
    }

    /// <summary>
    /// RepeatedField.Clone clones each ArraySetting too, so the copy and this table do not share
    /// row objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting_ARRAY(ArraySetting_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArraySetting_ARRAY Clone() {
      return new ArraySetting_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 with wire type 2. Each row travels as a length-prefixed ArraySetting
    /// and is read back with ArraySetting.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ArraySetting> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ArraySetting.Parser);
    /// <summary>
    /// Callers change rows through this list. Being readonly, it is set only here and in the copy
    /// constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ArraySetting> items_ = new pbc::RepeatedField<global::UFramework.ArraySetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ArraySetting> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArraySetting_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArraySetting_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows in the same order, so the same rows in a
      // different order compare unequal.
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
      // Each row goes out as tag 10, its byte length, then its bytes; an empty list writes no
      // bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matches WriteTo. For example, one row of 7 bytes costs 1 tag byte + 1 length byte + 7 = 9
      // bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArraySetting_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones without checking Ids, so duplicate
      // Ids can end up in one table.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0. Parsed rows are added after any rows already held, never
      // replacing them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so other fields in the input do not stop the rows from
            // loading.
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
