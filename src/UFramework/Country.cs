// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Country.proto</summary>
  public static class CountryReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Country.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor, which runs before this getter can first return.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 text into serialized descriptor bytes and builds the file
    /// descriptor from them, with no dependencies. It runs once, on first use of the class, for
    /// example when Country.Descriptor is first read. A decoding failure surfaces as a
    /// TypeInitializationException.
    /// </summary>
    static CountryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL0NvdW50cnkucHJvdG8SCnVGcmFtZXdvcmsiOwoHQ291",
            "bnRyeRIKCgJJZBgBIAEoBRITCgtDb3VudHJ5TGFuZxgCIAEoCRIPCgdDb3Vu",
            "dHJ5GAMgASgJIjMKDUNvdW50cnlfQVJSQVkSIgoFaXRlbXMYASADKAsyEy51",
            "RnJhbWV3b3JrLkNvdW50cnliBnByb3RvMw=="));
      // Country is registered first and Country_ARRAY second, matching the MessageTypes[0] and
      // MessageTypes[1] lookups below. Country's name array lists its three properties in field
      // number order 1, 2, 3.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Country), global::UFramework.Country.Parser, new[]{ "Id", "CountryLang", "Country_" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Country_ARRAY), global::UFramework.Country_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Country config table.
  /// </summary>
  public sealed class Country : pb::IMessage<Country> {
    /// <summary>
    /// A single parser per type. Its factory supplies a fresh Country, which ParseFrom-style calls
    /// fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Country> _parser = new pb::MessageParser<Country>(() => new Country());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Country> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CountryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country() {
    }

    /// <summary>
    /// Used by Clone. Copies all three fields; .NET strings are immutable, so the copy and the
    /// source may hold the same string objects and still cannot change each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country(Country other) : this() {
      id_ = other.id_;
      countryLang_ = other.countryLang_;
      country_ = other.country_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country Clone() {
      return new Country(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. A zero Id is never written and so cannot be told apart from a missing one after a
    /// round trip.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CountryLang" field.</summary>
    public const int CountryLangFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, not null, and the setter keeps it non-null. GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom can therefore read Length without a null check.
    /// </summary>
    private string countryLang_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CountryLang {
      get { return countryLang_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, and the old value stays in place.
        countryLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Country_" field.</summary>
    public const int Country_FieldNumber = 3;
    /// <summary>
    /// Field 3, kept non-null the same way as CountryLang. It is written under tag 26 and has no
    /// field that shares its name.
    /// </summary>
    private string country_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Country_ {
      get { return country_; }
      set {
        country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Country);
    }

    /// <summary>
    /// All three fields must match. The strings are compared with ==, which is ordinal and
    /// case-sensitive, so "ab" and "AB" differ. A null or other-typed argument gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Country other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CountryLang != other.CountryLang) return false;
      if (Country_ != other.Country_) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields feed the hash, which keeps it consistent with Equals. Id 5 with both
    /// strings empty gives 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CountryLang.Length != 0) hash ^= CountryLang.GetHashCode();
      if (Country_.Length != 0) hash ^= Country_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order and skips defaults. Tag 8 is field 1 as a varint. Tags 18 and
    /// 26 are fields 2 and 3 with wire type 2, each a length prefix followed by UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CountryLang.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CountryLang);
      }
      if (Country_.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Country_);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value size. ComputeStringSize counts the
    /// length prefix and the UTF-8 bytes, so a non-ASCII character adds more than one. Id 7,
    /// CountryLang "abc" and an empty Country_ give (1 + 1) + (1 + 1 + 3) = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CountryLang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CountryLang);
      }
      if (Country_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Country_);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other. An empty string in other never clears a value
    /// here, so merging cannot reset a field to empty. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Country other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CountryLang.Length != 0) {
        CountryLang = other.CountryLang;
      }
      if (other.Country_.Length != 0) {
        Country_ = other.Country_;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the input. Tags 8, 18 and 26 set the matching
    /// field, and the last occurrence wins. Other tags are skipped, and their data is not kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            CountryLang = input.ReadString();
            break;
          }
          case 26: {
            Country_ = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Country table: its rows in file order.
  /// </summary>
  public sealed class Country_ARRAY : pb::IMessage<Country_ARRAY> {
    private static readonly pb::MessageParser<Country_ARRAY> _parser = new pb::MessageParser<Country_ARRAY>(() => new Country_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Country_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CountryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country_ARRAY() {
    }

    /// <summary>
    /// Clones the source list into this instance, replacing the list created by the initializer.
    /// The two tables then hold separate lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country_ARRAY(Country_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Country_ARRAY Clone() {
      return new Country_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 as length-delimited, so each Country row is framed by its byte length
    /// and parsed back with Country.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Country> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Country.Parser);
    /// <summary>
    /// Never null and never reassigned outside the copy constructor. Rows are added, removed or
    /// reordered through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Country> items_ = new pbc::RepeatedField<global::UFramework.Country>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Country> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Country_ARRAY);
    }

    /// <summary>
    /// Equal when both lists hold equal rows in the same order, as RepeatedField compares them with
    /// Country.Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Country_ARRAY other) {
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
    /// Folds the list's hash into 1 with XOR. Unlike the row class, there is no default check,
    /// since the list itself is never null.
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

    /// <summary>
    /// Emits the rows in list order, each as tag 10, a length and the row bytes. No rows means no
    /// output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Totals the tag byte, the length prefix and each row's CalculateSize for every row, matching
    /// what WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Adds other's rows to the end of this list. Rows already present are kept, and duplicates are
    /// not removed. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Country_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Every tag 10 appends one parsed row through AddEntriesFrom, in stream order. Reading into a
    /// table that already has rows adds to them. Unrecognized tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
