// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceTech.proto</summary>
  public static class AllianceTechReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceTech.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor and read through Descriptor. Both message classes
    /// index its MessageTypes by the registration order below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AllianceTechReflection() {
      // Turns the Base64 literal, after joining its pieces, into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0FsbGlhbmNlVGVjaC5wcm90bxIKdUZyYW1ld29yayJb",
            "CgxBbGxpYW5jZVRlY2gSCgoCSWQYASABKAUSEwoLRGVzY3JpcHRpb24YAiAB",
            "KAkSDAoESWNvbhgDIAEoCRIMCgROYW1lGAQgASgJEg4KBlR5cGVJZBgFIAEo",
            "BSI9ChJBbGxpYW5jZVRlY2hfQVJSQVkSJwoFaXRlbXMYASADKAsyGC51RnJh",
            "bWV3b3JrLkFsbGlhbmNlVGVjaGIGcHJvdG8z"));
      // Registers the row type, then the array type, with no dependency files. Each type is given
      // its parser and property names in field order: Id, Description, Icon, Name, TypeId.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTech), global::UFramework.AllianceTech.Parser, new[]{ "Id", "Description", "Icon", "Name", "TypeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTech_ARRAY), global::UFramework.AllianceTech_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceTech config table.
  /// </summary>
  public sealed class AllianceTech : pb::IMessage<AllianceTech> {
    /// <summary>
    /// Shared parser. Its factory supplies an empty row for MergeFrom(CodedInputStream) to
    /// populate.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTech> _parser = new pb::MessageParser<AllianceTech>(() => new AllianceTech());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTech> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type's position in the registration list.
      get { return global::UFramework.AllianceTechReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech(AllianceTech other) : this() {
      // Two ints and three immutable strings, so plain assignment yields a row whose later edits
      // never affect the source.
      id_ = other.id_;
      description_ = other.description_;
      icon_ = other.icon_;
      name_ = other.name_;
      typeId_ = other.typeId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech Clone() {
      // Uses the copy constructor to return a separate row with the same values.
      return new AllianceTech(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as default and absent. An Id of 0 is never encoded, and the same holds for
    /// TypeId.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    /// <summary>
    /// Starts empty and can never become null, because the setter checks. The other methods read
    /// .Length on this string with no null test.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // CheckNotNull throws on null, for values from callers and from ReadString during parsing
        // alike.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 5;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast hands null to the typed overload for a null or non-row argument, which returns
      // false.
      return Equals(other as AllianceTech);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTech other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields must match, and strings compare by ordinal content, so a row differing
      // only in Icon text is a different row.
      if (Id != other.Id) return false;
      if (Description != other.Description) return false;
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (TypeId != other.TypeId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Begins at 1 and XORs in only non-default fields. Example: Id 2 and TypeId 3 with empty
      // strings give 1 ^ 2 ^ 3 = 0. Because XOR cancels, Id 3 with TypeId 2 hashes the same, which
      // is allowed since Equals still tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default. A reader gives absent
      // fields their defaults, so nothing is lost.
      if (Id != 0) {
        // 8 = (1 << 3) | 0, meaning field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        // 18 = (2 << 3) | 2, meaning field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Icon.Length != 0) {
        // 26 = (3 << 3) | 2, meaning field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (Name.Length != 0) {
        // 34 = (4 << 3) | 2, meaning field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (TypeId != 0) {
        // 40 = (5 << 3) | 0, meaning field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteInt32(TypeId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly, since it frames this row inside the table. Example: Id 1, Name
      // "Tech" and nothing else gives (1 + 1) + (1 + 1 + 4) = 8 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        // The string size includes the varint length prefix and the UTF-8 byte count, so non-ASCII
        // text costs more than its character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (TypeId != 0) {
        // A negative TypeId is sign-extended and costs 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTech other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot clear a field to 0 or empty.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current limit, which stops the loop. A
      // field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped and their data discarded, so extra fields do not fail the
            // parse.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the checked setter, keeping the non-null rule for parsed strings.
            Description = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            TypeId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceTech table: its rows in file order.
  /// </summary>
  public sealed class AllianceTech_ARRAY : pb::IMessage<AllianceTech_ARRAY> {
    /// <summary>
    /// Shared parser for the full table message.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTech_ARRAY> _parser = new pb::MessageParser<AllianceTech_ARRAY>(() => new AllianceTech_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTech_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table type's position in the registration list.
      get { return global::UFramework.AllianceTechReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech_ARRAY(AllianceTech_ARRAY other) : this() {
      // Legal despite readonly because it runs in a constructor. The copy owns a separate list, so
      // adding or removing rows on it leaves the source untouched.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTech_ARRAY Clone() {
      return new AllianceTech_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2, so each row is a length-delimited submessage in field 1,
    /// decoded by the row Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceTech> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceTech.Parser);
    /// <summary>
    /// Never null and never replaced. Items exposes this very list, so the table is edited in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceTech> items_ = new pbc::RepeatedField<global::UFramework.AllianceTech>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceTech> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTech_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTech_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise and order-sensitive: both lists need the same count and equal rows at every
      // position.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Derived solely from the list's hash, so tables that compare equal hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 entry per row in list order. An empty list emits nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row, adds the tag byte, the length prefix and that row's CalculateSize, matching
      // what WriteTo writes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTech_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the current ones. Rows sharing an Id are kept side by side, not
      // merged.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends one parsed row per tag-10 entry, preserving the encoded order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
