/*
 * Defines two protobuf messages for satellite records. SatelliteData is a flat record of sixteen
 * scalar fields: an id, a next id, experience, four effect groups (each a description, a type and
 * a value), and power. SatelliteData_ARRAY wraps a repeated list of SatelliteData items under
 * field 1. Both follow proto3 rules: a field at its default (zero or the empty string) is left out
 * of WriteTo and CalculateSize, ignored by MergeFrom(other) and left out of GetHashCode. Parsing
 * starts at the static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). The array type reads and writes each item through
 * SatelliteData.Parser and its field codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>
  /// 卫星数据
  /// </summary>
  public sealed class SatelliteData : pb::IMessage<SatelliteData> {
    /// <summary>
    /// Shared parser whose factory creates a new SatelliteData for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<SatelliteData> _parser = new pb::MessageParser<SatelliteData>(() => new SatelliteData());
    /// <summary>
    /// Leaves every int at zero and every string at the empty string, which is the all-defaults
    /// message that writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData() {
    }

    /// <summary>
    /// Copies all sixteen fields. The ints are values and the strings are immutable, so changing
    /// the copy never affects the source; Clone relies on this.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData(SatelliteData other) : this() {
      id_ = other.id_;
      nextId_ = other.nextId_;
      exp_ = other.exp_;
      effectDescription1_ = other.effectDescription1_;
      effectType1_ = other.effectType1_;
      effectValue1_ = other.effectValue1_;
      effectDescription2_ = other.effectDescription2_;
      effectType2_ = other.effectType2_;
      effectValue2_ = other.effectValue2_;
      effectDescription3_ = other.effectDescription3_;
      effectType3_ = other.effectType3_;
      effectValue3_ = other.effectValue3_;
      effectDescription4_ = other.effectDescription4_;
      effectType4_ = other.effectType4_;
      effectValue4_ = other.effectValue4_;
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SatelliteData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the message types of the SatelliteData file
      // descriptor. SatelliteData_ARRAY uses index 1, so the order of messages in that descriptor
      // must match.
      get { return global::UFramework.SatelliteDataReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The IMessage view forwards to the static descriptor, so both return the same instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Produces an independent copy through the copy constructor rather than sharing this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData Clone() {
      return new SatelliteData(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      // The int setters accept any value, including negatives, with no range check; zero is
      // treated everywhere as "not set".
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "NextId" field.</summary>
    public const int NextIdFieldNumber = 2;
    private int nextId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextId {
      get { return nextId_; }
      set {
        nextId_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 3;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "EffectDescription1" field.</summary>
    public const int EffectDescription1FieldNumber = 4;
    /// <summary>
    /// Strings start as empty rather than null. The setter rejects null through CheckNotNull, which
    /// throws ArgumentNullException, so the Length checks in WriteTo, CalculateSize, MergeFrom and
    /// GetHashCode never see null.
    /// </summary>
    private string effectDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectDescription1 {
      get { return effectDescription1_; }
      set {
        effectDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectType1" field.</summary>
    public const int EffectType1FieldNumber = 5;
    private int effectType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectType1 {
      get { return effectType1_; }
      set {
        effectType1_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue1" field.</summary>
    public const int EffectValue1FieldNumber = 6;
    private int effectValue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue1 {
      get { return effectValue1_; }
      set {
        effectValue1_ = value;
      }
    }

    /// <summary>Field number for the "EffectDescription2" field.</summary>
    public const int EffectDescription2FieldNumber = 7;
    private string effectDescription2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectDescription2 {
      get { return effectDescription2_; }
      set {
        effectDescription2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectType2" field.</summary>
    public const int EffectType2FieldNumber = 8;
    private int effectType2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectType2 {
      get { return effectType2_; }
      set {
        effectType2_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue2" field.</summary>
    public const int EffectValue2FieldNumber = 9;
    private int effectValue2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue2 {
      get { return effectValue2_; }
      set {
        effectValue2_ = value;
      }
    }

    /// <summary>Field number for the "EffectDescription3" field.</summary>
    public const int EffectDescription3FieldNumber = 10;
    private string effectDescription3_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectDescription3 {
      get { return effectDescription3_; }
      set {
        effectDescription3_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectType3" field.</summary>
    public const int EffectType3FieldNumber = 11;
    private int effectType3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectType3 {
      get { return effectType3_; }
      set {
        effectType3_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue3" field.</summary>
    public const int EffectValue3FieldNumber = 12;
    private int effectValue3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue3 {
      get { return effectValue3_; }
      set {
        effectValue3_ = value;
      }
    }

    /// <summary>Field number for the "EffectDescription4" field.</summary>
    public const int EffectDescription4FieldNumber = 13;
    private string effectDescription4_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EffectDescription4 {
      get { return effectDescription4_; }
      set {
        effectDescription4_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectType4" field.</summary>
    public const int EffectType4FieldNumber = 14;
    private int effectType4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectType4 {
      get { return effectType4_; }
      set {
        effectType4_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue4" field.</summary>
    public const int EffectValue4FieldNumber = 15;
    private int effectValue4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue4 {
      get { return effectValue4_; }
      set {
        effectValue4_ = value;
      }
    }

    /// <summary>Field number for the "Power" field.</summary>
    public const int PowerFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag no longer fits in one varint byte: (16 &lt;&lt; 3) | 0
    /// = 128. WriteTo therefore emits two tag bytes for it and CalculateSize adds 2.
    /// </summary>
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casting with as yields null for any other type, and the typed overload treats null as
      // unequal.
      return Equals(other as SatelliteData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SatelliteData other) {
      // A null argument is never equal. The reference check that follows skips the field
      // comparison when both sides are the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field in turn and stops at the first difference. Strings compare by value,
      // so two separately built messages with the same contents are equal.
      if (Id != other.Id) return false;
      if (NextId != other.NextId) return false;
      if (Exp != other.Exp) return false;
      if (EffectDescription1 != other.EffectDescription1) return false;
      if (EffectType1 != other.EffectType1) return false;
      if (EffectValue1 != other.EffectValue1) return false;
      if (EffectDescription2 != other.EffectDescription2) return false;
      if (EffectType2 != other.EffectType2) return false;
      if (EffectValue2 != other.EffectValue2) return false;
      if (EffectDescription3 != other.EffectDescription3) return false;
      if (EffectType3 != other.EffectType3) return false;
      if (EffectValue3 != other.EffectValue3) return false;
      if (EffectDescription4 != other.EffectDescription4) return false;
      if (EffectType4 != other.EffectType4) return false;
      if (EffectValue4 != other.EffectValue4) return false;
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. A field left at zero or
      // empty adds nothing, which agrees with Equals treating an unset field as equal to a zero
      // one.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NextId != 0) hash ^= NextId.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (EffectDescription1.Length != 0) hash ^= EffectDescription1.GetHashCode();
      if (EffectType1 != 0) hash ^= EffectType1.GetHashCode();
      if (EffectValue1 != 0) hash ^= EffectValue1.GetHashCode();
      if (EffectDescription2.Length != 0) hash ^= EffectDescription2.GetHashCode();
      if (EffectType2 != 0) hash ^= EffectType2.GetHashCode();
      if (EffectValue2 != 0) hash ^= EffectValue2.GetHashCode();
      if (EffectDescription3.Length != 0) hash ^= EffectDescription3.GetHashCode();
      if (EffectType3 != 0) hash ^= EffectType3.GetHashCode();
      if (EffectValue3 != 0) hash ^= EffectValue3.GetHashCode();
      if (EffectDescription4.Length != 0) hash ^= EffectDescription4.GetHashCode();
      if (EffectType4 != 0) hash ^= EffectType4.GetHashCode();
      if (EffectValue4 != 0) hash ^= EffectValue4.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      // Equal messages always produce the same value, because the same fields are skipped on both
      // sides.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering for debugging and logs, built from the message descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. Id is field 1 with wire type 0 (varint), so 1
      // << 3 | 0 = 8. Fields at zero are skipped, so a message with all defaults writes nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (NextId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NextId);
      }
      if (Exp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Exp);
      }
      if (EffectDescription1.Length != 0) {
        // Strings use wire type 2 (length-delimited): field 4 gives 4 << 3 | 2 = 34. WriteString
        // writes a length prefix followed by the UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(EffectDescription1);
      }
      if (EffectType1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(EffectType1);
      }
      if (EffectValue1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EffectValue1);
      }
      if (EffectDescription2.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(EffectDescription2);
      }
      if (EffectType2 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(EffectType2);
      }
      if (EffectValue2 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(EffectValue2);
      }
      if (EffectDescription3.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(EffectDescription3);
      }
      if (EffectType3 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(EffectType3);
      }
      if (EffectValue3 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(EffectValue3);
      }
      if (EffectDescription4.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(EffectDescription4);
      }
      if (EffectType4 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(EffectType4);
      }
      if (EffectValue4 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(EffectValue4);
      }
      if (Power != 0) {
        // The tag 128 takes two varint bytes. The first byte holds the low seven bits (0) with the
        // continuation bit set, giving 128; the second byte holds the remaining bits, giving 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Power);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the same conditions as WriteTo, because callers size buffers from this
      // result. Each present field costs its tag bytes plus its encoded value.
      int size = 0;
      if (Id != 0) {
        // Example: Id = 5 costs 1 tag byte plus 1 varint byte, giving 2. A negative int32 is
        // written as a ten-byte varint, so Id = -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (NextId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextId);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (EffectDescription1.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes. For example, "ab"
        // costs 1 + 2 = 3, and the tag brings the total to 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectDescription1);
      }
      if (EffectType1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType1);
      }
      if (EffectValue1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue1);
      }
      if (EffectDescription2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectDescription2);
      }
      if (EffectType2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType2);
      }
      if (EffectValue2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue2);
      }
      if (EffectDescription3.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectDescription3);
      }
      if (EffectType3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType3);
      }
      if (EffectValue3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue3);
      }
      if (EffectDescription4.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectDescription4);
      }
      if (EffectType4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType4);
      }
      if (EffectValue4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue4);
      }
      if (Power != 0) {
        // Two tag bytes, matching WriteRawTag(128, 1) in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SatelliteData other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to zero or
      // empty. For example, merging {Id = 0, Exp = 7} into {Id = 3, Exp = 1} gives Id = 3, Exp =
      // 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NextId != 0) {
        NextId = other.NextId;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.EffectDescription1.Length != 0) {
        EffectDescription1 = other.EffectDescription1;
      }
      if (other.EffectType1 != 0) {
        EffectType1 = other.EffectType1;
      }
      if (other.EffectValue1 != 0) {
        EffectValue1 = other.EffectValue1;
      }
      if (other.EffectDescription2.Length != 0) {
        EffectDescription2 = other.EffectDescription2;
      }
      if (other.EffectType2 != 0) {
        EffectType2 = other.EffectType2;
      }
      if (other.EffectValue2 != 0) {
        EffectValue2 = other.EffectValue2;
      }
      if (other.EffectDescription3.Length != 0) {
        EffectDescription3 = other.EffectDescription3;
      }
      if (other.EffectType3 != 0) {
        EffectType3 = other.EffectType3;
      }
      if (other.EffectValue3 != 0) {
        EffectValue3 = other.EffectValue3;
      }
      if (other.EffectDescription4.Length != 0) {
        EffectDescription4 = other.EffectDescription4;
      }
      if (other.EffectType4 != 0) {
        EffectType4 = other.EffectType4;
      }
      if (other.EffectValue4 != 0) {
        EffectValue4 = other.EffectValue4;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, and that ends the loop. Fields that do not appear in the input keep their
      // current values.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags are skipped rather than causing a failure. This includes a known
          // field number arriving with a different wire type, so input carrying extra fields still
          // parses.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A field number that appears again overwrites the earlier value, so the last
            // occurrence wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            NextId = input.ReadInt32();
            break;
          }
          case 24: {
            Exp = input.ReadInt32();
            break;
          }
          case 34: {
            // The string setter is used here too, so a decoded string goes through the same null
            // check as any other assignment.
            EffectDescription1 = input.ReadString();
            break;
          }
          case 40: {
            EffectType1 = input.ReadInt32();
            break;
          }
          case 48: {
            EffectValue1 = input.ReadInt32();
            break;
          }
          case 58: {
            EffectDescription2 = input.ReadString();
            break;
          }
          case 64: {
            EffectType2 = input.ReadInt32();
            break;
          }
          case 72: {
            EffectValue2 = input.ReadInt32();
            break;
          }
          case 82: {
            EffectDescription3 = input.ReadString();
            break;
          }
          case 88: {
            EffectType3 = input.ReadInt32();
            break;
          }
          case 96: {
            EffectValue3 = input.ReadInt32();
            break;
          }
          case 106: {
            EffectDescription4 = input.ReadString();
            break;
          }
          case 112: {
            EffectType4 = input.ReadInt32();
            break;
          }
          case 120: {
            EffectValue4 = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag, so Power arrives as the single value 128 here even
          // though its tag took two bytes on the wire.
          case 128: {
            Power = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ARRAY类型，用来反序列化静态数据数组
  /// </summary>
  public sealed class SatelliteData_ARRAY : pb::IMessage<SatelliteData_ARRAY> {
    /// <summary>
    /// Shared parser that creates an empty list wrapper for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SatelliteData_ARRAY> _parser = new pb::MessageParser<SatelliteData_ARRAY>(() => new SatelliteData_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData_ARRAY() {
    }

    /// <summary>
    /// Clones the item list instead of sharing it, so adding or removing items on the copy leaves
    /// the source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData_ARRAY(SatelliteData_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SatelliteData_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 places this wrapper second among the message types of the SatelliteData file
      // descriptor, after SatelliteData.
      get { return global::UFramework.SatelliteDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteData_ARRAY Clone() {
      return new SatelliteData_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each item is written as its own length-delimited
    /// SatelliteData and read back through SatelliteData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.SatelliteData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.SatelliteData.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null. Callers change the contents through
    /// the returned RepeatedField rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.SatelliteData> items_ = new pbc::RepeatedField<global::UFramework.SatelliteData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.SatelliteData> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SatelliteData_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SatelliteData_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each item in order, so the same items
      // in a different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash covers the whole list through the RepeatedField hash, so it follows the same item
      // order that Equals uses.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing. Each item is written as tag 10, then its size, then its own
      // fields.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts, for every item, the tag byte, the length prefix and the item's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SatelliteData_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other list's items after the existing ones instead of replacing them, so
      // merging the same source twice yields each item twice.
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
            // Each tag-10 entry appends one parsed item, so items from several occurrences
            // accumulate in stream order after any items already present.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
