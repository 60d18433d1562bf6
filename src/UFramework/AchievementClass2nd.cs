// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AchievementClass2nd.proto</summary>
  public static class AchievementClass2ndReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AchievementClass2nd.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any read of this property runs the static constructor first, so the value returned is
      // already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first use of this class. That first use usually comes through
    /// AchievementClass2nd.Descriptor, AchievementClass2nd_ARRAY.Descriptor, or ToString on either
    /// type, since JsonFormatter works from the descriptor.
    /// </summary>
    static AchievementClass2ndReflection() {
      // The Base64 text decodes to the serialized file descriptor. The layout it declares is what
      // the reflection APIs report, so it has to agree with the field numbers and tags that both
      // classes below read and write.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiR4bHN4X3Byb3RvL0FjaGlldmVtZW50Q2xhc3MybmQucHJvdG8SCnVGcmFt",
            "ZXdvcmsiYgoTQWNoaWV2ZW1lbnRDbGFzczJuZBIKCgJJZBgBIAEoBRIYChBC",
            "ZWxvbmdGaXJzdENsYXNzGAIgASgFEhcKD0NsYXNzU2Vjb25kUmFuaxgDIAEo",
            "BRIMCgROYW1lGAQgASgJIksKGUFjaGlldmVtZW50Q2xhc3MybmRfQVJSQVkS",
            "LgoFaXRlbXMYASADKAsyHy51RnJhbWV3b3JrLkFjaGlldmVtZW50Q2xhc3My",
            "bmRiBnByb3RvMw=="));
      // The empty array means the descriptor depends on no other files. The type-info entries
      // follow the descriptor's message order, which makes AchievementClass2nd MessageTypes[0] and
      // AchievementClass2nd_ARRAY MessageTypes[1]. Each name list follows field-number order, Id,
      // BelongFirstClass, ClassSecondRank, Name, so that reflection binds each field to the C#
      // property of that name.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementClass2nd), global::UFramework.AchievementClass2nd.Parser, new[]{ "Id", "BelongFirstClass", "ClassSecondRank", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementClass2nd_ARRAY), global::UFramework.AchievementClass2nd_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AchievementClass2nd config table.
  /// </summary>
  public sealed class AchievementClass2nd : pb::IMessage<AchievementClass2nd> {
    /// <summary>
    /// Shared parser: it creates an empty row and fills it through MergeFrom(CodedInputStream).
    /// AchievementClass2nd_ARRAY uses it for every row it reads.
    /// </summary>
    private static readonly pb::MessageParser<AchievementClass2nd> _parser = new pb::MessageParser<AchievementClass2nd>(() => new AchievementClass2nd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementClass2nd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type-info entry registered in AchievementClass2ndReflection's
      // static constructor.
      get { return global::UFramework.AchievementClass2ndReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd(AchievementClass2nd other) : this() {
      // Three ints and one immutable string are copied, so changing the clone never touches other.
      id_ = other.id_;
      belongFirstClass_ = other.belongFirstClass_;
      classSecondRank_ = other.classSecondRank_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd Clone() {
      return new AchievementClass2nd(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BelongFirstClass" field.</summary>
    public const int BelongFirstClassFieldNumber = 2;
    /// <summary>
    /// Like the other int fields, this defaults to 0. While it is 0 it is left out of the hash, of
    /// the output and of merges.
    /// </summary>
    private int belongFirstClass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BelongFirstClass {
      get { return belongFirstClass_; }
      set {
        belongFirstClass_ = value;
      }
    }

    /// <summary>Field number for the "ClassSecondRank" field.</summary>
    public const int ClassSecondRankFieldNumber = 3;
    private int classSecondRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClassSecondRank {
      get { return classSecondRank_; }
      set {
        classSecondRank_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps name_ non-null for the
        // Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of another type, turns into null here, so the typed overload
      // returns false.
      return Equals(other as AchievementClass2nd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementClass2nd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields compare in field-number order and the method returns at the first difference. Name
      // uses the ordinal string !=.
      if (Id != other.Id) return false;
      if (BelongFirstClass != other.BelongFirstClass) return false;
      if (ClassSecondRank != other.ClassSecondRank) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the non-default fields. Int32.GetHashCode returns the value
      // itself, so Id 3 and BelongFirstClass 1 with the rest at default give 1 ^ 3 ^ 1 = 3.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BelongFirstClass != 0) hash ^= BelongFirstClass.GetHashCode();
      if (ClassSecondRank != 0) hash ^= ClassSecondRank.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default-valued fields are skipped, so the bytes hold only the fields that are set, in
      // field-number order.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BelongFirstClass != 0) {
        // Tag 16 is (2 << 3) | 0, a varint for field 2. Name is field 4 with a length-delimited
        // value, so its tag is (4 << 3) | 2 = 34.
        output.WriteRawTag(16);
        output.WriteInt32(BelongFirstClass);
      }
      if (ClassSecondRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClassSecondRank);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must follow WriteTo exactly, because the table's per-row length prefix is taken from this
      // total. Id 1 and BelongFirstClass 2 with ClassSecondRank 0 and an empty Name give (1 + 1) +
      // (1 + 1) = 4 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BelongFirstClass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BelongFirstClass);
      }
      if (ClassSecondRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClassSecondRank);
      }
      if (Name.Length != 0) {
        // A string costs its tag byte, a length varint and its UTF-8 bytes, so a Name of four
        // ASCII letters adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementClass2nd other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only values that differ from the default are taken. A source whose BelongFirstClass is 0
      // keeps this row's BelongFirstClass as it was.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BelongFirstClass != 0) {
        BelongFirstClass = other.BelongFirstClass;
      }
      if (other.ClassSecondRank != 0) {
        ClassSecondRank = other.ClassSecondRank;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or of the enclosing row's
      // length limit when the row is read inside AchievementClass2nd_ARRAY.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below is skipped, so input with extra fields, or with a known field
          // in another wire type, still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Each case assigns through the property setter, so a field that repeats in the input
          // keeps its last value.
          case 16: {
            BelongFirstClass = input.ReadInt32();
            break;
          }
          case 24: {
            ClassSecondRank = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AchievementClass2nd table: its rows in file order.
  /// </summary>
  public sealed class AchievementClass2nd_ARRAY : pb::IMessage<AchievementClass2nd_ARRAY> {
    /// <summary>
    /// Parser for the whole table: one call on a buffer yields every row in it.
    /// </summary>
    private static readonly pb::MessageParser<AchievementClass2nd_ARRAY> _parser = new pb::MessageParser<AchievementClass2nd_ARRAY>(() => new AchievementClass2nd_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementClass2nd_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type-info entry in AchievementClass2ndReflection, after the row
      // type.
      get { return global::UFramework.AchievementClass2ndReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd_ARRAY(AchievementClass2nd_ARRAY other) : this() {
      // Assigning the readonly items_ is allowed inside a constructor. RepeatedField.Clone clones
      // each row as well, so the two tables share no rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementClass2nd_ARRAY Clone() {
      return new AchievementClass2nd_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Each row is written as a separate length-delimited record
    /// under field 1 and parsed back with AchievementClass2nd.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AchievementClass2nd> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AchievementClass2nd.Parser);
    /// <summary>
    /// Created once and readonly, so Items is never null. Callers change the rows through the list
    /// they get back, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AchievementClass2nd> items_ = new pbc::RepeatedField<global::UFramework.AchievementClass2nd>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AchievementClass2nd> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementClass2nd_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementClass2nd_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are equal only if they hold the same number of rows and each pair of rows, taken
      // in order, passes AchievementClass2nd.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is built from the rows' own GetHashCode, so equal tables hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row gets its own tag, length and body, in list order, and an empty list adds no
      // bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs a tag byte, a length varint and its body. Rows of 4 and 200 bytes take (1 +
      // 1 + 4) + (1 + 2 + 200) = 209, because a length of 200 needs a two-byte varint.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementClass2nd_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after this table's own. Nothing is deduplicated, so one row
      // merged twice appears twice.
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
            // AddEntriesFrom reads every consecutive record under tag 10 here, parsing each with
            // AchievementClass2nd.Parser and appending it in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
