// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EffectFunction.proto</summary>
  public static class EffectFunctionReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EffectFunction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor below, which the runtime runs
      // before this getter is first read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once from its serialized bytes and binds each message to its CLR
    /// type, parser and property names.
    /// </summary>
    static EffectFunctionReflection() {
      // The Base64 pieces are joined with Concat and decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch94bHN4X3Byb3RvL0VmZmVjdEZ1bmN0aW9uLnByb3RvEgp1RnJhbWV3b3Jr",
            "IpYBCg5FZmZlY3RGdW5jdGlvbhIKCgJJZBgBIAEoBRIMCgREZXNjGAIgASgJ",
            "EhAKCEVmZmVjdElkGAMgASgFEhMKC0VmZmVjdEludHJvGAQgASgJEg0KBUlz",
            "TWF4GAUgASgIEhQKDE5leHRWYWx1ZVN0chgGIAEoCRIMCgRUeXBlGAcgASgF",
            "EhAKCFZhbHVlU3RyGAggASgJIkEKFEVmZmVjdEZ1bmN0aW9uX0FSUkFZEikK",
            "BWl0ZW1zGAEgAygLMhoudUZyYW1ld29yay5FZmZlY3RGdW5jdGlvbmIGcHJv",
            "dG8z"));
      // The empty array means no dependency descriptors. The type infos follow the message order
      // of the descriptor, so EffectFunction is message 0 and EffectFunction_ARRAY is message 1.
      // Both Descriptor properties index by those numbers. Each name array lists the C# properties
      // in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectFunction), global::UFramework.EffectFunction.Parser, new[]{ "Id", "Desc", "EffectId", "EffectIntro", "IsMax", "NextValueStr", "Type", "ValueStr" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EffectFunction_ARRAY), global::UFramework.EffectFunction_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the EffectFunction config table.
  /// </summary>
  public sealed class EffectFunction : pb::IMessage<EffectFunction> {
    /// <summary>
    /// The shared parser's factory makes a fresh empty row for each parse. The item codec of
    /// EffectFunction_ARRAY uses it to read every row.
    /// </summary>
    private static readonly pb::MessageParser<EffectFunction> _parser = new pb::MessageParser<EffectFunction>(() => new EffectFunction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectFunction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type info registered in the reflection class's static
      // constructor.
      get { return global::UFramework.EffectFunctionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction() {
    }

    /// <summary>
    /// Copies every field value. Strings are immutable, so sharing them between the copy and the
    /// source cannot let one change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction(EffectFunction other) : this() {
      id_ = other.id_;
      desc_ = other.desc_;
      effectId_ = other.effectId_;
      effectIntro_ = other.effectIntro_;
      isMax_ = other.isMax_;
      nextValueStr_ = other.nextValueStr_;
      type_ = other.type_;
      valueStr_ = other.valueStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction Clone() {
      return new EffectFunction(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, the value that WriteTo leaves out and that MergeFrom never copies over.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Desc" field.</summary>
    public const int DescFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet null.
    /// </summary>
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        // Rejects null, keeping the field non-null. Clear it with an empty string instead.
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 3;
    private int effectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    /// <summary>Field number for the "EffectIntro" field.</summary>
    public const int EffectIntroFieldNumber = 4;
    private string effectIntro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectIntro {
      get { return effectIntro_; }
      set {
        effectIntro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsMax" field.</summary>
    public const int IsMaxFieldNumber = 5;
    private bool isMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMax {
      get { return isMax_; }
      set {
        isMax_ = value;
      }
    }

    /// <summary>Field number for the "NextValueStr" field.</summary>
    public const int NextValueStrFieldNumber = 6;
    private string nextValueStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NextValueStr {
      get { return nextValueStr_; }
      set {
        nextValueStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 7;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "ValueStr" field.</summary>
    public const int ValueStrFieldNumber = 8;
    private string valueStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueStr {
      get { return valueStr_; }
      set {
        valueStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectFunction);
    }

    /// <summary>
    /// Compares all eight fields by value, with ordinal string equality. Two rows are equal only
    /// when every field matches exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectFunction other) {
      // Also catches a non-EffectFunction passed through Equals(object), because the as cast turns
      // it into null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Desc != other.Desc) return false;
      if (EffectId != other.EffectId) return false;
      if (EffectIntro != other.EffectIntro) return false;
      if (IsMax != other.IsMax) return false;
      if (NextValueStr != other.NextValueStr) return false;
      if (Type != other.Type) return false;
      if (ValueStr != other.ValueStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their default. A row with all
      // defaults therefore hashes to 1, and rows that are equal under Equals get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectIntro.Length != 0) hash ^= EffectIntro.GetHashCode();
      if (IsMax != false) hash ^= IsMax.GetHashCode();
      if (NextValueStr.Length != 0) hash ^= NextValueStr.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ValueStr.Length != 0) hash ^= ValueStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the set fields for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the set fields in field-number order, each as a one-byte tag followed by its value.
    /// Fields at their default are skipped, so an all-default row writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag = field number * 8 + wire type. Id is field 1 with varint type 0, so 1*8+0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Desc.Length != 0) {
        // Desc is field 2 with length-delimited type 2, so 2*8+2 = 18. The string follows as its
        // UTF-8 byte length and then its bytes.
        output.WriteRawTag(18);
        output.WriteString(Desc);
      }
      if (EffectId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectId);
      }
      if (EffectIntro.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EffectIntro);
      }
      if (IsMax != false) {
        // IsMax is field 5, varint, so 5*8 = 40. Only true reaches this point, and it is written
        // as the single byte 1.
        output.WriteRawTag(40);
        output.WriteBool(IsMax);
      }
      if (NextValueStr.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(NextValueStr);
      }
      if (Type != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Type);
      }
      if (ValueStr.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ValueStr);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte, because this size becomes the length prefix of the row
    /// inside EffectFunction_ARRAY. Every branch mirrors one in WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The leading 1 is the tag byte, since every field number here is at most 15. For example,
        // Id = 300 takes 2 varint bytes, giving 3. A negative Id takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectIntro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectIntro);
      }
      if (IsMax != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (NextValueStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NextValueStr);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ValueStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueStr);
      }
      return size;
    }

    /// <summary>
    /// Each field of other overwrites this row's field only when it is not at its default. A 0,
    /// false or empty string in other therefore never clears a value already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectFunction other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectIntro.Length != 0) {
        EffectIntro = other.EffectIntro;
      }
      if (other.IsMax != false) {
        IsMax = other.IsMax;
      }
      if (other.NextValueStr.Length != 0) {
        NextValueStr = other.NextValueStr;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ValueStr.Length != 0) {
        ValueStr = other.ValueStr;
      }
    }

    /// <summary>
    /// Reads tag and value pairs until the input ends. A repeated occurrence of a field overwrites
    /// the earlier one, so the last value of each field wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed is skipped and its value dropped, since this class keeps no store
          // of unknown fields. WriteTo never emits such values again.
          default:
            input.SkipLastField();
            break;
          // Each case accepts only the exact tag that WriteTo produces. The same field number with
          // a different wire type falls to default and is skipped.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Desc = input.ReadString();
            break;
          }
          case 24: {
            EffectId = input.ReadInt32();
            break;
          }
          case 34: {
            EffectIntro = input.ReadString();
            break;
          }
          case 40: {
            IsMax = input.ReadBool();
            break;
          }
          case 50: {
            NextValueStr = input.ReadString();
            break;
          }
          case 56: {
            Type = input.ReadInt32();
            break;
          }
          case 66: {
            ValueStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EffectFunction table: its rows in file order.
  /// </summary>
  public sealed class EffectFunction_ARRAY : pb::IMessage<EffectFunction_ARRAY> {
    /// <summary>
    /// Parses a whole table, filling Items through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EffectFunction_ARRAY> _parser = new pb::MessageParser<EffectFunction_ARRAY>(() => new EffectFunction_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectFunction_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type info registered in the reflection class.
      get { return global::UFramework.EffectFunctionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction_ARRAY(EffectFunction_ARRAY other) : this() {
      // items_ is readonly, but a constructor may assign it. The clone replaces the initializer's
      // empty list, so adding or removing rows in the copy leaves the source's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectFunction_ARRAY Clone() {
      return new EffectFunction_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = field 1 * 8 + wire type 2. Each row is written as tag 10, then its length from
    /// EffectFunction.CalculateSize, then its bytes, and is read back with EffectFunction.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.EffectFunction> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EffectFunction.Parser);
    /// <summary>
    /// Items has no setter, so callers change rows in place on this list and never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.EffectFunction> items_ = new pbc::RepeatedField<global::UFramework.EffectFunction>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EffectFunction> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectFunction_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectFunction_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares rows pairwise in order, so the same rows in a different order are not equal.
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
      // Writes each row as its own tag-10 record. An empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, length prefix and row size of every row, matching what WriteTo
      // produces.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectFunction_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones without removing duplicates. Merging the same
      // table twice doubles its rows.
      items_.Add(other.items_);
    }

    /// <summary>
    /// Rows are appended in input order, so they keep their file order. A second buffer merged into
    /// the same instance lands after the first.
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
            // Reads one length-prefixed row with the codec's parser and appends it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
