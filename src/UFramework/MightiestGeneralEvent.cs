/*
 * Builds the schema for two protobuf message classes and defines them: MightiestGeneralEvent, with
 * an int Id, string Type, int Value, int Condition and string Name, and
 * MightiestGeneralEvent_ARRAY, a list of such events. MightiestGeneralEventReflection builds the
 * file descriptor once from embedded bytes and binds it to both classes. Each class's static
 * Descriptor property indexes into that descriptor, so first use of either class's Descriptor runs
 * the static constructor. Parsing and writing work as in the other message files: zero or empty
 * fields are omitted, MergeFrom overlays values, and unknown tags are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/MightiestGeneralEvent.proto</summary>
  public static class MightiestGeneralEventReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor. The Base64 text becomes the serialized
    /// descriptor bytes, and FromGeneratedCode pairs them with the CLR types, parsers and property
    /// names. The empty array means the schema imports no other descriptor files.
    /// </summary>
    static MightiestGeneralEventReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZ4bHN4X3Byb3RvL01pZ2h0aWVzdEdlbmVyYWxFdmVudC5wcm90bxIKdUZy",
            "YW1ld29yayJhChVNaWdodGllc3RHZW5lcmFsRXZlbnQSCgoCSWQYASABKAUS",
            "DAoEVHlwZRgCIAEoCRINCgVWYWx1ZRgDIAEoBRIRCglDb25kaXRpb24YBCAB",
            "KAUSDAoETmFtZRgFIAEoCSJPChtNaWdodGllc3RHZW5lcmFsRXZlbnRfQVJS",
            "QVkSMAoFaXRlbXMYASADKAsyIS51RnJhbWV3b3JrLk1pZ2h0aWVzdEdlbmVy",
            "YWxFdmVudGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralEvent), global::UFramework.MightiestGeneralEvent.Parser, new[]{ "Id", "Type", "Value", "Condition", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralEvent_ARRAY), global::UFramework.MightiestGeneralEvent_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class MightiestGeneralEvent : pb::IMessage<MightiestGeneralEvent> {
    private static readonly pb::MessageParser<MightiestGeneralEvent> _parser = new pb::MessageParser<MightiestGeneralEvent>(() => new MightiestGeneralEvent());
    public static pb::MessageParser<MightiestGeneralEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.MightiestGeneralEventReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MightiestGeneralEvent() {
    }

    /// <summary>
    /// All five fields are ints or immutable strings, so copying them one by one gives a fully
    /// independent instance.
    /// </summary>
    public MightiestGeneralEvent(MightiestGeneralEvent other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      value_ = other.value_;
      condition_ = other.condition_;
      name_ = other.name_;
    }

    public MightiestGeneralEvent Clone() {
      return new MightiestGeneralEvent(this);
    }

    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    ///类型
    /// </summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Starts as empty, and the setter throws ArgumentNullException on null. This lets Equals,
    /// hashing and serialization read Length without checking for null, and the same holds for
    /// Name.
    /// </summary>
    private string type_ = "";
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///数字
    /// </summary>
    public const int ValueFieldNumber = 3;
    private int value_;
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>
    ///条件
    /// </summary>
    public const int ConditionFieldNumber = 4;
    private int condition_;
    public int Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    /// <summary>
    ///事件名称
    /// </summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralEvent);
    }

    /// <summary>
    /// Returns false for null and true for the same instance; otherwise it compares the five
    /// fields, with ordinal string comparison through ==.
    /// </summary>
    public bool Equals(MightiestGeneralEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (Value != other.Value) return false;
      if (Condition != other.Condition) return false;
      if (Name != other.Name) return false;
      return true;
    }

    public override int GetHashCode() {
      // XORs in only the non-default fields after a seed of 1, which keeps the hash consistent
      // with Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only the non-default fields, in field-number order. String fields use wire type 2:
    /// Type is 2&lt;&lt;3|2 = 18 and Name is 5&lt;&lt;3|2 = 42. Int fields use wire type 0, for
    /// example Condition is 4&lt;&lt;3|0 = 32.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Type);
      }
      if (Value != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Value);
      }
      if (Condition != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Condition);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// Checks the same conditions as WriteTo so the computed size matches the output. Each tag
    /// takes one byte, because every tag value is below 128.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Condition);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// Overlays only the non-zero and non-empty values from other, so a field can be overwritten
    /// but never cleared by a merge. A null other does nothing.
    /// </summary>
    public void MergeFrom(MightiestGeneralEvent other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, letting a repeated tag overwrite
    /// the earlier value. Any unexpected tag is skipped and discarded.
    /// </summary>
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
          case 18: {
            Type = input.ReadString();
            break;
          }
          case 24: {
            Value = input.ReadInt32();
            break;
          }
          case 32: {
            Condition = input.ReadInt32();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a repeated field 1 of MightiestGeneralEvent messages, each stored as a length-delimited
  /// record; its schema is MessageTypes[1].
  /// </summary>
  public sealed class MightiestGeneralEvent_ARRAY : pb::IMessage<MightiestGeneralEvent_ARRAY> {
    private static readonly pb::MessageParser<MightiestGeneralEvent_ARRAY> _parser = new pb::MessageParser<MightiestGeneralEvent_ARRAY>(() => new MightiestGeneralEvent_ARRAY());
    public static pb::MessageParser<MightiestGeneralEvent_ARRAY> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.MightiestGeneralEventReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MightiestGeneralEvent_ARRAY() {
    }

    public MightiestGeneralEvent_ARRAY(MightiestGeneralEvent_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    public MightiestGeneralEvent_ARRAY Clone() {
      return new MightiestGeneralEvent_ARRAY(this);
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// 10 is field 1 with wire type 2; each element is parsed through MightiestGeneralEvent.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MightiestGeneralEvent> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MightiestGeneralEvent.Parser);
    private readonly pbc::RepeatedField<global::UFramework.MightiestGeneralEvent> items_ = new pbc::RepeatedField<global::UFramework.MightiestGeneralEvent>();
    public pbc::RepeatedField<global::UFramework.MightiestGeneralEvent> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralEvent_ARRAY);
    }

    public bool Equals(MightiestGeneralEvent_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same count and equal elements in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    public void MergeFrom(MightiestGeneralEvent_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's items to the end of this list instead of replacing it.
      items_.Add(other.items_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence appends one parsed event, so lists from repeated records are
            // concatenated.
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
