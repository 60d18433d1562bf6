// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ConditionType.proto</summary>
  public static class ConditionTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ConditionType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Accessing this first runs the static constructor, which builds the descriptor exactly
      // once.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConditionTypeReflection() {
      // The decoded bytes are the schema for both classes here. They must agree with the tags
      // written and read by hand below, because ToString and any other reflection use trust the
      // schema, not the hand-written code.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0NvbmRpdGlvblR5cGUucHJvdG8SCnVGcmFtZXdvcmsi",
            "WwoNQ29uZGl0aW9uVHlwZRIKCgJJZBgBIAEoBRIQCghEZXNjcmlwdBgCIAEo",
            "CRIOCgZQYXJhbTEYAyABKAUSDgoGUGFyYW0yGAQgASgFEgwKBFR5cGUYBSAB",
            "KAUiPwoTQ29uZGl0aW9uVHlwZV9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZLnVG",
            "cmFtZXdvcmsuQ29uZGl0aW9uVHlwZWIGcHJvdG8z"));
      // With no dependencies, ConditionType is registered first, at MessageTypes index 0, and
      // ConditionType_ARRAY second, at index 1. The property names must follow field order 1 to 5
      // so reflection lines each field up with its accessor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ConditionType), global::UFramework.ConditionType.Parser, new[]{ "Id", "Descript", "Param1", "Param2", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ConditionType_ARRAY), global::UFramework.ConditionType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ConditionType config table.
  /// </summary>
  public sealed class ConditionType : pb::IMessage<ConditionType> {
    /// <summary>
    /// Every parse of a row begins from a new empty ConditionType from this factory.
    /// </summary>
    private static readonly pb::MessageParser<ConditionType> _parser = new pb::MessageParser<ConditionType>(() => new ConditionType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConditionType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type registered in ConditionTypeReflection.
      get { return global::UFramework.ConditionTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType() {
    }

    /// <summary>
    /// A field-by-field copy. Descript's string is shared, which is harmless because strings cannot
    /// be modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType(ConditionType other) : this() {
      id_ = other.id_;
      descript_ = other.descript_;
      param1_ = other.param1_;
      param2_ = other.param2_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType Clone() {
      return new ConditionType(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint int32. Here 0 means unset, so it is not written, merged or hashed.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 2;
    /// <summary>
    /// Initialized to empty so Descript is never null and its Length can be checked without a null
    /// test.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // CheckNotNull throws when given null, so the non-null rule for Descript holds after every
        // assignment.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Param1" field.</summary>
    public const int Param1FieldNumber = 3;
    /// <summary>
    /// Field 3 is an int32 where 0 counts as unset. Param2 and Type follow the same rule.
    /// </summary>
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "Param2" field.</summary>
    public const int Param2FieldNumber = 4;
    private int param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 5;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Mismatched types and null both become null via as, and the typed overload returns false
      // for null.
      return Equals(other as ConditionType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConditionType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String inequality compares contents, so equal descriptions from different parses match.
      if (Descript != other.Descript) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed into the starting 1. Param1 2 and Param2 3 give 1 ^ 2 ^
      // 3 = 0. Equal rows always yield equal hashes because Equals covers the same fields.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags are field number times 8 plus wire type. 8, 24, 32 and 40 are the varint fields
      // 1, 3, 4 and 5, and 18 is field 2 with wire type 2 for the string. Defaults are omitted, so
      // an all-default row writes nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Descript);
      }
      if (Param1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Param1);
      }
      if (Param2 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Param2);
      }
      if (Type != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Adds 1 tag byte plus the varint width, so Id 1 adds 2 and a negative Id adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        // The emptiness test counts chars, but the size counts UTF-8 bytes. Descript "é" has
        // Length 1 but adds 1 tag + 1 prefix + 2 bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      if (Param2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      // Must equal WriteTo's output exactly, because the container writes this number as the row's
      // length prefix.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConditionType other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Source values of 0 or empty are treated as absent and never overwrite. Merging {Type 2}
      // into {Id 1, Type 5} gives {Id 1, Type 2}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading continues until ReadTag gives 0, at the end of the data or of this nested row's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped over and discarded, so re-serializing drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8. If Descript appears twice, the later value replaces the
            // earlier one.
            Descript = input.ReadString();
            break;
          }
          case 24: {
            Param1 = input.ReadInt32();
            break;
          }
          case 32: {
            Param2 = input.ReadInt32();
            break;
          }
          case 40: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ConditionType table: its rows in file order.
  /// </summary>
  public sealed class ConditionType_ARRAY : pb::IMessage<ConditionType_ARRAY> {
    /// <summary>
    /// The factory yields an empty table for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ConditionType_ARRAY> _parser = new pb::MessageParser<ConditionType_ARRAY>(() => new ConditionType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConditionType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry registered in ConditionTypeReflection.
      get { return global::UFramework.ConditionTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType_ARRAY(ConditionType_ARRAY other) : this() {
      // The clone owns a separate list, so later row additions or removals on either table do not
      // show in the other. Assigning the readonly field is allowed inside the constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionType_ARRAY Clone() {
      return new ConditionType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// 10 is field 1 with wire type 2. Every ConditionType row is a nested length-delimited
    /// message, and writing, sizing and parsing all use this one codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ConditionType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ConditionType.Parser);
    /// <summary>
    /// Exposed as a live, readonly list, so the rows can be edited but the list itself cannot be
    /// replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ConditionType> items_ = new pbc::RepeatedField<global::UFramework.ConditionType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ConditionType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConditionType_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConditionType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // After comparing counts, the rows are compared in sequence with ConditionType.Equals, so
      // order matters.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Depends only on the list, which is exactly what Equals checks.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row becomes tag 10, a length from its CalculateSize, and its encoded fields. No rows
      // means no output.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, per row, 1 tag byte, the prefix size and the row size. A 5-byte row adds 7.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConditionType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Existing rows stay and the source's rows follow them. A 2-row table merged with 3 rows
      // ends with 5.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 marks the end of input and exits the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence parses one more ConditionType and appends it, keeping input order
            // and any rows already present.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
