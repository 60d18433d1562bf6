// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/MachineBasic.proto</summary>
  public static class MachineBasicReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/MachineBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below, which runs before any static member here is
    /// used, so the getter never returns it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor from the embedded serialized bytes, binding MachineBasic to message
    /// type 0 and MachineBasic_ARRAY to type 1. The field name array gives the property names in
    /// field-number order for reflection.
    /// </summary>
    static MachineBasicReflection() {
      // The pieces are joined before decoding, so they must keep their order; changing any piece
      // changes the descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL01hY2hpbmVCYXNpYy5wcm90bxIKdUZyYW1ld29yayJc",
            "CgxNYWNoaW5lQmFzaWMSCgoCSWQYASABKAUSDQoFSW1hZ2UYAiABKAkSEAoI",
            "SW1hZ2VCaWcYAyABKAkSDAoETmFtZRgEIAEoCRIRCglTa2lsbEljb24YBSAB",
            "KAkiPQoSTWFjaGluZUJhc2ljX0FSUkFZEicKBWl0ZW1zGAEgAygLMhgudUZy",
            "YW1ld29yay5NYWNoaW5lQmFzaWNiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MachineBasic), global::UFramework.MachineBasic.Parser, new[]{ "Id", "Image", "ImageBig", "Name", "SkillIcon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MachineBasic_ARRAY), global::UFramework.MachineBasic_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the MachineBasic config table.
  /// </summary>
  public sealed class MachineBasic : pb::IMessage<MachineBasic> {
    /// <summary>
    /// One parser per type is reused for every parse; each parse starts from a new MachineBasic
    /// whose strings are empty and whose Id is zero.
    /// </summary>
    private static readonly pb::MessageParser<MachineBasic> _parser = new pb::MessageParser<MachineBasic>(() => new MachineBasic());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MachineBasic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must stay index 0 to match the registration order in MachineBasicReflection.
      get { return global::UFramework.MachineBasicReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic() {
    }

    /// <summary>
    /// Copies the Id and the four string references; strings are immutable, so sharing them cannot
    /// let one row change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic(MachineBasic other) : this() {
      id_ = other.id_;
      image_ = other.image_;
      imageBig_ = other.imageBig_;
      name_ = other.name_;
      skillIcon_ = other.skillIcon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic Clone() {
      return new MachineBasic(this);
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

    /// <summary>Field number for the "Image" field.</summary>
    public const int ImageFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so Image is never null. Equals,
    /// GetHashCode, WriteTo and CalculateSize rely on that when they read Length without a null
    /// check; the other three string fields follow the same rule.
    /// </summary>
    private string image_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Image {
      get { return image_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value as
        // is, so a failed assignment leaves the old value in place.
        image_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ImageBig" field.</summary>
    public const int ImageBigFieldNumber = 3;
    private string imageBig_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ImageBig {
      get { return imageBig_; }
      set {
        imageBig_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "SkillIcon" field.</summary>
    public const int SkillIconFieldNumber = 5;
    private string skillIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SkillIcon {
      get { return skillIcon_; }
      set {
        skillIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MachineBasic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MachineBasic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The == operator on strings compares values ordinally, so two names that differ only in
      // letter case count as different rows.
      if (Image != other.Image) return false;
      if (ImageBig != other.ImageBig) return false;
      if (Name != other.Name) return false;
      if (SkillIcon != other.SkillIcon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of Id when it is non-zero and of each string when it is
      // non-empty. An unset string is already "", so it hashes the same as an empty one, which
      // matches Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Image.Length != 0) hash ^= Image.GetHashCode();
      if (ImageBig.Length != 0) hash ^= ImageBig.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (SkillIcon.Length != 0) hash ^= SkillIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Id uses tag 8 (field 1, varint). Each string uses the field number times 8 plus wire type 2,
    /// followed by a length prefix and its UTF-8 bytes; for example Name is field 4, so its tag is
    /// 4*8+2 = 34. Empty strings are not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Image.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Image);
      }
      if (ImageBig.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ImageBig);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (SkillIcon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SkillIcon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo. The 1 is the one-byte tag and ComputeStringSize already includes the
      // length prefix, so a Name of "Tank" costs 1 + 1 + 4 = 6 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Image.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Image);
      }
      if (ImageBig.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageBig);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (SkillIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SkillIcon);
      }
      return size;
    }

    /// <summary>
    /// Takes only a non-zero Id and non-empty strings from other, so a merge can never clear a
    /// string back to empty; a null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MachineBasic other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Image.Length != 0) {
        Image = other.Image;
      }
      if (other.ImageBig.Length != 0) {
        ImageBig = other.ImageBig;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.SkillIcon.Length != 0) {
        SkillIcon = other.SkillIcon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag signals the end of the input with 0; a tag that appears twice
      // overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped, so data holding extra fields still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // 18 is field 2 with wire type 2: 2*8+2; the string is read as a length-prefixed UTF-8
          // value and goes through the Image setter.
          case 18: {
            Image = input.ReadString();
            break;
          }
          case 26: {
            ImageBig = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            SkillIcon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole MachineBasic table: its rows in file order.
  /// </summary>
  public sealed class MachineBasic_ARRAY : pb::IMessage<MachineBasic_ARRAY> {
    /// <summary>
    /// Each parse starts with an empty row list, which MergeFrom(CodedInputStream) appends to.
    /// </summary>
    private static readonly pb::MessageParser<MachineBasic_ARRAY> _parser = new pb::MessageParser<MachineBasic_ARRAY>(() => new MachineBasic_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MachineBasic_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the container type, registered second in MachineBasicReflection.
      get { return global::UFramework.MachineBasicReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic_ARRAY(MachineBasic_ARRAY other) : this() {
      // The copy gets its own list, so adding or removing rows on one table does not affect the
      // other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineBasic_ARRAY Clone() {
      return new MachineBasic_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Rows are stored under tag 10, field 1 with wire type 2 (1*8+2), each as a length-prefixed
    /// MachineBasic read back with MachineBasic.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MachineBasic> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MachineBasic.Parser);
    /// <summary>
    /// Readonly; callers edit the table through Items, which exposes this same list rather than a
    /// copy.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.MachineBasic> items_ = new pbc::RepeatedField<global::UFramework.MachineBasic>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.MachineBasic> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MachineBasic_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MachineBasic_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's hash into the starting value 1, so the result follows the rows held.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record per row in list order; an empty list emits no bytes, which parses
      // back as an empty table.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up each row's tag byte, length prefix and encoded size, matching what WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MachineBasic_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the current ones; nothing is replaced or deduplicated, so
      // merging two tables that share an Id yields both rows.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag-10 record appends one row, so the rows keep their input order; records with any
      // other tag are skipped.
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
