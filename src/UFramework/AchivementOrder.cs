// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AchivementOrder.proto</summary>
  public static class AchivementOrderReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AchivementOrder.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds once. AchivementOrder and
      // AchivementOrder_ARRAY read their message descriptors from its MessageTypes list.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read. It decodes the Base64 text into serialized
    /// descriptor bytes and builds a file descriptor with no dependencies. The order of the two
    /// type-info entries fixes the indexes the classes use: 0 for AchivementOrder and 1 for
    /// AchivementOrder_ARRAY. The seven names in the first entry must match the property names
    /// exactly, Dsecription spelling included, because reflection binds to them by name.
    /// </summary>
    static AchivementOrderReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0FjaGl2ZW1lbnRPcmRlci5wcm90bxIKdUZyYW1ld29y",
            "ayKWAQoPQWNoaXZlbWVudE9yZGVyEgoKAklkGAEgASgFEhMKC0RzZWNyaXB0",
            "aW9uGAIgASgJEgwKBE5hbWUYAyABKAkSDwoHT3JkZXJCRxgEIAEoCRISCgpP",
            "cmRlckdyb3VwGAUgASgFEhYKDk9yZGVyR3JvdXBSYW5rGAYgASgFEhcKD1Nv",
            "cnRBY2hpZXZlbWVudBgHIAEoCSJDChVBY2hpdmVtZW50T3JkZXJfQVJSQVkS",
            "KgoFaXRlbXMYASADKAsyGy51RnJhbWV3b3JrLkFjaGl2ZW1lbnRPcmRlcmIG",
            "cHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchivementOrder), global::UFramework.AchivementOrder.Parser, new[]{ "Id", "Dsecription", "Name", "OrderBG", "OrderGroup", "OrderGroupRank", "SortAchievement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchivementOrder_ARRAY), global::UFramework.AchivementOrder_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AchivementOrder config table.
  /// </summary>
  public sealed class AchivementOrder : pb::IMessage<AchivementOrder> {
    /// <summary>
    /// One parser shared by all callers. Each parse creates an empty row with this factory, then
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AchivementOrder> _parser = new pb::MessageParser<AchivementOrder>(() => new AchivementOrder());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchivementOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first type-info entry registered in AchivementOrderReflection.
      get { return global::UFramework.AchivementOrderReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder() {
    }

    /// <summary>
    /// Used by Clone. Ints are copied, and the copy shares the string references, which is harmless
    /// because .NET strings are immutable and a setter can only swap the reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder(AchivementOrder other) : this() {
      id_ = other.id_;
      dsecription_ = other.dsecription_;
      name_ = other.name_;
      orderBG_ = other.orderBG_;
      orderGroup_ = other.orderGroup_;
      orderGroupRank_ = other.orderGroupRank_;
      sortAchievement_ = other.sortAchievement_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder Clone() {
      return new AchivementOrder(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Backs proto field 1. Zero is the default and is never written, so after a round trip Id 0
    /// looks the same as an unset Id.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Dsecription" field.</summary>
    public const int DsecriptionFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null. That keeps the .Length checks in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom from ever meeting null; the other string
    /// fields follow the same rule.
    /// </summary>
    private string dsecription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Dsecription {
      get { return dsecription_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clear the field by assigning an
        // empty string.
        dsecription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "OrderBG" field.</summary>
    public const int OrderBGFieldNumber = 4;
    private string orderBG_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderBG {
      get { return orderBG_; }
      set {
        orderBG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OrderGroup" field.</summary>
    public const int OrderGroupFieldNumber = 5;
    /// <summary>
    /// Backs proto field 5. Like the other ints, a value of 0 counts as absent when writing and
    /// when merging.
    /// </summary>
    private int orderGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrderGroup {
      get { return orderGroup_; }
      set {
        orderGroup_ = value;
      }
    }

    /// <summary>Field number for the "OrderGroupRank" field.</summary>
    public const int OrderGroupRankFieldNumber = 6;
    private int orderGroupRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OrderGroupRank {
      get { return orderGroupRank_; }
      set {
        orderGroupRank_ = value;
      }
    }

    /// <summary>Field number for the "SortAchievement" field.</summary>
    public const int SortAchievementFieldNumber = 7;
    private string sortAchievement_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SortAchievement {
      get { return sortAchievement_; }
      set {
        sortAchievement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of any other type, becomes null through the as cast, so the
      // comparison returns false.
      return Equals(other as AchivementOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchivementOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // On strings, != compares ordinal character content rather than references, so equal text
      // read from two parses counts as equal.
      if (Dsecription != other.Dsecription) return false;
      if (Name != other.Name) return false;
      if (OrderBG != other.OrderBG) return false;
      if (OrderGroup != other.OrderGroup) return false;
      if (OrderGroupRank != other.OrderGroupRank) return false;
      if (SortAchievement != other.SortAchievement) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-zero ints and non-empty strings, so rows that Equals
      // treats as equal hash the same. XOR lets equal parts cancel: OrderGroup 4 with
      // OrderGroupRank 4 adds 4^4 = 0, the same as leaving both at zero.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Dsecription.Length != 0) hash ^= Dsecription.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (OrderBG.Length != 0) hash ^= OrderBG.GetHashCode();
      if (OrderGroup != 0) hash ^= OrderGroup.GetHashCode();
      if (OrderGroupRank != 0) hash ^= OrderGroupRank.GetHashCode();
      if (SortAchievement.Length != 0) hash ^= SortAchievement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field order, each with tag (field<<3)|wireType. Ints use
      // wire type 0, giving 8, 40 and 48 for fields 1, 5 and 6. Strings use wire type 2, giving
      // 18, 26, 34 and 58 for fields 2, 3, 4 and 7. Zero ints and empty strings are skipped.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Dsecription.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Dsecription);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (OrderBG.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(OrderBG);
      }
      if (OrderGroup != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OrderGroup);
      }
      if (OrderGroupRank != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(OrderGroupRank);
      }
      if (SortAchievement.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(SortAchievement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly: one tag byte per present field, plus its varint or
      // length-prefixed string. For example, Name "abc" costs 1 tag byte, 1 length byte and 3
      // UTF-8 bytes, 5 in total; a negative OrderGroup costs 1 + 10 = 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Dsecription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Dsecription);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (OrderBG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderBG);
      }
      if (OrderGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrderGroup);
      }
      if (OrderGroupRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OrderGroupRank);
      }
      if (SortAchievement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SortAchievement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchivementOrder other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero ints and non-empty strings overwrite. A merge therefore cannot clear Name
      // back to an empty string or reset OrderGroup to zero; merging {Name "", OrderGroup 2} into
      // {Name "x", OrderGroup 1} gives {Name "x", OrderGroup 2}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Dsecription.Length != 0) {
        Dsecription = other.Dsecription;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.OrderBG.Length != 0) {
        OrderBG = other.OrderBG;
      }
      if (other.OrderGroup != 0) {
        OrderGroup = other.OrderGroup;
      }
      if (other.OrderGroupRank != 0) {
        OrderGroupRank = other.OrderGroupRank;
      }
      if (other.SortAchievement.Length != 0) {
        SortAchievement = other.SortAchievement;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears twice, it
      // is assigned twice, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below is skipped rather than rejected. This covers unknown field
            // numbers and known fields sent with an unexpected wire type, such as Id sent as a
            // string.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 value, and it goes through the property
            // setter like the other fields.
            Dsecription = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            OrderBG = input.ReadString();
            break;
          }
          case 40: {
            OrderGroup = input.ReadInt32();
            break;
          }
          case 48: {
            OrderGroupRank = input.ReadInt32();
            break;
          }
          case 58: {
            SortAchievement = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AchivementOrder table: its rows in file order.
  /// </summary>
  public sealed class AchivementOrder_ARRAY : pb::IMessage<AchivementOrder_ARRAY> {
    private static readonly pb::MessageParser<AchivementOrder_ARRAY> _parser = new pb::MessageParser<AchivementOrder_ARRAY>(() => new AchivementOrder_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchivementOrder_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type-info entry registered in AchivementOrderReflection.
      get { return global::UFramework.AchivementOrderReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder_ARRAY(AchivementOrder_ARRAY other) : this() {
      // Takes a clone of the source list, not the same list object, so adding or removing rows on
      // the copy leaves the source's Items unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchivementOrder_ARRAY Clone() {
      return new AchivementOrder_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1&lt;&lt;3)|2 = 10. Each row is
    /// stored as its own length-prefixed AchivementOrder and read back with AchivementOrder.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AchivementOrder> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AchivementOrder.Parser);
    /// <summary>
    /// Readonly and created here, so Items is never null. The table is filled or cleared through
    /// the returned list, since the list itself cannot be replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AchivementOrder> items_ = new pbc::RepeatedField<global::UFramework.AchivementOrder>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AchivementOrder> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchivementOrder_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchivementOrder_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the rows in order using AchivementOrder.Equals, so the same rows in a different
      // order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the list's hash, so tables that Equals treats as equal hash the
      // same.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per row, in list order. An empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up, for every row, its tag byte, length prefix and encoded size, which is what
      // WriteTo emits.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchivementOrder_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones. Rows are not matched by Id or
      // OrderGroup, so duplicates stay: merging 2 rows into 3 gives 5.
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
            // Each tag-10 entry adds one row, so rows keep their input order. Rows already present
            // are kept, so parsing into a non-empty table appends to it.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
