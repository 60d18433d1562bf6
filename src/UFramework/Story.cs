// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Story.proto</summary>
  public static class StoryReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Story.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below. The runtime runs that constructor before the first
    /// read of Descriptor, so readers never see this unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static StoryReflection() {
      // The bytes are a serialized description of the Story and Story_ARRAY message types and
      // their fields. FromGeneratedCode builds from them the descriptor that reflection and the
      // JSON text of ToString rely on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZ4bHN4X3Byb3RvL1N0b3J5LnByb3RvEgp1RnJhbWV3b3JrImkKBVN0b3J5",
            "EgoKAklkGAEgASgFEg8KB0V4cGxhaW4YAiABKAkSDwoHR3JvdXBJZBgDIAEo",
            "BRIQCghSb2xlTmFtZRgEIAEoCRIPCgdSb2xlUGljGAUgASgJEg8KB1JvbGVQ",
            "b3MYBiABKAUiLwoLU3RvcnlfQVJSQVkSIAoFaXRlbXMYASADKAsyES51RnJh",
            "bWV3b3JrLlN0b3J5YgZwcm90bzM="));
      // The type-info list is positional. Its first entry must describe the first message in the
      // descriptor and its second the second, because Story and Story_ARRAY read MessageTypes[0]
      // and [1]. Each name array must also list properties in field order, or reflection binds a
      // field to the wrong member. The empty array means this descriptor depends on no other file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Story), global::UFramework.Story.Parser, new[]{ "Id", "Explain", "GroupId", "RoleName", "RolePic", "RolePos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Story_ARRAY), global::UFramework.Story_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Story config table.
  /// </summary>
  public sealed class Story : pb::IMessage<Story> {
    /// <summary>
    /// The factory hands each parse a fresh, empty Story, so parsed rows never share state. Parser
    /// then fills that row through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Story> _parser = new pb::MessageParser<Story>(() => new Story());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Story> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 pairs with the first type-info entry in StoryReflection; reordering either side
    /// would hand this class the table type's descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.StoryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story() {
    }

    /// <summary>
    /// Copies all six fields directly. The ints are values and .NET strings are immutable, so the
    /// copy shares nothing that can change under the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story(Story other) : this() {
      id_ = other.id_;
      explain_ = other.explain_;
      groupId_ = other.groupId_;
      roleName_ = other.roleName_;
      rolePic_ = other.rolePic_;
      rolePos_ = other.rolePos_;
    }

    /// <summary>
    /// Clone works through the copy constructor, so a field added to Story must also be copied
    /// there or clones will lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story Clone() {
      return new Story(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. WriteTo never writes a zero Id and MergeFrom(Story) never copies
    /// one, so a zero cannot be told apart from an absent value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Explain" field.</summary>
    public const int ExplainFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and every string setter passes through CheckNotNull, so the
    /// string fields are never null. Equals, GetHashCode, WriteTo and CalculateSize read Length
    /// without a null check because of this.
    /// </summary>
    private string explain_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Explain {
      get { return explain_; }
      set {
        explain_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GroupId" field.</summary>
    public const int GroupIdFieldNumber = 3;
    private int groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "RoleName" field.</summary>
    public const int RoleNameFieldNumber = 4;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RolePic" field.</summary>
    public const int RolePicFieldNumber = 5;
    private string rolePic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RolePic {
      get { return rolePic_; }
      set {
        rolePic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RolePos" field.</summary>
    public const int RolePosFieldNumber = 6;
    private int rolePos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RolePos {
      get { return rolePos_; }
      set {
        rolePos_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any non-Story argument into null, so such an argument compares unequal
    /// instead of throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Story);
    }

    /// <summary>
    /// Compares field by field. String != is ordinal, so text that differs only in case counts as a
    /// different row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Story other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Explain != other.Explain) return false;
      if (GroupId != other.GroupId) return false;
      if (RoleName != other.RoleName) return false;
      if (RolePic != other.RolePic) return false;
      if (RolePos != other.RolePos) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their defaults, so an all-default row
    /// hashes to 1 and equal rows hash alike, as Equals requires. Int hashes are the values
    /// themselves, so Id 5 with GroupId 7 gives 1^5^7, and swapping those two values gives the same
    /// hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Explain.Length != 0) hash ^= Explain.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RolePic.Length != 0) hash ^= RolePic.GetHashCode();
      if (RolePos != 0) hash ^= RolePos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits, with the wire type in the low
    /// bits. Id is field 1 with varint type 0, so its tag is 1&lt;&lt;3|0 = 8. Explain is field 2
    /// with length-delimited type 2, so its tag is 2&lt;&lt;3|2 = 18. The other tags follow the
    /// same rule up to RolePos at 6&lt;&lt;3 = 48. Fields at their default are skipped, so a reader
    /// sees them as zero or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Explain.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Explain);
      }
      if (GroupId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GroupId);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RoleName);
      }
      if (RolePic.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(RolePic);
      }
      if (RolePos != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RolePos);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo. Every tag here takes one byte because field numbers
    /// up to 15 fit a single tag byte, hence the 1 +. Id = 300 needs a two-byte varint and adds 3.
    /// A negative int32 is sign-extended to a ten-byte varint and adds 11. ComputeStringSize counts
    /// the length prefix, so Explain "abc" adds 1 + 1 + 3 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Explain.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Explain);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (RolePic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RolePic);
      }
      if (RolePos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RolePos);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values overwrite. Merging a row whose Id is 0 or whose Explain is empty
    /// keeps this row's values, so a merge can never clear a field. A null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Story other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Explain.Length != 0) {
        Explain = other.Explain;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.RolePic.Length != 0) {
        RolePic = other.RolePic;
      }
      if (other.RolePos != 0) {
        RolePos = other.RolePos;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its last
    /// value, and an explicit zero on the wire does overwrite, unlike MergeFrom(Story). Any other
    /// tag goes to SkipLastField and is dropped, not kept. That includes a known field number that
    /// arrives with another wire type.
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
            Explain = input.ReadString();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 34: {
            RoleName = input.ReadString();
            break;
          }
          case 42: {
            RolePic = input.ReadString();
            break;
          }
          case 48: {
            RolePos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Story table: its rows in file order.
  /// </summary>
  public sealed class Story_ARRAY : pb::IMessage<Story_ARRAY> {
    /// <summary>
    /// Each parse starts from a new, empty table, so two parsed tables never share one list.
    /// </summary>
    private static readonly pb::MessageParser<Story_ARRAY> _parser = new pb::MessageParser<Story_ARRAY>(() => new Story_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Story_ARRAY> Parser { get { return _parser; } }

    /// <summary>
    /// Index 1 pairs with the second type-info entry in StoryReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.StoryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story_ARRAY() {
    }

    /// <summary>
    /// Cloning the list gives the copy its own RepeatedField, so adding or removing rows in one
    /// table leaves the other's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story_ARRAY(Story_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Story_ARRAY Clone() {
      return new Story_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1&lt;&lt;3|2). Each row is written as its own
    /// length-delimited record, one per element, in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Story> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Story.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null. Callers fill it in place rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Story> items_ = new pbc::RepeatedField<global::UFramework.Story>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Story> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Story_ARRAY);
    }

    /// <summary>
    /// The list compares count and then elements in order, so the same rows in another order make
    /// two tables unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Story_ARRAY other) {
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

    /// <summary>
    /// Sums each row's tag, length prefix and body through the codec. An empty table takes 0 bytes,
    /// so WriteTo writes nothing for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends the other table's rows after this one's instead of replacing them, so merging the
    /// same table twice doubles every row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Story_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 record appends one row, read by Story.Parser, to the end of Items, so file order
    /// is kept. An empty record still adds a row with all defaults.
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
