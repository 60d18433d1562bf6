// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Radar.proto</summary>
  public static class RadarReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Radar.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled in by the static constructor; the runtime runs that constructor
      // before this first access, so callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class; Radar.Descriptor and Radar_ARRAY.Descriptor both
    /// reach the result through Descriptor.
    /// </summary>
    static RadarReflection() {
      // The base64 pieces are joined and decoded into the serialized descriptor bytes; they break
      // at arbitrary points, so every piece must stay, in this order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZ4bHN4X3Byb3RvL1JhZGFyLnByb3RvEgp1RnJhbWV3b3JrIjUKBVJhZGFy",
            "EgoKAklkGAEgASgFEhEKCUFsbG93T3BlbhgCIAMoBRINCgVMZXZlbBgDIAEo",
            "BSIvCgtSYWRhcl9BUlJBWRIgCgVpdGVtcxgBIAMoCzIRLnVGcmFtZXdvcmsu",
            "UmFkYXJiBnByb3RvMw=="));
      // The entry order must match MessageTypes, index 0 for Radar and 1 for Radar_ARRAY, and each
      // name list must name that class's properties in field order. The empty dependency array
      // means this descriptor refers to no other file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Radar), global::UFramework.Radar.Parser, new[]{ "Id", "AllowOpen", "Level" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Radar_ARRAY), global::UFramework.Radar_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Radar config table.
  /// </summary>
  public sealed class Radar : pb::IMessage<Radar> {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty Radar, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Radar> _parser = new pb::MessageParser<Radar>(() => new Radar());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Radar> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is Radar because Radar is the first entry in the type list passed to
      // FromGeneratedCode.
      get { return global::UFramework.RadarReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage member that forwards to the static Descriptor, so code holding only an
      // IMessage gets the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar() {
    }

    /// <summary>
    /// Copy constructor behind Clone; scalars copy by value, and the readonly list field may be
    /// reassigned here only because this is a constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar(Radar other) : this() {
      id_ = other.id_;
      allowOpen_ = other.allowOpen_.Clone();
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar Clone() {
      // Clone only runs the copy constructor, so any new field must be copied there too or it
      // stays at its default in the copy.
      return new Radar(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: WriteTo, CalculateSize, GetHashCode and MergeFrom(Radar) all
    /// treat 0 as not set.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "AllowOpen" field.</summary>
    public const int AllowOpenFieldNumber = 2;
    /// <summary>
    /// 18 is (2 &lt;&lt; 3) | 2, field 2 with the length-delimited wire type, so the list is
    /// written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_allowOpen_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Exposed only through a getter, so callers change the contents in place but never replace the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<int> allowOpen_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AllowOpen {
      get { return allowOpen_; }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 3;
    /// <summary>
    /// As with id_, a 0 here is not written and never overwrites a value in MergeFrom(Radar).
    /// </summary>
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
      // A non-Radar argument becomes null through as, and the typed overload then returns false.
      return Equals(other as Radar);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Radar other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison goes element by element, so [1,2] and [2,1] are not equal.
      if (Id != other.Id) return false;
      if(!allowOpen_.Equals(other.allowOpen_)) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in field hashes; zero scalars are skipped, which keeps equal objects
      // equal in hash since both skip the same fields.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= allowOpen_.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON rendering meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint; a zero Id writes nothing and so reads back as
      // 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes the list under the codec's packed tag 18; an empty list writes nothing.
      allowOpen_.WriteTo(output, _repeated_allowOpen_codec);
      if (Level != 0) {
        // 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One byte for the tag, since 8 fits in a single varint byte, plus the value's varint
        // length: Id 300 takes 2 bytes, total 3; any negative value takes 10, total 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Must add up exactly what WriteTo emits, since a Radar_ARRAY writes this number as the
      // row's length prefix.
      size += allowOpen_.CalculateSize(_repeated_allowOpen_codec);
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Radar other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites: merging Id 0 into Id 5 keeps 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Lists are appended, not replaced: [1] merged with [2,3] gives [1,2,3].
      allowOpen_.Add(other.allowOpen_);
      if (other.Level != 0) {
        Level = other.Level;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and not kept, so writing the object back
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          // Both encodings of field 2 are accepted, 18 for a packed block and 16 for one unpacked
          // varint; either way the values are appended.
          case 18:
          case 16: {
            allowOpen_.AddEntriesFrom(input, _repeated_allowOpen_codec);
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Radar table: its rows in file order.
  /// </summary>
  public sealed class Radar_ARRAY : pb::IMessage<Radar_ARRAY> {
    /// <summary>
    /// Same parser pattern as Radar; each parsed table starts with an empty Items list.
    /// </summary>
    private static readonly pb::MessageParser<Radar_ARRAY> _parser = new pb::MessageParser<Radar_ARRAY>(() => new Radar_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Radar_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second entry passed to FromGeneratedCode.
      get { return global::UFramework.RadarReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar_ARRAY(Radar_ARRAY other) : this() {
      // The row list is the only field, so it is all that needs copying.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Radar_ARRAY Clone() {
      return new Radar_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// 10 is (1 &lt;&lt; 3) | 2: each row is written as its own length-delimited record under field
    /// 1 and read back with Radar.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Radar> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Radar.Parser);
    /// <summary>
    /// Rows keep the order in which they were read or added; nothing here indexes them by Id.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Radar> items_ = new pbc::RepeatedField<global::UFramework.Radar>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Radar> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Radar_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Radar_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both tables have the same row count and the rows at each position are
      // equal by Radar.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Built from every row's hash, so changing a row changes the table's hash too.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row; an empty table writes zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Covers, per row, the tag byte, the length prefix and the row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Radar_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones; rows with the same Id are neither
      // merged nor removed.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one row, so two tables serialized back to back read as one
            // table holding both sets of rows.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
