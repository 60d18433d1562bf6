// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Conversion.proto</summary>
  public static class ConversionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Conversion.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled once by the static constructor below; reading this property is what first triggers
      // that constructor, so callers always see the built descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs the first time the class is touched, for example when Conversion.Descriptor is read. It
    /// decodes the embedded base64 text into serialized descriptor bytes and passes them to
    /// FromGeneratedCode with an empty dependency list and one GeneratedClrTypeInfo per message. If
    /// decoding throws, the runtime reports it as a TypeInitializationException on this and every
    /// later access to the class.
    /// </summary>
    static ConversionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL0NvbnZlcnNpb24ucHJvdG8SCnVGcmFtZXdvcmsiGAoK",
            "Q29udmVyc2lvbhIKCgJJZBgBIAEoBSI5ChBDb252ZXJzaW9uX0FSUkFZEiUK",
            "BWl0ZW1zGAEgAygLMhYudUZyYW1ld29yay5Db252ZXJzaW9uYgZwcm90bzM="));
      // The order of the GeneratedClrTypeInfo entries pairs Conversion with message 0 and
      // Conversion_ARRAY with message 1, which is why their Descriptor properties read
      // MessageTypes[0] and MessageTypes[1]. Each name array lists that message's properties in
      // field number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Conversion), global::UFramework.Conversion.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Conversion_ARRAY), global::UFramework.Conversion_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Conversion config table.
  /// </summary>
  public sealed class Conversion : pb::IMessage<Conversion> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty Conversion, which parsing
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Conversion> _parser = new pb::MessageParser<Conversion>(() => new Conversion());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Conversion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ConversionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion() {
    }

    /// <summary>
    /// Used by Clone. The only state is one int, so the copy and the source share nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion(Conversion other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion Clone() {
      return new Conversion(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value WriteTo leaves out, so a row saved with Id 0 reads
    /// back the same as a row that never had an Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Conversion);
    }

    /// <summary>
    /// Compares Id only. A null argument gives false, and the same reference gives true without
    /// comparing fields. The object overload above passes any non-Conversion argument here as null,
    /// so it also gets false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Conversion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in Id's hash only when Id is nonzero, so rows that Equals treats as
    /// equal hash alike. An int hashes to itself, so Id 5 gives 1 ^ 5 = 4 and Id 0 gives 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when Id is 0. Otherwise it writes tag 8, which is field number 1 shifted left
    /// three bits with wire type 0 (varint), followed by the varint value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte. For Id 300 the tag takes 1 byte and the varint 2, so the
    /// size is 3. A negative Id is written as a ten byte varint, giving 11. A row with Id 0 gives
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// Takes other's Id only when it is nonzero, so merging in a row whose Id is 0 leaves this
    /// row's Id as it was. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Conversion other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Each tag 8 sets Id, so if the
    /// field appears twice the last value wins. Any other tag is skipped and its data dropped,
    /// because this class keeps no unknown fields.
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
        }
      }
    }

  }

  /// <summary>
  /// The whole Conversion table: its rows in file order.
  /// </summary>
  public sealed class Conversion_ARRAY : pb::IMessage<Conversion_ARRAY> {
    private static readonly pb::MessageParser<Conversion_ARRAY> _parser = new pb::MessageParser<Conversion_ARRAY>(() => new Conversion_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Conversion_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ConversionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion_ARRAY() {
    }

    /// <summary>
    /// Replaces the empty list from the field initializer with a Clone of the source's list. Adding
    /// or removing rows in the copy then leaves the source's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion_ARRAY(Conversion_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Conversion_ARRAY Clone() {
      return new Conversion_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for the rows. Tag 10 is field number 1 with wire type 2, so each row is written as a
    /// length-prefixed embedded Conversion and read back through Conversion.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Conversion> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Conversion.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the rows through Items instead of replacing the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Conversion> items_ = new pbc::RepeatedField<global::UFramework.Conversion>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Conversion> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Conversion_ARRAY);
    }

    /// <summary>
    /// RepeatedField compares the two lists element by element, in order, using Conversion.Equals.
    /// The same rows in a different order are therefore not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Conversion_ARRAY other) {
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
    /// The list's hash is XORed into a start value of 1 with no empty check. An empty table and a
    /// table with rows are hashed the same way.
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
    /// Writes each row in list order under tag 10. An empty table writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// For each row, adds one tag byte, the row's length prefix and the row's own CalculateSize.
    /// These are the same pieces that WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's rows after the existing ones and never replaces them. Merging the same table
    /// twice leaves each of its rows in the list twice. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Conversion_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 hands the stream to AddEntriesFrom, which parses one length-delimited row and
    /// appends it. Parsing into a table that already has rows adds to them. Other tags are skipped.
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
