// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/QueueConfig.proto</summary>
  public static class QueueConfigReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/QueueConfig.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor. Reading it forces that constructor
      // to run first.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, before Descriptor can be returned.
    /// </summary>
    static QueueConfigReflection() {
      // Base64 text decoded into the serialized descriptor bytes. Malformed base64 throws
      // FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1F1ZXVlQ29uZmlnLnByb3RvEgp1RnJhbWV3b3JrIjoK",
            "C1F1ZXVlQ29uZmlnEgoKAklkGAEgASgFEg4KBkF0T25jZRgCIAEoBRIPCgdT",
            "cGVlZFVwGAMgASgFIjsKEVF1ZXVlQ29uZmlnX0FSUkFZEiYKBWl0ZW1zGAEg",
            "AygLMhcudUZyYW1ld29yay5RdWV1ZUNvbmZpZ2IGcHJvdG8z"));
      // The GeneratedClrTypeInfo entries line up by position with the descriptor's messages:
      // QueueConfig at index 0, QueueConfig_ARRAY at index 1. Id, AtOnce and SpeedUp bind to
      // fields 1, 2 and 3 in that order. The empty array lists no dependency files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.QueueConfig), global::UFramework.QueueConfig.Parser, new[]{ "Id", "AtOnce", "SpeedUp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.QueueConfig_ARRAY), global::UFramework.QueueConfig_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the QueueConfig config table.
  /// </summary>
  public sealed class QueueConfig : pb::IMessage<QueueConfig> {
    /// <summary>
    /// Shared parser; its lambda supplies a new, all-zero QueueConfig for every parse.
    /// </summary>
    private static readonly pb::MessageParser<QueueConfig> _parser = new pb::MessageParser<QueueConfig>(() => new QueueConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueueConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of the file descriptor; QueueConfig_ARRAY takes index 1.
      get { return global::UFramework.QueueConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig(QueueConfig other) : this() {
      // Copies the three ints by value; nothing is shared with the source afterwards.
      id_ = other.id_;
      atOnce_ = other.atOnce_;
      speedUp_ = other.speedUp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig Clone() {
      // Clone relies on the copy constructor, which must list every field for the clone to be
      // complete.
      return new QueueConfig(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field number 1, default zero. Zero is treated as absent when writing and merging.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        // Stores any int unchecked. Setting zero makes WriteTo omit the field.
        id_ = value;
      }
    }

    /// <summary>Field number for the "AtOnce" field.</summary>
    public const int AtOnceFieldNumber = 2;
    private int atOnce_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AtOnce {
      get { return atOnce_; }
      set {
        atOnce_ = value;
      }
    }

    /// <summary>Field number for the "SpeedUp" field.</summary>
    public const int SpeedUpFieldNumber = 3;
    private int speedUp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpeedUp {
      get { return speedUp_; }
      set {
        speedUp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-QueueConfig argument becomes null here and so compares unequal.
      return Equals(other as QueueConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueueConfig other) {
      // Null returns false. Comparing a row with itself returns true at once.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are equal only when Id, AtOnce and SpeedUp all match.
      if (Id != other.Id) return false;
      if (AtOnce != other.AtOnce) return false;
      if (SpeedUp != other.SpeedUp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1, then XOR each non-zero field. For example, Id 1, AtOnce 2 and SpeedUp 4 give 1^1 =
      // 0, 0^2 = 2, 2^4 = 6. Zeros are skipped, in line with Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (AtOnce != 0) hash ^= AtOnce.GetHashCode();
      if (SpeedUp != 0) hash ^= SpeedUp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Diagnostic JSON through JsonFormatter; zero fields are not shown.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are omitted, so an empty row writes no bytes.
      if (Id != 0) {
        // Tag bytes are (field number << 3) with wire type 0: Id 8, AtOnce 16, SpeedUp 24.
        // MergeFrom(CodedInputStream) switches on the same values.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (AtOnce != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AtOnce);
      }
      if (SpeedUp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SpeedUp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // One tag byte plus the value's varint size for each non-zero field. For example, AtOnce 127
      // costs 1 + 1 = 2 bytes, Id 128 costs 1 + 2 = 3, and negative values cost 1 + 10.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (AtOnce != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AtOnce);
      }
      if (SpeedUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeedUp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueueConfig other) {
      // Nothing to merge from null, so this row is left as it is.
      if (other == null) {
        return;
      }
      // Only non-zero fields of other are taken, so a merge cannot clear a field. For example,
      // merging {SpeedUp 5} into {Id 2, AtOnce 1} gives {Id 2, AtOnce 1, SpeedUp 5}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.AtOnce != 0) {
        AtOnce = other.AtOnce;
      }
      if (other.SpeedUp != 0) {
        SpeedUp = other.SpeedUp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input. A field seen twice keeps the later
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not retained, so they vanish if the row is written back
          // out.
          default:
            input.SkipLastField();
            break;
          // Each case label equals the tag byte WriteTo writes for that field.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            AtOnce = input.ReadInt32();
            break;
          }
          case 24: {
            SpeedUp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole QueueConfig table: its rows in file order.
  /// </summary>
  public sealed class QueueConfig_ARRAY : pb::IMessage<QueueConfig_ARRAY> {
    /// <summary>
    /// Table parser; parsing the table bytes gives a QueueConfig_ARRAY whose Items holds every row.
    /// </summary>
    private static readonly pb::MessageParser<QueueConfig_ARRAY> _parser = new pb::MessageParser<QueueConfig_ARRAY>(() => new QueueConfig_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QueueConfig_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, because the table message follows the row message in the descriptor.
      get { return global::UFramework.QueueConfigReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig_ARRAY(QueueConfig_ARRAY other) : this() {
      // Swaps the initializer's empty list for a clone of other's list, so list changes on the
      // copy leave the source's list alone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QueueConfig_ARRAY Clone() {
      return new QueueConfig_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10, that is (1 &lt;&lt; 3) | 2, marks each row as a length-delimited QueueConfig, read
    /// back through QueueConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.QueueConfig> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.QueueConfig.Parser);
    /// <summary>
    /// Read-only reference; the rows are edited through Items, never by replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.QueueConfig> items_ = new pbc::RepeatedField<global::UFramework.QueueConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.QueueConfig> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QueueConfig_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QueueConfig_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order; a reordered table is not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the list's hash into the seed 1, so equal tables hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row goes out as tag 10, its length and its bytes, in list order; an empty table
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so each row's tag and length prefix are counted along with
      // its body.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QueueConfig_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after this table's rows. No Id check is made, so duplicate Ids can
      // coexist.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends; anything other than tag 10 is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Every tag-10 block adds one row at the end, keeping input order and keeping rows that
          // share an Id.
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
