// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Region.proto</summary>
  public static class RegionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Region.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor built once. Region and Region_ARRAY
      // read their message descriptors through this property.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so it is set before any caller can read Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before this class is first used. It turns the embedded serialized descriptor into
    /// a FileDescriptor and binds each message in it to its class, parser and property names.
    /// </summary>
    static RegionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd4bHN4X3Byb3RvL1JlZ2lvbi5wcm90bxIKdUZyYW1ld29yayI2CgZSZWdp",
            "b24SCgoCSWQYASABKAUSEgoKQnVpbGRpbmdJRBgCIAMoBRIMCgROYW1lGAMg",
            "ASgJIjEKDFJlZ2lvbl9BUlJBWRIhCgVpdGVtcxgBIAMoCzISLnVGcmFtZXdv",
            "cmsuUmVnaW9uYgZwcm90bzM="));
      // The empty array means the descriptor depends on no other proto file. The property names
      // must follow field order: Id, BuildingID, Name for Region, and Items for the table. The two
      // type entries must follow the message order that MessageTypes[0] and MessageTypes[1] index
      // below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Region), global::UFramework.Region.Parser, new[]{ "Id", "BuildingID", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Region_ARRAY), global::UFramework.Region_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Region config table.
  /// </summary>
  public sealed class Region : pb::IMessage<Region> {
    /// <summary>
    /// Shared parser whose factory makes an empty Region for each parse. Region_ARRAY's item codec
    /// uses it to read every row.
    /// </summary>
    private static readonly pb::MessageParser<Region> _parser = new pb::MessageParser<Region>(() => new Region());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Region> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type in the file descriptor, matching the first entry bound
      // in RegionReflection.
      get { return global::UFramework.RegionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region() {
    }

    /// <summary>
    /// Id and Name are copied by value, since ints and strings are immutable. BuildingID is cloned
    /// so that the copy's list can change without touching the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region(Region other) : this() {
      id_ = other.id_;
      buildingID_ = other.buildingID_.Clone();
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region Clone() {
      return new Region(this);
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

    /// <summary>Field number for the "BuildingID" field.</summary>
    public const int BuildingIDFieldNumber = 2;
    /// <summary>
    /// Codec for BuildingID under tag 18, which is field 2 with wire type 2 (2 &lt;&lt; 3 | 2). The
    /// ids are written as one packed, length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buildingID_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never null: callers change the ids through BuildingID rather than replacing the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<int> buildingID_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BuildingID {
      get { return buildingID_; }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Rejects null with an ArgumentNullException, so Name is never null and the Length checks
        // below can rely on it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Region);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Region other) {
      // Null always gives false, and the same instance gives true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // List equality compares the ids in order, so [1, 2] and [2, 1] are not equal.
      if(!buildingID_.Equals(other.buildingID_)) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Id and Name are skipped at their defaults (0
      // and empty), so those add nothing, and equal messages always get equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= buildingID_.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field at its default value is not written at all, and a reader sees it as the default
      // again.
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0): a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes nothing for an empty list. Otherwise it writes tag 18, the byte length, then each
      // id as a varint.
      buildingID_.WriteTo(output, _repeated_buildingID_codec);
      if (Name.Length != 0) {
        // Tag 26 is field 3 with wire type 2 (3 << 3 | 2): a length-prefixed UTF-8 string.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo writes, because the table uses this size as the row's
      // length prefix. For example, Id = 300 gives 1 tag byte plus 2 varint bytes, 3 in all.
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte. Every tag here fits in one byte because the field numbers are
        // below 16.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += buildingID_.CalculateSize(_repeated_buildingID_codec);
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Region other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-default, so a merge cannot reset a set Id or Name back to
      // 0 or empty.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Ids are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
      buildingID_.Add(other.buildingID_);
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A scalar field seen twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input that carries fields this class does not know
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and tag 16 the plain varint form of field 2 (2 << 3 | 0).
          // Both are accepted, and both append.
          case 18:
          case 16: {
            buildingID_.AddEntriesFrom(input, _repeated_buildingID_codec);
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Region table: its rows in file order.
  /// </summary>
  public sealed class Region_ARRAY : pb::IMessage<Region_ARRAY> {
    /// <summary>
    /// Parser that reads a whole Region table from its bytes.
    /// </summary>
    private static readonly pb::MessageParser<Region_ARRAY> _parser = new pb::MessageParser<Region_ARRAY>(() => new Region_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Region_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type, matching the second entry bound in RegionReflection.
      get { return global::UFramework.RegionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region_ARRAY(Region_ARRAY other) : this() {
      // Cloning the list also clones each Region in it, so the copy's rows are independent of the
      // source's rows.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Region_ARRAY Clone() {
      return new Region_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each row is written as its own
    /// length-prefixed Region message, with no packing.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Region> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Region.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Region> items_ = new pbc::RepeatedField<global::UFramework.Region>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Region> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Region_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Region_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only when they hold equal rows in the same order.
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
      // For each row this writes tag 10, the row's length from Region.CalculateSize, then its
      // bytes. An empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Region_ARRAY other) {
      if (other == null) {
        return;
      }
      // The other table's rows are appended after this table's rows. Rows with the same Id are
      // kept side by side, not merged.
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
            // Each tag 10 reads one row through Region.Parser and appends it, so rows keep their
            // input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
