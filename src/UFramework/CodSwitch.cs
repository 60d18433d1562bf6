// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CodSwitch.proto</summary>
  public static class CodSwitchReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CodSwitch.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Hands out the descriptor built once by the static constructor. CodSwitch and
      // CodSwitch_ARRAY index into its MessageTypes to get their own descriptors.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 bytes and registers CodSwitch as message type 0 and
    /// CodSwitch_ARRAY as type 1. The MessageTypes[0] and [1] lookups depend on this order, so the
    /// two must change together.
    /// </summary>
    static CodSwitchReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL0NvZFN3aXRjaC5wcm90bxIKdUZyYW1ld29yayIXCglD",
            "b2RTd2l0Y2gSCgoCSWQYASABKAUiNwoPQ29kU3dpdGNoX0FSUkFZEiQKBWl0",
            "ZW1zGAEgAygLMhUudUZyYW1ld29yay5Db2RTd2l0Y2hiBnByb3RvMw=="));
      // The empty dependency array means this descriptor imports nothing. A parse failure here
      // becomes a TypeInitializationException the first time either class is touched.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CodSwitch), global::UFramework.CodSwitch.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CodSwitch_ARRAY), global::UFramework.CodSwitch_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CodSwitch config table.
  /// </summary>
  public sealed class CodSwitch : pb::IMessage<CodSwitch> {
    /// <summary>
    /// Parser creates an empty CodSwitch and fills it through MergeFrom(CodedInputStream).
    /// CodSwitch_ARRAY's item codec uses it to read each row.
    /// </summary>
    private static readonly pb::MessageParser<CodSwitch> _parser = new pb::MessageParser<CodSwitch>(() => new CodSwitch());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CodSwitch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CodSwitchReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch() {
    }

    /// <summary>
    /// A row holds only its int Id, so the copy is fully independent of other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch(CodSwitch other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch Clone() {
      return new CodSwitch(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default for Id. A row with Id 0 writes no bytes, hashes as 1, and is
    /// never copied in by MergeFrom(CodSwitch).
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
      return Equals(other as CodSwitch);
    }

    /// <summary>
    /// Two distinct non-null rows are equal exactly when their Ids match. A null argument gives
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CodSwitch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in Id only when it is nonzero. An int hashes to itself, so
      // Id 6 gives 1 ^ 6 = 7, while Id 0 gives 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. Nothing is written for Id 0, so a default row serializes to
    /// zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo byte for byte, because the table codec prefixes each row with this
      // length. The count is one tag byte plus the varint: Id 1 gives 2, Id 200 gives 3, and a
      // negative Id gives 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// A null argument is a no-op. A zero Id in other leaves this row's Id as it was, so merging a
    /// default row changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CodSwitch other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which stops the loop. If tag 8 appears twice, the
      // later Id wins. Unrecognized fields are skipped and not kept.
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
  /// The whole CodSwitch table: its rows in file order.
  /// </summary>
  public sealed class CodSwitch_ARRAY : pb::IMessage<CodSwitch_ARRAY> {
    /// <summary>
    /// Builds an empty table that MergeFrom(CodedInputStream) fills. ParseFrom on this parser reads
    /// a whole CodSwitch table.
    /// </summary>
    private static readonly pb::MessageParser<CodSwitch_ARRAY> _parser = new pb::MessageParser<CodSwitch_ARRAY>(() => new CodSwitch_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CodSwitch_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CodSwitchReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch_ARRAY() {
    }

    /// <summary>
    /// The copy gets its own list from Clone, so adding or removing rows on it leaves other's list
    /// alone. Replacing the initializer's list is allowed because readonly fields may be set in a
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch_ARRAY(CodSwitch_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CodSwitch_ARRAY Clone() {
      return new CodSwitch_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type ((1 &lt;&lt; 3) | 2). Each row is its own
    /// tag, length and body, read back with CodSwitch.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CodSwitch> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CodSwitch.Parser);
    /// <summary>
    /// The list is never null and has no setter. Callers change rows through the list's own Add,
    /// Remove and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CodSwitch> items_ = new pbc::RepeatedField<global::UFramework.CodSwitch>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CodSwitch> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CodSwitch_ARRAY);
    }

    /// <summary>
    /// Rows are compared pairwise in list order, so the same rows in a different order make two
    /// tables unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CodSwitch_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// Writes one tag-10 record per row in list order. An empty table writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's rows after the existing ones. Rows with a duplicate Id are kept, not merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CodSwitch_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag 10 adds one row, so two serialized tables concatenated parse as a single table
      // with all their rows.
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
