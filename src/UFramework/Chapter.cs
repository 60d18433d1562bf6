// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Chapter.proto</summary>
  public static class ChapterReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Chapter.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the descriptor always exists
      // before it is returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once from the embedded serialized bytes. The type-info order fixes the
    /// indices used below: Chapter is MessageTypes[0] and Chapter_ARRAY is MessageTypes[1]. The six
    /// names must match the Chapter properties exactly, or reflection and JSON output cannot find
    /// them.
    /// </summary>
    static ChapterReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL0NoYXB0ZXIucHJvdG8SCnVGcmFtZXdvcmsiaQoHQ2hh",
            "cHRlchIKCgJJZBgBIAEoBRIRCglDaGFwdGVyQkcYAiABKAkSEAoIRGVzY3Jp",
            "cHQYAyABKAkSDAoETmFtZRgEIAEoCRIPCgdPbnN0YXRlGAUgASgFEg4KBlVu",
            "bG9jaxgGIAEoBSIzCg1DaGFwdGVyX0FSUkFZEiIKBWl0ZW1zGAEgAygLMhMu",
            "dUZyYW1ld29yay5DaGFwdGVyYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Chapter), global::UFramework.Chapter.Parser, new[]{ "Id", "ChapterBG", "Descript", "Name", "Onstate", "Unlock" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Chapter_ARRAY), global::UFramework.Chapter_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Chapter config table.
  /// </summary>
  public sealed class Chapter : pb::IMessage<Chapter> {
    /// <summary>
    /// This shared parser creates a new empty Chapter for every parse, so no two parsed rows share
    /// fields.
    /// </summary>
    private static readonly pb::MessageParser<Chapter> _parser = new pb::MessageParser<Chapter>(() => new Chapter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chapter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ChapterReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter() {
    }

    /// <summary>
    /// The strings are copied by reference. Because strings are immutable, changing a property on
    /// the copy still never changes the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter(Chapter other) : this() {
      id_ = other.id_;
      chapterBG_ = other.chapterBG_;
      descript_ = other.descript_;
      name_ = other.name_;
      onstate_ = other.onstate_;
      unlock_ = other.unlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter Clone() {
      return new Chapter(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id, Onstate and Unlock treat 0 as absent. A row whose only nonzero value is Id 0 serializes
    /// to nothing for that field.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ChapterBG" field.</summary>
    public const int ChapterBGFieldNumber = 2;
    /// <summary>
    /// The field starts as "" and its setter rejects null, so ChapterBG is never null and the
    /// Length checks in WriteTo, CalculateSize and GetHashCode cannot throw.
    /// </summary>
    private string chapterBG_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChapterBG {
      get { return chapterBG_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. Assign "" to clear the field; an
        // empty string is also treated as absent when writing or merging.
        chapterBG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 3;
    /// <summary>
    /// Holds the same invariant as ChapterBG: it starts as "" and never holds null.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Also starts as "" and can never become null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Onstate" field.</summary>
    public const int OnstateFieldNumber = 5;
    /// <summary>
    /// Zero is skipped on write and on merge, like every numeric field here.
    /// </summary>
    private int onstate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Onstate {
      get { return onstate_; }
      set {
        onstate_ = value;
      }
    }

    /// <summary>Field number for the "Unlock" field.</summary>
    public const int UnlockFieldNumber = 6;
    /// <summary>
    /// As with Onstate, 0 is the default and is never written.
    /// </summary>
    private int unlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Chapter);
    }

    /// <summary>
    /// Compares all six fields by value, with strings compared by content. Returns at the first
    /// mismatch, checking in field number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Chapter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ChapterBG != other.ChapterBG) return false;
      if (Descript != other.Descript) return false;
      if (Name != other.Name) return false;
      if (Onstate != other.Onstate) return false;
      if (Unlock != other.Unlock) return false;
      return true;
    }

    /// <summary>
    /// Fields that hold their default (0 or "") are left out of the hash, so a default row hashes
    /// to 1. Equal rows always give equal hashes, but different rows can collide, since equal
    /// contributions cancel out under XOR.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ChapterBG.Length != 0) hash ^= ChapterBG.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Onstate != 0) hash ^= Onstate.GetHashCode();
      if (Unlock != 0) hash ^= Unlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field number order. Tags 18, 26 and 34 mark fields 2, 3 and 4 as
    /// length-delimited (n &lt;&lt; 3 | 2), and tags 40 and 48 mark fields 5 and 6 as varints (n
    /// &lt;&lt; 3 | 0). Empty strings and zero ints are left out entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ChapterBG.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ChapterBG);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Descript);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Onstate != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Onstate);
      }
      if (Unlock != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Unlock);
      }
    }

    /// <summary>
    /// Mirrors WriteTo field by field. ComputeStringSize counts the UTF-8 bytes plus their length
    /// varint, so Name "ab" costs 1 + 1 + 2 = 4 bytes. A character outside ASCII takes more than
    /// one byte, so string Length is not the encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ChapterBG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterBG);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Onstate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Onstate);
      }
      if (Unlock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unlock);
      }
      return size;
    }

    /// <summary>
    /// Only non-default fields of other are copied. Merging a row with Name "" keeps the current
    /// Name, so a merge cannot clear a string. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Chapter other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ChapterBG.Length != 0) {
        ChapterBG = other.ChapterBG;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Onstate != 0) {
        Onstate = other.Onstate;
      }
      if (other.Unlock != 0) {
        Unlock = other.Unlock;
      }
    }

    /// <summary>
    /// Each case must use the same tag that WriteTo emits for its field. ReadString decodes UTF-8,
    /// and a later copy of the same field replaces the earlier one. Unknown tags are skipped, so
    /// data written with extra fields still parses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            ChapterBG = input.ReadString();
            break;
          }
          case 26: {
            Descript = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            Onstate = input.ReadInt32();
            break;
          }
          case 48: {
            Unlock = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Chapter table: its rows in file order.
  /// </summary>
  public sealed class Chapter_ARRAY : pb::IMessage<Chapter_ARRAY> {
    /// <summary>
    /// This shared parser hands out a new empty Chapter_ARRAY for every parse.
    /// </summary>
    private static readonly pb::MessageParser<Chapter_ARRAY> _parser = new pb::MessageParser<Chapter_ARRAY>(() => new Chapter_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chapter_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the position of Chapter_ARRAY in the type-info array of ChapterReflection.
      get { return global::UFramework.ChapterReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter_ARRAY() {
    }

    /// <summary>
    /// The list is cloned, so the new table has its own RepeatedField and row additions or removals
    /// do not show in the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter_ARRAY(Chapter_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter_ARRAY Clone() {
      return new Chapter_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. The codec uses Chapter.Parser to read each entry as a
    /// full Chapter.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Chapter> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Chapter.Parser);
    /// <summary>
    /// This field is never reassigned outside the copy constructor and is never null. An empty
    /// table is an empty list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Chapter> items_ = new pbc::RepeatedField<global::UFramework.Chapter>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Chapter> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Chapter_ARRAY);
    }

    /// <summary>
    /// Tables are equal only if they hold equal rows in the same order and the same number of rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Chapter_ARRAY other) {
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
    /// Mixes in the list hash only, so the result depends on the rows and their order.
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
    /// Each row goes out under tag 10 with a length prefix holding the size of that Chapter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Adds, for each row, one tag byte, the length varint and the row's CalculateSize. A row with
    /// only Id 1 costs 1 + 1 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Concatenates the rows of other onto this list. It does not replace or match rows by Id, so
    /// duplicates are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Chapter_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Every tag-10 entry appends one or more Chapter rows in stream order. Other tags are skipped.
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
