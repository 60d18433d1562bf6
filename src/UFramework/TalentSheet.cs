// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/TalentSheet.proto</summary>
  public static class TalentSheetReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/TalentSheet.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set once by the static constructor below, so every read after type initialization returns
      // the same descriptor instance.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use: decodes the embedded Base64 text into the serialized file
    /// descriptor, then registers the two message classes with their parsers and property names in
    /// the order the descriptor lists them. TalentSheet and TalentSheet_ARRAY later pick their own
    /// descriptor by that position, index 0 and index 1.
    /// </summary>
    static TalentSheetReflection() {
      // The fragments are joined before decoding, so editing any one piece changes the whole byte
      // array; FromBase64String throws FormatException on malformed text, which would make the
      // type initializer fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1RhbGVudFNoZWV0LnByb3RvEgp1RnJhbWV3b3JrIjMK",
            "C1RhbGVudFNoZWV0EgoKAklkGAEgASgFEhgKEFRhbGVudFBsYW5VbmxvY2sY",
            "AiABKAkiOwoRVGFsZW50U2hlZXRfQVJSQVkSJgoFaXRlbXMYASADKAsyFy51",
            "RnJhbWV3b3JrLlRhbGVudFNoZWV0YgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto file; the property name
      // arrays must match the descriptor's field names, because reflection binds the Id,
      // TalentPlanUnlock and Items properties by these strings.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentSheet), global::UFramework.TalentSheet.Parser, new[]{ "Id", "TalentPlanUnlock" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TalentSheet_ARRAY), global::UFramework.TalentSheet_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the TalentSheet config table.
  /// </summary>
  public sealed class TalentSheet : pb::IMessage<TalentSheet> {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty row that MergeFrom then fills
    /// from the input bytes.
    /// </summary>
    private static readonly pb::MessageParser<TalentSheet> _parser = new pb::MessageParser<TalentSheet>(() => new TalentSheet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentSheet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type, the first message registered in TalentSheetReflection; the array
      // class reads index 1.
      get { return global::UFramework.TalentSheetReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet() {
    }

    /// <summary>
    /// Copy constructor behind Clone; both fields are an int and an immutable string, so the copy
    /// shares nothing mutable with its source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet(TalentSheet other) : this() {
      id_ = other.id_;
      talentPlanUnlock_ = other.talentPlanUnlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet Clone() {
      return new TalentSheet(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 default 0 counts as unset everywhere below: a row with Id 0 is written with no Id
    /// field, adds nothing to the hash and never overwrites during a merge.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "TalentPlanUnlock" field.</summary>
    public const int TalentPlanUnlockFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, not null, and the setter rejects null through CheckNotNull, so
    /// the Length checks in this class never meet null.
    /// </summary>
    private string talentPlanUnlock_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TalentPlanUnlock {
      get { return talentPlanUnlock_; }
      set {
        talentPlanUnlock_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through as, which the typed overload treats as
      // not equal.
      return Equals(other as TalentSheet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentSheet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field; string != is ordinal, so text differing only in case is unequal.
      if (Id != other.Id) return false;
      if (TalentPlanUnlock != other.TalentPlanUnlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an empty row hashes to 1; rows that
      // are equal have the same fields set and so get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TalentPlanUnlock.Length != 0) hash ^= TalentPlanUnlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and skipped when default. Tag 8 is field 1
      // shifted left three bits with wire type 0 (varint): 1*8+0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (TalentPlanUnlock.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2*8+2 = 18; WriteString emits the
        // UTF-8 byte length, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(TalentPlanUnlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: each present field costs one tag byte plus its value size. If this and
      // WriteTo disagreed, the length prefix written for this row inside the array would be wrong.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TalentPlanUnlock.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TalentPlanUnlock);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentSheet other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging a row whose Id is 0 keeps this row's
      // Id, and no merge can reset a field to 0 or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TalentPlanUnlock.Length != 0) {
        TalentPlanUnlock = other.TalentPlanUnlock;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the current nested message; a
      // field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including field 1 or 2 arriving with a different wire type, is
            // skipped and not kept, so writing the row back drops it.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            TalentPlanUnlock = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole TalentSheet table: its rows in file order.
  /// </summary>
  public sealed class TalentSheet_ARRAY : pb::IMessage<TalentSheet_ARRAY> {
    /// <summary>
    /// Parser for a whole table; parsing builds an empty array and fills Items through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TalentSheet_ARRAY> _parser = new pb::MessageParser<TalentSheet_ARRAY>(() => new TalentSheet_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TalentSheet_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TalentSheetReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet_ARRAY() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the list is cloned, so adding or removing rows in the copy
    /// leaves the source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet_ARRAY(TalentSheet_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TalentSheet_ARRAY Clone() {
      return new TalentSheet_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for repeated field 1: tag 10 = 1*8+2, so each row travels as a length-prefixed nested
    /// TalentSheet and is read back through TalentSheet.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.TalentSheet> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.TalentSheet.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place but can
    /// never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.TalentSheet> items_ = new pbc::RepeatedField<global::UFramework.TalentSheet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.TalentSheet> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TalentSheet_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TalentSheet_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks the count, then each element in order with TalentSheet.Equals, so the
      // same rows in a different order are unequal.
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
      // Each row becomes its own tag-10 record, in list order; an empty list writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TalentSheet_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones instead of matching rows by Id, so
      // merging the same table twice leaves every row in twice.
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
            // Each tag-10 record is parsed into a new row and appended, so rows keep their order
            // in the stream.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
