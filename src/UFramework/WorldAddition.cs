// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WorldAddition.proto</summary>
  public static class WorldAdditionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WorldAddition.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below. Every Descriptor property in this file reads
    /// it through the getter, so the runtime has run that constructor before the first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WorldAdditionReflection() {
      // The base64 text is a serialized file descriptor. FromGeneratedCode builds it with no
      // dependencies and pairs each CLR type with its parser and property names. The Descriptor
      // properties below pick their message by position, WorldAddition at MessageTypes[0] and
      // WorldAddition_ARRAY at MessageTypes[1], so the order of this array has to stay in step
      // with them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1dvcmxkQWRkaXRpb24ucHJvdG8SCnVGcmFtZXdvcmsi",
            "MwoNV29ybGRBZGRpdGlvbhIKCgJJZBgBIAEoBRIWCg5Jbmp1cnlBZGRpdGlv",
            "bhgCIAEoBSI/ChNXb3JsZEFkZGl0aW9uX0FSUkFZEigKBWl0ZW1zGAEgAygL",
            "MhkudUZyYW1ld29yay5Xb3JsZEFkZGl0aW9uYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorldAddition), global::UFramework.WorldAddition.Parser, new[]{ "Id", "InjuryAddition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorldAddition_ARRAY), global::UFramework.WorldAddition_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the WorldAddition config table.
  /// </summary>
  public sealed class WorldAddition : pb::IMessage<WorldAddition> {
    /// <summary>
    /// One parser is shared by every row. Its factory makes an empty WorldAddition that MergeFrom
    /// then fills, and the table's row codec reuses this same parser.
    /// </summary>
    private static readonly pb::MessageParser<WorldAddition> _parser = new pb::MessageParser<WorldAddition>(() => new WorldAddition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldAddition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WorldAdditionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition() {
    }

    /// <summary>
    /// Both fields are ints, so plain assignment already gives a fully independent copy, which is
    /// all Clone needs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition(WorldAddition other) : this() {
      id_ = other.id_;
      injuryAddition_ = other.injuryAddition_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition Clone() {
      return new WorldAddition(this);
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

    /// <summary>Field number for the "InjuryAddition" field.</summary>
    public const int InjuryAdditionFieldNumber = 2;
    private int injuryAddition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InjuryAddition {
      get { return injuryAddition_; }
      set {
        injuryAddition_ = value;
      }
    }

    /// <summary>
    /// A null argument or one of another type becomes null through the as cast, so it compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldAddition);
    }

    /// <summary>
    /// After the reference checks, two rows are equal exactly when Id and InjuryAddition both
    /// match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldAddition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (InjuryAddition != other.InjuryAddition) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field, so an all-zero row hashes to 1. An
    /// int hashes to its own value, so Id 3 with InjuryAddition 0 gives 1 ^ 3 = 2. XOR also lets Id
    /// 2, InjuryAddition 5 hash the same as Id 5, InjuryAddition 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (InjuryAddition != 0) hash ^= InjuryAddition.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-zero fields, each as a one-byte tag followed by a varint. Tag 8 is field 1
    /// with wire type 0 (1 &lt;&lt; 3 | 0), and tag 16 is field 2 (2 &lt;&lt; 3 | 0). A row with
    /// both fields zero writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (InjuryAddition != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(InjuryAddition);
      }
    }

    /// <summary>
    /// Must follow the same skip rules as WriteTo, because the table's codec uses this result as
    /// the length prefix of each row. Each present field costs one tag byte plus its varint: Id 300
    /// costs 1 + 2 = 3 bytes, and a negative value costs 1 + 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (InjuryAddition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InjuryAddition);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero values from other, so a merge can never set a field back to 0. A null
    /// other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldAddition other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.InjuryAddition != 0) {
        InjuryAddition = other.InjuryAddition;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or of this row's
    /// length-limited slice when nested. A repeated tag overwrites the earlier value. Unknown tags
    /// are skipped and not stored, so they are lost if the row is written again.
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
          case 16: {
            InjuryAddition = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole WorldAddition table: its rows in file order.
  /// </summary>
  public sealed class WorldAddition_ARRAY : pb::IMessage<WorldAddition_ARRAY> {
    /// <summary>
    /// Shared parser for whole tables. Its factory starts from an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<WorldAddition_ARRAY> _parser = new pb::MessageParser<WorldAddition_ARRAY>(() => new WorldAddition_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldAddition_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WorldAdditionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition_ARRAY() {
    }

    /// <summary>
    /// Copies the row list through RepeatedField.Clone, so adding or removing rows on the copy
    /// leaves the source list as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition_ARRAY(WorldAddition_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldAddition_ARRAY Clone() {
      return new WorldAddition_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each row is written as a
    /// length-prefixed nested WorldAddition and read back with WorldAddition.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.WorldAddition> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.WorldAddition.Parser);
    /// <summary>
    /// The list is readonly and reachable only through the getter, so callers edit rows in place
    /// but cannot replace the list. It starts empty and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.WorldAddition> items_ = new pbc::RepeatedField<global::UFramework.WorldAddition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.WorldAddition> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldAddition_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldAddition_ARRAY other) {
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
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row under tag 10 in list order. An empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldAddition_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones. Rows with a matching Id are neither merged
      // nor dropped, so merging the same table twice doubles the row count.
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
            // Each tag 10 adds one row, so rows build up in stream order. Calling this on a table
            // that already has rows appends to them rather than replacing them.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
