// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CommissionQuality.proto</summary>
  public static class CommissionQualityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CommissionQuality.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Loads, saves, copies and compares the CommissionQuality table as protobuf binary data.
      // Each row has a single int field, CommandCenterLevel, at field number 1, and no separate
      // key column. So only its place in CommissionQuality_ARRAY.Items sets one row apart from
      // another row with the same level. CommissionQualityReflection decodes the schema once in
      // its static constructor, and the row and table classes read their message types from it at
      // indexes 0 and 1.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor before any static member of the class is used, and read
    /// by both Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommissionQualityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJ4bHN4X3Byb3RvL0NvbW1pc3Npb25RdWFsaXR5LnByb3RvEgp1RnJhbWV3",
            "b3JrIi8KEUNvbW1pc3Npb25RdWFsaXR5EhoKEkNvbW1hbmRDZW50ZXJMZXZl",
            "bBgBIAEoBSJHChdDb21taXNzaW9uUXVhbGl0eV9BUlJBWRIsCgVpdGVtcxgB",
            "IAMoCzIdLnVGcmFtZXdvcmsuQ29tbWlzc2lvblF1YWxpdHliBnByb3RvMw=="));
      // With no dependency files, the descriptor is built from the decoded bytes alone. The row
      // type info comes first and the table second, which MessageTypes[0] and [1] below rely on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionQuality), global::UFramework.CommissionQuality.Parser, new[]{ "CommandCenterLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CommissionQuality_ARRAY), global::UFramework.CommissionQuality_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CommissionQuality config table.
  /// </summary>
  public sealed class CommissionQuality : pb::IMessage<CommissionQuality> {
    /// <summary>
    /// Parsing begins from the empty row this factory builds, then runs MergeFrom(CodedInputStream)
    /// on it.
    /// </summary>
    private static readonly pb::MessageParser<CommissionQuality> _parser = new pb::MessageParser<CommissionQuality>(() => new CommissionQuality());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionQuality> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionQualityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality(CommissionQuality other) : this() {
      // Copies the single int, so the new row is independent of the source.
      commandCenterLevel_ = other.commandCenterLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality Clone() {
      return new CommissionQuality(this);
    }

    /// <summary>Field number for the "CommandCenterLevel" field.</summary>
    public const int CommandCenterLevelFieldNumber = 1;
    private int commandCenterLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CommandCenterLevel {
      get { return commandCenterLevel_; }
      set {
        commandCenterLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionQuality);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionQuality other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With only one field to compare, this stays in step with GetHashCode, which also uses only
      // that field.
      if (CommandCenterLevel != other.CommandCenterLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int hashes to itself, so level 7 gives 1^7 = 6 and level 1 gives 1^1 = 0. Level 0 is
      // skipped and leaves the hash at 1.
      if (CommandCenterLevel != 0) hash ^= CommandCenterLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type 0. Level 0 is the proto3 default and is not
      // written, so such a row encodes as zero bytes.
      if (CommandCenterLevel != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CommandCenterLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Level 10 costs 1 tag byte + 1 varint byte = 2, and level 150 costs 1+2 = 3. This must
      // equal what WriteTo emits.
      if (CommandCenterLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommandCenterLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionQuality other) {
      if (other == null) {
        return;
      }
      // A zero level in other is taken as unset and ignored, so merging can raise or change a
      // level but never clear it; a null other changes nothing.
      if (other.CommandCenterLevel != 0) {
        CommandCenterLevel = other.CommandCenterLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Unknown tags are skipped, and a repeated tag 8
      // leaves the last level read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CommandCenterLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CommissionQuality table: its rows in file order.
  /// </summary>
  public sealed class CommissionQuality_ARRAY : pb::IMessage<CommissionQuality_ARRAY> {
    private static readonly pb::MessageParser<CommissionQuality_ARRAY> _parser = new pb::MessageParser<CommissionQuality_ARRAY>(() => new CommissionQuality_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommissionQuality_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CommissionQualityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality_ARRAY(CommissionQuality_ARRAY other) : this() {
      // Clones the row list so the two tables can be edited separately.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommissionQuality_ARRAY Clone() {
      return new CommissionQuality_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (wire type 2). The codec writes each row as tag, byte
    /// count and row bytes, and reads rows back with CommissionQuality.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CommissionQuality> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CommissionQuality.Parser);
    private readonly pbc::RepeatedField<global::UFramework.CommissionQuality> items_ = new pbc::RepeatedField<global::UFramework.CommissionQuality>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CommissionQuality> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommissionQuality_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommissionQuality_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both lists have the same length and equal levels position by position.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is taken from the whole list, so it depends on every row and on their order.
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
      // A level-0 row writes no bytes of its own, but its entry still costs 2 (the tag and a zero
      // length), so it is kept on a round trip. A level-10 row costs 1+1+2 = 4.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommissionQuality_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended to this table's rows, never replacing them.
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
            // Each tag-10 entry is read as one row and appended, keeping stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
