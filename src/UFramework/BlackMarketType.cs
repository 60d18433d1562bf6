// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BlackMarketType.proto</summary>
  public static class BlackMarketTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BlackMarketType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor below stores before this getter can
      // first run; BlackMarketType.Descriptor and BlackMarketType_ARRAY.Descriptor both index into
      // its MessageTypes.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor; everything else reads it through the Descriptor
    /// property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, turning the Base64 text into descriptor bytes
    /// that FromGeneratedCode parses together with the CLR type list.
    /// </summary>
    static BlackMarketTypeReflection() {
      // The literals are joined into one Base64 string before decoding, so splitting it across
      // lines does not change the resulting bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0JsYWNrTWFya2V0VHlwZS5wcm90bxIKdUZyYW1ld29y",
            "ayI2Cg9CbGFja01hcmtldFR5cGUSEQoJR29vZHNUeXBlGAEgASgFEhAKCFR5",
            "cGVuYW1lGAIgASgJIkMKFUJsYWNrTWFya2V0VHlwZV9BUlJBWRIqCgVpdGVt",
            "cxgBIAMoCzIbLnVGcmFtZXdvcmsuQmxhY2tNYXJrZXRUeXBlYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other file; the type list maps message
      // index 0 to BlackMarketType (GoodsType, Typename) and index 1 to BlackMarketType_ARRAY
      // (Items), which is why the classes below read MessageTypes[0] and MessageTypes[1].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BlackMarketType), global::UFramework.BlackMarketType.Parser, new[]{ "GoodsType", "Typename" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BlackMarketType_ARRAY), global::UFramework.BlackMarketType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the BlackMarketType config table.
  /// </summary>
  public sealed class BlackMarketType : pb::IMessage<BlackMarketType> {
    /// <summary>
    /// One shared parser whose factory builds a fresh BlackMarketType for every parse, so parsed
    /// rows never share an instance.
    /// </summary>
    private static readonly pb::MessageParser<BlackMarketType> _parser = new pb::MessageParser<BlackMarketType>(() => new BlackMarketType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlackMarketType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match the position of BlackMarketType in the reflection type list; reordering
      // that list without changing this index pairs the class with the wrong descriptor.
      get { return global::UFramework.BlackMarketTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType() {
    }

    /// <summary>
    /// Used by Clone; both fields are an int and an immutable string, so the copy can be changed
    /// without touching the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType(BlackMarketType other) : this() {
      goodsType_ = other.goodsType_;
      typename_ = other.typename_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType Clone() {
      return new BlackMarketType(this);
    }

    /// <summary>Field number for the "GoodsType" field.</summary>
    public const int GoodsTypeFieldNumber = 1;
    /// <summary>
    /// Field 1; zero is the default and counts as "not set" in WriteTo, CalculateSize, MergeFrom
    /// and GetHashCode.
    /// </summary>
    private int goodsType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodsType {
      get { return goodsType_; }
      set {
        goodsType_ = value;
      }
    }

    /// <summary>Field number for the "Typename" field.</summary>
    public const int TypenameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in the methods below need
    /// no null test; the setter keeps it that way.
    /// </summary>
    private string typename_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Typename {
      get { return typename_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null fails instead of
        // being stored.
        typename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BlackMarketType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlackMarketType other) {
      // Null is never equal; the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoodsType != other.GoodsType) return false;
      // String inequality compares characters ordinally, so two distinct instances holding the
      // same text still count as equal.
      if (Typename != other.Typename) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, keeping it consistent with Equals; an
      // all-default row hashes to exactly 1.
      int hash = 1;
      if (GoodsType != 0) hash ^= GoodsType.GetHashCode();
      if (Typename.Length != 0) hash ^= Typename.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-style text of the fields for logs and the debugger, not a format to store or
      // parse.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are left out, so a row with GoodsType 0 and an empty Typename writes zero
      // bytes.
      if (GoodsType != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(GoodsType);
      }
      if (Typename.Length != 0) {
        // Tag 18 is (2 << 3) | 2: field 2 with the length-delimited wire type used for strings.
        output.WriteRawTag(18);
        output.WriteString(Typename);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must skip exactly the same fields as WriteTo, because this size becomes the length prefix
      // written before the row inside BlackMarketType_ARRAY; GoodsType 5 with Typename "ab" gives
      // (1 + 1) + (1 + 1 + 2) = 6 bytes.
      int size = 0;
      if (GoodsType != 0) {
        // A negative GoodsType costs 1 + 10 bytes, since int32 negatives are written as
        // sign-extended 64-bit varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodsType);
      }
      if (Typename.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Typename);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlackMarketType other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset GoodsType to 0 or Typename
      // to empty.
      if (other.GoodsType != 0) {
        GoodsType = other.GoodsType;
      }
      if (other.Typename.Length != 0) {
        Typename = other.Typename;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; for a nested row that limit is the row's length prefix.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field number with an unexpected wire type, are skipped
          // and not kept, so they vanish when the row is written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, each read replaces the previous value, so the
            // last one wins.
            GoodsType = input.ReadInt32();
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
  /// The whole BlackMarketType table: its rows in file order.
  /// </summary>
  public sealed class BlackMarketType_ARRAY : pb::IMessage<BlackMarketType_ARRAY> {
    /// <summary>
    /// The factory gives every parse a new table with an empty Items list.
    /// </summary>
    private static readonly pb::MessageParser<BlackMarketType_ARRAY> _parser = new pb::MessageParser<BlackMarketType_ARRAY>(() => new BlackMarketType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlackMarketType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second entry of the type list in BlackMarketTypeReflection.
      get { return global::UFramework.BlackMarketTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType_ARRAY(BlackMarketType_ARRAY other) : this() {
      // Replaces the empty list from the field initializer with RepeatedField.Clone of the
      // source's rows; a readonly field may still be assigned here because this is a constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlackMarketType_ARRAY Clone() {
      return new BlackMarketType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: every row travels as field 1, length-delimited, and is read
    /// back with BlackMarketType.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BlackMarketType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BlackMarketType.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers edit this list in place but can never swap in
    /// another list or null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BlackMarketType> items_ = new pbc::RepeatedField<global::UFramework.BlackMarketType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BlackMarketType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BlackMarketType_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlackMarketType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same rows in
      // another order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash covers the current rows, so it changes whenever a row is added, removed or
      // edited.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, its length, then its bytes; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row adds one tag byte, the varint of its length and the row itself: one 6-byte row
      // gives 1 + 1 + 6 = 8.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlackMarketType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source's rows after the existing ones instead of matching them by any key, so
      // merging the same table twice doubles every row.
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
            // Each tag 10 appends one row, so rows keep the order in which they appear in the
            // input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
