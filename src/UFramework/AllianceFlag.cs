// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AllianceFlag.proto</summary>
  public static class AllianceFlagReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceFlag.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor, which the runtime runs to completion before
    /// Descriptor can be read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Turns the embedded descriptor bytes into a FileDescriptor with no dependencies and maps its
    /// message types to AllianceFlag and AllianceFlag_ARRAY in that order. That order is what the
    /// MessageTypes[0] and MessageTypes[1] lookups in the two classes' Descriptor getters rely on.
    /// </summary>
    static AllianceFlagReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0FsbGlhbmNlRmxhZy5wcm90bxIKdUZyYW1ld29yayIu",
            "CgxBbGxpYW5jZUZsYWcSCgoCSWQYASABKAUSEgoKTGVhZ3VlSWNvbhgCIAEo",
            "CSI9ChJBbGxpYW5jZUZsYWdfQVJSQVkSJwoFaXRlbXMYASADKAsyGC51RnJh",
            "bWV3b3JrLkFsbGlhbmNlRmxhZ2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceFlag), global::UFramework.AllianceFlag.Parser, new[]{ "Id", "LeagueIcon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceFlag_ARRAY), global::UFramework.AllianceFlag_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AllianceFlag config table.
  /// </summary>
  public sealed class AllianceFlag : pb::IMessage<AllianceFlag> {
    /// <summary>
    /// Single parser shared by all callers; each parse starts from a new, all-default AllianceFlag.
    /// </summary>
    private static readonly pb::MessageParser<AllianceFlag> _parser = new pb::MessageParser<AllianceFlag>(() => new AllianceFlag());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceFlag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.AllianceFlagReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag() {
    }

    /// <summary>
    /// Copies both columns. The string is shared but immutable, so the copy stays independent of
    /// the source row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag(AllianceFlag other) : this() {
      id_ = other.id_;
      leagueIcon_ = other.leagueIcon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag Clone() {
      return new AllianceFlag(this);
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

    /// <summary>Field number for the "LeagueIcon" field.</summary>
    public const int LeagueIconFieldNumber = 2;
    /// <summary>
    /// Never null: it starts empty and the setter throws on null, so LeagueIcon.Length is read
    /// below without a guard.
    /// </summary>
    private string leagueIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LeagueIcon {
      get { return leagueIcon_; }
      set {
        leagueIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceFlag);
    }

    /// <summary>
    /// Equal when Id and LeagueIcon match by value. A null argument is never equal, and the same
    /// instance always is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceFlag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (LeagueIcon != other.LeagueIcon) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-default columns over a start of 1. Example: Id 2 with an empty icon gives 1 ^
    /// 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (LeagueIcon.Length != 0) hash ^= LeagueIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Id under tag 8 (field 1, varint) and LeagueIcon under tag 18 (field 2,
    /// length-delimited), each only when it is not at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (LeagueIcon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LeagueIcon);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: for each column, one tag byte plus the varint size or the length-prefixed
    /// string size. Example: Id 300 and icon "ab" take (1+2) + (1+1+2) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (LeagueIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LeagueIcon);
      }
      return size;
    }

    /// <summary>
    /// Overlays only the non-default values of other. A zero Id or an empty icon in other leaves
    /// this row's value as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceFlag other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.LeagueIcon.Length != 0) {
        LeagueIcon = other.LeagueIcon;
      }
    }

    /// <summary>
    /// Loops until ReadTag yields 0. Tags 8 and 18 fill the two columns, and any other field is
    /// skipped, so extra columns in the data do not stop the read.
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
            LeagueIcon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AllianceFlag table: its rows in file order.
  /// </summary>
  public sealed class AllianceFlag_ARRAY : pb::IMessage<AllianceFlag_ARRAY> {
    private static readonly pb::MessageParser<AllianceFlag_ARRAY> _parser = new pb::MessageParser<AllianceFlag_ARRAY>(() => new AllianceFlag_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceFlag_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.AllianceFlagReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag_ARRAY() {
    }

    /// <summary>
    /// Clones the row list, so later adds or removes on either table do not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag_ARRAY(AllianceFlag_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceFlag_ARRAY Clone() {
      return new AllianceFlag_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Rows travel as length-delimited messages under tag 10 = (1 &lt;&lt; 3) | 2 and are built
    /// with AllianceFlag.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AllianceFlag> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AllianceFlag.Parser);
    /// <summary>
    /// Readonly and created at construction, so it is never null; callers fill or read rows through
    /// Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AllianceFlag> items_ = new pbc::RepeatedField<global::UFramework.AllianceFlag>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AllianceFlag> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceFlag_ARRAY);
    }

    /// <summary>
    /// Both row lists must match in length, in order and in each row's content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceFlag_ARRAY other) {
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
    /// The hash depends on the whole row list, so editing any row changes it; a table held as a
    /// dictionary key must not be edited.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row, in list order; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends rather than replaces: rows from other go after this table's existing rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceFlag_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 record appends one AllianceFlag, keeping the input order; unknown tags are
    /// skipped.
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
