// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CultureValue.proto</summary>
  public static class CultureValueReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CultureValue.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; reading it first runs that
      // constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, in the static constructor, and only read afterwards. CultureValue and
    /// CultureValue_ARRAY both reach it through their Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first touch of the class. It turns the concatenated base64 text into
    /// serialized descriptor bytes and builds the file descriptor with no dependencies. If the text
    /// cannot be decoded, the exception surfaces as a TypeInitializationException.
    /// </summary>
    static CultureValueReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL0N1bHR1cmVWYWx1ZS5wcm90bxIKdUZyYW1ld29yayJz",
            "CgxDdWx0dXJlVmFsdWUSCgoCSWQYASABKAUSFQoNQ3VsdGl2YXRlVGltZRgC",
            "IAEoBRIVCg1FeGNoYW5nZVZhbHVlGAMgASgFEhIKCk5lZWRJdGVtSWQYBCAB",
            "KAUSFQoNTmVlZEl0ZW1WYWx1ZRgFIAEoBSI9ChJDdWx0dXJlVmFsdWVfQVJS",
            "QVkSJwoFaXRlbXMYASADKAsyGC51RnJhbWV3b3JrLkN1bHR1cmVWYWx1ZWIG",
            "cHJvdG8z"));
      // CultureValue is entry 0 and CultureValue_ARRAY entry 1, which the two MessageTypes lookups
      // rely on. CultureValue's five property names are listed in field number order 1 to 5.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CultureValue), global::UFramework.CultureValue.Parser, new[]{ "Id", "CultivateTime", "ExchangeValue", "NeedItemId", "NeedItemValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CultureValue_ARRAY), global::UFramework.CultureValue_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CultureValue config table.
  /// </summary>
  public sealed class CultureValue : pb::IMessage<CultureValue> {
    /// <summary>
    /// Shared parser whose factory yields an empty CultureValue, where every field starts at 0
    /// until MergeFrom(CodedInputStream) sets it.
    /// </summary>
    private static readonly pb::MessageParser<CultureValue> _parser = new pb::MessageParser<CultureValue>(() => new CultureValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CultureValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CultureValueReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue() {
    }

    /// <summary>
    /// Used by Clone. All five fields are ints copied by value, so the copy is fully independent of
    /// the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue(CultureValue other) : this() {
      id_ = other.id_;
      cultivateTime_ = other.cultivateTime_;
      exchangeValue_ = other.exchangeValue_;
      needItemId_ = other.needItemId_;
      needItemValue_ = other.needItemValue_;
    }

    /// <summary>
    /// Returns a new row equal to this one under Equals. Later changes to either row do not reach
    /// the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue Clone() {
      return new CultureValue(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Like the other four fields, 0 is the default and is never written.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CultivateTime" field.</summary>
    public const int CultivateTimeFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16 (2 shifted left three bits, wire type 0).
    /// </summary>
    private int cultivateTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CultivateTime {
      get { return cultivateTime_; }
      set {
        cultivateTime_ = value;
      }
    }

    /// <summary>Field number for the "ExchangeValue" field.</summary>
    public const int ExchangeValueFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int exchangeValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeValue {
      get { return exchangeValue_; }
      set {
        exchangeValue_ = value;
      }
    }

    /// <summary>Field number for the "NeedItemId" field.</summary>
    public const int NeedItemIdFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32.
    /// </summary>
    private int needItemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedItemId {
      get { return needItemId_; }
      set {
        needItemId_ = value;
      }
    }

    /// <summary>Field number for the "NeedItemValue" field.</summary>
    public const int NeedItemValueFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40.
    /// </summary>
    private int needItemValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedItemValue {
      get { return needItemValue_; }
      set {
        needItemValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CultureValue);
    }

    /// <summary>
    /// All five ints must match, checked in field order, and the first mismatch returns false. A
    /// null argument gives false, and the same reference gives true at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CultureValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CultivateTime != other.CultivateTime) return false;
      if (ExchangeValue != other.ExchangeValue) return false;
      if (NeedItemId != other.NeedItemId) return false;
      if (NeedItemValue != other.NeedItemValue) return false;
      return true;
    }

    /// <summary>
    /// XORs into 1 the hash of each nonzero field, and an int hashes to itself. Id 1 and
    /// ExchangeValue 3 with the rest 0 give 1 ^ 1 ^ 3 = 3. Equal rows always hash alike, but
    /// different rows can collide: Id 3 and ExchangeValue 1 give the same 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CultivateTime != 0) hash ^= CultivateTime.GetHashCode();
      if (ExchangeValue != 0) hash ^= ExchangeValue.GetHashCode();
      if (NeedItemId != 0) hash ^= NeedItemId.GetHashCode();
      if (NeedItemValue != 0) hash ^= NeedItemValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only nonzero fields, in field number order. Each one is a single tag byte equal to
    /// its field number times 8, followed by the value as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CultivateTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CultivateTime);
      }
      if (ExchangeValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ExchangeValue);
      }
      if (NeedItemId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NeedItemId);
      }
      if (NeedItemValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(NeedItemValue);
      }
    }

    /// <summary>
    /// Must agree with WriteTo. Each nonzero field adds one tag byte plus its varint length: 1 byte
    /// below 128, 2 below 16384, and 10 for any negative value. Id 1 and CultivateTime 3600 with
    /// the rest 0 give (1 + 1) + (1 + 2) = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CultivateTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CultivateTime);
      }
      if (ExchangeValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangeValue);
      }
      if (NeedItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedItemId);
      }
      if (NeedItemValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedItemValue);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only when other's value is nonzero. A merged row can therefore never set
    /// a field back to 0, and a field left at 0 in other keeps this row's value. A null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CultureValue other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CultivateTime != 0) {
        CultivateTime = other.CultivateTime;
      }
      if (other.ExchangeValue != 0) {
        ExchangeValue = other.ExchangeValue;
      }
      if (other.NeedItemId != 0) {
        NeedItemId = other.NeedItemId;
      }
      if (other.NeedItemValue != 0) {
        NeedItemValue = other.NeedItemValue;
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0. Tags 8, 16, 24, 32 and 40 set fields 1 to 5,
    /// and a repeated field takes its last value. Any other tag is skipped and discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
          case 16: {
            CultivateTime = input.ReadInt32();
            break;
          }
          case 24: {
            ExchangeValue = input.ReadInt32();
            break;
          }
          case 32: {
            NeedItemId = input.ReadInt32();
            break;
          }
          case 40: {
            NeedItemValue = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CultureValue table: its rows in file order.
  /// </summary>
  public sealed class CultureValue_ARRAY : pb::IMessage<CultureValue_ARRAY> {
    private static readonly pb::MessageParser<CultureValue_ARRAY> _parser = new pb::MessageParser<CultureValue_ARRAY>(() => new CultureValue_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CultureValue_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CultureValueReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue_ARRAY() {
    }

    /// <summary>
    /// Copies the source's rows into a fresh list through Clone, replacing the initializer's empty
    /// list. Later edits to either table's list do not touch the other's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue_ARRAY(CultureValue_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    /// <summary>
    /// Produces an equal table whose row list is separate from this one's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CultureValue_ARRAY Clone() {
      return new CultureValue_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Frames each CultureValue row under tag 10 (field 1, wire type 2) with a length prefix.
    /// CultureValue.Parser reads the rows back.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CultureValue> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CultureValue.Parser);
    /// <summary>
    /// Readonly and never null. Rows are edited through Items, and their order is the order WriteTo
    /// emits.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CultureValue> items_ = new pbc::RepeatedField<global::UFramework.CultureValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CultureValue> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CultureValue_ARRAY);
    }

    /// <summary>
    /// Same count and equal rows at each position, compared by RepeatedField with
    /// CultureValue.Equals. Reordering the rows breaks equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CultureValue_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// XORs the list's hash into 1. An empty table and a table of default rows are both hashed from
    /// the list contents.
    /// </summary>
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

    /// <summary>
    /// Serializes every row in list order under tag 10. An empty table yields zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Per row, adds one tag byte, the length prefix and the row's own CalculateSize, so the sum
    /// matches what WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's rows after the current ones. Nothing is replaced, so merging the same table
    /// twice doubles its rows. A null other is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CultureValue_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// For each tag 10, AddEntriesFrom parses one length-delimited CultureValue and appends it.
    /// Existing rows stay, so parsing into a non-empty table extends it. Unknown tags are skipped.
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
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
