// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Prosperity.proto</summary>
  public static class ProsperityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Prosperity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Holds the Prosperity config table as protobuf messages. Prosperity is one row mixing int
      // fields with string fields, and Prosperity_ARRAY is the table, a repeated list of rows
      // under field 1. ProsperityReflection's static constructor builds the descriptor once, and
      // the message classes find themselves in it at indexes 0 and 1. Rows are read with
      // MergeFrom(CodedInputStream), which dispatches on wire tags. They are written with WriteTo,
      // sized by CalculateSize, and merged field by field. In every one of these, an int of 0 or
      // an empty string counts as absent.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor before any caller can read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ProsperityReflection() {
      // The descriptor comes as base64 text split into pieces, which are joined and decoded into
      // serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL1Byb3NwZXJpdHkucHJvdG8SCnVGcmFtZXdvcmsimwIK",
            "ClByb3NwZXJpdHkSCgoCSWQYASABKAUSEQoJRWZmZWN0SWQxGAIgASgFEhEK",
            "CUVmZmVjdElkMhgDIAEoBRIUCgxFZmZlY3RJbnRybzEYBCABKAkSFAoMRWZm",
            "ZWN0SW50cm8yGAUgASgJEhQKDEVmZmVjdFZhbHVlMRgGIAEoBRIUCgxFZmZl",
            "Y3RWYWx1ZTIYByABKAUSGAoQRWZmZWN0VmFsdWVUeXBlMRgIIAEoBRIYChBF",
            "ZmZlY3RWYWx1ZVR5cGUyGAkgASgFEgwKBEljb24YCiABKAkSEgoKUHJvc3Bl",
            "cml0eRgLIAEoBRIVCg1VbmxvY2tNZXNzYWdlGAwgASgJEhYKDlVubG9ja01l",
            "c3NhZ2UyGA0gASgJIjkKEFByb3NwZXJpdHlfQVJSQVkSJQoFaXRlbXMYASAD",
            "KAsyFi51RnJhbWV3b3JrLlByb3NwZXJpdHliBnByb3RvMw=="));
      // Registers Prosperity first with its 13 property names in field order and Prosperity_ARRAY
      // second. Each name, including "Prosperity_", must match a real property exactly, and the
      // nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Prosperity), global::UFramework.Prosperity.Parser, new[]{ "Id", "EffectId1", "EffectId2", "EffectIntro1", "EffectIntro2", "EffectValue1", "EffectValue2", "EffectValueType1", "EffectValueType2", "Icon", "Prosperity_", "UnlockMessage", "UnlockMessage2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Prosperity_ARRAY), global::UFramework.Prosperity_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Prosperity config table.
  /// </summary>
  public sealed class Prosperity : pb::IMessage<Prosperity> {
    /// <summary>
    /// One parser shared by all reads. Its factory yields a row with ints at 0 and strings at "",
    /// which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<Prosperity> _parser = new pb::MessageParser<Prosperity>(() => new Prosperity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Prosperity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0, the row type, first in the registered type list.
      get { return global::UFramework.ProsperityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static descriptor so both access paths agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity() {
    }

    /// <summary>
    /// Ints are copied by value, and .NET strings are immutable, so sharing their references is
    /// enough for a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity(Prosperity other) : this() {
      id_ = other.id_;
      effectId1_ = other.effectId1_;
      effectId2_ = other.effectId2_;
      effectIntro1_ = other.effectIntro1_;
      effectIntro2_ = other.effectIntro2_;
      effectValue1_ = other.effectValue1_;
      effectValue2_ = other.effectValue2_;
      effectValueType1_ = other.effectValueType1_;
      effectValueType2_ = other.effectValueType2_;
      icon_ = other.icon_;
      prosperity_ = other.prosperity_;
      unlockMessage_ = other.unlockMessage_;
      unlockMessage2_ = other.unlockMessage2_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity Clone() {
      // Clone depends on the copy constructor listing every field; a new field must be added there
      // as well.
      return new Prosperity(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Zero means absent and is never written.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "EffectId1" field.</summary>
    public const int EffectId1FieldNumber = 2;
    private int effectId1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId1 {
      get { return effectId1_; }
      set {
        effectId1_ = value;
      }
    }

    /// <summary>Field number for the "EffectId2" field.</summary>
    public const int EffectId2FieldNumber = 3;
    private int effectId2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId2 {
      get { return effectId2_; }
      set {
        effectId2_ = value;
      }
    }

    /// <summary>Field number for the "EffectIntro1" field.</summary>
    public const int EffectIntro1FieldNumber = 4;
    /// <summary>
    /// Text fields start as "" and never null, which the Length tests in Equals, hashing, writing
    /// and merging rely on.
    /// </summary>
    private string effectIntro1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectIntro1 {
      get { return effectIntro1_; }
      set {
        // The setter passes through CheckNotNull, so assigning null throws; assign "" to clear a
        // text field.
        effectIntro1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectIntro2" field.</summary>
    public const int EffectIntro2FieldNumber = 5;
    private string effectIntro2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectIntro2 {
      get { return effectIntro2_; }
      set {
        effectIntro2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectValue1" field.</summary>
    public const int EffectValue1FieldNumber = 6;
    /// <summary>
    /// Field 6, varint tag 48.
    /// </summary>
    private int effectValue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue1 {
      get { return effectValue1_; }
      set {
        effectValue1_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue2" field.</summary>
    public const int EffectValue2FieldNumber = 7;
    private int effectValue2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue2 {
      get { return effectValue2_; }
      set {
        effectValue2_ = value;
      }
    }

    /// <summary>Field number for the "EffectValueType1" field.</summary>
    public const int EffectValueType1FieldNumber = 8;
    private int effectValueType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValueType1 {
      get { return effectValueType1_; }
      set {
        effectValueType1_ = value;
      }
    }

    /// <summary>Field number for the "EffectValueType2" field.</summary>
    public const int EffectValueType2FieldNumber = 9;
    private int effectValueType2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValueType2 {
      get { return effectValueType2_; }
      set {
        effectValueType2_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 10;
    /// <summary>
    /// Field 10, length-delimited tag 10 × 8 + 2 = 82.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Prosperity_" field.</summary>
    public const int Prosperity_FieldNumber = 11;
    /// <summary>
    /// Field 11, varint tag 88.
    /// </summary>
    private int prosperity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Prosperity_ {
      get { return prosperity_; }
      set {
        prosperity_ = value;
      }
    }

    /// <summary>Field number for the "UnlockMessage" field.</summary>
    public const int UnlockMessageFieldNumber = 12;
    private string unlockMessage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockMessage {
      get { return unlockMessage_; }
      set {
        unlockMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnlockMessage2" field.</summary>
    public const int UnlockMessage2FieldNumber = 13;
    /// <summary>
    /// Field 13 is the last; its tag 13 × 8 + 2 = 106 still fits in one byte, which CalculateSize's
    /// constant 1 assumes.
    /// </summary>
    private string unlockMessage2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockMessage2 {
      get { return unlockMessage2_; }
      set {
        unlockMessage2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or wrongly typed object becomes null and then compares as unequal.
      return Equals(other as Prosperity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Prosperity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field order and the first difference returns false. String !=
      // compares characters ordinally, so "Abc" and "abc" make rows unequal.
      if (Id != other.Id) return false;
      if (EffectId1 != other.EffectId1) return false;
      if (EffectId2 != other.EffectId2) return false;
      if (EffectIntro1 != other.EffectIntro1) return false;
      if (EffectIntro2 != other.EffectIntro2) return false;
      if (EffectValue1 != other.EffectValue1) return false;
      if (EffectValue2 != other.EffectValue2) return false;
      if (EffectValueType1 != other.EffectValueType1) return false;
      if (EffectValueType2 != other.EffectValueType2) return false;
      if (Icon != other.Icon) return false;
      if (Prosperity_ != other.Prosperity_) return false;
      if (UnlockMessage != other.UnlockMessage) return false;
      if (UnlockMessage2 != other.UnlockMessage2) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero int, as its own value, and each non-empty string's
      // hash. Equal rows therefore hash alike, and an all-default row hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EffectId1 != 0) hash ^= EffectId1.GetHashCode();
      if (EffectId2 != 0) hash ^= EffectId2.GetHashCode();
      if (EffectIntro1.Length != 0) hash ^= EffectIntro1.GetHashCode();
      if (EffectIntro2.Length != 0) hash ^= EffectIntro2.GetHashCode();
      if (EffectValue1 != 0) hash ^= EffectValue1.GetHashCode();
      if (EffectValue2 != 0) hash ^= EffectValue2.GetHashCode();
      if (EffectValueType1 != 0) hash ^= EffectValueType1.GetHashCode();
      if (EffectValueType2 != 0) hash ^= EffectValueType2.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Prosperity_ != 0) hash ^= Prosperity_.GetHashCode();
      if (UnlockMessage.Length != 0) hash ^= UnlockMessage.GetHashCode();
      if (UnlockMessage2.Length != 0) hash ^= UnlockMessage2.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Int fields are written with tag field × 8, then a varint. String fields use tag field × 8
      // + 2, then a length and UTF-8 bytes. Zero ints and empty strings are left out and read back
      // as defaults.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EffectId1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EffectId1);
      }
      if (EffectId2 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectId2);
      }
      if (EffectIntro1.Length != 0) {
        // 34 = 4 × 8 + 2, field 4 length-delimited.
        output.WriteRawTag(34);
        output.WriteString(EffectIntro1);
      }
      if (EffectIntro2.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(EffectIntro2);
      }
      if (EffectValue1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EffectValue1);
      }
      if (EffectValue2 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(EffectValue2);
      }
      if (EffectValueType1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(EffectValueType1);
      }
      if (EffectValueType2 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(EffectValueType2);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Icon);
      }
      if (Prosperity_ != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Prosperity_);
      }
      if (UnlockMessage.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(UnlockMessage);
      }
      if (UnlockMessage2.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(UnlockMessage2);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field costs one tag byte plus its payload. The int 300 takes 1 + 2 = 3 bytes, and the
      // string "abc" takes 1 tag + 1 length + 3 bytes = 5. The same fields are skipped as in
      // WriteTo, so size and output agree.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EffectId1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId1);
      }
      if (EffectId2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId2);
      }
      if (EffectIntro1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectIntro1);
      }
      if (EffectIntro2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectIntro2);
      }
      if (EffectValue1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue1);
      }
      if (EffectValue2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue2);
      }
      if (EffectValueType1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValueType1);
      }
      if (EffectValueType2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValueType2);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Prosperity_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Prosperity_);
      }
      if (UnlockMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockMessage);
      }
      if (UnlockMessage2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockMessage2);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Prosperity other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero ints and non-empty strings overwrite. Merging a row whose Icon is "" keeps
      // the current Icon, so a merge can never clear a field.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EffectId1 != 0) {
        EffectId1 = other.EffectId1;
      }
      if (other.EffectId2 != 0) {
        EffectId2 = other.EffectId2;
      }
      if (other.EffectIntro1.Length != 0) {
        EffectIntro1 = other.EffectIntro1;
      }
      if (other.EffectIntro2.Length != 0) {
        EffectIntro2 = other.EffectIntro2;
      }
      if (other.EffectValue1 != 0) {
        EffectValue1 = other.EffectValue1;
      }
      if (other.EffectValue2 != 0) {
        EffectValue2 = other.EffectValue2;
      }
      if (other.EffectValueType1 != 0) {
        EffectValueType1 = other.EffectValueType1;
      }
      if (other.EffectValueType2 != 0) {
        EffectValueType2 = other.EffectValueType2;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Prosperity_ != 0) {
        Prosperity_ = other.Prosperity_;
      }
      if (other.UnlockMessage.Length != 0) {
        UnlockMessage = other.UnlockMessage;
      }
      if (other.UnlockMessage2.Length != 0) {
        UnlockMessage2 = other.UnlockMessage2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input and stops the loop. A repeated field is assigned
      // again, so its last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are skipped without error, including a known field sent with a
            // different wire type, and their data is discarded.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            EffectId1 = input.ReadInt32();
            break;
          }
          case 24: {
            EffectId2 = input.ReadInt32();
            break;
          }
          case 34: {
            // Tag 34 carries a length-prefixed UTF-8 string for field 4; the other string cases
            // (42, 82, 98, 106) read the same way.
            EffectIntro1 = input.ReadString();
            break;
          }
          case 42: {
            EffectIntro2 = input.ReadString();
            break;
          }
          case 48: {
            EffectValue1 = input.ReadInt32();
            break;
          }
          case 56: {
            EffectValue2 = input.ReadInt32();
            break;
          }
          case 64: {
            EffectValueType1 = input.ReadInt32();
            break;
          }
          case 72: {
            EffectValueType2 = input.ReadInt32();
            break;
          }
          case 82: {
            Icon = input.ReadString();
            break;
          }
          case 88: {
            Prosperity_ = input.ReadInt32();
            break;
          }
          case 98: {
            UnlockMessage = input.ReadString();
            break;
          }
          case 106: {
            UnlockMessage2 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Prosperity table: its rows in file order.
  /// </summary>
  public sealed class Prosperity_ARRAY : pb::IMessage<Prosperity_ARRAY> {
    /// <summary>
    /// Shared parser for whole tables; its factory starts with no rows.
    /// </summary>
    private static readonly pb::MessageParser<Prosperity_ARRAY> _parser = new pb::MessageParser<Prosperity_ARRAY>(() => new Prosperity_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Prosperity_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the table type, second in the registered list.
      get { return global::UFramework.ProsperityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity_ARRAY(Prosperity_ARRAY other) : this() {
      // The initializer's empty list is swapped for a clone of the other table's list, so row
      // additions or removals on the copy do not reach the source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Prosperity_ARRAY Clone() {
      return new Prosperity_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so every row travels as its own length-prefixed
    /// Prosperity message decoded by Prosperity.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Prosperity> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Prosperity.Parser);
    /// <summary>
    /// The list is readonly and reachable only through the getter, so it is edited in place and
    /// never replaced after construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Prosperity> items_ = new pbc::RepeatedField<global::UFramework.Prosperity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Prosperity> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Prosperity_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Prosperity_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both lists hold the same number of rows and each pair is equal by
      // Prosperity.Equals in order.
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
      // Emits one tag-10 record per row in list order; an empty table produces no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the summed tag, length prefix and row sizes match the
      // bytes written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Prosperity_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after this table's own, with no replacement or
      // deduplication: 4 rows merged with 1 gives 5.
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
            // Each tag-10 record adds one parsed row at the end, keeping stream order across
            // repeated reads.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
