// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Outbuildings.proto</summary>
  public static class OutbuildingsReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Outbuildings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below. The Descriptor getters of both message classes
    /// read from it, so the first Descriptor access on either class runs that constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static OutbuildingsReflection() {
      // The Base64 text is turned into bytes that FromGeneratedCode parses as this file's
      // descriptor. The field names and numbers used by the classes below have to agree with this
      // data for reflection and JSON formatting to line up with the code.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL091dGJ1aWxkaW5ncy5wcm90bxIKdUZyYW1ld29yayLH",
            "AQoMT3V0YnVpbGRpbmdzEgoKAklkGAEgASgFEhMKC0Rlc2NyaXB0aW9uGAIg",
            "ASgJEhEKCUZ1bmN0aW9ucxgDIAEoCRIQCghHcm91cE1heBgEIAEoBRIMCgRJ",
            "Y29uGAUgASgJEg0KBUxldmVsGAYgASgFEhQKDE1hdGVyaWFsQ29zdBgHIAEo",
            "BRIUCgxNYXRlcmlhbEdhaW4YCCABKAUSDAoETmFtZRgJIAEoCRIMCgRSYXJl",
            "GAogASgFEgwKBFNvcnQYCyABKAUiPQoST3V0YnVpbGRpbmdzX0FSUkFZEicK",
            "BWl0ZW1zGAEgAygLMhgudUZyYW1ld29yay5PdXRidWlsZGluZ3NiBnByb3Rv",
            "Mw=="));
      // The empty array means no other descriptor is needed. The CLR type list is matched by
      // position: its first entry pairs with MessageTypes[0] and its second with MessageTypes[1].
      // Each name array lists property names in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Outbuildings), global::UFramework.Outbuildings.Parser, new[]{ "Id", "Description", "Functions", "GroupMax", "Icon", "Level", "MaterialCost", "MaterialGain", "Name", "Rare", "Sort" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Outbuildings_ARRAY), global::UFramework.Outbuildings_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Outbuildings config table.
  /// </summary>
  public sealed class Outbuildings : pb::IMessage<Outbuildings> {
    /// <summary>
    /// The factory lambda gives every parse a fresh, empty row, so no values carry over from an
    /// earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<Outbuildings> _parser = new pb::MessageParser<Outbuildings>(() => new Outbuildings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Outbuildings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, the first entry in the type table that the reflection class
      // registers.
      get { return global::UFramework.OutbuildingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings(Outbuildings other) : this() {
      // Every field is an int or an immutable string, so plain assignment gives a copy that shares
      // nothing mutable with the source row.
      id_ = other.id_;
      description_ = other.description_;
      functions_ = other.functions_;
      groupMax_ = other.groupMax_;
      icon_ = other.icon_;
      level_ = other.level_;
      materialCost_ = other.materialCost_;
      materialGain_ = other.materialGain_;
      name_ = other.name_;
      rare_ = other.rare_;
      sort_ = other.sort_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings Clone() {
      return new Outbuildings(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default. A zero Id is skipped by WriteTo and ignored by MergeFrom(other), so it
    /// cannot be told apart from an Id that was never set.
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
    /// Starts as an empty string, not null, like every string field here.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // CheckNotNull throws on null, which keeps every string field non-null. The Length tests
        // in GetHashCode, WriteTo, CalculateSize and MergeFrom rely on that.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Functions" field.</summary>
    public const int FunctionsFieldNumber = 3;
    private string functions_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Functions {
      get { return functions_; }
      set {
        functions_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GroupMax" field.</summary>
    public const int GroupMaxFieldNumber = 4;
    private int groupMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupMax {
      get { return groupMax_; }
      set {
        groupMax_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 6;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "MaterialCost" field.</summary>
    public const int MaterialCostFieldNumber = 7;
    private int materialCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaterialCost {
      get { return materialCost_; }
      set {
        materialCost_ = value;
      }
    }

    /// <summary>Field number for the "MaterialGain" field.</summary>
    public const int MaterialGainFieldNumber = 8;
    private int materialGain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaterialGain {
      get { return materialGain_; }
      set {
        materialGain_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 9;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Rare" field.</summary>
    public const int RareFieldNumber = 10;
    private int rare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rare {
      get { return rare_; }
      set {
        rare_ = value;
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 11;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object that is not an Outbuildings into null, and the typed overload
      // answers null with false.
      return Equals(other as Outbuildings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Outbuildings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field in field-number order, with strings compared by content; the first
      // difference returns false.
      if (Id != other.Id) return false;
      if (Description != other.Description) return false;
      if (Functions != other.Functions) return false;
      if (GroupMax != other.GroupMax) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if (MaterialCost != other.MaterialCost) return false;
      if (MaterialGain != other.MaterialGain) return false;
      if (Name != other.Name) return false;
      if (Rare != other.Rare) return false;
      if (Sort != other.Sort) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so a row with every field at its
      // default hashes to 1. Rows that Equals calls equal always get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Functions.Length != 0) hash ^= Functions.GetHashCode();
      if (GroupMax != 0) hash ^= GroupMax.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (MaterialCost != 0) hash ^= MaterialCost.GetHashCode();
      if (MaterialGain != 0) hash ^= MaterialGain.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Rare != 0) hash ^= Rare.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the row as JSON text meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number times 8 plus the wire type: 0 for the int fields and 2 for
      // the length-prefixed strings. Id gives 1*8+0=8 and Description gives 2*8+2=18. Fields at
      // zero or empty are skipped, and the rest are written in ascending field number.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Functions.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Functions);
      }
      if (GroupMax != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GroupMax);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (MaterialCost != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MaterialCost);
      }
      if (MaterialGain != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MaterialGain);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Name);
      }
      if (Rare != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Rare);
      }
      if (Sort != 0) {
        // Sort is field 11 with wire type 0, so its tag is 11*8+0=88. A row whose fields are all
        // at their defaults writes no bytes.
        output.WriteRawTag(88);
        output.WriteInt32(Sort);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes, so each condition here mirrors one there. The 1 is
      // the tag byte: every tag in this message is below 128 and fits one varint byte. For
      // example, Id=300 costs 1+2=3 bytes, and a negative int32 is sign-extended so its value
      // alone takes 10 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Functions.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Functions);
      }
      if (GroupMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupMax);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (MaterialCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaterialCost);
      }
      if (MaterialGain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaterialGain);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Rare != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rare);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      // An all-default row returns 0, matching the empty output of WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Outbuildings other) {
      // A null source is ignored and leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only the source's non-default values are copied, so a merge can set a field but never
      // clear it. Merging a source with Level 0 into a row with Level 3 keeps 3.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Functions.Length != 0) {
        Functions = other.Functions;
      }
      if (other.GroupMax != 0) {
        GroupMax = other.GroupMax;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.MaterialCost != 0) {
        MaterialCost = other.MaterialCost;
      }
      if (other.MaterialGain != 0) {
        MaterialGain = other.MaterialGain;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Rare != 0) {
        Rare = other.Rare;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears twice in
      // one stream keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and dropped, so they are lost on a parse and re-write.
            // This includes a known field number sent with another wire type, such as field 1 as
            // length-prefixed (tag 10).
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            Functions = input.ReadString();
            break;
          }
          case 32: {
            GroupMax = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            MaterialCost = input.ReadInt32();
            break;
          }
          case 64: {
            MaterialGain = input.ReadInt32();
            break;
          }
          case 74: {
            Name = input.ReadString();
            break;
          }
          case 80: {
            Rare = input.ReadInt32();
            break;
          }
          case 88: {
            // Tag 88 is field 11 with wire type 0; the varint is read into a 32-bit int.
            Sort = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Outbuildings table: its rows in file order.
  /// </summary>
  public sealed class Outbuildings_ARRAY : pb::IMessage<Outbuildings_ARRAY> {
    /// <summary>
    /// The factory lambda gives every parse a fresh table whose Items list is empty.
    /// </summary>
    private static readonly pb::MessageParser<Outbuildings_ARRAY> _parser = new pb::MessageParser<Outbuildings_ARRAY>(() => new Outbuildings_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Outbuildings_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table message, the second entry in the reflection class's type table.
      get { return global::UFramework.OutbuildingsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings_ARRAY(Outbuildings_ARRAY other) : this() {
      // Gives the copy its own list, so adding or removing rows in one table does not change the
      // other's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Outbuildings_ARRAY Clone() {
      return new Outbuildings_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1*8+2). Each row is stored as a length-prefixed embedded
    /// Outbuildings message and read back through its Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Outbuildings> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Outbuildings.Parser);
    /// <summary>
    /// Readonly and created with the object, so Items never returns null. Callers change the rows
    /// through this list rather than by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Outbuildings> items_ = new pbc::RepeatedField<global::UFramework.Outbuildings>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Outbuildings> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Outbuildings_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Outbuildings_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks the count and then each pair of rows in order. The same rows in a
      // different order make the tables unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the hashes of the rows in list order, in line with the ordered comparison in
      // Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per row in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row, counts the tag byte, the length prefix and the row's CalculateSize, matching
      // what WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Outbuildings_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source's rows after the existing ones. Nothing is replaced, and rows that
      // share an Id are not combined.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag 10 reads one length-prefixed row and appends it. Rows keep their stream order,
      // and two streams parsed into the same table are concatenated.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field of the table message is read past and dropped.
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
