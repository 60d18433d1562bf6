// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/UnlockTypeDesc.proto</summary>
  public static class UnlockTypeDescReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/UnlockTypeDesc.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; reading it is what first triggers
      // that constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The type initializer runs a single time, before the first use of any static member of this
    /// class.
    /// </summary>
    static UnlockTypeDescReflection() {
      // The descriptor bytes are kept as Base64 text pieces, joined and decoded here. They must
      // describe the Id field and the Items list that the name arrays below map to properties.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL1VubG9ja1R5cGVEZXNjLnByb3RvEgp1RnJhbWV3b3Jr",
            "IhwKDlVubG9ja1R5cGVEZXNjEgoKAklkGAEgASgFIkEKFFVubG9ja1R5cGVE",
            "ZXNjX0FSUkFZEikKBWl0ZW1zGAEgAygLMhoudUZyYW1ld29yay5VbmxvY2tU",
            "eXBlRGVzY2IGcHJvdG8z"));
      // No dependency files. UnlockTypeDesc is listed first and UnlockTypeDesc_ARRAY second,
      // matching the MessageTypes[0] and MessageTypes[1] lookups in the two classes below;
      // reordering this list would swap their descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.UnlockTypeDesc), global::UFramework.UnlockTypeDesc.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.UnlockTypeDesc_ARRAY), global::UFramework.UnlockTypeDesc_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the UnlockTypeDesc config table.
  /// </summary>
  public sealed class UnlockTypeDesc : pb::IMessage<UnlockTypeDesc> {
    /// <summary>
    /// A single shared parser. Its factory returns a new UnlockTypeDesc for every parse, so each
    /// parsed row is a separate object.
    /// </summary>
    private static readonly pb::MessageParser<UnlockTypeDesc> _parser = new pb::MessageParser<UnlockTypeDesc>(() => new UnlockTypeDesc());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnlockTypeDesc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.UnlockTypeDescReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc() {
    }

    /// <summary>
    /// Copies the only field. It is an int, so the copy is fully independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc(UnlockTypeDesc other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc Clone() {
      return new UnlockTypeDesc(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, defaulting to 0. A row with Id 0 is indistinguishable from an empty row once
    /// encoded.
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
      return Equals(other as UnlockTypeDesc);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; otherwise two rows are equal exactly
    /// when their Id values match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnlockTypeDesc other) {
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
    /// Int32.GetHashCode returns the value itself, so Id 0 gives 1 and Id 6 gives 1 ^ 6 = 7.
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
    /// Tag 8 is field 1 with varint type 0. Id 0 writes nothing, so such a row encodes to zero
    /// bytes and still reads back as Id 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    /// <summary>
    /// One tag byte plus the varint length: Id 1 gives 2, Id 200 gives 1 + 2 = 3, and any negative
    /// Id gives 1 + 10 = 11.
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
    /// Takes other's Id only when it is non-zero, so merging an empty row changes nothing; a null
    /// other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnlockTypeDesc other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at end of input. A repeated tag 8 overwrites Id, so the
      // last value wins, and unknown tags are skipped and dropped.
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
  /// The whole UnlockTypeDesc table: its rows in file order.
  /// </summary>
  public sealed class UnlockTypeDesc_ARRAY : pb::IMessage<UnlockTypeDesc_ARRAY> {
    /// <summary>
    /// Parser for the whole UnlockTypeDesc table; each parse fills a new, empty object.
    /// </summary>
    private static readonly pb::MessageParser<UnlockTypeDesc_ARRAY> _parser = new pb::MessageParser<UnlockTypeDesc_ARRAY>(() => new UnlockTypeDesc_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnlockTypeDesc_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.UnlockTypeDescReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc_ARRAY() {
    }

    /// <summary>
    /// Clones the list so that changes to the copy's rows list leave the source's list as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc_ARRAY(UnlockTypeDesc_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTypeDesc_ARRAY Clone() {
      return new UnlockTypeDesc_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = field 1 × 8 + length-delimited type 2; every row is framed by its byte length and
    /// decoded with UnlockTypeDesc.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.UnlockTypeDesc> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.UnlockTypeDesc.Parser);
    /// <summary>
    /// The list object lives as long as its owner and cannot be replaced; callers edit it through
    /// Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.UnlockTypeDesc> items_ = new pbc::RepeatedField<global::UFramework.UnlockTypeDesc>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.UnlockTypeDesc> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnlockTypeDesc_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnlockTypeDesc_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: two tables with the same Ids in a different order are unequal.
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
      // Each row in the list becomes one length-prefixed record with tag 10, written in list
      // order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Two rows with Id 1 and Id 2 each cost 1 tag + 1 length + 2 bytes of body, so 8 in total.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnlockTypeDesc_ARRAY other) {
      if (other == null) {
        return;
      }
      // Concatenates other's rows onto this list; duplicates are kept.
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
            // Each tag-10 record read is decoded and appended, so rows keep their stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
