// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BootCampTab.proto</summary>
  public static class BootCampTabReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BootCampTab.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor stored by the static constructor; BootCampTab and BootCampTab_ARRAY
      // index into its MessageTypes.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and read only via Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, decoding the Base64 text and building the
    /// descriptor from it and the CLR type list.
    /// </summary>
    static BootCampTabReflection() {
      // The literals are concatenated into one Base64 string before decoding, so how it is split
      // does not matter.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL0Jvb3RDYW1wVGFiLnByb3RvEgp1RnJhbWV3b3JrIkoK",
            "C0Jvb3RDYW1wVGFiEgoKAklkGAEgASgFEhAKCE1haW5UeXBlGAIgASgFEgwK",
            "BE5hbWUYAyABKAkSDwoHU3ViVHlwZRgEIAEoBSI7ChFCb290Q2FtcFRhYl9B",
            "UlJBWRImCgVpdGVtcxgBIAMoCzIXLnVGcmFtZXdvcmsuQm9vdENhbXBUYWJi",
            "BnByb3RvMw=="));
      // No dependency files; index 0 is BootCampTab with Id, MainType, Name and SubType, index 1
      // is BootCampTab_ARRAY with Items, the order the Descriptor getters below rely on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BootCampTab), global::UFramework.BootCampTab.Parser, new[]{ "Id", "MainType", "Name", "SubType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BootCampTab_ARRAY), global::UFramework.BootCampTab_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the BootCampTab config table.
  /// </summary>
  public sealed class BootCampTab : pb::IMessage<BootCampTab> {
    /// <summary>
    /// Shared parser that creates a new BootCampTab, with zero ints and an empty Name, for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<BootCampTab> _parser = new pb::MessageParser<BootCampTab>(() => new BootCampTab());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BootCampTab> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Must stay 0 while BootCampTab is first in the reflection type list.
      get { return global::UFramework.BootCampTabReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab() {
    }

    /// <summary>
    /// Copies three ints and the immutable Name string for Clone, so editing the copy leaves the
    /// source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab(BootCampTab other) : this() {
      id_ = other.id_;
      mainType_ = other.mainType_;
      name_ = other.name_;
      subType_ = other.subType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab Clone() {
      return new BootCampTab(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8 = (1 &lt;&lt; 3) | 0; 0 counts as unset.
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
    /// Field 2, tag 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private int mainType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MainType {
      get { return mainType_; }
      set {
        mainType_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Field 3; starts as an empty string so the Length checks below never meet null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps Name non-null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubType" field.</summary>
    public const int SubTypeFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32 = (4 &lt;&lt; 3) | 0; in BootCamp, SubType is field 3 and tag 32 belongs to
    /// TaskId.
    /// </summary>
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BootCampTab);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BootCampTab other) {
      // Null is unequal, and the same reference is equal without further checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (MainType != other.MainType) return false;
      // Ordinal string comparison: "Camp" and "camp" are different names.
      if (Name != other.Name) return false;
      if (SubType != other.SubType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default row hashes to 1 and
      // Equals-equal rows hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MainType != 0) hash ^= MainType.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON-style diagnostic text for logs and the debugger only.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default, so an all-default row
      // writes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (MainType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MainType);
      }
      if (Name.Length != 0) {
        // Tag 26 = (3 << 3) | 2: field 3, length-delimited, followed by the UTF-8 length and bytes
        // of Name.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (SubType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SubType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo; Id 1, MainType 2, Name "Hi" and SubType 4 give 2 + 2 + (1 + 1 + 2) + 2 =
      // 10 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (MainType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MainType);
      }
      if (Name.Length != 0) {
        // Characters outside ASCII take more than one UTF-8 byte each, so the cost can exceed
        // Name.Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BootCampTab other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MainType != 0) {
        MainType = other.MainType;
      }
      // An empty source Name does not overwrite, so merging never clears Name; the ints likewise
      // skip 0.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the row's length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept; BootCamp bytes carry SubType as tag 24, which
          // falls here.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            MainType = input.ReadInt32();
            break;
          }
          case 26: {
            // A repeated field 3 replaces the earlier Name, so the last one wins.
            Name = input.ReadString();
            break;
          }
          case 32: {
            // Tag 32 is TaskId in BootCamp, so BootCamp bytes read here put TaskId into SubType.
            SubType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole BootCampTab table: its rows in file order.
  /// </summary>
  public sealed class BootCampTab_ARRAY : pb::IMessage<BootCampTab_ARRAY> {
    /// <summary>
    /// Shared parser; every parse begins with an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<BootCampTab_ARRAY> _parser = new pb::MessageParser<BootCampTab_ARRAY>(() => new BootCampTab_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BootCampTab_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, BootCampTab_ARRAY's place in the reflection type list.
      get { return global::UFramework.BootCampTabReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab_ARRAY(BootCampTab_ARRAY other) : this() {
      // Installs a RepeatedField.Clone of the source's rows in place of the empty initializer
      // list; a readonly field may be set inside a constructor.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BootCampTab_ARRAY Clone() {
      return new BootCampTab_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: rows are length-delimited field 1 values parsed with
    /// BootCampTab.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BootCampTab> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BootCampTab.Parser);
    /// <summary>
    /// Readonly and getter-only, so callers edit rows in place but cannot replace the list or set
    /// it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BootCampTab> items_ = new pbc::RepeatedField<global::UFramework.BootCampTab>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BootCampTab> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BootCampTab_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BootCampTab_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are compared one by one in order, so a reordered table is unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Built from every row, so the hash changes whenever any row changes.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row becomes tag 10, its length and its bytes; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row: one tag byte, the varint of the row size, then the row; a 10-byte row costs 1 + 1
      // + 10 = 12.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BootCampTab_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source rows after the current ones with no Id check, so duplicates are kept.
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
            // Each tag 10 appends one row, so rows stay in input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
