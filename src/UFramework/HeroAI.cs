// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/HeroAI.proto</summary>
  public static class HeroAIReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/HeroAI.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor, which C# runs before this getter is first reached, so
      // callers see the parsed descriptor rather than null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HeroAIReflection() {
      // Decodes the Base64 descriptor of the .proto file and passes it, with the class list below,
      // to FromGeneratedCode; the property names there are the four row fields Id, AIDesc, AIIcon
      // and AIName.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd4bHN4X3Byb3RvL0hlcm9BSS5wcm90bxIKdUZyYW1ld29yayJECgZIZXJv",
            "QUkSCgoCSWQYASABKAUSDgoGQUlEZXNjGAIgASgJEg4KBkFJSWNvbhgDIAEo",
            "CRIOCgZBSU5hbWUYBCABKAkiMQoMSGVyb0FJX0FSUkFZEiEKBWl0ZW1zGAEg",
            "AygLMhIudUZyYW1ld29yay5IZXJvQUliBnByb3RvMw=="));
      // HeroAI is registered first and HeroAI_ARRAY second, the order the MessageTypes[0] and [1]
      // lookups in both classes depend on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroAI), global::UFramework.HeroAI.Parser, new[]{ "Id", "AIDesc", "AIIcon", "AIName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroAI_ARRAY), global::UFramework.HeroAI_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the HeroAI config table.
  /// </summary>
  public sealed class HeroAI : pb::IMessage<HeroAI> {
    /// <summary>
    /// Shared parser whose factory makes a blank HeroAI for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<HeroAI> _parser = new pb::MessageParser<HeroAI>(() => new HeroAI());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroAI> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // First access here also triggers HeroAIReflection's static constructor.
      get { return global::UFramework.HeroAIReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI(HeroAI other) : this() {
      // An int and three immutable strings, so plain assignment gives a copy that later edits to
      // either row do not affect.
      id_ = other.id_;
      aIDesc_ = other.aIDesc_;
      aIIcon_ = other.aIIcon_;
      aIName_ = other.aIName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI Clone() {
      return new HeroAI(this);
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

    /// <summary>Field number for the "AIDesc" field.</summary>
    public const int AIDescFieldNumber = 2;
    /// <summary>
    /// All three strings start as "" and their setters reject null, so the Length checks below
    /// never meet a null.
    /// </summary>
    private string aIDesc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AIDesc {
      get { return aIDesc_; }
      set {
        // Passing null throws ArgumentNullException; "" is accepted and is the value WriteTo
        // leaves out.
        aIDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AIIcon" field.</summary>
    public const int AIIconFieldNumber = 3;
    private string aIIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AIIcon {
      get { return aIIcon_; }
      set {
        aIIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AIName" field.</summary>
    public const int AINameFieldNumber = 4;
    private string aIName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AIName {
      get { return aIName_; }
      set {
        aIName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroAI);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroAI other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first differing field; strings compare by content.
      if (Id != other.Id) return false;
      if (AIDesc != other.AIDesc) return false;
      if (AIIcon != other.AIIcon) return false;
      if (AIName != other.AIName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of non-default fields into a seed of 1. Example: Id 6 alone gives 1 ^ 6 =
      // 7, and a row with every field at its default hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (AIDesc.Length != 0) hash ^= AIDesc.GetHashCode();
      if (AIIcon.Length != 0) hash ^= AIIcon.GetHashCode();
      if (AIName.Length != 0) hash ^= AIName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Defaults are skipped. Raw tags are (field << 3) | wire type: Id, field 1 varint, gives 8;
      // AIDesc, field 2 string, gives 18; AIIcon gives (3 << 3) | 2 = 26; AIName gives 34.
      // MergeFrom below matches exactly these values.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (AIDesc.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AIDesc);
      }
      if (AIIcon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AIIcon);
      }
      if (AIName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AIName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts what WriteTo writes: one tag byte per present field, since 8 to 34 fit in one
      // varint byte, plus the value. Example: an AIName of 5 ASCII characters costs 1 tag + 1
      // length + 5 = 7 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (AIDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AIDesc);
      }
      if (AIIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AIIcon);
      }
      if (AIName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AIName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroAI other) {
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // Non-default values win and defaults are ignored, so merging can fill or replace fields but
      // not blank them; an AIIcon of "" in the source leaves the current AIIcon as it was.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.AIDesc.Length != 0) {
        AIDesc = other.AIDesc;
      }
      if (other.AIIcon.Length != 0) {
        AIIcon = other.AIIcon;
      }
      if (other.AIName.Length != 0) {
        AIName = other.AIName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input. Unknown tags, or a known field number with
      // a different wire type, fall to default and are skipped, so extra fields in the input do
      // not stop parsing; a repeated tag overwrites the earlier value.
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
            AIDesc = input.ReadString();
            break;
          }
          case 26: {
            AIIcon = input.ReadString();
            break;
          }
          case 34: {
            AIName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole HeroAI table: its rows in file order.
  /// </summary>
  public sealed class HeroAI_ARRAY : pb::IMessage<HeroAI_ARRAY> {
    /// <summary>
    /// Parser for the full table message.
    /// </summary>
    private static readonly pb::MessageParser<HeroAI_ARRAY> _parser = new pb::MessageParser<HeroAI_ARRAY>(() => new HeroAI_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroAI_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.HeroAIReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI_ARRAY(HeroAI_ARRAY other) : this() {
      // Clone copies each HeroAI row too, so the new table's rows are separate objects.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroAI_ARRAY Clone() {
      return new HeroAI_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited; each row goes out as tag, byte
    /// length, then its HeroAI bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.HeroAI> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.HeroAI.Parser);
    /// <summary>
    /// No setter and readonly, so the list is never null and is changed only in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.HeroAI> items_ = new pbc::RepeatedField<global::UFramework.HeroAI>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.HeroAI> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroAI_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroAI_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only with the same number of rows, pairwise equal in the same order.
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
      // One tag-length-body record per row, in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroAI_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source rows after the existing ones with no Id matching, so duplicates are
      // kept.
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
          // Each tag-10 record adds rows at the end, preserving input order.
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
