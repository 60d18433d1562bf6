// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PvpNewTrigger.proto</summary>
  public static class PvpNewTriggerReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PvpNewTrigger.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor. The first read triggers that
      // constructor, so outside callers never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor; read-only afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, before any descriptor lookup returns.
    /// </summary>
    static PvpNewTriggerReflection() {
      // Decodes the joined base64 pieces into serialized descriptor bytes. Invalid base64 makes
      // FromBase64String throw FormatException, and the class then fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1B2cE5ld1RyaWdnZXIucHJvdG8SCnVGcmFtZXdvcmsi",
            "XgoNUHZwTmV3VHJpZ2dlchIKCgJJZBgBIAEoBRISCgpQYXJhbWV0ZXIxGAIg",
            "ASgFEhgKEFRyaWdnZXJTa2lsbFR5cGUYAyABKAUSEwoLVHJpZ2dlclR5cGUY",
            "BCABKAUiPwoTUHZwTmV3VHJpZ2dlcl9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZ",
            "LnVGcmFtZXdvcmsuUHZwTmV3VHJpZ2dlcmIGcHJvdG8z"));
      // The entries match the descriptor's messages by position: PvpNewTrigger at index 0 and
      // PvpNewTrigger_ARRAY at index 1. The Descriptor properties below depend on that. The names
      // Id, Parameter1, TriggerSkillType and TriggerType bind to fields 1 to 4 in that order. No
      // other proto files are needed.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewTrigger), global::UFramework.PvpNewTrigger.Parser, new[]{ "Id", "Parameter1", "TriggerSkillType", "TriggerType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewTrigger_ARRAY), global::UFramework.PvpNewTrigger_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PvpNewTrigger config table.
  /// </summary>
  public sealed class PvpNewTrigger : pb::IMessage<PvpNewTrigger> {
    /// <summary>
    /// A single shared parser whose factory creates a new PvpNewTrigger for every parse.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewTrigger> _parser = new pb::MessageParser<PvpNewTrigger>(() => new PvpNewTrigger());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewTrigger> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of the file descriptor; PvpNewTrigger_ARRAY uses index 1.
      get { return global::UFramework.PvpNewTriggerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger() {
    }

    /// <summary>
    /// Copies the four int fields by value, so the copy and the source can be changed
    /// independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger(PvpNewTrigger other) : this() {
      id_ = other.id_;
      parameter1_ = other.parameter1_;
      triggerSkillType_ = other.triggerSkillType_;
      triggerType_ = other.triggerType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger Clone() {
      // Depends on the copy constructor listing every field. A field missing there would come out
      // as zero in every clone.
      return new PvpNewTrigger(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field number 1. It defaults to zero, and zero is never written by WriteTo.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        // No range check: any int is stored, and zero behaves exactly like an unset field when the
        // row is serialized or merged.
        id_ = value;
      }
    }

    /// <summary>Field number for the "Parameter1" field.</summary>
    public const int Parameter1FieldNumber = 2;
    private int parameter1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter1 {
      get { return parameter1_; }
      set {
        parameter1_ = value;
      }
    }

    /// <summary>Field number for the "TriggerSkillType" field.</summary>
    public const int TriggerSkillTypeFieldNumber = 3;
    private int triggerSkillType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerSkillType {
      get { return triggerSkillType_; }
      set {
        triggerSkillType_ = value;
      }
    }

    /// <summary>Field number for the "TriggerType" field.</summary>
    public const int TriggerTypeFieldNumber = 4;
    private int triggerType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerType {
      get { return triggerType_; }
      set {
        triggerType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of other types turn into null through the as-cast and compare unequal.
      return Equals(other as PvpNewTrigger);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewTrigger other) {
      // Null never matches. A row compared with itself returns true without reading any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match for equality; the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Parameter1 != other.Parameter1) return false;
      if (TriggerSkillType != other.TriggerSkillType) return false;
      if (TriggerType != other.TriggerType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in each non-zero field. For example, Id 6 and TriggerType 2 give 1^6
      // = 7, then 7^2 = 5. Zero fields are skipped, so equal rows always hash the same.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Parameter1 != 0) hash ^= Parameter1.GetHashCode();
      if (TriggerSkillType != 0) hash ^= TriggerSkillType.GetHashCode();
      if (TriggerType != 0) hash ^= TriggerType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text for diagnostics via JsonFormatter; fields at zero are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipping zero fields keeps output minimal. A row whose fields are all zero writes nothing
      // at all.
      if (Id != 0) {
        // Tag bytes are (field number << 3) with wire type 0: Id gives 8, Parameter1 16,
        // TriggerSkillType 24, TriggerType 32. MergeFrom(CodedInputStream) matches on the same
        // values.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Parameter1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Parameter1);
      }
      if (TriggerSkillType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TriggerSkillType);
      }
      if (TriggerType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TriggerType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte: a one-byte tag plus the varint size of each
      // non-zero value. For example, Id 1 is 1 + 1 = 2 bytes and Parameter1 200 is 1 + 2 = 3
      // bytes. Any negative value takes 1 + 10 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Parameter1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter1);
      }
      if (TriggerSkillType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerSkillType);
      }
      if (TriggerType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewTrigger other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Non-zero values from other win and zeros are ignored, so merge results depend on which
      // fields other has set. For example, merging {TriggerType 3} into {Id 7, TriggerType 1}
      // gives {Id 7, TriggerType 3}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Parameter1 != 0) {
        Parameter1 = other.Parameter1;
      }
      if (other.TriggerSkillType != 0) {
        TriggerSkillType = other.TriggerSkillType;
      }
      if (other.TriggerType != 0) {
        TriggerType = other.TriggerType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the data. A repeated field number overwrites
      // the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped with SkipLastField and not stored, so they are dropped
          // if the row is written out again.
          default:
            input.SkipLastField();
            break;
          // Each case label is the exact tag byte WriteTo uses for that field.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Parameter1 = input.ReadInt32();
            break;
          }
          case 24: {
            TriggerSkillType = input.ReadInt32();
            break;
          }
          case 32: {
            TriggerType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PvpNewTrigger table: its rows in file order.
  /// </summary>
  public sealed class PvpNewTrigger_ARRAY : pb::IMessage<PvpNewTrigger_ARRAY> {
    /// <summary>
    /// Parser for the whole trigger table. Each parse builds a new PvpNewTrigger_ARRAY and fills
    /// Items.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewTrigger_ARRAY> _parser = new pb::MessageParser<PvpNewTrigger_ARRAY>(() => new PvpNewTrigger_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewTrigger_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1: the table message is the second message in PvpNewTriggerReflection.Descriptor.
      get { return global::UFramework.PvpNewTriggerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger_ARRAY(PvpNewTrigger_ARRAY other) : this() {
      // Gives the copy its own cloned list in place of the empty one from the initializer. Changes
      // to the copy's list do not reach the source's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewTrigger_ARRAY Clone() {
      return new PvpNewTrigger_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each row is written as a
    /// length-prefixed PvpNewTrigger and parsed back with PvpNewTrigger.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PvpNewTrigger> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PvpNewTrigger.Parser);
    /// <summary>
    /// The list instance never changes after construction. Callers add, remove or reorder rows
    /// through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PvpNewTrigger> items_ = new pbc::RepeatedField<global::UFramework.PvpNewTrigger>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PvpNewTrigger> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewTrigger_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewTrigger_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tables are equal only when both hold equal rows in the same order and the same count.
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
      // Emits tag 10, the length and the row bytes for each row, in list order. An empty table
      // emits nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the size includes each row's tag byte and length prefix
      // as well as its body.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewTrigger_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows to the end of this list. No Id is checked, so duplicate Ids remain side
      // by side.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends. Tags other than 10 are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 block appends one row, so rows keep their input order and an input without
          // any tag 10 leaves Items empty.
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
