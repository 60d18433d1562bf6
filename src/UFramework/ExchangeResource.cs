// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ExchangeResource.proto</summary>
  public static class ExchangeResourceReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ExchangeResource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Gives the descriptor built once in the static constructor; both classes below read their
      // message descriptors from it by position.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor, which runs to completion before the first read of
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ExchangeResourceReflection() {
      // Decodes the Base64 schema text into the byte form that the reflection layer parses; no
      // other schema files are needed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0V4Y2hhbmdlUmVzb3VyY2UucHJvdG8SCnVGcmFtZXdv",
            "cmsiNQoQRXhjaGFuZ2VSZXNvdXJjZRIKCgJJZBgBIAEoBRIVCg1FeGNoYW5n",
            "ZUNvdW50GAIgASgFIkUKFkV4Y2hhbmdlUmVzb3VyY2VfQVJSQVkSKwoFaXRl",
            "bXMYASADKAsyHC51RnJhbWV3b3JrLkV4Y2hhbmdlUmVzb3VyY2ViBnByb3Rv",
            "Mw=="));
      // Registers the row class first and the table class second, which fixes them at MessageTypes
      // 0 and 1. The name arrays "Id", "ExchangeCount" and "Items" must follow the schema's field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ExchangeResource), global::UFramework.ExchangeResource.Parser, new[]{ "Id", "ExchangeCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ExchangeResource_ARRAY), global::UFramework.ExchangeResource_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ExchangeResource config table.
  /// </summary>
  public sealed class ExchangeResource : pb::IMessage<ExchangeResource> {
    /// <summary>
    /// A shared parser: it builds a blank row from the factory and fills it from the stream through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeResource> _parser = new pb::MessageParser<ExchangeResource>(() => new ExchangeResource());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeResource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 is the row class, as registered in the reflection type list.
      get { return global::UFramework.ExchangeResourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource(ExchangeResource other) : this() {
      // Copies both int fields, so the copy is fully independent of its source.
      id_ = other.id_;
      exchangeCount_ = other.exchangeCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource Clone() {
      // Builds a new row through the copy constructor, so changes to the clone do not reach this
      // row.
      return new ExchangeResource(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default value. A zero Id is not written, not hashed, and not copied by
    /// MergeFrom.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ExchangeCount" field.</summary>
    public const int ExchangeCountFieldNumber = 2;
    /// <summary>
    /// Same default rule as Id: zero means unset for writing, hashing and merging.
    /// </summary>
    private int exchangeCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeCount {
      get { return exchangeCount_; }
      set {
        exchangeCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not an ExchangeResource, null included, casts to null and is reported
      // unequal.
      return Equals(other as ExchangeResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two rows are equal only when both Id and ExchangeCount match.
      if (Id != other.Id) return false;
      if (ExchangeCount != other.ExchangeCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the non-zero fields into a start of 1. Id = 3 with ExchangeCount = 5
      // gives 1 ^ 3 ^ 5 = 7, and a default row gives 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ExchangeCount != 0) hash ^= ExchangeCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the row as JSON text, meant for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are left out of the output entirely, so a row with Id 0 and ExchangeCount 0
      // produces no bytes.
      if (Id != 0) {
        // Tag 8 marks field 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ExchangeCount != 0) {
        // Tag 16 marks field 2, varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(ExchangeCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must follow the same skip rules as WriteTo, or the byte count will not match what is
      // written. Each tag takes one byte.
      int size = 0;
      if (Id != 0) {
        // Id = 200 needs a 2-byte varint, so it adds 1 + 2 = 3; a negative Id adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ExchangeCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangeCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeResource other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // A source field is taken only when it is non-zero, so merging can set values but cannot
      // reset one to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ExchangeCount != 0) {
        ExchangeCount = other.ExchangeCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, which marks the end of the input or of the enclosing row's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are skipped and dropped, so they do not survive a later
            // write.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of the same tag overwrites the earlier one, so the last value
            // wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ExchangeCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ExchangeResource table: its rows in file order.
  /// </summary>
  public sealed class ExchangeResource_ARRAY : pb::IMessage<ExchangeResource_ARRAY> {
    /// <summary>
    /// Parser for a whole table, producing its rows in stream order.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeResource_ARRAY> _parser = new pb::MessageParser<ExchangeResource_ARRAY>(() => new ExchangeResource_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeResource_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 is the table class, as registered in the reflection type list.
      get { return global::UFramework.ExchangeResourceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource_ARRAY(ExchangeResource_ARRAY other) : this() {
      // Clone gives the copy a separate list, so adding or removing rows on either table does not
      // affect the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeResource_ARRAY Clone() {
      return new ExchangeResource_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for Items on tag 10 (field 1, length-delimited). Each row is written as the tag, the
    /// row's byte length and the row's bytes, and is read back with the row parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ExchangeResource> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ExchangeResource.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so the list is edited in place and never swapped
    /// out.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ExchangeResource> items_ = new pbc::RepeatedField<global::UFramework.ExchangeResource>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ExchangeResource> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExchangeResource_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeResource_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both lists have the same length and matching rows at each position.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the list's hash, so tables that are equal by Equals hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits every row in list order through the codec; an empty list emits nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Computed with the same codec as WriteTo: each row costs one tag byte, a length prefix and
      // its own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeResource_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source rows after the existing ones without replacing or deduplicating, so a
      // shared Id can end up in the list twice.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry appends one row, so rows stay in stream order, and an empty stream
            // leaves the list empty.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
