// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionReward.proto</summary>
  public static class CommissionRewardReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionReward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so the descriptor is already
      // built when returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned a single time by the static constructor; CommissionReward and
    /// CommissionReward_ARRAY read their message descriptors out of it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Executes once, when the class is first touched: the base64 text becomes serialized
    /// descriptor bytes, and the file descriptor is built from them with no dependency files. The
    /// type-info entries tie each CLR class, parser and property name list to a message in a fixed
    /// order, row first and table second, which the Descriptor properties below index into.
    /// </summary>
    static CommissionRewardReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0NvbW1pc3Npb25SZXdhcmQucHJvdG8SCnVGcmFtZXdv",
            "cmsiHgoQQ29tbWlzc2lvblJld2FyZBIKCgJJZBgBIAEoBSJFChZDb21taXNz",
            "aW9uUmV3YXJkX0FSUkFZEisKBWl0ZW1zGAEgAygLMhwudUZyYW1ld29yay5D",
            "b21taXNzaW9uUmV3YXJkYgZwcm90bzM="));
      // The names Id and Items must match the CLR properties exactly, since reflection-based field
      // access finds them by name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionReward), global::UFramework.CommissionReward.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionReward_ARRAY), global::UFramework.CommissionReward_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionReward config table.
  /// </summary>
  public sealed class CommissionReward : pb::IMessage<CommissionReward> {
    /// <summary>
    /// Shared parser; its factory supplies an empty row that MergeFrom(CodedInputStream) then fills
    /// from the input.
    /// </summary>
    private static readonly pb::MessageParser<CommissionReward> _parser = new pb::MessageParser<CommissionReward>(() => new CommissionReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, the first entry registered by CommissionRewardReflection.
      get { return global::UFramework.CommissionRewardReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward() {
    }

    /// <summary>
    /// The only field is an int, so copying its value is enough for an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward(CommissionReward other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward Clone() {
      return new CommissionReward(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backing field for Id; 0 counts as unset and is skipped when writing and merging.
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
      return Equals(other as CommissionReward);
    }

    /// <summary>
    /// Value comparison: null is false, the same reference is true, and otherwise the two Ids must
    /// match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionReward other) {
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
    /// Starts at 1 and XORs in the Id when it is nonzero; Id = 6 gives 1 ^ 6 = 7, while Id = 0
    /// leaves 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON text of the row through the library formatter, for logs and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with the varint wire type (1 &lt;&lt; 3 | 0); a zero Id writes nothing, so
    /// an empty row serializes to no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    /// <summary>
    /// One tag byte plus the varint length of Id: Id = 100 gives 1 + 1 = 2 bytes and Id = 200 gives
    /// 1 + 2 = 3. This must match WriteTo, because the table's codec uses it to length-prefix each
    /// row.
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
    /// Null is ignored, and a zero Id in the source leaves the current Id untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionReward other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of the input; if the Id tag appears more than once,
    /// the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag other than 8 is skipped, so input with extra fields still parses.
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
  /// The whole CommissionReward table: its rows in file order.
  /// </summary>
  public sealed class CommissionReward_ARRAY : pb::IMessage<CommissionReward_ARRAY> {
    /// <summary>
    /// Parser for the whole table, usually the entry point for reading the serialized table in one
    /// call.
    /// </summary>
    private static readonly pb::MessageParser<CommissionReward_ARRAY> _parser = new pb::MessageParser<CommissionReward_ARRAY>(() => new CommissionReward_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionReward_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table message, the second entry registered by CommissionRewardReflection.
      get { return global::UFramework.CommissionRewardReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward_ARRAY() {
    }

    /// <summary>
    /// Swaps the initializer's empty list for a clone of the source list; assigning the readonly
    /// field is allowed because this is a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward_ARRAY(CommissionReward_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionReward_ARRAY Clone() {
      return new CommissionReward_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1, length-delimited (1 &lt;&lt; 3 | 2); each row is framed as its own
    /// length-prefixed message and parsed with CommissionReward.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionReward> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionReward.Parser);
    /// <summary>
    /// Lives as long as the table; Items returns this very list, so callers change rows by editing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CommissionReward> items_ = new pbc::RepeatedField<global::UFramework.CommissionReward>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionReward> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionReward_ARRAY);
    }

    /// <summary>
    /// The lists must hold equal rows in the same order; a different row order makes the tables
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionReward_ARRAY other) {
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
    /// XORs the list hash into a starting value of 1, so tables with equal rows hash alike.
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
    /// Each row goes out as tag 10, its length and its bytes, in list order; an empty list writes
    /// nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, for every row, its tag byte, its length prefix and its own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows at the end; rows with the same Id are both kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionReward_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Every tag 10 appends one row parsed from that length-delimited chunk, keeping stream order;
    /// anything else is skipped.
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
