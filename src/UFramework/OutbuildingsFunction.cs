/*
 * Holds one record of nine int fields and three string fields as a protocol buffers message, plus
 * a wrapper message whose only field is a list of those records. A static class builds the file
 * descriptor that both message types report. MergeFrom(CodedInputStream) fills a record by
 * switching on wire tags. WriteTo emits only fields that differ from 0 or "", and CalculateSize
 * follows the same conditions and order, so the two must change together. The wrapper hands its
 * list encoding to a RepeatedField and a shared codec for field 1.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace UFramework {

  /// <summary>Holder for reflection information generated from XLSXProto/OutbuildingsFunction.proto</summary>
  public static class OutbuildingsFunctionReflection {

    #region Descriptor
    /// <summary>File descriptor for XLSXProto/OutbuildingsFunction.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor. C# runs that constructor before any static member of the
    /// class is first used, so Descriptor never returns an unset value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static OutbuildingsFunctionReflection() {
      // Joins the base64 fragments and decodes them into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiV4bHN4X3Byb3RvL091dGJ1aWxkaW5nc0Z1bmN0aW9uLnByb3RvEgp1RnJh",
            "bWV3b3JrIukBChRPdXRidWlsZGluZ3NGdW5jdGlvbhIKCgJJZBgBIAEoBRIR",
            "CglJbnRyb2R1Y2UYAiABKAkSEgoKSW50cm8xVHlwZRgDIAEoBRITCgtJbnRy",
            "bzFWYWx1ZRgEIAEoCRISCgpJbnRybzJUeXBlGAUgASgFEhMKC0ludHJvMlZh",
            "bHVlGAYgASgJEhAKCEZ1bmN0aW9uGAcgASgFEg4KBlZhbHVlMRgIIAEoBRIO",
            "CgZWYWx1ZTIYCSABKAUSDgoGVmFsdWUzGAogASgFEg4KBlZhbHVlNBgLIAEo",
            "BRIOCgZWYWx1ZTUYDCABKAUiTQoaT3V0YnVpbGRpbmdzRnVuY3Rpb25fQVJS",
            "QVkSLwoFaXRlbXMYASADKAsyIC51RnJhbWV3b3JrLk91dGJ1aWxkaW5nc0Z1",
            "bmN0aW9uYgZwcm90bzM="));
      // The empty dependency array means this descriptor refers to no other descriptor files. The
      // order of the two GeneratedClrTypeInfo entries fixes the message indexes used below:
      // MessageTypes[0] is the record and MessageTypes[1] is the wrapper.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.OutbuildingsFunction), global::UFramework.OutbuildingsFunction.Parser, new[]{ "Id", "Introduce", "Intro1Type", "Intro1Value", "Intro2Type", "Intro2Value", "Function", "Value1", "Value2", "Value3", "Value4", "Value5" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.OutbuildingsFunction_ARRAY), global::UFramework.OutbuildingsFunction_ARRAY.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A proto3-style record. A field left at 0 or "" is never written, so after decoding, an absent
  /// field cannot be told apart from one set to its default.
  /// </summary>
  public sealed class OutbuildingsFunction : pb::IMessage<OutbuildingsFunction> {
    /// <summary>
    /// Shared parser. Its factory supplies an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<OutbuildingsFunction> _parser = new pb::MessageParser<OutbuildingsFunction>(() => new OutbuildingsFunction());
    /// <summary>
    /// The string fields start as "" and their setters reject null. They are therefore never null,
    /// so Length can be read without a null check.
    /// </summary>
    private string introduce_ = "";
    private string intro1Value_ = "";
    private string intro2Value_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction(OutbuildingsFunction other) : this() {
      id_ = other.id_;
      introduce_ = other.introduce_;
      intro1Type_ = other.intro1Type_;
      intro1Value_ = other.intro1Value_;
      intro2Type_ = other.intro2Type_;
      intro2Value_ = other.intro2Value_;
      function_ = other.function_;
      value1_ = other.value1_;
      value2_ = other.value2_;
      value3_ = other.value3_;
      value4_ = other.value4_;
      value5_ = other.value5_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutbuildingsFunction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type entry registered in the reflection class's static
      // constructor.
      get { return global::UFramework.OutbuildingsFunctionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction Clone() {
      return new OutbuildingsFunction(this);
    }

    /// <summary>
    /// The wire tag is (field number &lt;&lt; 3) | wire type. Id is a varint (type 0), so its tag
    /// is (1 &lt;&lt; 3) | 0 = 8, the value matched in WriteTo and MergeFrom.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    /// Strings are length-delimited (wire type 2), so this field's tag is (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    public const int IntroduceFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Introduce {
      get { return introduce_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // Equals, GetHashCode, WriteTo and CalculateSize rely on.
        introduce_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Intro1TypeFieldNumber = 3;
    private int intro1Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Intro1Type {
      get { return intro1Type_; }
      set {
        intro1Type_ = value;
      }
    }

    public const int Intro1ValueFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro1Value {
      get { return intro1Value_; }
      set {
        intro1Value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Intro2TypeFieldNumber = 5;
    private int intro2Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Intro2Type {
      get { return intro2Type_; }
      set {
        intro2Type_ = value;
      }
    }

    public const int Intro2ValueFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro2Value {
      get { return intro2Value_; }
      set {
        intro2Value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FunctionFieldNumber = 7;
    private int function_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Function {
      get { return function_; }
      set {
        function_ = value;
      }
    }

    public const int Value1FieldNumber = 8;
    private int value1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value1 {
      get { return value1_; }
      set {
        value1_ = value;
      }
    }

    public const int Value2FieldNumber = 9;
    private int value2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value2 {
      get { return value2_; }
      set {
        value2_ = value;
      }
    }

    public const int Value3FieldNumber = 10;
    private int value3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value3 {
      get { return value3_; }
      set {
        value3_ = value;
      }
    }

    public const int Value4FieldNumber = 11;
    private int value4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value4 {
      get { return value4_; }
      set {
        value4_ = value;
      }
    }

    public const int Value5FieldNumber = 12;
    private int value5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value5 {
      get { return value5_; }
      set {
        value5_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload treats null as not
      // equal.
      return Equals(other as OutbuildingsFunction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutbuildingsFunction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value. For strings, != compares contents ordinally, not
      // references.
      if (Id != other.Id) return false;
      if (Introduce != other.Introduce) return false;
      if (Intro1Type != other.Intro1Type) return false;
      if (Intro1Value != other.Intro1Value) return false;
      if (Intro2Type != other.Intro2Type) return false;
      if (Intro2Value != other.Intro2Value) return false;
      if (Function != other.Function) return false;
      if (Value1 != other.Value1) return false;
      if (Value2 != other.Value2) return false;
      if (Value3 != other.Value3) return false;
      if (Value4 != other.Value4) return false;
      if (Value5 != other.Value5) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a field at 0 or "" leaves the hash
      // unchanged. Equal records always produce equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Introduce.Length != 0) hash ^= Introduce.GetHashCode();
      if (Intro1Type != 0) hash ^= Intro1Type.GetHashCode();
      if (Intro1Value.Length != 0) hash ^= Intro1Value.GetHashCode();
      if (Intro2Type != 0) hash ^= Intro2Type.GetHashCode();
      if (Intro2Value.Length != 0) hash ^= Intro2Value.GetHashCode();
      if (Function != 0) hash ^= Function.GetHashCode();
      if (Value1 != 0) hash ^= Value1.GetHashCode();
      if (Value2 != 0) hash ^= Value2.GetHashCode();
      if (Value3 != 0) hash ^= Value3.GetHashCode();
      if (Value4 != 0) hash ^= Value4.GetHashCode();
      if (Value5 != 0) hash ^= Value5.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. WriteInt32 encodes a negative value as
      // a 10-byte sign-extended varint, so a negative value costs far more space than a small
      // positive one.
      if (Id != 0) {
        // For Id = 300 this writes the bytes 08 AC 02: one tag byte, then a two-byte varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Introduce.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Introduce);
      }
      if (Intro1Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Intro1Type);
      }
      if (Intro1Value.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Intro1Value);
      }
      if (Intro2Type != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Intro2Type);
      }
      if (Intro2Value.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Intro2Value);
      }
      if (Function != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Function);
      }
      if (Value1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Value1);
      }
      if (Value2 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Value2);
      }
      if (Value3 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Value3);
      }
      if (Value4 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Value4);
      }
      if (Value5 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Value5);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The leading 1 in each term is the tag byte. Every field number here is at most 15, so each
      // tag fits in one varint byte. Id = 300 adds 1 + 2 = 3. ComputeStringSize counts the length
      // prefix plus the UTF-8 bytes, so Introduce = "abc" adds 1 + (1 + 3) = 5.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Introduce.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduce);
      }
      if (Intro1Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Intro1Type);
      }
      if (Intro1Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro1Value);
      }
      if (Intro2Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Intro2Type);
      }
      if (Intro2Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro2Value);
      }
      if (Function != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Function);
      }
      if (Value1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value1);
      }
      if (Value2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value2);
      }
      if (Value3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value3);
      }
      if (Value4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value4);
      }
      if (Value5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value5);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutbuildingsFunction other) {
      // A null source does nothing. Only non-default source fields overwrite this instance, so a
      // merge can set a field but never reset it to 0 or "".
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Introduce.Length != 0) {
        Introduce = other.Introduce;
      }
      if (other.Intro1Type != 0) {
        Intro1Type = other.Intro1Type;
      }
      if (other.Intro1Value.Length != 0) {
        Intro1Value = other.Intro1Value;
      }
      if (other.Intro2Type != 0) {
        Intro2Type = other.Intro2Type;
      }
      if (other.Intro2Value.Length != 0) {
        Intro2Value = other.Intro2Value;
      }
      if (other.Function != 0) {
        Function = other.Function;
      }
      if (other.Value1 != 0) {
        Value1 = other.Value1;
      }
      if (other.Value2 != 0) {
        Value2 = other.Value2;
      }
      if (other.Value3 != 0) {
        Value3 = other.Value3;
      }
      if (other.Value4 != 0) {
        Value4 = other.Value4;
      }
      if (other.Value5 != 0) {
        Value5 = other.Value5;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated field is simply reassigned, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped instead of rejected. This includes a known field number sent
          // with another wire type: tag 9 (field 1, wire type 1) is skipped even though field 1 is
          // Id.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads a length prefix and then that many UTF-8 bytes.
            Introduce = input.ReadString();
            break;
          }
          case 24: {
            Intro1Type = input.ReadInt32();
            break;
          }
          case 34: {
            Intro1Value = input.ReadString();
            break;
          }
          case 40: {
            Intro2Type = input.ReadInt32();
            break;
          }
          case 50: {
            Intro2Value = input.ReadString();
            break;
          }
          case 56: {
            Function = input.ReadInt32();
            break;
          }
          case 64: {
            Value1 = input.ReadInt32();
            break;
          }
          case 72: {
            Value2 = input.ReadInt32();
            break;
          }
          case 80: {
            Value3 = input.ReadInt32();
            break;
          }
          case 88: {
            Value4 = input.ReadInt32();
            break;
          }
          case 96: {
            Value5 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper whose single repeated field 1 holds the records in order.
  /// </summary>
  public sealed class OutbuildingsFunction_ARRAY : pb::IMessage<OutbuildingsFunction_ARRAY> {
    private static readonly pb::MessageParser<OutbuildingsFunction_ARRAY> _parser = new pb::MessageParser<OutbuildingsFunction_ARRAY>(() => new OutbuildingsFunction_ARRAY());
    /// <summary>
    /// Built with tag 10 = (1 &lt;&lt; 3) | 2, because each record is stored as a length-delimited
    /// nested message. WriteTo, CalculateSize and the stream MergeFrom all share this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.OutbuildingsFunction> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.OutbuildingsFunction.Parser);
    /// <summary>
    /// Read-only and exposed only through a getter, so callers change the contents through Items
    /// but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.OutbuildingsFunction> items_ = new pbc::RepeatedField<global::UFramework.OutbuildingsFunction>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction_ARRAY(OutbuildingsFunction_ARRAY other) : this() {
      // Gives the copy its own list, so adding or removing items on the copy leaves the source's
      // list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutbuildingsFunction_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type entry registered in the reflection class.
      get { return global::UFramework.OutbuildingsFunctionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutbuildingsFunction_ARRAY Clone() {
      return new OutbuildingsFunction_ARRAY(this);
    }

    public const int ItemsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.OutbuildingsFunction> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutbuildingsFunction_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutbuildingsFunction_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same records in a
      // different order are not equal.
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
      // Writes one tag-10 entry per item, in list order. An empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each item, counts the tag byte, the length prefix and the item's own CalculateSize
      // result.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutbuildingsFunction_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the source's items after the existing ones. Unlike the record's MergeFrom, nothing
      // is overwritten.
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
          // Each tag-10 occurrence carries one record. AddEntriesFrom parses it with the record
          // parser and appends it, keeping stream order.
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
