// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BattleFormation.proto</summary>
  public static class BattleFormationReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BattleFormation.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor. Every Descriptor getter in this file reads it
    /// through BattleFormationReflection.Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first use of any static member here. It turns the embedded bytes into the
    /// descriptor that both message classes below index into.
    /// </summary>
    static BattleFormationReflection() {
      // The joined text is decoded as Base64 into a serialized descriptor. Invalid text throws
      // here, and the class then stays unusable for the life of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0JhdHRsZUZvcm1hdGlvbi5wcm90bxIKdUZyYW1ld29y",
            "ayKVAQoPQmF0dGxlRm9ybWF0aW9uEgoKAklkGAEgASgFEg0KBVBvczAxGAIg",
            "ASgFEg0KBVBvczAyGAMgASgFEg0KBVBvczAzGAQgASgFEg0KBVBvczA0GAUg",
            "ASgFEg0KBVBvczA1GAYgASgFEg0KBVBvczA2GAcgASgFEg0KBVBvczA3GAgg",
            "ASgFEg0KBVBvczA4GAkgASgFIkMKFUJhdHRsZUZvcm1hdGlvbl9BUlJBWRIq",
            "CgVpdGVtcxgBIAMoCzIbLnVGcmFtZXdvcmsuQmF0dGxlRm9ybWF0aW9uYgZw",
            "cm90bzM="));
      // The schema imports no other files. The type list follows schema order, so BattleFormation
      // is MessageTypes[0] and BattleFormation_ARRAY is MessageTypes[1]. Each name array lists the
      // properties in the same order as the schema's fields, Id first and then Pos01 through
      // Pos08.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BattleFormation), global::UFramework.BattleFormation.Parser, new[]{ "Id", "Pos01", "Pos02", "Pos03", "Pos04", "Pos05", "Pos06", "Pos07", "Pos08" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BattleFormation_ARRAY), global::UFramework.BattleFormation_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the BattleFormation config table.
  /// </summary>
  public sealed class BattleFormation : pb::IMessage<BattleFormation> {
    /// <summary>
    /// MessageParser calls this factory to get an empty row and then fills it with
    /// MergeFrom(CodedInputStream), so every parsed row is a separate object.
    /// </summary>
    private static readonly pb::MessageParser<BattleFormation> _parser = new pb::MessageParser<BattleFormation>(() => new BattleFormation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleFormation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must stay in step with this class's place in the type list above, or
      // reflection-based code such as ToString would see the wrong fields.
      get { return global::UFramework.BattleFormationReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// This is an explicit interface member that forwards to the static property, so both always
    /// return the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation() {
    }

    /// <summary>
    /// Copies all nine int fields by value, which is all Clone needs to give an independent row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation(BattleFormation other) : this() {
      id_ = other.id_;
      pos01_ = other.pos01_;
      pos02_ = other.pos02_;
      pos03_ = other.pos03_;
      pos04_ = other.pos04_;
      pos05_ = other.pos05_;
      pos06_ = other.pos06_;
      pos07_ = other.pos07_;
      pos08_ = other.pos08_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation Clone() {
      return new BattleFormation(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Like every field in this class, 0 means unset. A value of 0 is never written to the wire,
    /// and merging another row never copies it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Pos01" field.</summary>
    public const int Pos01FieldNumber = 2;
    /// <summary>
    /// Pos01 through Pos08 are fields 2 to 9, one above their two-digit suffix. They follow the
    /// same rules as Id.
    /// </summary>
    private int pos01_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos01 {
      get { return pos01_; }
      set {
        pos01_ = value;
      }
    }

    /// <summary>Field number for the "Pos02" field.</summary>
    public const int Pos02FieldNumber = 3;
    private int pos02_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos02 {
      get { return pos02_; }
      set {
        pos02_ = value;
      }
    }

    /// <summary>Field number for the "Pos03" field.</summary>
    public const int Pos03FieldNumber = 4;
    private int pos03_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos03 {
      get { return pos03_; }
      set {
        pos03_ = value;
      }
    }

    /// <summary>Field number for the "Pos04" field.</summary>
    public const int Pos04FieldNumber = 5;
    private int pos04_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos04 {
      get { return pos04_; }
      set {
        pos04_ = value;
      }
    }

    /// <summary>Field number for the "Pos05" field.</summary>
    public const int Pos05FieldNumber = 6;
    private int pos05_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos05 {
      get { return pos05_; }
      set {
        pos05_ = value;
      }
    }

    /// <summary>Field number for the "Pos06" field.</summary>
    public const int Pos06FieldNumber = 7;
    private int pos06_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos06 {
      get { return pos06_; }
      set {
        pos06_ = value;
      }
    }

    /// <summary>Field number for the "Pos07" field.</summary>
    public const int Pos07FieldNumber = 8;
    private int pos07_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos07 {
      get { return pos07_; }
      set {
        pos07_ = value;
      }
    }

    /// <summary>Field number for the "Pos08" field.</summary>
    public const int Pos08FieldNumber = 9;
    private int pos08_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Pos08 {
      get { return pos08_; }
      set {
        pos08_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleFormation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleFormation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all nine fields one by one and returns false at the first difference. A null
      // argument, or any object that is not a BattleFormation passed to Equals(object), gives
      // false.
      if (Id != other.Id) return false;
      if (Pos01 != other.Pos01) return false;
      if (Pos02 != other.Pos02) return false;
      if (Pos03 != other.Pos03) return false;
      if (Pos04 != other.Pos04) return false;
      if (Pos05 != other.Pos05) return false;
      if (Pos06 != other.Pos06) return false;
      if (Pos07 != other.Pos07) return false;
      if (Pos08 != other.Pos08) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Int32.GetHashCode returns the value itself, so the hash is 1 XORed with each nonzero
      // field. For example, Id 2 and Pos01 4 with the rest 0 give 1 ^ 2 ^ 4 = 7. Fields at 0 are
      // left out, which keeps the hash in step with Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Pos01 != 0) hash ^= Pos01.GetHashCode();
      if (Pos02 != 0) hash ^= Pos02.GetHashCode();
      if (Pos03 != 0) hash ^= Pos03.GetHashCode();
      if (Pos04 != 0) hash ^= Pos04.GetHashCode();
      if (Pos05 != 0) hash ^= Pos05.GetHashCode();
      if (Pos06 != 0) hash ^= Pos06.GetHashCode();
      if (Pos07 != 0) hash ^= Pos07.GetHashCode();
      if (Pos08 != 0) hash ^= Pos08.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the nonzero fields in field-number order. Id 3, Pos01 0 and Pos02 7, with the rest 0,
    /// produce the bytes 8, 3, 24, 7, and Pos01 leaves no trace.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Every tag in this method is the field number times 8 with wire type 0 (varint): 8 for
        // Id, then 16, 24 and so on up to 72 for Pos08.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Pos01 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pos01);
      }
      if (Pos02 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Pos02);
      }
      if (Pos03 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Pos03);
      }
      if (Pos04 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Pos04);
      }
      if (Pos05 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Pos05);
      }
      if (Pos06 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Pos06);
      }
      if (Pos07 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Pos07);
      }
      if (Pos08 != 0) {
        // 72 is field 9 shifted left by 3 with wire type 0. This is the largest tag here and still
        // fits in one byte.
        output.WriteRawTag(72);
        output.WriteInt32(Pos08);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly. Each nonzero field adds one tag byte plus its varint, so nine
      // fields each set to 1 add 9 × 2 = 18 bytes.
      int size = 0;
      if (Id != 0) {
        // Values from 0 to 127 take one varint byte and larger positive values take more. A
        // negative value is sign-extended and always takes 10 bytes, giving 11 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Pos01 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos01);
      }
      if (Pos02 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos02);
      }
      if (Pos03 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos03);
      }
      if (Pos04 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos04);
      }
      if (Pos05 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos05);
      }
      if (Pos06 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos06);
      }
      if (Pos07 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos07);
      }
      if (Pos08 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos08);
      }
      return size;
    }

    /// <summary>
    /// Copies only the other row's nonzero fields onto this row. A 0 in the other row leaves this
    /// row's value alone, and a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleFormation other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Pos01 != 0) {
        Pos01 = other.Pos01;
      }
      if (other.Pos02 != 0) {
        Pos02 = other.Pos02;
      }
      if (other.Pos03 != 0) {
        Pos03 = other.Pos03;
      }
      if (other.Pos04 != 0) {
        Pos04 = other.Pos04;
      }
      if (other.Pos05 != 0) {
        Pos05 = other.Pos05;
      }
      if (other.Pos06 != 0) {
        Pos06 = other.Pos06;
      }
      if (other.Pos07 != 0) {
        Pos07 = other.Pos07;
      }
      if (other.Pos08 != 0) {
        Pos08 = other.Pos08;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. A field that appears twice
      // keeps the value read last.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag with no case, such as a field number above 9 or an unexpected wire type, is
            // skipped and its value is not kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint. The cases run up to 72 for field 9 and mirror the tags
          // in WriteTo.
          case 16: {
            Pos01 = input.ReadInt32();
            break;
          }
          case 24: {
            Pos02 = input.ReadInt32();
            break;
          }
          case 32: {
            Pos03 = input.ReadInt32();
            break;
          }
          case 40: {
            Pos04 = input.ReadInt32();
            break;
          }
          case 48: {
            Pos05 = input.ReadInt32();
            break;
          }
          case 56: {
            Pos06 = input.ReadInt32();
            break;
          }
          case 64: {
            Pos07 = input.ReadInt32();
            break;
          }
          // Tag 72 is field 9, Pos08, the last field in the schema.
          case 72: {
            Pos08 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole BattleFormation table: its rows in file order.
  /// </summary>
  public sealed class BattleFormation_ARRAY : pb::IMessage<BattleFormation_ARRAY> {
    /// <summary>
    /// Every parse begins from a new, empty table produced here.
    /// </summary>
    private static readonly pb::MessageParser<BattleFormation_ARRAY> _parser = new pb::MessageParser<BattleFormation_ARRAY>(() => new BattleFormation_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleFormation_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches this class's place as the second entry in the type list given to
      // FromGeneratedCode.
      get { return global::UFramework.BattleFormationReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation_ARRAY(BattleFormation_ARRAY other) : this() {
      // Clone gives the copy its own list, so later changes to one table's rows list do not show
      // up in the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleFormation_ARRAY Clone() {
      return new BattleFormation_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is written under its own tag 10 as a
    /// length-prefixed BattleFormation and read back through BattleFormation.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BattleFormation> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BattleFormation.Parser);
    /// <summary>
    /// This list is readonly and never null. With no setter, rows are added, removed or reordered
    /// only through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.BattleFormation> items_ = new pbc::RepeatedField<global::UFramework.BattleFormation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.BattleFormation> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleFormation_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleFormation_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only when they hold the same number of rows and each pair at the same
      // index is equal under BattleFormation.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's own hash covers every row, so changing any row's fields changes this table's
      // hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per row, in list order. An empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleFormation_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds the other table's rows after this table's rows. Nothing is replaced or deduplicated,
      // so a row present in both ends up twice.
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
            // Each tag 10 adds one row, so the list keeps the order in which the rows appear in
            // the stream.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
