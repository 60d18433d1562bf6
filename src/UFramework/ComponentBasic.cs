// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ComponentBasic.proto</summary>
  public static class ComponentBasicReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ComponentBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor below, so the descriptor is built
      // once before anything can read it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, and read by the Descriptor getters of
    /// ComponentBasic (index 0) and ComponentBasic_ARRAY (index 1).
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ComponentBasicReflection() {
      // The decoded bytes are a serialized schema, and it must describe the same field numbers and
      // types that the classes below read and write by hand. If they drift apart, reflection-based
      // output such as ToString will disagree with the binary encoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbXBvbmVudEJhc2ljLnByb3RvEgp1RnJhbWV3b3Jr",
            "IlYKDkNvbXBvbmVudEJhc2ljEgoKAklkGAEgASgFEg0KBUltYWdlGAIgASgJ",
            "Eg0KBUludHJvGAMgASgJEgwKBEl0ZW0YBCABKAUSDAoETmFtZRgFIAEoCSJB",
            "ChRDb21wb25lbnRCYXNpY19BUlJBWRIpCgVpdGVtcxgBIAMoCzIaLnVGcmFt",
            "ZXdvcmsuQ29tcG9uZW50QmFzaWNiBnByb3RvMw=="));
      // The empty array means the schema imports no other files. The order of the two type entries
      // fixes the MessageTypes indices used by the Descriptor getters. Each name array lists the
      // C# properties in field order, so reflection can map each field to its accessor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ComponentBasic), global::UFramework.ComponentBasic.Parser, new[]{ "Id", "Image", "Intro", "Item", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ComponentBasic_ARRAY), global::UFramework.ComponentBasic_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ComponentBasic config table.
  /// </summary>
  public sealed class ComponentBasic : pb::IMessage<ComponentBasic> {
    /// <summary>
    /// One parser is shared per type. Its factory supplies an empty row, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ComponentBasic> _parser = new pb::MessageParser<ComponentBasic>(() => new ComponentBasic());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComponentBasic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ComponentBasicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic() {
    }

    /// <summary>
    /// Copies every field. Sharing the string references is harmless because strings are immutable,
    /// so changing the clone never changes the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic(ComponentBasic other) : this() {
      id_ = other.id_;
      image_ = other.image_;
      intro_ = other.intro_;
      item_ = other.item_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic Clone() {
      return new ComponentBasic(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is an int32 written as a varint. Its default of 0 is never written and never hashed.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Image" field.</summary>
    public const int ImageFieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet a null string.
    /// </summary>
    private string image_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image {
      get { return image_; }
      set {
        // CheckNotNull throws on null, which keeps the non-null rule that every Length check in
        // this class depends on.
        image_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Intro" field.</summary>
    public const int IntroFieldNumber = 3;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Item" field.</summary>
    public const int ItemFieldNumber = 4;
    private int item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a ComponentBasic into null, and the typed
      // overload answers null with false.
      return Equals(other as ComponentBasic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComponentBasic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The string != operator compares characters, not references, so two rows parsed separately
      // with the same text compare equal.
      if (Image != other.Image) return false;
      if (Intro != other.Intro) return false;
      if (Item != other.Item) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an all-default row hashes to
      // 1. Id 3 alone gives 1 ^ 3 = 2, because an int hashes to itself. Equal rows always hash
      // alike because Equals compares exactly these five fields.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Image.Length != 0) hash ^= Image.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (Item != 0) hash ^= Item.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left by 3, plus the wire type. So 8 is field 1
      // varint, 18 field 2 length-delimited, 26 field 3, 32 field 4 varint and 42 field 5. Default
      // fields are skipped, so an all-default row writes zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Image.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Image);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Intro);
      }
      if (Item != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Item);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Adds one tag byte plus the varint length. Id 300 needs 2 bytes, so it adds 3. A negative
        // Id is sign-extended to 10 bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Image.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Image "abc" adds 1
        // tag + 1 prefix + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (Item != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // This must equal the byte count WriteTo emits, because the container's codec uses it as
      // this row's length prefix.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComponentBasic other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set a field but never clear it back to 0
      // or empty. Merging {Id 5} into {Id 2, Item 9} gives {Id 5, Item 9}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Image.Length != 0) {
        Image = other.Image;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.Item != 0) {
        Item = other.Item;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of this row's length limit when
      // the row is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this class does not know, including a known field number with an unexpected wire
          // type, are skipped and lost. A later WriteTo does not reproduce them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A field seen more than once is overwritten each time, so the last occurrence wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Image = input.ReadString();
            break;
          }
          case 26: {
            Intro = input.ReadString();
            break;
          }
          case 32: {
            Item = input.ReadInt32();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ComponentBasic table: its rows in file order.
  /// </summary>
  public sealed class ComponentBasic_ARRAY : pb::IMessage<ComponentBasic_ARRAY> {
    /// <summary>
    /// The parser's factory gives each parse an empty table whose row list starts empty.
    /// </summary>
    private static readonly pb::MessageParser<ComponentBasic_ARRAY> _parser = new pb::MessageParser<ComponentBasic_ARRAY>(() => new ComponentBasic_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComponentBasic_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ComponentBasicReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic_ARRAY() {
    }

    /// <summary>
    /// Cloning the RepeatedField gives the copy its own list, so adding or removing rows on one
    /// table leaves the other unchanged. A readonly field may be reassigned here because this is a
    /// constructor, and the initializer's empty list is replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic_ARRAY(ComponentBasic_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentBasic_ARRAY Clone() {
      return new ComponentBasic_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each row travels as its own length-prefixed
    /// ComponentBasic. The same codec serves writing, sizing and parsing, which keeps all three in
    /// agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ComponentBasic> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ComponentBasic.Parser);
    /// <summary>
    /// The field is readonly and has only a getter, so callers edit the row list in place but can
    /// never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ComponentBasic> items_ = new pbc::RepeatedField<global::UFramework.ComponentBasic>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ComponentBasic> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ComponentBasic_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComponentBasic_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each row in order with
      // ComponentBasic.Equals. The same rows in a different order are unequal.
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
      // Each row is written as tag 10, then a length prefix taken from that row's CalculateSize,
      // then its fields. An empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For every row this sums a tag byte, the prefix size and the row's own size. A row of size
      // 5 costs 1 + 1 + 5 = 7 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComponentBasic_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging a 3-row table into a 2-row one leaves 5 rows in
      // that order, duplicates included.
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
            // Each tag-10 entry adds one row, in the order the rows appear in the input. Parsing
            // into a table that already holds rows keeps them ahead of the new ones.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
