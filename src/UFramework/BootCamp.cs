// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BootCamp.proto</summary>
  public static class BootCampReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BootCamp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor the static constructor stores first; BootCamp and BootCamp_ARRAY
      // take their message descriptors from its MessageTypes.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor and read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, decoding the Base64 text into descriptor
    /// bytes for FromGeneratedCode.
    /// </summary>
    static BootCampReflection() {
      // The pieces are concatenated before decoding, so the line breaks inside the literal have no
      // effect on the bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0Jvb3RDYW1wLnByb3RvEgp1RnJhbWV3b3JrIkkKCEJv",
            "b3RDYW1wEgoKAklkGAEgASgFEhAKCE1haW5UeXBlGAIgASgFEg8KB1N1YlR5",
            "cGUYAyABKAUSDgoGVGFza0lkGAQgASgFIjUKDkJvb3RDYW1wX0FSUkFZEiMK",
            "BWl0ZW1zGAEgAygLMhQudUZyYW1ld29yay5Cb290Q2FtcGIGcHJvdG8z"));
      // No dependency files are passed; index 0 is BootCamp with Id, MainType, SubType and TaskId,
      // index 1 is BootCamp_ARRAY with Items, matching the MessageTypes indices used below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BootCamp), global::UFramework.BootCamp.Parser, new[]{ "Id", "MainType", "SubType", "TaskId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BootCamp_ARRAY), global::UFramework.BootCamp_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the BootCamp config table.
  /// </summary>
  public sealed class BootCamp : pb::IMessage<BootCamp> {
    /// <summary>
    /// Shared parser; each parse starts from a new BootCamp with every field 0.
    /// </summary>
    private static readonly pb::MessageParser<BootCamp> _parser = new pb::MessageParser<BootCamp>(() => new BootCamp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BootCamp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must stay aligned with BootCamp's position in the reflection type list.
      get { return global::UFramework.BootCampReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp() {
    }

    /// <summary>
    /// Copies the four ints used by Clone; with no reference fields, the copy shares nothing with
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp(BootCamp other) : this() {
      id_ = other.id_;
      mainType_ = other.mainType_;
      subType_ = other.subType_;
      taskId_ = other.taskId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp Clone() {
      return new BootCamp(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1; 0 is the default, so a row whose Id is 0 cannot be told apart from one that omits
    /// Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "MainType" field.</summary>
    public const int MainTypeFieldNumber = 2;
    /// <summary>
    /// Field 2, written with tag 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private int mainType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainType {
      get { return mainType_; }
      set {
        mainType_ = value;
      }
    }

    /// <summary>Field number for the "SubType" field.</summary>
    public const int SubTypeFieldNumber = 3;
    /// <summary>
    /// Field 3, written with tag 24 = (3 &lt;&lt; 3) | 0; BootCampTab uses field 4 for its SubType,
    /// so the two messages' bytes do not line up.
    /// </summary>
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    /// <summary>Field number for the "TaskId" field.</summary>
    public const int TaskIdFieldNumber = 4;
    /// <summary>
    /// Field 4, written with tag 32 = (4 &lt;&lt; 3) | 0.
    /// </summary>
    private int taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BootCamp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BootCamp other) {
      // Null is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, so rows equal on Id but differing on TaskId are unequal.
      if (Id != other.Id) return false;
      if (MainType != other.MainType) return false;
      if (SubType != other.SubType) return false;
      if (TaskId != other.TaskId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields; XOR lets equal values cancel, so Id 7 and
      // TaskId 7 with the rest zero hash to 1, the same as an all-zero row, while Equals still
      // tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MainType != 0) hash ^= MainType.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON-style diagnostic text for logs and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero fields are skipped, so an all-zero BootCamp serializes to nothing.
      if (Id != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (MainType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MainType);
      }
      if (SubType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SubType);
      }
      if (TaskId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TaskId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to agree with WriteTo field by field; Id 1, MainType 2, SubType 3 and TaskId 4 each
      // take a tag byte plus a one-byte varint, totalling 8 bytes.
      int size = 0;
      if (Id != 0) {
        // Values from 128 up take more varint bytes: Id 300 needs 9 bits, so two 7-bit groups,
        // giving 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (MainType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainType);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BootCamp other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Only non-zero source fields are copied, so merging cannot clear a field back to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MainType != 0) {
        MainType = other.MainType;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag reports 0 at the end of the input or of the enclosing row's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unmatched tags are skipped and dropped; BootCampTab bytes carry Name as tag 26, which
          // this switch skips.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated field 1 overwrites the earlier read, so the last value wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            MainType = input.ReadInt32();
            break;
          }
          case 24: {
            SubType = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 is also the tag of BootCampTab.SubType, so BootCampTab bytes parsed here
            // would land their SubType in TaskId.
            TaskId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole BootCamp table: its rows in file order.
  /// </summary>
  public sealed class BootCamp_ARRAY : pb::IMessage<BootCamp_ARRAY> {
    /// <summary>
    /// Shared parser; each parse starts from a table with no rows.
    /// </summary>
    private static readonly pb::MessageParser<BootCamp_ARRAY> _parser = new pb::MessageParser<BootCamp_ARRAY>(() => new BootCamp_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BootCamp_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is BootCamp_ARRAY's place in the reflection type list.
      get { return global::UFramework.BootCampReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp_ARRAY(BootCamp_ARRAY other) : this() {
      // Installs a RepeatedField.Clone of the source's rows in place of the empty initializer
      // list; legal for a readonly field because this is a constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCamp_ARRAY Clone() {
      return new BootCamp_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: rows are length-delimited field 1 values, parsed with
    /// BootCamp.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BootCamp> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BootCamp.Parser);
    /// <summary>
    /// Readonly and getter-only, so the list can be edited in place but never replaced or set to
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BootCamp> items_ = new pbc::RepeatedField<global::UFramework.BootCamp>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BootCamp> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BootCamp_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BootCamp_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Derived from every row, so the hash changes as soon as any row changes.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For each row writes tag 10, the row's length, then the row; no rows means no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row: 1 tag byte + varint of the row size + the row; an 8-byte row makes 1 + 1 + 8 =
      // 10.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BootCamp_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends without checking Id, so the result can hold several rows with the same Id.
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
            // Each tag 10 adds one row at the end, so the input order is kept.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
