// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AttributesType.proto</summary>
  public static class AttributesTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AttributesType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set once by the static constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. It decodes the embedded Base64 text and builds
    /// the file descriptor for AttributesType and its list type. A decoding error would leave the
    /// class unusable, since its initializer would throw on every access.
    /// </summary>
    static AttributesTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0F0dHJpYnV0ZXNUeXBlLnByb3RvEgp1RnJhbWV3b3Jr",
            "IjAKDkF0dHJpYnV0ZXNUeXBlEgwKBFR5cGUYASABKAUSEAoIVHlwZW5hbWUY",
            "AiABKAkiQQoUQXR0cmlidXRlc1R5cGVfQVJSQVkSKQoFaXRlbXMYASADKAsy",
            "Gi51RnJhbWV3b3JrLkF0dHJpYnV0ZXNUeXBlYgZwcm90bzM="));
      // Each name list must follow its message's field order, here Type and then Typename, and the
      // two type infos must follow the message order in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AttributesType), global::UFramework.AttributesType.Parser, new[]{ "Type", "Typename" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AttributesType_ARRAY), global::UFramework.AttributesType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AttributesType config table.
  /// </summary>
  public sealed class AttributesType : pb::IMessage<AttributesType> {
    /// <summary>
    /// Shared parser; each parse builds a new row with Type 0 and an empty Typename.
    /// </summary>
    private static readonly pb::MessageParser<AttributesType> _parser = new pb::MessageParser<AttributesType>(() => new AttributesType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttributesType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this row message, the first in the descriptor.
      get { return global::UFramework.AttributesTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType() {
    }

    /// <summary>
    /// Copies Type and Typename. The string is immutable, so later sets on either object never
    /// affect the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType(AttributesType other) : this() {
      type_ = other.type_;
      typename_ = other.typename_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType Clone() {
      return new AttributesType(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1 of this row. Like the Id fields of the other tables, 0 counts as unset and is
    /// skipped when writing, hashing and merging.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Typename" field.</summary>
    public const int TypenameFieldNumber = 2;
    /// <summary>
    /// Empty by default, never null, because the methods below call Typename.Length without a null
    /// test.
    /// </summary>
    private string typename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Typename {
      get { return typename_; }
      set {
        // Null is refused with ArgumentNullException, which keeps the never-null rule.
        typename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AttributesType);
    }

    /// <summary>
    /// Rows are equal when Type and Typename match, with the strings compared ordinally. Null gives
    /// false, and the same object gives true without comparing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttributesType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Typename != other.Typename) return false;
      return true;
    }

    /// <summary>
    /// Unset fields are left out, so an all-default row hashes to 1. Fields that are equal give
    /// equal parts, so rows equal under Equals hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Typename.Length != 0) hash ^= Typename.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries Type as a varint (1 &lt;&lt; 3 | 0), and tag 18 carries Typename
    /// length-prefixed (2 &lt;&lt; 3 | 2). Either one is omitted when it holds its default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Typename.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Typename);
      }
    }

    /// <summary>
    /// Must equal what WriteTo emits. For example, Type 2 with Typename "hp" is 1 + 1 for the Type
    /// field plus 1 + 1 + 2 for the Typename field, 6 bytes. A negative Type alone takes 11 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Typename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Typename);
      }
      return size;
    }

    /// <summary>
    /// Takes only the other row's non-default values, so a merge never clears Type to 0 or Typename
    /// to an empty string. Null is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttributesType other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Typename.Length != 0) {
        Typename = other.Typename;
      }
    }

    /// <summary>
    /// Reads fields until ReadTag returns 0 at the end of input. The last value seen for a tag
    /// wins, and fields absent from the input keep their current values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 18 are skipped, so rows with added fields still parse.
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Typename = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AttributesType table: its rows in file order.
  /// </summary>
  public sealed class AttributesType_ARRAY : pb::IMessage<AttributesType_ARRAY> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty table.
    /// </summary>
    private static readonly pb::MessageParser<AttributesType_ARRAY> _parser = new pb::MessageParser<AttributesType_ARRAY>(() => new AttributesType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttributesType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the list message, the second after the row type.
      get { return global::UFramework.AttributesTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType_ARRAY() {
    }

    /// <summary>
    /// The list Clone also clones each row, so the copy shares no row objects with this table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType_ARRAY(AttributesType_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttributesType_ARRAY Clone() {
      return new AttributesType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is length-prefixed and parsed with
    /// AttributesType.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AttributesType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AttributesType.Parser);
    /// <summary>
    /// Readonly list, filled in place by parsing, merging or callers, and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AttributesType> items_ = new pbc::RepeatedField<global::UFramework.AttributesType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AttributesType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AttributesType_ARRAY);
    }

    /// <summary>
    /// Compares the row lists element by element in order. Tables with the same rows in a different
    /// order are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttributesType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// Depends only on the row list, like Equals, so equal tables give equal hashes.
    /// </summary>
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
      // Each row is written as tag 10, its length and its bytes, in list order. An empty list
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must match WriteTo. For example, one row of 6 bytes plus one row of 2 bytes cost (1 + 1 +
      // 6) + (1 + 1 + 2) = 12 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttributesType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds the other table's rows after the current ones, so two rows with the same Type can
      // both be present afterward.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Loops until ReadTag returns 0. Rows read are appended to any already held, so loading into
      // a fresh instance gives only the stream's rows.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped, so input with other fields still yields its rows.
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
