// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Iap.proto</summary>
  public static class IapReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Iap.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor below, which runs before this getter first returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static IapReflection() {
      // The Base64 text is the serialized proto file descriptor; it is decoded to bytes here and
      // handed to the protobuf library, which builds the descriptor from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChR4bHN4X3Byb3RvL0lhcC5wcm90bxIKdUZyYW1ld29yayIYCgNJYXASEQoJ",
            "UHJvZHVjdElkGAEgASgJIisKCUlhcF9BUlJBWRIeCgVpdGVtcxgBIAMoCzIP",
            "LnVGcmFtZXdvcmsuSWFwYgZwcm90bzM="));
      // No dependency descriptors are passed, so the file stands alone. The order of the
      // GeneratedClrTypeInfo entries fixes the MessageTypes indexes: Iap is 0 and Iap_ARRAY is 1.
      // Each name list maps the descriptor's fields, in order, to CLR properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Iap), global::UFramework.Iap.Parser, new[]{ "ProductId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Iap_ARRAY), global::UFramework.Iap_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Iap config table.
  /// </summary>
  public sealed class Iap : pb::IMessage<Iap> {
    private static readonly pb::MessageParser<Iap> _parser = new pb::MessageParser<Iap>(() => new Iap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Iap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Iap's place as the first type registered in IapReflection.
      get { return global::UFramework.IapReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap(Iap other) : this() {
      // Strings are immutable, so sharing the reference still leaves the two rows independent.
      productId_ = other.productId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap Clone() {
      return new Iap(this);
    }

    /// <summary>Field number for the "ProductId" field.</summary>
    public const int ProductIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, never null, so the Length checks below need no null test.
    /// </summary>
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        // CheckNotNull throws on null, which keeps the field non-null; an empty string is allowed
        // and means the value is not set.
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Iap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Iap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == is an ordinal comparison; an empty ProductId and a never-set one compare equal.
      if (ProductId != other.ProductId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty ProductId is left out, so a default row hashes to 1.
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 leaves default values out, so an empty ProductId writes nothing and reads back as
      // "" again. Tag 10 is field 1, length-delimited.
      if (ProductId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProductId.Length != 0) {
        // One byte for tag 10, a varint length, then the UTF-8 bytes: for "abc" that is 1 + 1 + 3
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Iap other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so merging can never set ProductId back to "".
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If the field appears more than once, each read overwrites the previous one, so the
          // last occurrence wins.
          case 10: {
            ProductId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Iap table: its rows in file order.
  /// </summary>
  public sealed class Iap_ARRAY : pb::IMessage<Iap_ARRAY> {
    private static readonly pb::MessageParser<Iap_ARRAY> _parser = new pb::MessageParser<Iap_ARRAY>(() => new Iap_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Iap_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches Iap_ARRAY's place as the second type registered in IapReflection.
      get { return global::UFramework.IapReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap_ARRAY(Iap_ARRAY other) : this() {
      // The copy gets its own list, so row changes in one table do not show in the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Iap_ARRAY Clone() {
      return new Iap_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Each row is written under tag 10 as a length-delimited Iap message, one tag per row.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Iap> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Iap.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Iap> items_ = new pbc::RepeatedField<global::UFramework.Iap>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Iap> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Iap_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Iap_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares rows pairwise in order, using Iap.Equals on each pair.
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
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up the tag byte, varint length and body size of every row. A row with an empty
      // ProductId has an empty body, so it costs 1 + 1 + 0 = 2 bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Iap_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones in their order; duplicates are
      // kept.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input; rows already present stay, and
      // parsed rows follow them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping unknown fields lets this code read input that carries extra fields.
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
