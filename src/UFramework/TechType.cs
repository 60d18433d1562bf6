// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/TechType.proto</summary>
  public static class TechTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/TechType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds once; both message classes read
      // their own descriptors from its MessageTypes list.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TechTypeReflection() {
      // The Base64 chunks are joined and decoded into a serialized file descriptor for the library
      // to parse, so a single altered character makes type initialization fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL1RlY2hUeXBlLnByb3RvEgp1RnJhbWV3b3JrIlYKCFRl",
            "Y2hUeXBlEgoKAklkGAEgASgFEgwKBEljb24YAiABKAkSDAoETmFtZRgDIAEo",
            "CRINCgVPcmRlchgEIAEoBRITCgtVbmxvY2tsZXZlbBgFIAEoCSI1Cg5UZWNo",
            "VHlwZV9BUlJBWRIjCgVpdGVtcxgBIAMoCzIULnVGcmFtZXdvcmsuVGVjaFR5",
            "cGViBnByb3RvMw=="));
      // No dependency descriptors are passed, and the type infos are listed in the order their
      // messages appear: index 0 is the row class and index 1 is the table class. The name arrays
      // must match the property names for reflection to find them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TechType), global::UFramework.TechType.Parser, new[]{ "Id", "Icon", "Name", "Order", "Unlocklevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.TechType_ARRAY), global::UFramework.TechType_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the TechType config table.
  /// </summary>
  public sealed class TechType : pb::IMessage<TechType> {
    /// <summary>
    /// The parser is shared by all callers; ParseFrom creates a fresh TechType from this factory
    /// and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TechType> _parser = new pb::MessageParser<TechType>(() => new TechType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type info registered in TechTypeReflection, so reordering that
      // list would give this class the table's descriptor.
      get { return global::UFramework.TechTypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType(TechType other) : this() {
      // The copy assigns the fields directly instead of going through the setters. Strings are
      // immutable, so the two rows can share them.
      id_ = other.id_;
      icon_ = other.icon_;
      name_ = other.name_;
      order_ = other.order_;
      unlocklevel_ = other.unlocklevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType Clone() {
      // Every field is an int or a string, so the copy shares no mutable state with its source.
      return new TechType(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Strings start empty rather than null, and the setters reject null. That lets WriteTo,
    /// CalculateSize and GetHashCode read Length without checking for null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, and the previous text stays
        // in place.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Order" field.</summary>
    public const int OrderFieldNumber = 4;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "Unlocklevel" field.</summary>
    public const int UnlocklevelFieldNumber = 5;
    private string unlocklevel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unlocklevel {
      get { return unlocklevel_; }
      set {
        unlocklevel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a TechType, including null, becomes null here and so compares as
      // unequal.
      return Equals(other as TechType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference ends the check. Strings
      // use ordinal equality, so "Tech" and "tech" differ.
      if (Id != other.Id) return false;
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (Order != other.Order) return false;
      if (Unlocklevel != other.Unlocklevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults. An
      // all-default row therefore hashes to 1, and rows that are Equal always hash the same.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (Unlocklevel.Length != 0) hash ^= Unlocklevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary form that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A field is written only when it holds a non-default value, so a zero Id or an empty string
      // costs no bytes and reads back as the same default.
      if (Id != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Icon.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2. The string follows as
        // a byte count and then its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Order != 0) {
        // Tag 32 is field 4 as a varint (4 << 3 | 0), the same shape as Id.
        output.WriteRawTag(32);
        output.WriteInt32(Order);
      }
      if (Unlocklevel.Length != 0) {
        // Tag 42 is field 5, length-delimited (5 << 3 | 2). MergeFrom switches on the same
        // numbers, so the two methods must change together.
        output.WriteRawTag(42);
        output.WriteString(Unlocklevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must equal the byte count WriteTo produces, because callers size buffers from
      // it; every skip condition here mirrors one in WriteTo.
      int size = 0;
      if (Id != 0) {
        // The 1 is the single tag byte, which covers field numbers up to 15. For Id = 300 the
        // varint takes 2 bytes, so this adds 3; a negative Id takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Icon.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Icon = "abc" adds 1
        // + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (Unlocklevel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unlocklevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechType other) {
      // A null source merges nothing instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a source with Order 0 or an empty Name cannot clear
      // the value held here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.Unlocklevel.Length != 0) {
        Unlocklevel = other.Unlocklevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current message limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this row does not know are skipped instead of failing. That includes a known
            // field number arriving with an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            // If a tag occurs more than once, each read overwrites the previous one, so the last
            // occurrence wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter, so an empty string from the input keeps the field empty,
            // never null.
            Icon = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Order = input.ReadInt32();
            break;
          }
          case 42: {
            Unlocklevel = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole TechType table: its rows in file order.
  /// </summary>
  public sealed class TechType_ARRAY : pb::IMessage<TechType_ARRAY> {
    /// <summary>
    /// Parsing a whole table through this parser creates one TechType_ARRAY and fills Items from
    /// its tag 10 entries.
    /// </summary>
    private static readonly pb::MessageParser<TechType_ARRAY> _parser = new pb::MessageParser<TechType_ARRAY>(() => new TechType_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechType_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second registered type info, so this descriptor stays tied to the table
      // class only while that order holds.
      get { return global::UFramework.TechTypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType_ARRAY(TechType_ARRAY other) : this() {
      // Replaces the empty list made by the field initializer with one from Clone, so adding or
      // removing rows on the copy leaves the source's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechType_ARRAY Clone() {
      return new TechType_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2). Each row is written as its own tag,
    /// length and body, and read back with TechType.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.TechType> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.TechType.Parser);
    /// <summary>
    /// The reference is readonly and never null, so callers change rows through Items instead of
    /// assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.TechType> items_ = new pbc::RepeatedField<global::UFramework.TechType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.TechType> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TechType_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechType_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal when their lists hold the same number of rows and each pair at the
      // same position is Equal, so row order matters.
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
      // Writes every row in list order, each under tag 10; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row the codec adds one tag byte, the row's length prefix and its own
      // CalculateSize, so a 5-byte row costs 7.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechType_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from the source are appended after the existing ones. Nothing is matched or replaced
      // by Id, so merging the same table twice doubles its rows.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag 10 adds one more row, so two encoded tables joined end to end read as a single
      // table.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so the table still loads when the input carries other
            // fields.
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
