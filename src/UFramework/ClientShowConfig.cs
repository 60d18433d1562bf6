// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ClientShowConfig.proto</summary>
  public static class ClientShowConfigReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ClientShowConfig.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor. ClientShowConfig and
      // ClientShowConfig_ARRAY read their message descriptors from it by index.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 bytes and registers the two CLR types against the message types
    /// inside, in array order. Index 0 is the row and index 1 is the table, which the
    /// MessageTypes[0] and [1] lookups in both classes depend on, so reordering one means
    /// reordering the other.
    /// </summary>
    static ClientShowConfigReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0NsaWVudFNob3dDb25maWcucHJvdG8SCnVGcmFtZXdv",
            "cmsiLQoQQ2xpZW50U2hvd0NvbmZpZxIKCgJJZBgBIAEoBRINCgVQYXJhbRgC",
            "IAMoBSJFChZDbGllbnRTaG93Q29uZmlnX0FSUkFZEisKBWl0ZW1zGAEgAygL",
            "MhwudUZyYW1ld29yay5DbGllbnRTaG93Q29uZmlnYgZwcm90bzM="));
      // No dependencies are passed, so this descriptor imports nothing. Each name array lists
      // property names in the same order as the encoded fields: "Id" then "Param" for the row. A
      // parse failure here becomes a TypeInitializationException on first use.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ClientShowConfig), global::UFramework.ClientShowConfig.Parser, new[]{ "Id", "Param" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ClientShowConfig_ARRAY), global::UFramework.ClientShowConfig_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ClientShowConfig config table.
  /// </summary>
  public sealed class ClientShowConfig : pb::IMessage<ClientShowConfig> {
    /// <summary>
    /// The factory makes an empty row, which MergeFrom(CodedInputStream) then fills. The table's
    /// item codec uses this parser to read every row.
    /// </summary>
    private static readonly pb::MessageParser<ClientShowConfig> _parser = new pb::MessageParser<ClientShowConfig>(() => new ClientShowConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientShowConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ClientShowConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig() {
    }

    /// <summary>
    /// Id is copied by value. Param gets its own list through Clone, so adding to the copy's Param
    /// leaves other's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig(ClientShowConfig other) : this() {
      id_ = other.id_;
      param_ = other.param_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig Clone() {
      return new ClientShowConfig(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default for Id. A zero Id is never written, never XORed into the hash,
    /// and never copied over an existing Id by MergeFrom(ClientShowConfig).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Param" field.</summary>
    public const int ParamFieldNumber = 2;
    /// <summary>
    /// 18 is the tag for field 2 with length-delimited wire type ((2 &lt;&lt; 3) | 2), so Param is
    /// written packed. For [1, 2, 3] that is one tag byte, one length byte (3), then three one-byte
    /// varints: 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_param_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// The list is readonly and never null. Param has no setter, so callers change its contents
    /// through the list's Add and Clear instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> param_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Param {
      get { return param_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientShowConfig);
    }

    /// <summary>
    /// A null argument gives false, and the same instance gives true without further comparison.
    /// Otherwise Id must match and Param must match element by element in order, so [1, 2] and [2,
    /// 1] are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientShowConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if(!param_.Equals(other.param_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in Id only when Id is nonzero. An int hashes to itself, so
      // Id 4 contributes 1 ^ 4 = 5 before Param's hash is XORed in.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= param_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with varint wire type ((1 &lt;&lt; 3) | 0). This method must emit exactly
    /// the bytes CalculateSize counts, because the table codec writes that count as the row's
    /// length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      param_.WriteTo(output, _repeated_param_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The size is one tag byte plus the varint length of Id. For example, Id 7 gives 2, Id 300
        // gives 3, and any negative Id gives 11, because a negative int32 is sign-extended to ten
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += param_.CalculateSize(_repeated_param_codec);
      return size;
    }

    /// <summary>
    /// A null argument does nothing. A nonzero Id overwrites this row's Id, while zero keeps it.
    /// Param entries are appended after the existing ones, so merging [3] into [1, 2] gives [1, 2,
    /// 3].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientShowConfig other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      param_.Add(other.param_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag 8 overwrites,
      // so the last Id wins. Unknown tags are skipped and not stored, so a re-write drops them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Field 2 is accepted both packed (18) and as one varint per tag (16, wire type 0). Data
          // written either way lands in the same list, because AddEntriesFrom reads the form that
          // the tag indicates.
          case 18:
          case 16: {
            param_.AddEntriesFrom(input, _repeated_param_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ClientShowConfig table: its rows in file order.
  /// </summary>
  public sealed class ClientShowConfig_ARRAY : pb::IMessage<ClientShowConfig_ARRAY> {
    /// <summary>
    /// The factory makes an empty table for MergeFrom(CodedInputStream) to fill. Parser.ParseFrom
    /// reads a whole ClientShowConfig table in one call.
    /// </summary>
    private static readonly pb::MessageParser<ClientShowConfig_ARRAY> _parser = new pb::MessageParser<ClientShowConfig_ARRAY>(() => new ClientShowConfig_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientShowConfig_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ClientShowConfigReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig_ARRAY() {
    }

    /// <summary>
    /// The copy gets its own list from Clone, replacing the empty one made by the field
    /// initializer, so adding or removing rows on the copy does not touch other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig_ARRAY(ClientShowConfig_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientShowConfig_ARRAY Clone() {
      return new ClientShowConfig_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type ((1 &lt;&lt; 3) | 2). Each row is written
    /// as its own tag, length and body, and read back with ClientShowConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ClientShowConfig> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ClientShowConfig.Parser);
    private readonly pbc::RepeatedField<global::UFramework.ClientShowConfig> items_ = new pbc::RepeatedField<global::UFramework.ClientShowConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ClientShowConfig> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientShowConfig_ARRAY);
    }

    /// <summary>
    /// Rows are compared pairwise in order using the row Equals above, so the same rows in a
    /// different order make two tables unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientShowConfig_ARRAY other) {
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
    /// Appends other's rows after the existing ones. Rows that share an Id are kept side by side,
    /// not combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientShowConfig_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Every tag 10 adds one row. Two serialized tables laid end to end therefore parse as one
    /// table holding both sets of rows, in order.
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
