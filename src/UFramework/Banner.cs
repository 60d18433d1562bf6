// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Banner.proto</summary>
  public static class BannerReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Banner.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below. The Descriptor getter has no null check, so it
    /// relies on that constructor having run, and the runtime guarantees this before any static
    /// member of the class is first used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor the first time this class is used. Banner.Descriptor and
    /// Banner_ARRAY.Descriptor both reach it through BannerReflection.Descriptor, so their metadata
    /// is ready before either is read.
    /// </summary>
    static BannerReflection() {
      // The joined text is a Base64-encoded serialized descriptor. If an edit leaves it invalid,
      // the decode or the parse throws inside this static constructor, and every later use of the
      // class then fails with a type initialization error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd4bHN4X3Byb3RvL0Jhbm5lci5wcm90bxIKdUZyYW1ld29yayJECgZCYW5u",
            "ZXISCgoCSUQYASABKAUSDQoFSW1hZ2UYAiABKAkSEAoIU3VidGl0bGUYAyAB",
            "KAkSDQoFVGl0bGUYBCABKAkiMQoMQmFubmVyX0FSUkFZEiEKBWl0ZW1zGAEg",
            "AygLMhIudUZyYW1ld29yay5CYW5uZXJiBnByb3RvMw=="));
      // The empty array means the schema imports no other files. The type list follows schema
      // order, so Banner becomes MessageTypes[0] and Banner_ARRAY becomes MessageTypes[1]. Each
      // name array lists the properties in the same order as the schema's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Banner), global::UFramework.Banner.Parser, new[]{ "ID", "Image", "Subtitle", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Banner_ARRAY), global::UFramework.Banner_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Banner config table.
  /// </summary>
  public sealed class Banner : pb::IMessage<Banner> {
    /// <summary>
    /// Each parse calls this factory for a fresh Banner and then fills it through
    /// MergeFrom(CodedInputStream), so parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<Banner> _parser = new pb::MessageParser<Banner>(() => new Banner());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Banner> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Banner's place in the type list passed to FromGeneratedCode. If that list
      // is reordered without changing this index, this property returns the wrong descriptor.
      get { return global::UFramework.BannerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner() {
    }

    /// <summary>
    /// Copies all four fields. Strings are immutable, so sharing the references still gives Clone
    /// an independent row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner(Banner other) : this() {
      iD_ = other.iD_;
      image_ = other.image_;
      subtitle_ = other.subtitle_;
      title_ = other.title_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner Clone() {
      return new Banner(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// A value of 0 counts as unset, so WriteTo, CalculateSize, MergeFrom and GetHashCode all skip
    /// it.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "Image" field.</summary>
    public const int ImageFieldNumber = 2;
    /// <summary>
    /// The strings start empty rather than null, and the setters reject null, so every .Length test
    /// in this class runs without a null check.
    /// </summary>
    private string image_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image {
      get { return image_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a missing value has to be stored
        // as an empty string.
        image_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Subtitle" field.</summary>
    public const int SubtitleFieldNumber = 3;
    private string subtitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Subtitle {
      get { return subtitle_; }
      set {
        subtitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
      return Equals(other as Banner);
    }

    /// <summary>
    /// Compares all four fields by value, and the string comparison is ordinal. A null argument
    /// gives false, and so does any object that is not a Banner passed to Equals(object).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Banner other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (Image != other.Image) return false;
      if (Subtitle != other.Subtitle) return false;
      if (Title != other.Title) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are not at their defaults. Rows that Equals
      // treats as equal therefore always hash alike, and a row with every field at its default
      // hashes to 1.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (Image.Length != 0) hash ^= Image.GetHashCode();
      if (Subtitle.Length != 0) hash ^= Subtitle.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order and leaves out zero and empty values. For example,
    /// ID 5 with only Image "a" set produces tag 8 and value 5, then tag 18, length 1 and the
    /// single byte of "a".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        // 8 is field 1 with wire type 0 (varint), because a tag is the field number shifted left
        // by 3 and ORed with the wire type.
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (Image.Length != 0) {
        // 18, 26 and 34 are fields 2, 3 and 4 with wire type 2 (length-delimited). Each is
        // followed by a length prefix and then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Image);
      }
      if (Subtitle.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Subtitle);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Title);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo byte for byte. Each field present costs one tag byte, since tags
      // below 128 fit in one varint byte, plus the size of its value.
      int size = 0;
      if (ID != 0) {
        // An ID of 300 takes a 2-byte varint, so it adds 3 bytes in total. A negative ID is
        // sign-extended to 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (Image.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so an Image of "abc"
        // adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image);
      }
      if (Subtitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Subtitle);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      return size;
    }

    /// <summary>
    /// Copies only the other row's non-default fields. A merge can overwrite a value but can never
    /// reset it to 0 or empty, and a null argument leaves this row unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Banner other) {
      if (other == null) {
        return;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.Image.Length != 0) {
        Image = other.Image;
      }
      if (other.Subtitle.Length != 0) {
        Subtitle = other.Subtitle;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case simply assigns,
      // so a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag with no case here is skipped and its value thrown away, so input with extra
            // fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 18: {
            Image = input.ReadString();
            break;
          }
          case 26: {
            Subtitle = input.ReadString();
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
  /// The whole Banner table: its rows in file order.
  /// </summary>
  public sealed class Banner_ARRAY : pb::IMessage<Banner_ARRAY> {
    /// <summary>
    /// Each parse starts from a new, empty table built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<Banner_ARRAY> _parser = new pb::MessageParser<Banner_ARRAY>(() => new Banner_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Banner_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches Banner_ARRAY's place, second in the type list given to FromGeneratedCode.
      get { return global::UFramework.BannerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner_ARRAY(Banner_ARRAY other) : this() {
      // Clone gives the copy its own list, so adding or removing rows in one table leaves the
      // other unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Banner_ARRAY Clone() {
      return new Banner_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. The codec writes each row under its own tag as a
    /// length-prefixed Banner and reads it back with Banner.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Banner> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Banner.Parser);
    /// <summary>
    /// This list is readonly and never null. There is no setter, so callers change the table
    /// through Items itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Banner> items_ = new pbc::RepeatedField<global::UFramework.Banner>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Banner> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Banner_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Banner_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each row in order with Banner.Equals,
      // so the same rows in a different order are not equal.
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
      // An empty list writes nothing, so an empty table serializes to zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Banner_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones instead of replacing them, so
      // merging the same table twice duplicates every row.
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
            // Each tag 10 in the stream adds one row, so rows come out in the order they were
            // written.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
