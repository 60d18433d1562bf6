// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionTime.proto</summary>
  public static class CommissionTimeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionTime.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor below. The first read of any Descriptor getter for the
    /// row or the table class runs that constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionTimeReflection() {
      // The Base64 pieces are joined before decoding, so their boundaries carry no meaning. The
      // decoded bytes are the serialized file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbW1pc3Npb25UaW1lLnByb3RvEgp1RnJhbWV3b3Jr",
            "IhwKDkNvbW1pc3Npb25UaW1lEgoKAklkGAEgASgFIkEKFENvbW1pc3Npb25U",
            "aW1lX0FSUkFZEikKBWl0ZW1zGAEgAygLMhoudUZyYW1ld29yay5Db21taXNz",
            "aW9uVGltZWIGcHJvdG8z"));
      // No dependency files are passed. The two type entries follow the order of messages in the
      // descriptor, which is why the row reads MessageTypes[0] and the table reads
      // MessageTypes[1]. The name arrays must match the C# property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionTime), global::UFramework.CommissionTime.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionTime_ARRAY), global::UFramework.CommissionTime_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionTime config table.
  /// </summary>
  public sealed class CommissionTime : pb::IMessage<CommissionTime> {
    /// <summary>
    /// Its factory yields an empty row that parsing then fills through MergeFrom(CodedInputStream).
    /// The table's item codec also uses it to build each row.
    /// </summary>
    private static readonly pb::MessageParser<CommissionTime> _parser = new pb::MessageParser<CommissionTime>(() => new CommissionTime());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTimeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime(CommissionTime other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime Clone() {
      return new CommissionTime(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so after a round trip an explicit zero and an
    /// unset Id look the same.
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
      return Equals(other as CommissionTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionTime other) {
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
    /// Starts at 1 and XORs in Id only when it is non-zero. Int32.GetHashCode returns the value
    /// itself, so Id 5 gives 1 ^ 5 = 4, while Id 0 leaves the hash at 1.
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
    /// Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). A zero Id is
    /// skipped, so a default row writes no bytes.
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
      // One tag byte plus the varint length of the value. Id 300 takes 1 + 2 = 3 bytes, and a
      // negative Id takes 1 + 10 = 11, since int32 is sign-extended to 64 bits.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// A zero in other leaves this Id as it is, so a merge never clears a value. A null other
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionTime other) {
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
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing row when parsed
      // inside a table, which ends the loop. A repeated tag 8 overwrites, so the last Id read
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags other than 8 are skipped, not rejected, so data with extra fields still parses,
          // but their values are dropped.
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
  /// The whole CommissionTime table: its rows in file order.
  /// </summary>
  public sealed class CommissionTime_ARRAY : pb::IMessage<CommissionTime_ARRAY> {
    private static readonly pb::MessageParser<CommissionTime_ARRAY> _parser = new pb::MessageParser<CommissionTime_ARRAY>(() => new CommissionTime_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionTime_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTimeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime_ARRAY() {
    }

    /// <summary>
    /// Gives the copy its own list. RepeatedField.Clone also clones each row, so editing the copy's
    /// rows leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime_ARRAY(CommissionTime_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTime_ARRAY Clone() {
      return new CommissionTime_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 with wire type 2 (length-delimited), so each row goes out as its
    /// own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionTime> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionTime.Parser);
    /// <summary>
    /// Readonly with only a getter: callers edit the rows in place, and the list object is never
    /// swapped after construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionTime> items_ = new pbc::RepeatedField<global::UFramework.CommissionTime>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionTime> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionTime_ARRAY);
    }

    /// <summary>
    /// Equal only when both lists hold equal rows in the same order. The same rows reordered
    /// compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionTime_ARRAY other) {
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
    /// Appends other's rows after the current ones rather than matching by Id, so merging one table
    /// in twice doubles every row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionTime_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag 10 appends one row, so Items keeps the order the rows had in the data. Other
      // fields are skipped.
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
