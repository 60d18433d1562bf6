// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PvpNewBuff.proto</summary>
  public static class PvpNewBuffReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PvpNewBuff.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class; the two type entries below are listed row first and
    /// table second, which is why PvpNewBuff reads MessageTypes[0] and PvpNewBuff_ARRAY reads
    /// MessageTypes[1].
    /// </summary>
    static PvpNewBuffReflection() {
      // The descriptor bytes are kept as Base64 text and decoded here before FromGeneratedCode
      // parses them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL1B2cE5ld0J1ZmYucHJvdG8SCnVGcmFtZXdvcmsiZAoK",
            "UHZwTmV3QnVmZhIKCgJJZBgBIAEoBRIUCgxEdXJhdGlvblRpbWUYAiABKAUS",
            "EAoIRWZmZWN0SWQYAyADKAUSEAoISW50ZXJ2YWwYBCABKAUSEAoIVGFyZ2V0",
            "SWQYBSABKAUiOQoQUHZwTmV3QnVmZl9BUlJBWRIlCgVpdGVtcxgBIAMoCzIW",
            "LnVGcmFtZXdvcmsuUHZwTmV3QnVmZmIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other file; each type info pairs a C#
      // class and its parser with its property names in field-number order, so adding a field
      // means extending both the class and that name list.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewBuff), global::UFramework.PvpNewBuff.Parser, new[]{ "Id", "DurationTime", "EffectId", "Interval", "TargetId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewBuff_ARRAY), global::UFramework.PvpNewBuff_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PvpNewBuff config table.
  /// </summary>
  public sealed class PvpNewBuff : pb::IMessage<PvpNewBuff> {
    /// <summary>
    /// Shared parser whose factory hands each parse a new empty row for MergeFrom(CodedInputStream)
    /// to fill.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewBuff> _parser = new pb::MessageParser<PvpNewBuff>(() => new PvpNewBuff());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewBuff> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type info passed to FromGeneratedCode in PvpNewBuffReflection.
      get { return global::UFramework.PvpNewBuffReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff(PvpNewBuff other) : this() {
      id_ = other.id_;
      durationTime_ = other.durationTime_;
      // The four ints are copied by value, but EffectId is a list, so it is cloned to give the
      // copy a list of its own.
      effectId_ = other.effectId_.Clone();
      interval_ = other.interval_;
      targetId_ = other.targetId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff Clone() {
      return new PvpNewBuff(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo leaves it out and MergeFrom(PvpNewBuff)
    /// never lets a zero overwrite a value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "DurationTime" field.</summary>
    public const int DurationTimeFieldNumber = 2;
    private int durationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationTime {
      get { return durationTime_; }
      set {
        durationTime_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the whole EffectId list is written packed into one
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effectId_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// EffectId has no setter; the list always exists and is edited in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> effectId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> EffectId {
      get { return effectId_; }
    }

    /// <summary>Field number for the "Interval" field.</summary>
    public const int IntervalFieldNumber = 4;
    private int interval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Interval {
      get { return interval_; }
      set {
        interval_ = value;
      }
    }

    /// <summary>Field number for the "TargetId" field.</summary>
    public const int TargetIdFieldNumber = 5;
    private int targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; the
      // EffectId lists must hold the same values in the same order.
      if (Id != other.Id) return false;
      if (DurationTime != other.DurationTime) return false;
      if(!effectId_.Equals(other.effectId_)) return false;
      if (Interval != other.Interval) return false;
      if (TargetId != other.TargetId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped and so add nothing to the hash, in line with WriteTo leaving them
      // out.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (DurationTime != 0) hash ^= DurationTime.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= effectId_.GetHashCode();
      if (Interval != 0) hash ^= Interval.GetHashCode();
      if (TargetId != 0) hash ^= TargetId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; every tag in this class fits in one byte because all field
      // numbers are below 16.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (DurationTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DurationTime);
      }
      // Written between DurationTime and Interval so the output stays in field-number order; an
      // empty list writes nothing.
      effectId_.WriteTo(output, _repeated_effectId_codec);
      if (Interval != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Interval);
      }
      if (TargetId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(TargetId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag and ComputeInt32Size gives the varint length: Id 5 costs 1 + 1
        // = 2 bytes, Id 300 costs 1 + 2 = 3, and any negative value takes 10 bytes plus the tag.
        // This method must match WriteTo field for field.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (DurationTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationTime);
      }
      // Counts the packed block as its tag, its length prefix and the varints of all entries, or 0
      // when the list is empty.
      size += effectId_.CalculateSize(_repeated_effectId_codec);
      if (Interval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Interval);
      }
      if (TargetId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewBuff other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and never clears a value held here; merging Id 0 into a
      // row with Id 7 leaves 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.DurationTime != 0) {
        DurationTime = other.DurationTime;
      }
      // EffectId entries are appended, not replaced, so merging effects [2, 3] into a buff holding
      // [1, 2] gives [1, 2, 2, 3].
      effectId_.Add(other.effectId_);
      if (other.Interval != 0) {
        Interval = other.Interval;
      }
      if (other.TargetId != 0) {
        TargetId = other.TargetId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the current length limit; a
      // scalar field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored anywhere.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            DurationTime = input.ReadInt32();
            break;
          }
          // Accepts EffectId both packed (tag 26) and as separate varints (tag 24); AddEntriesFrom
          // reads either form and appends to the list.
          case 26:
          case 24: {
            effectId_.AddEntriesFrom(input, _repeated_effectId_codec);
            break;
          }
          case 32: {
            Interval = input.ReadInt32();
            break;
          }
          case 40: {
            TargetId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PvpNewBuff table: its rows in file order.
  /// </summary>
  public sealed class PvpNewBuff_ARRAY : pb::IMessage<PvpNewBuff_ARRAY> {
    /// <summary>
    /// Shared parser that creates an empty table for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewBuff_ARRAY> _parser = new pb::MessageParser<PvpNewBuff_ARRAY>(() => new PvpNewBuff_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewBuff_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type info registered in PvpNewBuffReflection.
      get { return global::UFramework.PvpNewBuffReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff_ARRAY(PvpNewBuff_ARRAY other) : this() {
      // Clone gives the copy its own list, so adding or removing rows in one table does not reach
      // the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewBuff_ARRAY Clone() {
      return new PvpNewBuff_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: each row is a nested PvpNewBuff message parsed with
    /// PvpNewBuff.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PvpNewBuff> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PvpNewBuff.Parser);
    /// <summary>
    /// Rows stay in input order; nothing here indexes or deduplicates them by Id.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PvpNewBuff> items_ = new pbc::RepeatedField<global::UFramework.PvpNewBuff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PvpNewBuff> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewBuff_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewBuff_ARRAY other) {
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
      // The hash follows the row list alone, consistent with Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as its own tag-10 record; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each row, the tag byte, the length prefix and that row's CalculateSize, so it
      // has to agree with what WriteTo produces.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewBuff_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after this table's own; rows sharing an Id are both kept.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Everything except tag 10 is skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record becomes one new row appended at the end of Items.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
