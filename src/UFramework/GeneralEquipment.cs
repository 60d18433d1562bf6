/*
 * Defines the GeneralEquipment record and a GeneralEquipment_ARRAY list wrapper as Google.Protobuf
 * messages, plus a static holder that builds their shared file descriptor from embedded bytes.
 * Each message reads itself from a CodedInputStream by switching on wire tags. It writes itself
 * back while skipping fields at their default value, and it sizes that output by the same rules,
 * so WriteTo and CalculateSize must stay in step. The array type's one repeated field carries
 * equipment messages, each decoded with GeneralEquipment.Parser. Both message classes reach their
 * descriptors by index into the one file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/GeneralEquipment.proto</summary>
  public static class GeneralEquipmentReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor sets this, and the runtime runs it before this getter first returns.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and binds each message class to its parser and to its
    /// property names, listed in field-number order. The order of the two type entries fixes the
    /// indices MessageTypes[0] and MessageTypes[1] used by the classes below.
    /// </summary>
    static GeneralEquipmentReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0dlbmVyYWxFcXVpcG1lbnQucHJvdG8SCnVGcmFtZXdv",
            "cmsi8AEKEEdlbmVyYWxFcXVpcG1lbnQSCgoCSWQYASABKAUSDAoETmFtZRgC",
            "IAEoCRIMCgRJY29uGAMgASgJEg4KBlR5cGVJZBgEIAEoBRISCgpFcXVpcExl",
            "dmVsGAUgASgFEgwKBFJhcmUYBiABKAUSEAoIRWZmZWN0SWQYByADKAUSEwoL",
            "RWZmZWN0VmFsdWUYCCADKAUSEgoKRXhjaGFuZ2VJZBgJIAEoBRIRCglVcGdy",
            "YWRlSWQYCiABKAUSFAoMRXF1aXBtZW50U2V0GAsgAygFEg4KBlN1aXRJZBgM",
            "IAEoBRIOCgZEcm9wSWQYDSABKAUiRQoWR2VuZXJhbEVxdWlwbWVudF9BUlJB",
            "WRIrCgVpdGVtcxgBIAMoCzIcLnVGcmFtZXdvcmsuR2VuZXJhbEVxdWlwbWVu",
            "dGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.GeneralEquipment), global::UFramework.GeneralEquipment.Parser, new[]{ "Id", "Name", "Icon", "TypeId", "EquipLevel", "Rare", "EffectId", "EffectValue", "ExchangeId", "UpgradeId", "EquipmentSet", "SuitId", "DropId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.GeneralEquipment_ARRAY), global::UFramework.GeneralEquipment_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class GeneralEquipment : pb::IMessage<GeneralEquipment> {
    /// <summary>
    /// One parser is shared by every caller; its factory makes an empty message, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GeneralEquipment> _parser = new pb::MessageParser<GeneralEquipment>(() => new GeneralEquipment());
    public static pb::MessageParser<GeneralEquipment> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.GeneralEquipmentReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GeneralEquipment() {
    }

    /// <summary>
    /// Scalars and strings are assigned directly, while the three repeated lists are cloned, so
    /// adding to the copy's lists leaves the source's lists unchanged.
    /// </summary>
    public GeneralEquipment(GeneralEquipment other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      icon_ = other.icon_;
      typeId_ = other.typeId_;
      equipLevel_ = other.equipLevel_;
      rare_ = other.rare_;
      effectId_ = other.effectId_.Clone();
      effectValue_ = other.effectValue_.Clone();
      exchangeId_ = other.exchangeId_;
      upgradeId_ = other.upgradeId_;
      equipmentSet_ = other.equipmentSet_.Clone();
      suitId_ = other.suitId_;
      dropId_ = other.dropId_;
    }

    public GeneralEquipment Clone() {
      return new GeneralEquipment(this);
    }

    /// <summary>
    /// Field numbers fix the wire tags, tag = (field number &lt;&lt; 3) | wire type, so Id (field
    /// 1, varint type 0) is written as tag 8.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NameFieldNumber = 2;
    private string name_ = string.Empty;
    public string Name {
      get { return name_; }
      set {
        // Strings may be empty but not null; CheckNotNull throws ArgumentNullException on null,
        // and the empty string is the unset default.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconFieldNumber = 3;
    private string icon_ = string.Empty;
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TypeIdFieldNumber = 4;
    private int typeId_;
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    public const int EquipLevelFieldNumber = 5;
    private int equipLevel_;
    public int EquipLevel {
      get { return equipLevel_; }
      set {
        equipLevel_ = value;
      }
    }

    public const int RareFieldNumber = 6;
    private int rare_;
    public int Rare {
      get { return rare_; }
      set {
        rare_ = value;
      }
    }

    public const int EffectIdFieldNumber = 7;
    /// <summary>
    /// Codec tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), so EffectId is written packed
    /// as one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effectId_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place but cannot
    /// replace it.
    /// </summary>
    private readonly pbc::RepeatedField<int> effectId_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> EffectId {
      get { return effectId_; }
    }

    public const int EffectValueFieldNumber = 8;
    private static readonly pb::FieldCodec<int> _repeated_effectValue_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> effectValue_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> EffectValue {
      get { return effectValue_; }
    }

    public const int ExchangeIdFieldNumber = 9;
    private int exchangeId_;
    public int ExchangeId {
      get { return exchangeId_; }
      set {
        exchangeId_ = value;
      }
    }

    public const int UpgradeIdFieldNumber = 10;
    private int upgradeId_;
    public int UpgradeId {
      get { return upgradeId_; }
      set {
        upgradeId_ = value;
      }
    }

    public const int EquipmentSetFieldNumber = 11;
    /// <summary>
    /// 90 = 11 &lt;&lt; 3 | 2, the packed tag for EquipmentSet.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_equipmentSet_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> equipmentSet_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> EquipmentSet {
      get { return equipmentSet_; }
    }

    public const int SuitIdFieldNumber = 12;
    private int suitId_;
    public int SuitId {
      get { return suitId_; }
      set {
        suitId_ = value;
      }
    }

    public const int DropIdFieldNumber = 13;
    private int dropId_;
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GeneralEquipment);
    }

    /// <summary>
    /// Compares every field in field-number order. Repeated fields compare element by element, so
    /// the same values in a different order make the messages unequal.
    /// </summary>
    public bool Equals(GeneralEquipment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (TypeId != other.TypeId) return false;
      if (EquipLevel != other.EquipLevel) return false;
      if (Rare != other.Rare) return false;
      if(!effectId_.Equals(other.effectId_)) return false;
      if(!effectValue_.Equals(other.effectValue_)) return false;
      if (ExchangeId != other.ExchangeId) return false;
      if (UpgradeId != other.UpgradeId) return false;
      if(!equipmentSet_.Equals(other.equipmentSet_)) return false;
      if (SuitId != other.SuitId) return false;
      if (DropId != other.DropId) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in each non-default field's hash. Zero and empty scalars are skipped
    /// and the three lists always contribute, so two messages that Equals accepts get the same
    /// hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      if (EquipLevel != 0) hash ^= EquipLevel.GetHashCode();
      if (Rare != 0) hash ^= Rare.GetHashCode();
      hash ^= effectId_.GetHashCode();
      hash ^= effectValue_.GetHashCode();
      if (ExchangeId != 0) hash ^= ExchangeId.GetHashCode();
      if (UpgradeId != 0) hash ^= UpgradeId.GetHashCode();
      hash ^= equipmentSet_.GetHashCode();
      if (SuitId != 0) hash ^= SuitId.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Gives JSON text for logs and debugging through JsonFormatter's diagnostic form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each as a one-byte tag and then its value. A zero
    /// or empty field is left out, and a reader rebuilds it as that same default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // 18 = 2 << 3 | 2: strings are length-delimited, so Icon uses 26 by the same rule.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (TypeId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TypeId);
      }
      if (EquipLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(EquipLevel);
      }
      if (Rare != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Rare);
      }
      // An empty list writes nothing; otherwise the packed codec emits one tag, a byte length, and
      // then every value.
      effectId_.WriteTo(output, _repeated_effectId_codec);
      effectValue_.WriteTo(output, _repeated_effectValue_codec);
      if (ExchangeId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ExchangeId);
      }
      if (UpgradeId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(UpgradeId);
      }
      equipmentSet_.WriteTo(output, _repeated_equipmentSet_codec);
      if (SuitId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(SuitId);
      }
      if (DropId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(DropId);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits. Each present field adds 1 for its tag (tags 8 to
    /// 104 all fit in one varint byte) plus its encoded value. For example, Id = 300 adds 1 + 2 = 3
    /// bytes, and a negative int32 value takes 10 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (EquipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipLevel);
      }
      if (Rare != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rare);
      }
      size += effectId_.CalculateSize(_repeated_effectId_codec);
      size += effectValue_.CalculateSize(_repeated_effectValue_codec);
      if (ExchangeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangeId);
      }
      if (UpgradeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpgradeId);
      }
      size += equipmentSet_.CalculateSize(_repeated_equipmentSet_codec);
      if (SuitId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SuitId);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. A scalar or string replaces the current value only when
    /// other's value is non-default, so a zero in other never clears a field, while repeated lists
    /// are appended rather than replaced. A null other is ignored.
    /// </summary>
    public void MergeFrom(GeneralEquipment other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      if (other.EquipLevel != 0) {
        EquipLevel = other.EquipLevel;
      }
      if (other.Rare != 0) {
        Rare = other.Rare;
      }
      // Example: EffectId [1, 2] merged with [3] becomes [1, 2, 3].
      effectId_.Add(other.effectId_);
      effectValue_.Add(other.effectValue_);
      if (other.ExchangeId != 0) {
        ExchangeId = other.ExchangeId;
      }
      if (other.UpgradeId != 0) {
        UpgradeId = other.UpgradeId;
      }
      equipmentSet_.Add(other.equipmentSet_);
      if (other.SuitId != 0) {
        SuitId = other.SuitId;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each case assigns its field, so a
    /// scalar seen twice keeps the last value, and an unknown tag is skipped instead of failing the
    /// parse.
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
            Name = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 32: {
            TypeId = input.ReadInt32();
            break;
          }
          case 40: {
            EquipLevel = input.ReadInt32();
            break;
          }
          case 48: {
            Rare = input.ReadInt32();
            break;
          }
          // Both 58 (packed, wire type 2) and 56 (a single varint, 7 << 3 | 0) decode into
          // EffectId, so either encoding is accepted and its entries are appended.
          case 58:
          case 56: {
            effectId_.AddEntriesFrom(input, _repeated_effectId_codec);
            break;
          }
          case 66:
          case 64: {
            effectValue_.AddEntriesFrom(input, _repeated_effectValue_codec);
            break;
          }
          case 72: {
            ExchangeId = input.ReadInt32();
            break;
          }
          case 80: {
            UpgradeId = input.ReadInt32();
            break;
          }
          // EquipmentSet accepts the same two encodings: 90 packed and 88 unpacked.
          case 90:
          case 88: {
            equipmentSet_.AddEntriesFrom(input, _repeated_equipmentSet_codec);
            break;
          }
          case 96: {
            SuitId = input.ReadInt32();
            break;
          }
          case 104: {
            DropId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds many GeneralEquipment messages in repeated field 1; parsing with its Parser yields them
  /// in the order they were written.
  /// </summary>
  public sealed class GeneralEquipment_ARRAY : pb::IMessage<GeneralEquipment_ARRAY> {
    private static readonly pb::MessageParser<GeneralEquipment_ARRAY> _parser = new pb::MessageParser<GeneralEquipment_ARRAY>(() => new GeneralEquipment_ARRAY());
    public static pb::MessageParser<GeneralEquipment_ARRAY> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type registered in the static constructor.
      get { return global::UFramework.GeneralEquipmentReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GeneralEquipment_ARRAY() {
    }

    public GeneralEquipment_ARRAY(GeneralEquipment_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    public GeneralEquipment_ARRAY Clone() {
      return new GeneralEquipment_ARRAY(this);
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2: each item is written as its own length-delimited
    /// embedded message and read back through GeneralEquipment.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.GeneralEquipment> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.GeneralEquipment.Parser);
    private readonly pbc::RepeatedField<global::UFramework.GeneralEquipment> items_ = new pbc::RepeatedField<global::UFramework.GeneralEquipment>();
    public pbc::RepeatedField<global::UFramework.GeneralEquipment> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GeneralEquipment_ARRAY);
    }

    public bool Equals(GeneralEquipment_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // True only when both lists hold equal messages in the same order.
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

    /// <summary>
    /// With no items nothing is written, so an empty array serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's items after the current ones; a null other is ignored.
    /// </summary>
    public void MergeFrom(GeneralEquipment_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 record adds one parsed GeneralEquipment. Other tags are skipped, and the loop
    /// ends when ReadTag returns 0.
    /// </summary>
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
