// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ShareInfo.proto</summary>
  public static class ShareInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ShareInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this first runs the static constructor, so the descriptor exists before ShareInfo
      // or ShareInfo_ARRAY index into it.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ShareInfoReflection() {
      // Decodes the Base64 text into the serialized descriptor bytes that FromGeneratedCode
      // parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1NoYXJlSW5mby5wcm90bxIKdUZyYW1ld29yayJSCglT",
            "aGFyZUluZm8SCgoCTm8YASABKAUSDAoETGFuZxgCIAEoCRIQCghQbGF0Zm9y",
            "bRgDIAEoCRIMCgRUeXBlGAQgASgFEgsKA1VybBgFIAEoCSI3Cg9TaGFyZUlu",
            "Zm9fQVJSQVkSJAoFaXRlbXMYASADKAsyFS51RnJhbWV3b3JrLlNoYXJlSW5m",
            "b2IGcHJvdG8z"));
      // The type list order must match the descriptor's message order: ShareInfo at 0 and
      // ShareInfo_ARRAY at 1. Each name array must list that message's fields in field-number
      // order. The empty array passes no dependency descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ShareInfo), global::UFramework.ShareInfo.Parser, new[]{ "No", "Lang", "Platform", "Type", "Url" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ShareInfo_ARRAY), global::UFramework.ShareInfo_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ShareInfo config table.
  /// </summary>
  public sealed class ShareInfo : pb::IMessage<ShareInfo> {
    /// <summary>
    /// Shared parser whose factory makes a blank row for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<ShareInfo> _parser = new pb::MessageParser<ShareInfo>(() => new ShareInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is ShareInfo's slot in the list that ShareInfoReflection registers.
      get { return global::UFramework.ShareInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo(ShareInfo other) : this() {
      // All five fields are copied directly. The strings are immutable and the rest are ints, so
      // changing the copy never changes other.
      no_ = other.no_;
      lang_ = other.lang_;
      platform_ = other.platform_;
      type_ = other.type_;
      url_ = other.url_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo Clone() {
      return new ShareInfo(this);
    }

    /// <summary>Field number for the "No" field.</summary>
    public const int NoFieldNumber = 1;
    /// <summary>
    /// 0 is the proto3 default, and a zero No is never written to the wire, so zero and absent read
    /// back the same.
    /// </summary>
    private int no_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int No {
      get { return no_; }
      set {
        no_ = value;
      }
    }

    /// <summary>Field number for the "Lang" field.</summary>
    public const int LangFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet a null.
    /// </summary>
    private string lang_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Lang {
      get { return lang_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps lang_ non-null; assign
        // "" to clear the field.
        lang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Platform" field.</summary>
    public const int PlatformFieldNumber = 3;
    private string platform_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Platform {
      get { return platform_; }
      set {
        // The same null guard as Lang, so platform_ is always a string and never null.
        platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Url" field.</summary>
    public const int UrlFieldNumber = 5;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        // The same null guard again; url_ keeps its never-null rule through every assignment,
        // including those made by MergeFrom.
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShareInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value, so two separate instances with equal contents are equal.
      if (No != other.No) return false;
      if (Lang != other.Lang) return false;
      if (Platform != other.Platform) return false;
      if (Type != other.Type) return false;
      if (Url != other.Url) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are mixed in, so a row holding only defaults hashes to 1. Rows
      // that Equals treats as equal always get the same hash.
      if (No != 0) hash ^= No.GetHashCode();
      if (Lang.Length != 0) hash ^= Lang.GetHashCode();
      if (Platform.Length != 0) hash ^= Platform.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when they are non-default. A zero No,
      // for example, writes no bytes at all.
      if (No != 0) {
        // 8 is (1 << 3) | 0: field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(No);
      }
      if (Lang.Length != 0) {
        // 18 is (2 << 3) | 2: field 2, length-delimited, so the string's UTF-8 byte length comes
        // before its bytes.
        output.WriteRawTag(18);
        output.WriteString(Lang);
      }
      if (Platform.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Platform);
      }
      if (Type != 0) {
        // 32 is (4 << 3) | 0: field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
      if (Url.Length != 0) {
        // 42 is (5 << 3) | 2: field 5, length-delimited.
        output.WriteRawTag(42);
        output.WriteString(Url);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must skip and count exactly the fields that WriteTo writes. With No = 300 and Lang =
      // "en" and every other field at its default, the size is (1 + 2) + (1 + 1 + 2) = 7.
      int size = 0;
      if (No != 0) {
        // The 1 is the single tag byte. A negative int32 is sign-extended, so its value alone
        // takes 10 bytes as a varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(No);
      }
      if (Lang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Lang);
      }
      if (Platform.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareInfo other) {
      if (other == null) {
        return;
      }
      // A default value in other never overwrites this row. MergeFrom therefore cannot reset No to
      // 0 or a string to ""; set those properties directly instead.
      if (other.No != 0) {
        No = other.No;
      }
      if (other.Lang.Length != 0) {
        Lang = other.Lang;
      }
      if (other.Platform.Length != 0) {
        Platform = other.Platform;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that occurs twice in
      // the input overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than treated as errors, so rows written with more
            // fields still parse.
            input.SkipLastField();
            break;
          case 8: {
            No = input.ReadInt32();
            break;
          }
          case 18: {
            Lang = input.ReadString();
            break;
          }
          case 26: {
            Platform = input.ReadString();
            break;
          }
          case 32: {
            Type = input.ReadInt32();
            break;
          }
          case 42: {
            Url = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ShareInfo table: its rows in file order.
  /// </summary>
  public sealed class ShareInfo_ARRAY : pb::IMessage<ShareInfo_ARRAY> {
    /// <summary>
    /// Shared parser; its factory makes an empty table for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<ShareInfo_ARRAY> _parser = new pb::MessageParser<ShareInfo_ARRAY>(() => new ShareInfo_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareInfo_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 stays correct only while ShareInfoReflection registers ShareInfo_ARRAY second.
      get { return global::UFramework.ShareInfoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo_ARRAY(ShareInfo_ARRAY other) : this() {
      // this() runs the field initializer first, and the list is then replaced by a clone, so
      // adding or removing rows on the copy does not reach other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo_ARRAY Clone() {
      return new ShareInfo_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. The codec frames each row as a length followed by the
    /// ShareInfo bytes, and it reads rows back with ShareInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ShareInfo> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ShareInfo.Parser);
    private readonly pbc::RepeatedField<global::UFramework.ShareInfo> items_ = new pbc::RepeatedField<global::UFramework.ShareInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ShareInfo> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShareInfo_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareInfo_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, using ShareInfo.Equals for each row.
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
      // Writes one tag-10 record per row in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row the size is a tag byte, a length varint and the row's own size, so a 7-byte row
      // adds 9.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareInfo_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones and keeps any duplicates.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, and any tag other than 10 is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one row, in input order, so the list keeps the order of the
            // file.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
