// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceTechType.proto</summary>
  public static class AllianceTechTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceTechType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor sets before any read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and registers AllianceTechType and then
    /// AllianceTechType_ARRAY. That order matches the MessageTypes[0] and MessageTypes[1] lookups
    /// in the two classes. The names array binds Id, Name and UnlockNumber to properties by name,
    /// so a rename must be made here too.
    /// </summary>
    static AllianceTechTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0FsbGlhbmNlVGVjaFR5cGUucHJvdG8SCnVGcmFtZXdv",
            "cmsiQgoQQWxsaWFuY2VUZWNoVHlwZRIKCgJJZBgBIAEoBRIMCgROYW1lGAIg",
            "ASgJEhQKDFVubG9ja051bWJlchgDIAEoBSJFChZBbGxpYW5jZVRlY2hUeXBl",
            "X0FSUkFZEisKBWl0ZW1zGAEgAygLMhwudUZyYW1ld29yay5BbGxpYW5jZVRl",
            "Y2hUeXBlYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTechType), global::UFramework.AllianceTechType.Parser, new[]{ "Id", "Name", "UnlockNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceTechType_ARRAY), global::UFramework.AllianceTechType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceTechType config table.
  /// </summary>
  public sealed class AllianceTechType : pb::IMessage<AllianceTechType> {
    /// <summary>
    /// One parser is shared by all rows. Its factory creates an empty row for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTechType> _parser = new pb::MessageParser<AllianceTechType>(() => new AllianceTechType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTechType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type info registered in AllianceTechTypeReflection.
      get { return global::UFramework.AllianceTechTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType() {
    }

    /// <summary>
    /// Copies all three fields. The Name string is shared with the source, which has no effect
    /// because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType(AllianceTechType other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      unlockNumber_ = other.unlockNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType Clone() {
      return new AllianceTechType(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as the unset value: WriteTo skips it and MergeFrom(other) never copies it over
    /// a current value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, so the Name.Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never see null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps Name non-null for those
        // Length checks. Assign "" to clear a name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnlockNumber" field.</summary>
    public const int UnlockNumberFieldNumber = 3;
    private int unlockNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockNumber {
      get { return unlockNumber_; }
      set {
        unlockNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTechType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTechType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String == compares content ordinally, so names that differ only in letter case are
      // unequal.
      if (Name != other.Name) return false;
      if (UnlockNumber != other.UnlockNumber) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty Name is skipped like a zero number, so a row with Name "" hashes as if the field
      // were absent.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (UnlockNumber != 0) hash ^= UnlockNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order. Tag 18 is field 2 with the length-delimited wire type
    /// (2 &lt;&lt; 3 | 2), followed by the UTF-8 byte length and the bytes. An empty Name is not
    /// written and reads back as "".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (UnlockNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UnlockNumber);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name "Attack" costs 1 +
      // (1 + 6) = 8 bytes, and each non-ASCII character takes two to four bytes.
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (UnlockNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockNumber);
      }
      return size;
    }

    /// <summary>
    /// Nonzero numbers and a nonempty Name overwrite the current values. UnlockNumber 0 or Name ""
    /// in the other row leaves this row's value unchanged, and a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTechType other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.UnlockNumber != 0) {
        UnlockNumber = other.UnlockNumber;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps the last
      // value, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 string. The result is never null, so the
            // Name setter's check passes.
            Name = input.ReadString();
            break;
          }
          case 24: {
            UnlockNumber = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceTechType table: its rows in file order.
  /// </summary>
  public sealed class AllianceTechType_ARRAY : pb::IMessage<AllianceTechType_ARRAY> {
    /// <summary>
    /// Parser for a whole AllianceTechType table, yielding its rows in order.
    /// </summary>
    private static readonly pb::MessageParser<AllianceTechType_ARRAY> _parser = new pb::MessageParser<AllianceTechType_ARRAY>(() => new AllianceTechType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceTechType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type info registered in AllianceTechTypeReflection.
      get { return global::UFramework.AllianceTechTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType_ARRAY(AllianceTechType_ARRAY other) : this() {
      // RepeatedField.Clone also clones each row message, so the copy's rows can be edited on
      // their own.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceTechType_ARRAY Clone() {
      return new AllianceTechType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type. Each row is nested as tag, byte
    /// length and the row's fields, and is read back through AllianceTechType.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceTechType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceTechType.Parser);
    /// <summary>
    /// Rows keep the order they were read or added. The list is never null and is edited in place
    /// through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceTechType> items_ = new pbc::RepeatedField<global::UFramework.AllianceTechType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceTechType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceTechType_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceTechType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal only with the same row count and equal rows in the same order.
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
      // Writes each row as its own record, so an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, for each row, one tag byte, the varint of the row's size, and that size itself.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceTechType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. A null table changes nothing.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag 10 adds one row, so two encoded tables joined end to end parse as one combined
      // table. Other tags are skipped.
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
