// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionRate.proto</summary>
  public static class CommissionRateReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionRate.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what first triggers the static constructor below, so callers
      // always get the descriptor it built.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and only read afterwards; both message classes in this
    /// file look up their own message descriptor inside it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first use of this class: it decodes the embedded base64 text into
    /// serialized descriptor bytes and builds the file descriptor from them. The empty
    /// FileDescriptor array means this descriptor depends on no other proto file. The type-info
    /// list binds each CLR class, its parser and its property names to a message, in the order
    /// CommissionRate (index 0) then CommissionRate_ARRAY (index 1), which is the order the
    /// Descriptor properties of those classes rely on.
    /// </summary>
    static CommissionRateReflection() {
      // The string pieces are concatenated into one base64 text before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbW1pc3Npb25SYXRlLnByb3RvEgp1RnJhbWV3b3Jr",
            "IioKDkNvbW1pc3Npb25SYXRlEgoKAklkGAEgASgFEgwKBFJhdGUYAiABKAUi",
            "QQoUQ29tbWlzc2lvblJhdGVfQVJSQVkSKQoFaXRlbXMYASADKAsyGi51RnJh",
            "bWV3b3JrLkNvbW1pc3Npb25SYXRlYgZwcm90bzM="));
      // The property name arrays must name the CLR properties in field order, Id then Rate for a
      // row and Items for the table, because reflection-based field access looks the properties up
      // by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionRate), global::UFramework.CommissionRate.Parser, new[]{ "Id", "Rate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionRate_ARRAY), global::UFramework.CommissionRate_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionRate config table.
  /// </summary>
  public sealed class CommissionRate : pb::IMessage<CommissionRate> {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty row, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CommissionRate> _parser = new pb::MessageParser<CommissionRate>(() => new CommissionRate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionRate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first GeneratedClrTypeInfo entry registered in
      // CommissionRateReflection.
      get { return global::UFramework.CommissionRateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate() {
    }

    /// <summary>
    /// Both fields are plain ints, so copying their values leaves the new row fully independent of
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate(CommissionRate other) : this() {
      id_ = other.id_;
      rate_ = other.rate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate Clone() {
      return new CommissionRate(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backing field for Id; 0 is the proto3 default and is never written to the wire.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Rate" field.</summary>
    public const int RateFieldNumber = 2;
    /// <summary>
    /// Backing field for Rate; like Id, a value of 0 is treated as unset by WriteTo, CalculateSize
    /// and MergeFrom.
    /// </summary>
    private int rate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rate {
      get { return rate_; }
      set {
        rate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionRate);
    }

    /// <summary>
    /// Compares by value: null gives false, the same reference gives true, and otherwise Id and
    /// Rate must both match, so two separate rows with equal fields are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionRate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Rate != other.Rate) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each nonzero field; an int hashes to its own value, so
    /// Id = 5 and Rate = 3 gives 1 ^ 5 ^ 3 = 7, and an all-zero row gives 1. Equal rows therefore
    /// always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Rate != 0) hash ^= Rate.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the row as diagnostic JSON text through the library formatter, for logs and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with the varint wire type (1 &lt;&lt; 3 | 0) and tag 16 is field 2 (2
    /// &lt;&lt; 3 | 0). Zero fields are left out, so an all-zero row writes no bytes and reading it
    /// back still yields zeros. CalculateSize must count exactly what this writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Rate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Rate);
      }
    }

    /// <summary>
    /// Each nonzero field costs one tag byte plus its varint length: Id = 300 adds 1 + 2 = 3 bytes
    /// and Rate = 1 adds 1 + 1 = 2, for 5 in all. A negative int32 takes 10 varint bytes. Parents
    /// use this size to length-prefix the row, so it must mirror WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Rate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rate);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored, and only nonzero fields overwrite, so merging a row whose Rate is
    /// 0 keeps this row's current Rate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionRate other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Rate != 0) {
        Rate = other.Rate;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. If field 1 or 2 appears more
    /// than once, the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not handled below, such as a field this class does not know, are skipped instead
          // of failing the parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Rate = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionRate table: its rows in file order.
  /// </summary>
  public sealed class CommissionRate_ARRAY : pb::IMessage<CommissionRate_ARRAY> {
    /// <summary>
    /// Parser for the whole table; parsing a serialized table through it yields every row in one
    /// call.
    /// </summary>
    private static readonly pb::MessageParser<CommissionRate_ARRAY> _parser = new pb::MessageParser<CommissionRate_ARRAY>(() => new CommissionRate_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionRate_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second GeneratedClrTypeInfo entry registered in
      // CommissionRateReflection.
      get { return global::UFramework.CommissionRateReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate_ARRAY() {
    }

    /// <summary>
    /// Replaces the empty list from the field initializer with the result of cloning the source
    /// list; a readonly field may still be assigned inside a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate_ARRAY(CommissionRate_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionRate_ARRAY Clone() {
      return new CommissionRate_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2): each row is
    /// written as its own length-prefixed CommissionRate message and read back with
    /// CommissionRate.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionRate> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionRate.Parser);
    /// <summary>
    /// Created with the table and reassigned only by the copy constructor; Items hands out this
    /// same list, so callers add, remove or reorder rows by editing it directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionRate> items_ = new pbc::RepeatedField<global::UFramework.CommissionRate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionRate> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionRate_ARRAY);
    }

    /// <summary>
    /// The lists are compared element by element in order, using the row Equals, so the same rows
    /// in a different order make the tables unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionRate_ARRAY other) {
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
    /// XORs the list's hash into 1; the list hash is built from its rows, so equal tables hash
    /// alike.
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
    /// Writes each row as tag 10, a length and the row bytes, in list order; an empty list writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec makes each row count its tag, its length prefix and its CalculateSize result.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows after this table's rows; a row whose Id already exists is
    /// kept as a second entry, not merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionRate_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each occurrence of tag 10 appends one parsed row, so rows end up in the order they appear in
    /// the stream; other tags are skipped.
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
