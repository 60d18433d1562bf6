// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionType.proto</summary>
  public static class CommissionTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below. The first read of either class's Descriptor
    /// getter runs that constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionTypeReflection() {
      // The Base64 pieces are concatenated before decoding, so their split points carry no
      // meaning. The decoded bytes are the serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbW1pc3Npb25UeXBlLnByb3RvEgp1RnJhbWV3b3Jr",
            "IhwKDkNvbW1pc3Npb25UeXBlEgoKAklkGAEgASgFIkEKFENvbW1pc3Npb25U",
            "eXBlX0FSUkFZEikKBWl0ZW1zGAEgAygLMhoudUZyYW1ld29yay5Db21taXNz",
            "aW9uVHlwZWIGcHJvdG8z"));
      // The empty array means no dependency files. Type entries are listed in the descriptor's
      // message order, so the row maps to MessageTypes[0] and the table to MessageTypes[1]. The
      // names Id and Items must match the C# properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionType), global::UFramework.CommissionType.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionType_ARRAY), global::UFramework.CommissionType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionType config table.
  /// </summary>
  public sealed class CommissionType : pb::IMessage<CommissionType> {
    /// <summary>
    /// Creates an empty row for parsing to fill through MergeFrom(CodedInputStream). The table's
    /// item codec also reads each row through this parser.
    /// </summary>
    private static readonly pb::MessageParser<CommissionType> _parser = new pb::MessageParser<CommissionType>(() => new CommissionType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType(CommissionType other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType Clone() {
      return new CommissionType(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never serialized, so a decoded row cannot show whether Id was
    /// zero or absent.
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
      return Equals(other as CommissionType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionType other) {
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
    /// Begins at 1 and XORs in Id only when it is non-zero. Int32.GetHashCode returns the value
    /// itself, so Id 6 gives 1 ^ 6 = 7, and Id 0 keeps the hash at 1.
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
    /// Tag 8 encodes field number 1 with wire type 0 (varint), as (1 &lt;&lt; 3) | 0. A zero Id
    /// writes nothing at all.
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
      int size = 0;
      // One tag byte plus the varint size of the value. Id 127 takes 1 + 1 = 2 bytes, Id 128 takes
      // 1 + 2 = 3, and any negative Id takes 1 + 10 = 11.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero Id from other is taken, so a merge cannot set Id back to zero. A null other
    /// is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionType other) {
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
      // The loop stops when ReadTag returns 0, at the end of the input or of the enclosing row
      // inside a table. When tag 8 repeats, the last value read is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag other than 8 is skipped rather than treated as an error, so extra fields parse
          // but are lost.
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
  /// The whole CommissionType table: its rows in file order.
  /// </summary>
  public sealed class CommissionType_ARRAY : pb::IMessage<CommissionType_ARRAY> {
    private static readonly pb::MessageParser<CommissionType_ARRAY> _parser = new pb::MessageParser<CommissionType_ARRAY>(() => new CommissionType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType_ARRAY() {
    }

    /// <summary>
    /// The copy gets a separate list. RepeatedField.Clone also clones each message, so rows of the
    /// copy can be edited without touching the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType_ARRAY(CommissionType_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionType_ARRAY Clone() {
      return new CommissionType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 encodes field number 1 with wire type 2 (length-delimited): each row is written as a
    /// length-prefixed nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionType.Parser);
    /// <summary>
    /// Readonly and exposed by getter only, so callers modify rows in place while the list instance
    /// stays the same for the table's lifetime.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionType> items_ = new pbc::RepeatedField<global::UFramework.CommissionType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionType_ARRAY);
    }

    /// <summary>
    /// Tables match only when their lists hold equal rows in the same order. Order differences make
    /// them unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionType_ARRAY other) {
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
    /// Adds other's rows to the end of this list without matching by Id, so duplicate Ids can
    /// appear after a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionType_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag 10 adds one row at the end, keeping input order in Items. Other fields are
      // skipped.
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
