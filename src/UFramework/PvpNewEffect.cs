// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PvpNewEffect.proto</summary>
  public static class PvpNewEffectReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PvpNewEffect.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, then read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs on first use of this class; the two entries below are listed row type first and table
    /// second, matching the MessageTypes indices 0 and 1 those classes read.
    /// </summary>
    static PvpNewEffectReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL1B2cE5ld0VmZmVjdC5wcm90bxIKdUZyYW1ld29yayJC",
            "CgxQdnBOZXdFZmZlY3QSCgoCSWQYASABKAUSEgoKRWZmZWN0VHlwZRgCIAEo",
            "BRISCgpQYXJhbWV0ZXIxGAMgASgFIj0KElB2cE5ld0VmZmVjdF9BUlJBWRIn",
            "CgVpdGVtcxgBIAMoCzIYLnVGcmFtZXdvcmsuUHZwTmV3RWZmZWN0YgZwcm90",
            "bzM="));
      // No dependency descriptors are passed; the name lists "Id", "EffectType", "Parameter1" and
      // "Items" must stay in field-number order and match the C# property names, since they are
      // used to find the property for each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewEffect), global::UFramework.PvpNewEffect.Parser, new[]{ "Id", "EffectType", "Parameter1" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewEffect_ARRAY), global::UFramework.PvpNewEffect_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PvpNewEffect config table.
  /// </summary>
  public sealed class PvpNewEffect : pb::IMessage<PvpNewEffect> {
    /// <summary>
    /// The factory gives every parse a fresh row with all three fields at zero.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewEffect> _parser = new pb::MessageParser<PvpNewEffect>(() => new PvpNewEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of PvpNewEffectReflection's message types, the first one registered there.
      get { return global::UFramework.PvpNewEffectReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect(PvpNewEffect other) : this() {
      // All three fields are plain ints, so a field-by-field copy fully separates the clone from
      // this row.
      id_ = other.id_;
      effectType_ = other.effectType_;
      parameter1_ = other.parameter1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect Clone() {
      return new PvpNewEffect(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: it is not written, adds nothing to the hash and cannot overwrite a
    /// value in MergeFrom(PvpNewEffect).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "EffectType" field.</summary>
    public const int EffectTypeFieldNumber = 2;
    /// <summary>
    /// Read from tag 16, which is field 2 as a varint.
    /// </summary>
    private int effectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    /// <summary>Field number for the "Parameter1" field.</summary>
    public const int Parameter1FieldNumber = 3;
    /// <summary>
    /// Read from tag 24, which is field 3 as a varint.
    /// </summary>
    private int parameter1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter1 {
      get { return parameter1_; }
      set {
        parameter1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three ints in field order; the first mismatch returns false.
      if (Id != other.Id) return false;
      if (EffectType != other.EffectType) return false;
      if (Parameter1 != other.Parameter1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so Id 3, EffectType 5 and Parameter1 0 give 1
      // ^ 3 ^ 5 = 7; equal values cancel, so Id 4 with EffectType 4 gives 1.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EffectType != 0) hash ^= EffectType.GetHashCode();
      if (Parameter1 != 0) hash ^= Parameter1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A row whose fields are all zero serialises to zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EffectType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EffectType);
      }
      // Tag 24 is field 3 with wire type 0, a varint.
      if (Parameter1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Parameter1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each nonzero field costs one tag byte plus its varint length: Id 1, EffectType 200 and
      // Parameter1 -1 give 2 + 3 + 11 = 16 bytes.
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EffectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType);
      }
      if (Parameter1 != 0) {
        // Uses the same zero checks as WriteTo, so it counts exactly the fields that WriteTo
        // writes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewEffect other) {
      if (other == null) {
        return;
      }
      // Nonzero fields of other win: merging {Id 0, EffectType 3} into {Id 9, EffectType 1} gives
      // {Id 9, EffectType 3}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EffectType != 0) {
        EffectType = other.EffectType;
      }
      if (other.Parameter1 != 0) {
        Parameter1 = other.Parameter1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; a repeated tag overwrites, so the last value in the input
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields, and known fields sent with another wire type such as tag 18, are
            // skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            EffectType = input.ReadInt32();
            break;
          }
          // There are no packed or length-delimited cases here, because each field is a single
          // int.
          case 24: {
            Parameter1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PvpNewEffect table: its rows in file order.
  /// </summary>
  public sealed class PvpNewEffect_ARRAY : pb::IMessage<PvpNewEffect_ARRAY> {
    /// <summary>
    /// Shared parser that creates an empty table for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PvpNewEffect_ARRAY> _parser = new pb::MessageParser<PvpNewEffect_ARRAY>(() => new PvpNewEffect_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpNewEffect_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1, the second message type registered in PvpNewEffectReflection.
      get { return global::UFramework.PvpNewEffectReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect_ARRAY(PvpNewEffect_ARRAY other) : this() {
      // Clone gives the copy a list of its own, so adding or removing rows in one table leaves the
      // other's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpNewEffect_ARRAY Clone() {
      return new PvpNewEffect_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10: each row is written as a length-delimited PvpNewEffect and read back through
    /// PvpNewEffect.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PvpNewEffect> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PvpNewEffect.Parser);
    /// <summary>
    /// No setter: callers fill or edit this list in place, and it always exists.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PvpNewEffect> items_ = new pbc::RepeatedField<global::UFramework.PvpNewEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PvpNewEffect> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpNewEffect_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpNewEffect_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // True only when both tables hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash follows the list alone, consistent with Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rows go out in list order as one tag-10 record each; with no rows, no bytes are written.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row this counts one tag byte, the length prefix and the row's own size, so a row
      // of size 16 adds 1 + 1 + 16 = 18.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpNewEffect_ARRAY other) {
      if (other == null) {
        return;
      }
      // Concatenates the tables: other's rows follow the existing ones, and a null other changes
      // nothing.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record is parsed into a new PvpNewEffect and appended, so records
            // spread across the input all land in Items in the order they were read.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
