// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Exchange.proto</summary>
  public static class ExchangeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Exchange.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has run before this getter returns, because reading the property
      // triggers it.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ExchangeReflection() {
      // The Base64 fragments are joined and decoded into the serialized descriptor that
      // FromGeneratedCode reads.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0V4Y2hhbmdlLnByb3RvEgp1RnJhbWV3b3JrIkQKCEV4",
            "Y2hhbmdlEgoKAklkGAEgASgFEg4KBlBhcmFtMRgCIAEoBRIOCgZQYXJhbTIY",
            "AyABKAUSDAoEVHlwZRgEIAEoBSI1Cg5FeGNoYW5nZV9BUlJBWRIjCgVpdGVt",
            "cxgBIAMoCzIULnVGcmFtZXdvcmsuRXhjaGFuZ2ViBnByb3RvMw=="));
      // Exchange is registered first and Exchange_ARRAY second, which makes them MessageTypes[0]
      // and [1]; the four names must stay in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Exchange), global::UFramework.Exchange.Parser, new[]{ "Id", "Param1", "Param2", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Exchange_ARRAY), global::UFramework.Exchange_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Exchange config table.
  /// </summary>
  public sealed class Exchange : pb::IMessage<Exchange> {
    /// <summary>
    /// The parser is shared across all callers, and each parse starts from a new empty row.
    /// </summary>
    private static readonly pb::MessageParser<Exchange> _parser = new pb::MessageParser<Exchange>(() => new Exchange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Exchange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row type because it is registered first in ExchangeReflection.
      get { return global::UFramework.ExchangeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange(Exchange other) : this() {
      // All four fields are ints, so the copy is a complete, independent row.
      id_ = other.id_;
      param1_ = other.param1_;
      param2_ = other.param2_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange Clone() {
      return new Exchange(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default for every field in this row and means not set on the wire.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Param1" field.</summary>
    public const int Param1FieldNumber = 2;
    /// <summary>
    /// Zero counts as unset here as well.
    /// </summary>
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "Param2" field.</summary>
    public const int Param2FieldNumber = 3;
    /// <summary>
    /// Zero counts as unset here as well.
    /// </summary>
    private int param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 4;
    /// <summary>
    /// Zero counts as unset here as well.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-Exchange argument becomes null and so compares unequal.
      return Equals(other as Exchange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Exchange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match; a single difference makes the rows unequal.
      if (Id != other.Id) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is built by starting from 1 and XORing in each nonzero field's value; for example
      // Id 2, Param1 4, Param2 0 and Type 8 give 1^2^4^8 = 15, and swapping values between fields
      // can give the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nonzero fields are written in field-number order; zero fields leave no bytes.
      if (Id != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 as a varint, matching case 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Param1 != 0) {
        // Tag 16 is field 2 as a varint, matching case 16.
        output.WriteRawTag(16);
        output.WriteInt32(Param1);
      }
      if (Param2 != 0) {
        // Tag 24 is field 3 as a varint, matching case 24.
        output.WriteRawTag(24);
        output.WriteInt32(Param2);
      }
      if (Type != 0) {
        // Tag 32 is (4 << 3) | 0: field 4 as a varint, matching case 32 in MergeFrom.
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match what WriteTo emits; for example Id 1 and Type 200 give 1+1 plus 1+2,
      // so 5 bytes, because 200 needs a two-byte varint.
      int size = 0;
      if (Id != 0) {
        // All field numbers here are below 16, so each tag fits in the single byte added here; a
        // negative value takes a ten-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      if (Param2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Exchange other) {
      // A null source leaves this row untouched.
      if (other == null) {
        return;
      }
      // Only nonzero source values are copied, so a zero in the source cannot reset a field.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, which lets input with extra fields still load.
            input.SkipLastField();
            break;
          case 8: {
            // A field that repeats in the input keeps the last value read.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Param1 = input.ReadInt32();
            break;
          }
          case 24: {
            Param2 = input.ReadInt32();
            break;
          }
          case 32: {
            // Case 32 reads what WriteTo writes under tag 32.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Exchange table: its rows in file order.
  /// </summary>
  public sealed class Exchange_ARRAY : pb::IMessage<Exchange_ARRAY> {
    /// <summary>
    /// Each parse builds a new empty table from this shared parser.
    /// </summary>
    private static readonly pb::MessageParser<Exchange_ARRAY> _parser = new pb::MessageParser<Exchange_ARRAY>(() => new Exchange_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Exchange_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table type, the second type registered in ExchangeReflection.
      get { return global::UFramework.ExchangeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange_ARRAY(Exchange_ARRAY other) : this() {
      // The copy is given the new list that items_.Clone() returns instead of sharing the source's
      // list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Exchange_ARRAY Clone() {
      return new Exchange_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks each row as field 1, length-delimited, and rows are decoded by Exchange.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Exchange> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Exchange.Parser);
    /// <summary>
    /// The list is readonly and Items exposes it without a setter, so rows are added and removed on
    /// this instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Exchange> items_ = new pbc::RepeatedField<global::UFramework.Exchange>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Exchange> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Exchange_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Exchange_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise and order-sensitive: the same rows in another order compare unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The table hash follows the list hash and so depends on every row.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise each row is written as a separate tag-10 record.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum for each row of its tag byte, length prefix and body size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Exchange_ARRAY other) {
      if (other == null) {
        return;
      }
      // The source's rows are appended after the current ones, with no check on Id.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs to the end of the input, adding every tag-10 record it meets.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Adds the row or rows at the current position to items_ with the shared codec.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
