/*
 * Holds a record of seven int32 fields and one string field, plus a list wrapper around such
 * records, and moves both to and from the protobuf wire format. Writers call CalculateSize to size
 * a buffer and WriteTo to fill it. Readers go through Parser, which creates an empty instance and
 * fills it with MergeFrom(CodedInputStream). A field equal to zero or to the empty string is never
 * written, so it reads back as the default. The list class stores each record as a
 * length-delimited entry under field 1 and decodes each one with the record class's Parser.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace UFramework {

  /// <summary>
  /// Message with fields numbered 1 to 8; Equals and GetHashCode over those eight fields give it
  /// value semantics.
  /// </summary>
  public sealed class WeaponAdditiveAtbList : pb::IMessage<WeaponAdditiveAtbList> {
    #region 构造器
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList() {
    }

    /// <summary>
    /// Copies every field; all of them are ints or an immutable string, so later changes to either
    /// instance leave the other as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList(WeaponAdditiveAtbList other) : this() {
      id_ = other.id_;
      descript_ = other.descript_;
      effectBuffId_ = other.effectBuffId_;
      valueMin_ = other.valueMin_;
      valueMax_ = other.valueMax_;
      enchanceValue_ = other.enchanceValue_;
      randomGroup_ = other.randomGroup_;
      randomWeight_ = other.randomWeight_;
    }

    /// <summary>
    /// One shared parser; its factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<WeaponAdditiveAtbList> _parser = new pb::MessageParser<WeaponAdditiveAtbList>(() => new WeaponAdditiveAtbList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponAdditiveAtbList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the WeaponAdditiveAtbList file
      // descriptor; the list class uses index 1, so these indices must follow the message order in
      // that descriptor.
      get { return global::UFramework.WeaponAdditiveAtbListReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList Clone() {
      // Same as the copy constructor, so the result is an independent copy.
      return new WeaponAdditiveAtbList(this);
    }
    #endregion

    #region 字段和属性
    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    ///id
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet a null.
    /// </summary>
    private string descript_ = "";
    /// <summary>
    ///属性描述
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // A null value throws here, which keeps descript_ non-null at all times.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EffectBuffId" field.</summary>
    public const int EffectBuffIdFieldNumber = 3;
    private int effectBuffId_;
    /// <summary>
    ///增幅buff
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectBuffId {
      get { return effectBuffId_; }
      set {
        effectBuffId_ = value;
      }
    }

    /// <summary>Field number for the "ValueMin" field.</summary>
    public const int ValueMinFieldNumber = 4;
    private int valueMin_;
    /// <summary>
    ///固定数值下限
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueMin {
      get { return valueMin_; }
      set {
        valueMin_ = value;
      }
    }

    /// <summary>Field number for the "ValueMax" field.</summary>
    public const int ValueMaxFieldNumber = 5;
    private int valueMax_;
    /// <summary>
    ///固定数值上限
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueMax {
      get { return valueMax_; }
      set {
        valueMax_ = value;
      }
    }

    /// <summary>Field number for the "EnchanceValue" field.</summary>
    public const int EnchanceValueFieldNumber = 6;
    private int enchanceValue_;
    /// <summary>
    ///增幅比例
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnchanceValue {
      get { return enchanceValue_; }
      set {
        enchanceValue_ = value;
      }
    }

    /// <summary>Field number for the "RandomGroup" field.</summary>
    public const int RandomGroupFieldNumber = 7;
    private int randomGroup_;
    /// <summary>
    ///产生随机组
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomGroup {
      get { return randomGroup_; }
      set {
        randomGroup_ = value;
      }
    }

    /// <summary>Field number for the "RandomWeight" field.</summary>
    public const int RandomWeightFieldNumber = 8;
    private int randomWeight_;
    /// <summary>
    ///权重
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomWeight {
      get { return randomWeight_; }
      set {
        randomWeight_ = value;
      }
    }
    #endregion

    #region Equals
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null, or an object of another type, becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as WeaponAdditiveAtbList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponAdditiveAtbList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all eight fields, zeros included; the string comparison is by value.
      if (Id != other.Id) return false;
      if (Descript != other.Descript) return false;
      if (EffectBuffId != other.EffectBuffId) return false;
      if (ValueMin != other.ValueMin) return false;
      if (ValueMax != other.ValueMax) return false;
      if (EnchanceValue != other.EnchanceValue) return false;
      if (RandomGroup != other.RandomGroup) return false;
      if (RandomWeight != other.RandomWeight) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields and an empty Descript are skipped, which still agrees with Equals because
      // equal objects share the same zero fields. XOR lets equal values cancel: Id = 5 and
      // EffectBuffId = 5 with all else zero give 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (EffectBuffId != 0) hash ^= EffectBuffId.GetHashCode();
      if (ValueMin != 0) hash ^= ValueMin.GetHashCode();
      if (ValueMax != 0) hash ^= ValueMax.GetHashCode();
      if (EnchanceValue != 0) hash ^= EnchanceValue.GetHashCode();
      if (RandomGroup != 0) hash ^= RandomGroup.GetHashCode();
      if (RandomWeight != 0) hash ^= RandomWeight.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value;
    /// zero and empty values are left out as proto3 defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // A tag is the field number shifted left by three, ORed with the wire type. Field 1 as a
        // varint (type 0) gives 8, and fields 3 to 8 give 24, 32, 40, 48, 56 and 64 the same way.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        // Field 2 uses wire type 2 (length-delimited), so its tag is 2 << 3 | 2 = 18; WriteString
        // emits the UTF-8 byte length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Descript);
      }
      if (EffectBuffId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectBuffId);
      }
      if (ValueMin != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ValueMin);
      }
      if (ValueMax != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ValueMax);
      }
      if (EnchanceValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EnchanceValue);
      }
      if (RandomGroup != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RandomGroup);
      }
      if (RandomWeight != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RandomWeight);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field, because callers size buffers from it. The leading 1
      // is the tag byte, which fits in one byte because every field number is below 16.
      int size = 0;
      if (Id != 0) {
        // Adds the varint length of the value: Id = 300 takes 2 bytes, so 3 bytes with its tag. A
        // negative int32 is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        // Counts the length prefix plus the UTF-8 bytes: "ab" gives 1 + 2, and with the tag byte 4
        // bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (EffectBuffId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectBuffId);
      }
      if (ValueMin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValueMin);
      }
      if (ValueMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValueMax);
      }
      if (EnchanceValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchanceValue);
      }
      if (RandomGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomGroup);
      }
      if (RandomWeight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomWeight);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields that are non-zero or non-empty in other, so a zero in other never clears
    /// a value already set here; a null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponAdditiveAtbList other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.EffectBuffId != 0) {
        EffectBuffId = other.EffectBuffId;
      }
      if (other.ValueMin != 0) {
        ValueMin = other.ValueMin;
      }
      if (other.ValueMax != 0) {
        ValueMax = other.ValueMax;
      }
      if (other.EnchanceValue != 0) {
        EnchanceValue = other.EnchanceValue;
      }
      if (other.RandomGroup != 0) {
        RandomGroup = other.RandomGroup;
      }
      if (other.RandomWeight != 0) {
        RandomWeight = other.RandomWeight;
      }
    }

    /// <summary>
    /// Parser calls this on a fresh instance, and calling it on a filled instance merges the read
    /// fields over the current values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so they are not kept for re-serialization.
            // This includes a known field number arriving with another wire type, such as field 1
            // as tag 10.
            input.SkipLastField();
            break;
          case 8: {
            // Each case assigns, so when a field appears more than once the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Descript = input.ReadString();
            break;
          }
          case 24: {
            EffectBuffId = input.ReadInt32();
            break;
          }
          case 32: {
            ValueMin = input.ReadInt32();
            break;
          }
          case 40: {
            ValueMax = input.ReadInt32();
            break;
          }
          case 48: {
            EnchanceValue = input.ReadInt32();
            break;
          }
          case 56: {
            RandomGroup = input.ReadInt32();
            break;
          }
          case 64: {
            RandomWeight = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion

  }

  /// <summary>
  /// Wrapper with no other fields, holding a list of records as repeated field 1.
  /// </summary>
  public sealed class WeaponAdditiveAtbList_ARRAY : pb::IMessage<WeaponAdditiveAtbList_ARRAY> {
    #region 构造器
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList_ARRAY(WeaponAdditiveAtbList_ARRAY other) : this() {
      // Clone gives the copy its own list, so adding or removing items in one instance leaves the
      // other's list unchanged.
      items_ = other.items_.Clone();
    }

    private static readonly pb::MessageParser<WeaponAdditiveAtbList_ARRAY> _parser = new pb::MessageParser<WeaponAdditiveAtbList_ARRAY>(() => new WeaponAdditiveAtbList_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponAdditiveAtbList_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type of the same descriptor that the record class reads at
      // index 0.
      get { return global::UFramework.WeaponAdditiveAtbListReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponAdditiveAtbList_ARRAY Clone() {
      return new WeaponAdditiveAtbList_ARRAY(this);
    }
    #endregion

    #region 字段和属性
    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), and each element is decoded with the
    /// record class's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.WeaponAdditiveAtbList> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.WeaponAdditiveAtbList.Parser);
    /// <summary>
    /// Readonly and created up front, so Items is never null and callers change its contents
    /// instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.WeaponAdditiveAtbList> items_ = new pbc::RepeatedField<global::UFramework.WeaponAdditiveAtbList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.WeaponAdditiveAtbList> Items {
      get { return items_; }
    }
    #endregion

    #region Equals
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponAdditiveAtbList_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponAdditiveAtbList_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists compare element by element, in order, using the record's Equals.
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
      // Writes one tag-10 entry per item, each prefixed with that item's encoded length; an empty
      // list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each item, the tag byte, the length prefix and the item's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponAdditiveAtbList_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's items after the existing ones, so merging the same list twice yields every
      // item twice.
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
            // Each tag-10 entry read appends one parsed record to the end of the list.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }
    #endregion

  }

}
