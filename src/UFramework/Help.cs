// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Help.proto</summary>
  public static class HelpReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Help.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Holds the descriptor built by the static constructor below; C# runs that constructor
      // before the first static member access, so this getter never returns the unset null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HelpReflection() {
      // The Base64 text is the serialized descriptor of the .proto file; it is decoded into bytes
      // here and parsed by FromGeneratedCode together with the class list that follows.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL0hlbHAucHJvdG8SCnVGcmFtZXdvcmsiUgoESGVscBIK",
            "CgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEhAKCFBhcmVudElkGAMgASgFEg8K",
            "B1BpY3R1cmUYBCABKAkSDQoFVGl0bGUYBSABKAkiLQoKSGVscF9BUlJBWRIf",
            "CgVpdGVtcxgBIAMoCzIQLnVGcmFtZXdvcmsuSGVscGIGcHJvdG8z"));
      // Each entry pairs a message in the descriptor with its class, parser and property names;
      // Help comes first and Help_ARRAY second, which is what the MessageTypes[0] and
      // MessageTypes[1] lookups in those classes rely on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Help), global::UFramework.Help.Parser, new[]{ "Id", "Name", "ParentId", "Picture", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Help_ARRAY), global::UFramework.Help_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Help config table.
  /// </summary>
  public sealed class Help : pb::IMessage<Help> {
    /// <summary>
    /// One shared parser per type; its factory yields an empty Help, and
    /// MergeFrom(CodedInputStream) then fills it from the bytes.
    /// </summary>
    private static readonly pb::MessageParser<Help> _parser = new pb::MessageParser<Help>(() => new Help());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Help> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reading this also forces HelpReflection's static constructor to run, so the descriptor is
      // ready on first use.
      get { return global::UFramework.HelpReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help() {
    }

    /// <summary>
    /// Every field is an int or an immutable string, so copying them gives an independent row;
    /// Clone below relies on this.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help(Help other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      parentId_ = other.parentId_;
      picture_ = other.picture_;
      title_ = other.title_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help Clone() {
      return new Help(this);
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

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Strings start as "" and the setter refuses null, so every method below can read Name.Length
    /// without a null check; "" is also the not-set value that WriteTo leaves out.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null and otherwise returns the value
        // unchanged.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ParentId" field.</summary>
    public const int ParentIdFieldNumber = 3;
    private int parentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParentId {
      get { return parentId_; }
      set {
        parentId_ = value;
      }
    }

    /// <summary>Field number for the "Picture" field.</summary>
    public const int PictureFieldNumber = 4;
    private string picture_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Picture {
      get { return picture_; }
      set {
        picture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title" field.</summary>
    public const int TitleFieldNumber = 5;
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
      // A non-Help argument becomes null through the as cast, and the typed overload returns false
      // for null.
      return Equals(other as Help);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Help other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false; string !=
      // compares contents, not references.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (ParentId != other.ParentId) return false;
      if (Picture != other.Picture) return false;
      if (Title != other.Title) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1, then XOR in the hash of each field that is not at its default. Example: Id 3 with
      // every other field default gives 1 ^ 3 = 2, since an int hashes to itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ParentId != 0) hash ^= ParentId.GetHashCode();
      if (Picture.Length != 0) hash ^= Picture.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at their default, 0 or "", are not written. Each raw tag is the field number
      // shifted left 3 bits, ORed with the wire type: Id is field 1 as a varint, (1 << 3) | 0 = 8;
      // Name is field 2, length-delimited, (2 << 3) | 2 = 18; likewise 24, 34 and 42 for fields 3
      // to 5.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (ParentId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ParentId);
      }
      if (Picture.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Picture);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Title);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo: the same fields are skipped, and each present field
      // costs 1 tag byte, since all five tags are below 128, plus its value. Example: Id 300 gives
      // 1 + 2 = 3 bytes; a negative Id costs 1 + 10.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ParentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParentId);
      }
      if (Picture.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Picture);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Help other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge never resets a field to 0 or "":
      // merging a row with Id 0 into one with Id 5 leaves Id at 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ParentId != 0) {
        ParentId = other.ParentId;
      }
      if (other.Picture.Length != 0) {
        Picture = other.Picture;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, ending the loop. Each case assigns, so for a
      // repeated tag the last value wins; tags not listed, including a known field with another
      // wire type, reach default and SkipLastField discards their bytes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            ParentId = input.ReadInt32();
            break;
          }
          case 34: {
            Picture = input.ReadString();
            break;
          }
          case 42: {
            Title = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Help table: its rows in file order.
  /// </summary>
  public sealed class Help_ARRAY : pb::IMessage<Help_ARRAY> {
    /// <summary>
    /// Parser for the whole table message; each row inside is read through Help.Parser by the codec
    /// below.
    /// </summary>
    private static readonly pb::MessageParser<Help_ARRAY> _parser = new pb::MessageParser<Help_ARRAY>(() => new Help_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Help_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.HelpReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help_ARRAY(Help_ARRAY other) : this() {
      // RepeatedField.Clone clones each Help element, so the copy shares no row objects with the
      // source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Help_ARRAY Clone() {
      return new Help_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, (1 &lt;&lt; 3) | 2; each row is written as that tag, a
    /// length, then the row's own bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Help> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Help.Parser);
    /// <summary>
    /// Readonly with a getter only, so the list is never null and callers change rows in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Help> items_ = new pbc::RepeatedField<global::UFramework.Help>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Help> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Help_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Help_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only with the same count and each pair of rows equal by Help.Equals in the same
      // order, so reordered rows compare unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Built from every row's hash, so editing any row changes the table's hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sum over rows of tag byte, length prefix and row size, the same bytes WriteTo emits; an
      // empty list gives 0.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Help_ARRAY other) {
      if (other == null) {
        return;
      }
      // Source rows are appended after the existing ones, not matched by Id, so merging the same
      // table twice lists each row twice.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag-10 entry adds rows to the end of items_, keeping input order; any other tag is
      // skipped.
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
