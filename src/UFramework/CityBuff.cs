/*
 * Defines two protobuf message classes. CityBuff is a flat record on field numbers 1 to 26: an int
 * Id, three strings, an int Order, a string Item, and ten pairs of ints ItemN/ItemNDisplay.
 * CityBuff_ARRAY wraps a repeated list of CityBuff under field 1. Each class writes itself with
 * WriteTo, sizes itself with CalculateSize, and reads itself back through
 * MergeFrom(CodedInputStream), which its static Parser calls on a fresh instance. Fields holding
 * their default value (0 or an empty string) are skipped in writing, hashing and object merging,
 * so a zero value and an unset field look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  #region Messages
  /// <summary>
  /// One record. Every int setter accepts any value, while each string setter throws on null, so
  /// the string fields are never null and the Length checks in the methods below never meet a null.
  /// </summary>
  public sealed class CityBuff : pb::IMessage<CityBuff>
      , pb::IDeepCloneable<CityBuff>
  {
    /// <summary>
    /// Shared parser whose factory yields an empty CityBuff. Parsing then fills it through
    /// MergeFrom(CodedInputStream), so a parsed message starts from all defaults and keeps them for
    /// any field absent from the input.
    /// </summary>
    private static readonly pb::MessageParser<CityBuff> _parser = new pb::MessageParser<CityBuff>(() => new CityBuff());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff() {
    }

    /// <summary>
    /// Copies every field one by one. All fields are ints or immutable strings, so sharing the
    /// string references cannot let a change to one instance show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff(CityBuff other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      description_ = other.description_;
      icon_ = other.icon_;
      order_ = other.order_;
      item_ = other.item_;
      item1_ = other.item1_;
      item1Display_ = other.item1Display_;
      item2_ = other.item2_;
      item2Display_ = other.item2Display_;
      item3_ = other.item3_;
      item3Display_ = other.item3Display_;
      item4_ = other.item4_;
      item4Display_ = other.item4Display_;
      item5_ = other.item5_;
      item5Display_ = other.item5Display_;
      item6_ = other.item6_;
      item6Display_ = other.item6Display_;
      item7_ = other.item7_;
      item7Display_ = other.item7Display_;
      item8_ = other.item8_;
      item8Display_ = other.item8Display_;
      item9_ = other.item9_;
      item9Display_ = other.item9Display_;
      item10_ = other.item10_;
      item10Display_ = other.item10Display_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityBuff> Parser { get { return _parser; } }

    /// <summary>
    /// Reads the first entry of the message types in CityBuffReflection's file descriptor. The
    /// index must match the order in which that descriptor lists its messages, with CityBuff_ARRAY
    /// at index 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CityBuffReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static descriptor, so reflection
    /// through the interface and through the type reach the same object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy through the copy constructor. Since no field is a nested message or a collection,
    /// the clone shares no mutable state with this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff Clone() {
      return new CityBuff(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar without presence tracking: 0 is both the default and the "absent" value, so
    /// setting Id to 0 makes WriteTo omit it and makes MergeFrom(CityBuff) ignore it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter keeps that rule, so Name.Length
    /// can be read without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a caller clears the field by
        // assigning an empty string instead.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Order" field.</summary>
    public const int OrderFieldNumber = 5;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "Item" field.</summary>
    public const int ItemFieldNumber = 6;
    /// <summary>
    /// Item is a string on field 6, separate from the int fields Item1 to Item10. The stream parser
    /// tells them apart only by tag: 50 for Item, and 56 onward for the ints.
    /// </summary>
    private string item_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Item {
      get { return item_; }
      set {
        item_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Item1" field.</summary>
    public const int Item1FieldNumber = 7;
    /// <summary>
    /// Item1 to Item10 and their Display partners alternate on field numbers 7 to 26. ItemN sits on
    /// field 5 + 2N and ItemNDisplay on 6 + 2N; for N = 5 that gives 15 and 16, the point where
    /// tags start to need two bytes.
    /// </summary>
    private int item1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item1 {
      get { return item1_; }
      set {
        item1_ = value;
      }
    }

    /// <summary>Field number for the "Item1Display" field.</summary>
    public const int Item1DisplayFieldNumber = 8;
    private int item1Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item1Display {
      get { return item1Display_; }
      set {
        item1Display_ = value;
      }
    }

    /// <summary>Field number for the "Item2" field.</summary>
    public const int Item2FieldNumber = 9;
    private int item2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item2 {
      get { return item2_; }
      set {
        item2_ = value;
      }
    }

    /// <summary>Field number for the "Item2Display" field.</summary>
    public const int Item2DisplayFieldNumber = 10;
    private int item2Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item2Display {
      get { return item2Display_; }
      set {
        item2Display_ = value;
      }
    }

    /// <summary>Field number for the "Item3" field.</summary>
    public const int Item3FieldNumber = 11;
    private int item3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item3 {
      get { return item3_; }
      set {
        item3_ = value;
      }
    }

    /// <summary>Field number for the "Item3Display" field.</summary>
    public const int Item3DisplayFieldNumber = 12;
    private int item3Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item3Display {
      get { return item3Display_; }
      set {
        item3Display_ = value;
      }
    }

    /// <summary>Field number for the "Item4" field.</summary>
    public const int Item4FieldNumber = 13;
    private int item4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item4 {
      get { return item4_; }
      set {
        item4_ = value;
      }
    }

    /// <summary>Field number for the "Item4Display" field.</summary>
    public const int Item4DisplayFieldNumber = 14;
    private int item4Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item4Display {
      get { return item4Display_; }
      set {
        item4Display_ = value;
      }
    }

    /// <summary>Field number for the "Item5" field.</summary>
    public const int Item5FieldNumber = 15;
    private int item5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item5 {
      get { return item5_; }
      set {
        item5_ = value;
      }
    }

    /// <summary>Field number for the "Item5Display" field.</summary>
    public const int Item5DisplayFieldNumber = 16;
    /// <summary>
    /// First field numbered above 15. Its tag needs two bytes, which shows up in WriteTo,
    /// CalculateSize and the 128 case of the stream parser.
    /// </summary>
    private int item5Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item5Display {
      get { return item5Display_; }
      set {
        item5Display_ = value;
      }
    }

    /// <summary>Field number for the "Item6" field.</summary>
    public const int Item6FieldNumber = 17;
    private int item6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item6 {
      get { return item6_; }
      set {
        item6_ = value;
      }
    }

    /// <summary>Field number for the "Item6Display" field.</summary>
    public const int Item6DisplayFieldNumber = 18;
    private int item6Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item6Display {
      get { return item6Display_; }
      set {
        item6Display_ = value;
      }
    }

    /// <summary>Field number for the "Item7" field.</summary>
    public const int Item7FieldNumber = 19;
    private int item7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item7 {
      get { return item7_; }
      set {
        item7_ = value;
      }
    }

    /// <summary>Field number for the "Item7Display" field.</summary>
    public const int Item7DisplayFieldNumber = 20;
    private int item7Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item7Display {
      get { return item7Display_; }
      set {
        item7Display_ = value;
      }
    }

    /// <summary>Field number for the "Item8" field.</summary>
    public const int Item8FieldNumber = 21;
    private int item8_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item8 {
      get { return item8_; }
      set {
        item8_ = value;
      }
    }

    /// <summary>Field number for the "Item8Display" field.</summary>
    public const int Item8DisplayFieldNumber = 22;
    private int item8Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item8Display {
      get { return item8Display_; }
      set {
        item8Display_ = value;
      }
    }

    /// <summary>Field number for the "Item9" field.</summary>
    public const int Item9FieldNumber = 23;
    private int item9_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item9 {
      get { return item9_; }
      set {
        item9_ = value;
      }
    }

    /// <summary>Field number for the "Item9Display" field.</summary>
    public const int Item9DisplayFieldNumber = 24;
    private int item9Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item9Display {
      get { return item9Display_; }
      set {
        item9Display_ = value;
      }
    }

    /// <summary>Field number for the "Item10" field.</summary>
    public const int Item10FieldNumber = 25;
    private int item10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item10 {
      get { return item10_; }
      set {
        item10_ = value;
      }
    }

    /// <summary>Field number for the "Item10Display" field.</summary>
    public const int Item10DisplayFieldNumber = 26;
    private int item10Display_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item10Display {
      get { return item10Display_; }
      set {
        item10Display_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any object that is not a CityBuff, and the typed overload turns
    /// that null into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CityBuff);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityBuff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips all 26 field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field in field-number order and stops at the first difference. String !=
      // compares values ordinally, so two instances built separately with the same text are equal.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if (Icon != other.Icon) return false;
      if (Order != other.Order) return false;
      if (Item != other.Item) return false;
      if (Item1 != other.Item1) return false;
      if (Item1Display != other.Item1Display) return false;
      if (Item2 != other.Item2) return false;
      if (Item2Display != other.Item2Display) return false;
      if (Item3 != other.Item3) return false;
      if (Item3Display != other.Item3Display) return false;
      if (Item4 != other.Item4) return false;
      if (Item4Display != other.Item4Display) return false;
      if (Item5 != other.Item5) return false;
      if (Item5Display != other.Item5Display) return false;
      if (Item6 != other.Item6) return false;
      if (Item6Display != other.Item6Display) return false;
      if (Item7 != other.Item7) return false;
      if (Item7Display != other.Item7Display) return false;
      if (Item8 != other.Item8) return false;
      if (Item8Display != other.Item8Display) return false;
      if (Item9 != other.Item9) return false;
      if (Item9Display != other.Item9Display) return false;
      if (Item10 != other.Item10) return false;
      if (Item10Display != other.Item10Display) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping zeros and empty
      // strings just as WriteTo does, so instances that Equals treats as equal get the same hash.
      // XOR ignores order, and equal values cancel: Item1 = 5 with Item2 = 5 contributes nothing,
      // the same as both being 0.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (Item.Length != 0) hash ^= Item.GetHashCode();
      if (Item1 != 0) hash ^= Item1.GetHashCode();
      if (Item1Display != 0) hash ^= Item1Display.GetHashCode();
      if (Item2 != 0) hash ^= Item2.GetHashCode();
      if (Item2Display != 0) hash ^= Item2Display.GetHashCode();
      if (Item3 != 0) hash ^= Item3.GetHashCode();
      if (Item3Display != 0) hash ^= Item3Display.GetHashCode();
      if (Item4 != 0) hash ^= Item4.GetHashCode();
      if (Item4Display != 0) hash ^= Item4Display.GetHashCode();
      if (Item5 != 0) hash ^= Item5.GetHashCode();
      if (Item5Display != 0) hash ^= Item5Display.GetHashCode();
      if (Item6 != 0) hash ^= Item6.GetHashCode();
      if (Item6Display != 0) hash ^= Item6Display.GetHashCode();
      if (Item7 != 0) hash ^= Item7.GetHashCode();
      if (Item7Display != 0) hash ^= Item7Display.GetHashCode();
      if (Item8 != 0) hash ^= Item8.GetHashCode();
      if (Item8Display != 0) hash ^= Item8Display.GetHashCode();
      if (Item9 != 0) hash ^= Item9.GetHashCode();
      if (Item9Display != 0) hash ^= Item9Display.GetHashCode();
      if (Item10 != 0) hash ^= Item10.GetHashCode();
      if (Item10Display != 0) hash ^= Item10Display.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the protobuf diagnostic formatter, for logs and
      // debugging; the text is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // Length-delimited strings are written as a length prefix followed by UTF-8 bytes. Fields
        // 3, 4 and 6 follow the same pattern with tags 26, 34 and 50.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Description);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (Order != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Order);
      }
      if (Item.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Item);
      }
      if (Item1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Item1);
      }
      if (Item1Display != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Item1Display);
      }
      if (Item2 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Item2);
      }
      if (Item2Display != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Item2Display);
      }
      if (Item3 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Item3);
      }
      if (Item3Display != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Item3Display);
      }
      if (Item4 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Item4);
      }
      if (Item4Display != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Item4Display);
      }
      if (Item5 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Item5);
      }
      if (Item5Display != 0) {
        // Field 16 as a varint gives tag (16 << 3) | 0 = 128, which does not fit in one varint
        // byte, so it is written as 0x80 then 0x01. Every later field uses this two-byte form, up
        // to (26 << 3) = 208 for Item10Display.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Item5Display);
      }
      if (Item6 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Item6);
      }
      if (Item6Display != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Item6Display);
      }
      if (Item7 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Item7);
      }
      if (Item7Display != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Item7Display);
      }
      if (Item8 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Item8);
      }
      if (Item8Display != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Item8Display);
      }
      if (Item9 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(Item9);
      }
      if (Item9Display != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Item9Display);
      }
      if (Item10 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(Item10);
      }
      if (Item10Display != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Item10Display);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Name = "abc" adds 1
        // tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (Item.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Item);
      }
      if (Item1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item1);
      }
      if (Item1Display != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item1Display);
      }
      if (Item2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item2);
      }
      if (Item2Display != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item2Display);
      }
      if (Item3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item3);
      }
      if (Item3Display != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item3Display);
      }
      if (Item4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item4);
      }
      if (Item4Display != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item4Display);
      }
      if (Item5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item5);
      }
      if (Item5Display != 0) {
        // From field 16 on the tag costs 2 bytes, matching the two-byte WriteRawTag calls in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item5Display);
      }
      if (Item6 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item6);
      }
      if (Item6Display != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item6Display);
      }
      if (Item7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item7);
      }
      if (Item7Display != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item7Display);
      }
      if (Item8 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item8);
      }
      if (Item8Display != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item8Display);
      }
      if (Item9 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item9);
      }
      if (Item9Display != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item9Display);
      }
      if (Item10 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item10);
      }
      if (Item10Display != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item10Display);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityBuff other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.Item.Length != 0) {
        Item = other.Item;
      }
      if (other.Item1 != 0) {
        Item1 = other.Item1;
      }
      if (other.Item1Display != 0) {
        Item1Display = other.Item1Display;
      }
      if (other.Item2 != 0) {
        Item2 = other.Item2;
      }
      if (other.Item2Display != 0) {
        Item2Display = other.Item2Display;
      }
      if (other.Item3 != 0) {
        Item3 = other.Item3;
      }
      if (other.Item3Display != 0) {
        Item3Display = other.Item3Display;
      }
      if (other.Item4 != 0) {
        Item4 = other.Item4;
      }
      if (other.Item4Display != 0) {
        Item4Display = other.Item4Display;
      }
      if (other.Item5 != 0) {
        Item5 = other.Item5;
      }
      if (other.Item5Display != 0) {
        Item5Display = other.Item5Display;
      }
      if (other.Item6 != 0) {
        Item6 = other.Item6;
      }
      if (other.Item6Display != 0) {
        Item6Display = other.Item6Display;
      }
      if (other.Item7 != 0) {
        Item7 = other.Item7;
      }
      if (other.Item7Display != 0) {
        Item7Display = other.Item7Display;
      }
      if (other.Item8 != 0) {
        Item8 = other.Item8;
      }
      if (other.Item8Display != 0) {
        Item8Display = other.Item8Display;
      }
      if (other.Item9 != 0) {
        Item9 = other.Item9;
      }
      if (other.Item9Display != 0) {
        Item9Display = other.Item9Display;
      }
      if (other.Item10 != 0) {
        Item10 = other.Item10;
      }
      if (other.Item10Display != 0) {
        Item10Display = other.Item10Display;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped, and so is a known field number arriving with a different
          // wire type, since that changes the tag value. Input carrying extra fields therefore
          // still parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Description = input.ReadString();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 40: {
            Order = input.ReadInt32();
            break;
          }
          case 50: {
            Item = input.ReadString();
            break;
          }
          case 56: {
            Item1 = input.ReadInt32();
            break;
          }
          case 64: {
            Item1Display = input.ReadInt32();
            break;
          }
          case 72: {
            Item2 = input.ReadInt32();
            break;
          }
          case 80: {
            Item2Display = input.ReadInt32();
            break;
          }
          case 88: {
            Item3 = input.ReadInt32();
            break;
          }
          case 96: {
            Item3Display = input.ReadInt32();
            break;
          }
          case 104: {
            Item4 = input.ReadInt32();
            break;
          }
          case 112: {
            Item4Display = input.ReadInt32();
            break;
          }
          case 120: {
            Item5 = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two bytes 0x80 0x01 back to the single value 128, so the case
          // label is the full tag value, not the raw bytes.
          case 128: {
            Item5Display = input.ReadInt32();
            break;
          }
          case 136: {
            Item6 = input.ReadInt32();
            break;
          }
          case 144: {
            Item6Display = input.ReadInt32();
            break;
          }
          case 152: {
            Item7 = input.ReadInt32();
            break;
          }
          case 160: {
            Item7Display = input.ReadInt32();
            break;
          }
          case 168: {
            Item8 = input.ReadInt32();
            break;
          }
          case 176: {
            Item8Display = input.ReadInt32();
            break;
          }
          case 184: {
            Item9 = input.ReadInt32();
            break;
          }
          case 192: {
            Item9Display = input.ReadInt32();
            break;
          }
          case 200: {
            Item10 = input.ReadInt32();
            break;
          }
          case 208: {
            Item10Display = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Container message that holds a list of CityBuff records under field 1, so many records can
  /// travel in one stream.
  /// </summary>
  public sealed class CityBuff_ARRAY : pb::IMessage<CityBuff_ARRAY>
      , pb::IDeepCloneable<CityBuff_ARRAY>
  {
    private static readonly pb::MessageParser<CityBuff_ARRAY> _parser = new pb::MessageParser<CityBuff_ARRAY>(() => new CityBuff_ARRAY());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff_ARRAY() {
    }

    /// <summary>
    /// RepeatedField.Clone deep-clones message elements, so editing a CityBuff in the copy does not
    /// affect the source list's records.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff_ARRAY(CityBuff_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityBuff_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in CityBuffReflection's descriptor, after CityBuff at index 0.
      get { return global::UFramework.CityBuffReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityBuff_ARRAY Clone() {
      return new CityBuff_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as embedded messages. Tag 10 is (1 &lt;&lt; 3) | 2, wire type 2 meaning
    /// length-delimited, and each element is read with CityBuff.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CityBuff> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CityBuff.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers change the contents in place through
    /// Items, and the list instance itself is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.CityBuff> items_ = new pbc::RepeatedField<global::UFramework.CityBuff>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CityBuff> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CityBuff_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityBuff_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash, which is built from every element's hash.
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
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityBuff_ARRAY other) {
      if (other == null) {
        return;
      }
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
