// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionTimes.proto</summary>
  public static class CommissionTimesReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionTimes.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below. The first read of either class's Descriptor
    /// property runs that constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionTimesReflection() {
      // The Base64 pieces are joined before decoding, so where one piece ends and the next begins
      // carries no meaning. The decoded bytes are the serialized file descriptor that
      // FromGeneratedCode reads.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0NvbW1pc3Npb25UaW1lcy5wcm90bxIKdUZyYW1ld29y",
            "ayI6Cg9Db21taXNzaW9uVGltZXMSCgoCSWQYASABKAUSDAoEUmF0ZRgCIAEo",
            "BRINCgVUaW1lcxgDIAEoBSJDChVDb21taXNzaW9uVGltZXNfQVJSQVkSKgoF",
            "aXRlbXMYASADKAsyGy51RnJhbWV3b3JrLkNvbW1pc3Npb25UaW1lc2IGcHJv",
            "dG8z"));
      // No dependency files are passed. The two type entries follow the order of the messages in
      // the descriptor, which is why the row reads MessageTypes[0] and the table reads
      // MessageTypes[1]. The names Id, Rate and Times must match the C# properties for reflection
      // to bind them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionTimes), global::UFramework.CommissionTimes.Parser, new[]{ "Id", "Rate", "Times" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionTimes_ARRAY), global::UFramework.CommissionTimes_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionTimes config table.
  /// </summary>
  public sealed class CommissionTimes : pb::IMessage<CommissionTimes> {
    /// <summary>
    /// Its factory makes an empty row, which parsing then fills through
    /// MergeFrom(CodedInputStream). The table's item codec also uses this parser to build each row.
    /// </summary>
    private static readonly pb::MessageParser<CommissionTimes> _parser = new pb::MessageParser<CommissionTimes>(() => new CommissionTimes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionTimes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTimesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes() {
    }

    /// <summary>
    /// Copies all three ints by value. A field added to the row has to be copied here too, or
    /// clones will silently drop it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes(CommissionTimes other) : this() {
      id_ = other.id_;
      rate_ = other.rate_;
      times_ = other.times_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes Clone() {
      return new CommissionTimes(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default for Id, Rate and Times, and a zero is never written. After a round trip,
    /// an explicit zero and an unset value look the same.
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
    private int rate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rate {
      get { return rate_; }
      set {
        rate_ = value;
      }
    }

    /// <summary>Field number for the "Times" field.</summary>
    public const int TimesFieldNumber = 3;
    private int times_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    /// <summary>
    /// A non-CommissionTimes argument becomes null through the as cast, so the call returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionTimes);
    }

    /// <summary>
    /// Rows are equal only when Id, Rate and Times all match. Rows of the same reference
    /// short-circuit to true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionTimes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Rate != other.Rate) return false;
      if (Times != other.Times) return false;
      return true;
    }

    /// <summary>
    /// Each non-zero field is XORed into a start of 1, and Int32.GetHashCode returns the value
    /// itself, so equal values can cancel out. Id 7, Rate 3, Times 3 gives 1 ^ 7 ^ 3 ^ 3 = 6, the
    /// same hash as a row holding only Id 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Rate != 0) hash ^= Rate.GetHashCode();
      if (Times != 0) hash ^= Times.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in number order under tags 8, 16 and 24. Each tag is the field number
    /// shifted left three bits with wire type 0 (varint), and any zero field is left out.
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
      if (Times != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Times);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field costs one tag byte plus the varint length of its value. Id 1, Rate 150, Times 0
      // gives (1 + 1) + (1 + 2) + 0 = 5 bytes; a negative value costs 10 bytes of varint, because
      // int32 is sign-extended to 64 bits.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Rate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rate);
      }
      if (Times != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields of other are copied, so a merge never resets a value to zero. A null
    /// other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionTimes other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Rate != 0) {
        Rate = other.Rate;
      }
      if (other.Times != 0) {
        Times = other.Times;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing row when parsed
      // inside a table. Fields may arrive in any order, and a repeated tag overwrites, so the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags other than 8, 16 and 24 are skipped rather than rejected, so extra fields do not
          // break parsing, but their values are dropped.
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
          case 24: {
            Times = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionTimes table: its rows in file order.
  /// </summary>
  public sealed class CommissionTimes_ARRAY : pb::IMessage<CommissionTimes_ARRAY> {
    private static readonly pb::MessageParser<CommissionTimes_ARRAY> _parser = new pb::MessageParser<CommissionTimes_ARRAY>(() => new CommissionTimes_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionTimes_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionTimesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes_ARRAY() {
    }

    /// <summary>
    /// Gives the copy its own list. RepeatedField.Clone also clones each row, so editing the copy's
    /// rows leaves the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes_ARRAY(CommissionTimes_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionTimes_ARRAY Clone() {
      return new CommissionTimes_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 with wire type 2 (length-delimited), so every row is written as its
    /// own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionTimes> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionTimes.Parser);
    /// <summary>
    /// Readonly with only a getter: callers add, remove or edit rows in place, and the list object
    /// itself is never replaced after construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionTimes> items_ = new pbc::RepeatedField<global::UFramework.CommissionTimes>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionTimes> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionTimes_ARRAY);
    }

    /// <summary>
    /// Tables are equal only when their lists hold equal rows in the same order. The same rows in a
    /// different order compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionTimes_ARRAY other) {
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
    /// Appends other's rows after the existing ones instead of matching rows by Id, so merging one
    /// table in twice doubles every row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionTimes_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag 10 appends one row, so Items keeps the order the rows had in the input. Any other
      // field is skipped.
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
