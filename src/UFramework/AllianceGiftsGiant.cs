// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceGiftsGiant.proto</summary>
  public static class AllianceGiftsGiantReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceGiftsGiant.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below and returned by the Descriptor getter. The message
    /// classes look themselves up in its MessageTypes list, so the order of the
    /// GeneratedClrTypeInfo array there decides which index each class must use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AllianceGiftsGiantReflection() {
      // Decodes the embedded serialized file descriptor from Base64. The pieces are joined first
      // so the whole string is decoded in a single call.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiN4bHN4X3Byb3RvL0FsbGlhbmNlR2lmdHNHaWFudC5wcm90bxIKdUZyYW1l",
            "d29yayJ3ChJBbGxpYW5jZUdpZnRzR2lhbnQSEAoIR2lhbnRJY28YASABKAkS",
            "EgoKR2lhbnRMZXZlbBgCIAEoBRIRCglHaWFudE5hbWUYAyABKAkSFAoMTmV4",
            "dExldmVsRVhQGAQgASgFEhIKCk9wZW5LZXlFWFAYBSABKAUiSQoYQWxsaWFu",
            "Y2VHaWZ0c0dpYW50X0FSUkFZEi0KBWl0ZW1zGAEgAygLMh4udUZyYW1ld29y",
            "ay5BbGxpYW5jZUdpZnRzR2lhbnRiBnByb3RvMw=="));
      // FromGeneratedCode builds the descriptor with no dependency files and binds each message
      // type to its CLR type, parser and property names. The row class is listed first and the
      // array class second, which is why they read MessageTypes[0] and MessageTypes[1].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceGiftsGiant), global::UFramework.AllianceGiftsGiant.Parser, new[]{ "GiantIco", "GiantLevel", "GiantName", "NextLevelEXP", "OpenKeyEXP" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceGiftsGiant_ARRAY), global::UFramework.AllianceGiftsGiant_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceGiftsGiant config table.
  /// </summary>
  public sealed class AllianceGiftsGiant : pb::IMessage<AllianceGiftsGiant> {
    /// <summary>
    /// One shared parser for the row type. Its factory makes a fresh empty row, into which
    /// MergeFrom(CodedInputStream) then reads the encoded fields.
    /// </summary>
    private static readonly pb::MessageParser<AllianceGiftsGiant> _parser = new pb::MessageParser<AllianceGiftsGiant>(() => new AllianceGiftsGiant());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceGiftsGiant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the row class's position in the type list passed to FromGeneratedCode.
      get { return global::UFramework.AllianceGiftsGiantReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant(AllianceGiftsGiant other) : this() {
      // All five fields are ints or immutable strings, so plain assignment gives a row whose later
      // edits never reach the source row.
      giantIco_ = other.giantIco_;
      giantLevel_ = other.giantLevel_;
      giantName_ = other.giantName_;
      nextLevelEXP_ = other.nextLevelEXP_;
      openKeyEXP_ = other.openKeyEXP_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant Clone() {
      // Delegates to the copy constructor, so the returned row is a new object with the same five
      // values.
      return new AllianceGiftsGiant(this);
    }

    /// <summary>Field number for the "GiantIco" field.</summary>
    public const int GiantIcoFieldNumber = 1;
    /// <summary>
    /// The default is the empty string and never null. The setter rejects null, and WriteTo,
    /// CalculateSize, MergeFrom and GetHashCode all read .Length with no null check.
    /// </summary>
    private string giantIco_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GiantIco {
      get { return giantIco_; }
      set {
        // CheckNotNull throws on null, so the non-null rule holds whether the value comes from a
        // caller or from ReadString while parsing.
        giantIco_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GiantLevel" field.</summary>
    public const int GiantLevelFieldNumber = 2;
    /// <summary>
    /// Zero is both the default and the "absent" value. A zero level is left out of the encoded
    /// form and reads back as zero, so zero and unset cannot be told apart.
    /// </summary>
    private int giantLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GiantLevel {
      get { return giantLevel_; }
      set {
        giantLevel_ = value;
      }
    }

    /// <summary>Field number for the "GiantName" field.</summary>
    public const int GiantNameFieldNumber = 3;
    private string giantName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GiantName {
      get { return giantName_; }
      set {
        giantName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "NextLevelEXP" field.</summary>
    public const int NextLevelEXPFieldNumber = 4;
    private int nextLevelEXP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextLevelEXP {
      get { return nextLevelEXP_; }
      set {
        nextLevelEXP_ = value;
      }
    }

    /// <summary>Field number for the "OpenKeyEXP" field.</summary>
    public const int OpenKeyEXPFieldNumber = 5;
    private int openKeyEXP_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OpenKeyEXP {
      get { return openKeyEXP_; }
      set {
        openKeyEXP_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a null or a non-row argument into null, which the typed overload answers
      // with false.
      return Equals(other as AllianceGiftsGiant);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceGiftsGiant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string == compares contents ordinally, so two separately parsed rows with the same text
      // compare equal.
      if (GiantIco != other.GiantIco) return false;
      if (GiantLevel != other.GiantLevel) return false;
      if (GiantName != other.GiantName) return false;
      if (NextLevelEXP != other.NextLevelEXP) return false;
      if (OpenKeyEXP != other.OpenKeyEXP) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. Skipping defaults keeps equal rows hashing
      // alike, because a default field adds nothing either way. Example: a row with only
      // GiantLevel 3 set hashes to 1 ^ 3 = 2.
      int hash = 1;
      if (GiantIco.Length != 0) hash ^= GiantIco.GetHashCode();
      if (GiantLevel != 0) hash ^= GiantLevel.GetHashCode();
      if (GiantName.Length != 0) hash ^= GiantName.GetHashCode();
      if (NextLevelEXP != 0) hash ^= NextLevelEXP.GetHashCode();
      if (OpenKeyEXP != 0) hash ^= OpenKeyEXP.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it is non-default, in field-number order. A reader treats
      // an absent field as its default, so omitting it loses nothing.
      if (GiantIco.Length != 0) {
        // A raw tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2, meaning field 1,
        // length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(GiantIco);
      }
      if (GiantLevel != 0) {
        // 16 = (2 << 3) | 0, meaning field 2 encoded as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(GiantLevel);
      }
      if (GiantName.Length != 0) {
        // 26 = (3 << 3) | 2, meaning field 3 as a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(GiantName);
      }
      if (NextLevelEXP != 0) {
        // 32 = (4 << 3) | 0, meaning field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(NextLevelEXP);
      }
      if (OpenKeyEXP != 0) {
        // 40 = (5 << 3) | 0, meaning field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteInt32(OpenKeyEXP);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field, because callers use this size to frame the row. Each
      // present field costs one tag byte plus its payload. Example: GiantLevel 300 is a two-byte
      // varint, so it adds 1 + 2 = 3. A negative int32 is sign-extended and takes ten bytes.
      int size = 0;
      if (GiantIco.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes. For example, a
        // four-character ASCII icon name adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiantIco);
      }
      if (GiantLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiantLevel);
      }
      if (GiantName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiantName);
      }
      if (NextLevelEXP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextLevelEXP);
      }
      if (OpenKeyEXP != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenKeyEXP);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceGiftsGiant other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A merge can therefore never clear a field back to empty
      // or zero; assign the property directly for that.
      if (other.GiantIco.Length != 0) {
        GiantIco = other.GiantIco;
      }
      if (other.GiantLevel != 0) {
        GiantLevel = other.GiantLevel;
      }
      if (other.GiantName.Length != 0) {
        GiantName = other.GiantName;
      }
      if (other.NextLevelEXP != 0) {
        NextLevelEXP = other.NextLevelEXP;
      }
      if (other.OpenKeyEXP != 0) {
        OpenKeyEXP = other.OpenKeyEXP;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. If a tag appears twice, the later value overwrites the earlier, so the last
      // occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is skipped and its value discarded, so unexpected fields
            // in the input do not fail the parse.
            input.SkipLastField();
            break;
          case 10: {
            // ReadString goes through the checked setter, so a parsed row keeps the non-null rule
            // for its strings.
            GiantIco = input.ReadString();
            break;
          }
          case 16: {
            GiantLevel = input.ReadInt32();
            break;
          }
          case 26: {
            GiantName = input.ReadString();
            break;
          }
          case 32: {
            NextLevelEXP = input.ReadInt32();
            break;
          }
          case 40: {
            OpenKeyEXP = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceGiftsGiant table: its rows in file order.
  /// </summary>
  public sealed class AllianceGiftsGiant_ARRAY : pb::IMessage<AllianceGiftsGiant_ARRAY> {
    /// <summary>
    /// Shared parser for a whole table. Parsing with it yields every row in its encoded order.
    /// </summary>
    private static readonly pb::MessageParser<AllianceGiftsGiant_ARRAY> _parser = new pb::MessageParser<AllianceGiftsGiant_ARRAY>(() => new AllianceGiftsGiant_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceGiftsGiant_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the array class's position in the reflection holder's type list.
      get { return global::UFramework.AllianceGiftsGiantReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant_ARRAY(AllianceGiftsGiant_ARRAY other) : this() {
      // items_ is readonly but may still be assigned inside a constructor. The copy gets its own
      // list, so adding or removing rows on it leaves the source table's list as it was.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceGiftsGiant_ARRAY Clone() {
      return new AllianceGiftsGiant_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// The codec tag is 10 = (1 &lt;&lt; 3) | 2. Each row is encoded as a length-delimited
    /// submessage under field 1, one tag per row, and decoded with the row Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceGiftsGiant> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceGiftsGiant.Parser);
    /// <summary>
    /// Readonly and never null. Items returns this same list, so callers fill or change the table
    /// by mutating it, not by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceGiftsGiant> items_ = new pbc::RepeatedField<global::UFramework.AllianceGiftsGiant>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceGiftsGiant> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceGiftsGiant_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceGiftsGiant_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then each pair of rows in order with the
      // row Equals. The same rows in a different order are therefore not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Depends only on the list's hash, which is built from the rows, so equal tables hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, a length prefix and the row bytes. An empty table writes
      // nothing at all.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree with WriteTo. For every row it counts the tag byte, the length prefix and that
      // row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceGiftsGiant_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones with no de-duplication. Merging the same
      // table twice leaves each of its rows in the list twice.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry appends one parsed row, so rows stay in the order they were
            // encoded. Field 1 seen again keeps appending instead of overwriting.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
