// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ComponentLevel.proto</summary>
  public static class ComponentLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ComponentLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so the schema is parsed once,
      // lazily.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor. ComponentLevel reads MessageTypes[0] from it and
    /// ComponentLevel_ARRAY reads MessageTypes[1].
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ComponentLevelReflection() {
      // The Base64 text decodes to a serialized schema. Its field numbers and types must stay in
      // step with the hand-written tags in WriteTo and MergeFrom below, or reflection-driven
      // output will contradict the binary form.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0NvbXBvbmVudExldmVsLnByb3RvEgp1RnJhbWV3b3Jr",
            "Ik0KDkNvbXBvbmVudExldmVsEgoKAklEGAEgASgFEhMKC0NvbXBvbmVudElk",
            "GAIgASgFEgsKA0V4cBgDIAEoBRINCgVMZXZlbBgEIAEoBSJBChRDb21wb25l",
            "bnRMZXZlbF9BUlJBWRIpCgVpdGVtcxgBIAMoCzIaLnVGcmFtZXdvcmsuQ29t",
            "cG9uZW50TGV2ZWxiBnByb3RvMw=="));
      // No imported files are listed. The entry order makes ComponentLevel index 0 and the array
      // class index 1. The names "ID", "ComponentId", "Exp", "Level" must match the property names
      // in field order for reflection to find the accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ComponentLevel), global::UFramework.ComponentLevel.Parser, new[]{ "ID", "ComponentId", "Exp", "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ComponentLevel_ARRAY), global::UFramework.ComponentLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ComponentLevel config table.
  /// </summary>
  public sealed class ComponentLevel : pb::IMessage<ComponentLevel> {
    /// <summary>
    /// A single shared parser. Each parse starts from a fresh ComponentLevel made by the factory
    /// lambda and fills it with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ComponentLevel> _parser = new pb::MessageParser<ComponentLevel>(() => new ComponentLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComponentLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ComponentLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel() {
    }

    /// <summary>
    /// All four fields are plain ints, so the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel(ComponentLevel other) : this() {
      iD_ = other.iD_;
      componentId_ = other.componentId_;
      exp_ = other.exp_;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel Clone() {
      return new ComponentLevel(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Field 1. Like the other three int fields here, a value of 0 counts as unset, so it is
    /// neither written nor merged.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "ComponentId" field.</summary>
    public const int ComponentIdFieldNumber = 2;
    private int componentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ComponentId {
      get { return componentId_; }
      set {
        componentId_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 3;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 4;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or a different type becomes null through as, which the typed Equals
      // rejects.
      return Equals(other as ComponentLevel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComponentLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field by field over all four ints. Two separately parsed rows with the same
      // numbers are equal even though they are distinct objects.
      if (ID != other.ID) return false;
      if (ComponentId != other.ComponentId) return false;
      if (Exp != other.Exp) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero fields over a start of 1. ID 4 and Level 4 cancel, giving 1 ^ 4 ^ 4 =
      // 1, the same as an all-zero row. Equals still tells them apart, and equal rows always share
      // a hash.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (ComponentId != 0) hash ^= ComponentId.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags 8, 16, 24 and 32 are fields 1 to 4 shifted left by 3, with wire type 0 for
      // varint. Zeros are skipped, so a row with every field at 0 serializes to nothing.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (ComponentId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ComponentId);
      }
      if (Exp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Exp);
      }
      if (Level != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        // One tag byte plus the varint size. ComponentId 5 costs 1 + 1 = 2, Exp 128 costs 1 + 2 =
        // 3, and a negative Level costs 1 + 10 = 11 because negatives are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (ComponentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ComponentId);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      // The result must match the bytes WriteTo produces, since ComponentLevel_ARRAY writes it as
      // this row's length prefix.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComponentLevel other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Zero in the source is treated as unset, so a merge cannot reset a field to 0. Merging {Exp
      // 50} into {ID 7, Exp 10} gives {ID 7, Exp 50}.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.ComponentId != 0) {
        ComponentId = other.ComponentId;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, which happens at the end of the stream or of this
      // row's length-limited slice when it is nested.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag, including a known field number sent with a different wire type, is
          // skipped, and its data is not kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated ID tag simply overwrites, so the last value read wins.
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            ComponentId = input.ReadInt32();
            break;
          }
          case 24: {
            Exp = input.ReadInt32();
            break;
          }
          case 32: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ComponentLevel table: its rows in file order.
  /// </summary>
  public sealed class ComponentLevel_ARRAY : pb::IMessage<ComponentLevel_ARRAY> {
    /// <summary>
    /// Parses start from an empty table made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ComponentLevel_ARRAY> _parser = new pb::MessageParser<ComponentLevel_ARRAY>(() => new ComponentLevel_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComponentLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ComponentLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel_ARRAY() {
    }

    /// <summary>
    /// The cloned list is independent of the source's list, so adding or removing rows afterwards
    /// affects only one table. A readonly field can be reassigned here because this is a
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel_ARRAY(ComponentLevel_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComponentLevel_ARRAY Clone() {
      return new ComponentLevel_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 means field 1 with wire type 2, so each ComponentLevel row is embedded as a
    /// length-delimited message. Sharing one codec keeps WriteTo, CalculateSize and MergeFrom
    /// consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ComponentLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ComponentLevel.Parser);
    /// <summary>
    /// Callers get the live list to add or remove rows, but the readonly field itself can never be
    /// swapped for another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ComponentLevel> items_ = new pbc::RepeatedField<global::UFramework.ComponentLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ComponentLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ComponentLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComponentLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are compared pairwise in order after a count check, so the same rows in a different
      // order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on the row list, matching what Equals compares.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits, for each row, tag 10, the row's CalculateSize as a length, then the row's fields.
      // An empty table emits no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs a tag byte, the size of its length prefix, and its body. A row whose body
      // is 4 bytes costs 1 + 1 + 4 = 6.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComponentLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from the source are appended after the existing ones, so a merge never removes or
      // deduplicates rows.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, and that stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is parsed as one ComponentLevel and appended, so the list keeps
            // file order. Parsing into a non-empty table adds to its rows rather than replacing
            // them.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
