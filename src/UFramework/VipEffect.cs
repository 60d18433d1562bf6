// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/VipEffect.proto</summary>
  public static class VipEffectReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/VipEffect.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the shared descriptor; its first read runs the static constructor that builds it.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this initializer once, even if several threads reach the class together.
    /// </summary>
    static VipEffectReflection() {
      // The file descriptor is carried as Base64 text split into pieces; once decoded, the bytes
      // go unchanged to FromGeneratedCode and must list the seven VipEffect fields in the same
      // order as the names below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1ZpcEVmZmVjdC5wcm90bxIKdUZyYW1ld29yayKFAQoJ",
            "VmlwRWZmZWN0EgoKAklkGAEgASgFEhAKCEVmZmVjdElkGAIgASgFEhMKC0Vm",
            "ZmVjdFZhbHVlGAMgASgFEg8KB0xhbmdLZXkYBCABKAkSEAoIU2hvd1R5cGUY",
            "BSABKAUSEAoIVGltZVR5cGUYBiABKAUSEAoIVmlwTGV2ZWwYByABKAUiNwoP",
            "VmlwRWZmZWN0X0FSUkFZEiQKBWl0ZW1zGAEgAygLMhUudUZyYW1ld29yay5W",
            "aXBFZmZlY3RiBnByb3RvMw=="));
      // No dependency files. VipEffect comes first and VipEffect_ARRAY second, which is what the
      // MessageTypes[0] and MessageTypes[1] lookups in the classes below assume. The seven names
      // map fields 1 to 7, in order, to properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.VipEffect), global::UFramework.VipEffect.Parser, new[]{ "Id", "EffectId", "EffectValue", "LangKey", "ShowType", "TimeType", "VipLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.VipEffect_ARRAY), global::UFramework.VipEffect_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the VipEffect config table.
  /// </summary>
  public sealed class VipEffect : pb::IMessage<VipEffect> {
    /// <summary>
    /// Shared parser whose factory builds a fresh VipEffect for each parse, so parsed rows never
    /// share fields.
    /// </summary>
    private static readonly pb::MessageParser<VipEffect> _parser = new pb::MessageParser<VipEffect>(() => new VipEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VipEffect> Parser { get { return _parser; } }

    /// <summary>
    /// Reads message index 0 from VipEffectReflection's descriptor, the slot for VipEffect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.VipEffectReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Forwards the interface property to the static descriptor so both paths agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect() {
    }

    /// <summary>
    /// Copies all seven fields. Six are ints and LangKey is an immutable string, so the two rows
    /// can be changed independently afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect(VipEffect other) : this() {
      id_ = other.id_;
      effectId_ = other.effectId_;
      effectValue_ = other.effectValue_;
      langKey_ = other.langKey_;
      showType_ = other.showType_;
      timeType_ = other.timeType_;
      vipLevel_ = other.vipLevel_;
    }

    /// <summary>
    /// Returns a separate row built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect Clone() {
      return new VipEffect(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Every int field in this class defaults to 0, and 0 is never written, never counted
    /// by CalculateSize and never merged over an existing value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 2;
    private int effectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    /// <summary>Field number for the "EffectValue" field.</summary>
    public const int EffectValueFieldNumber = 3;
    private int effectValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValue {
      get { return effectValue_; }
      set {
        effectValue_ = value;
      }
    }

    /// <summary>Field number for the "LangKey" field.</summary>
    public const int LangKeyFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string, and the setter throws ArgumentNullException on null through
    /// CheckNotNull, so LangKey is never null and LangKey.Length is always safe to read.
    /// </summary>
    private string langKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LangKey {
      get { return langKey_; }
      set {
        langKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowType" field.</summary>
    public const int ShowTypeFieldNumber = 5;
    private int showType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    /// <summary>Field number for the "TimeType" field.</summary>
    public const int TimeTypeFieldNumber = 6;
    private int timeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeType {
      get { return timeType_; }
      set {
        timeType_ = value;
      }
    }

    /// <summary>Field number for the "VipLevel" field.</summary>
    public const int VipLevelFieldNumber = 7;
    private int vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VipEffect);
    }

    /// <summary>
    /// Returns false for null and true for the same reference first. Otherwise it compares the
    /// seven fields in number order, LangKey by ordinal string value, and returns false at the
    /// first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VipEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (EffectId != other.EffectId) return false;
      if (EffectValue != other.EffectValue) return false;
      if (LangKey != other.LangKey) return false;
      if (ShowType != other.ShowType) return false;
      if (TimeType != other.TimeType) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields onto a seed of 1. Because XOR ignores which field
    /// a value came from, EffectId 3 and ShowType 3 cancel out and leave the hash at 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectValue != 0) hash ^= EffectValue.GetHashCode();
      if (LangKey.Length != 0) hash ^= LangKey.GetHashCode();
      if (ShowType != 0) hash ^= ShowType.GetHashCode();
      if (TimeType != 0) hash ^= TimeType.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the row as JSON through the library's diagnostic formatter, useful in logs and the
    /// debugger.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in number order, each as tag then value. Tag = field × 8 + wire type:
    /// LangKey (field 4, length-delimited 2) gives 34, TimeType (field 6, varint 0) gives 48 and
    /// VipLevel (field 7) gives 56. Default fields write nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EffectId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EffectId);
      }
      if (EffectValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EffectValue);
      }
      if (LangKey.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LangKey);
      }
      if (ShowType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ShowType);
      }
      if (TimeType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TimeType);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(VipLevel);
      }
    }

    /// <summary>
    /// Mirrors WriteTo exactly, and must keep doing so. EffectValue 150 costs 1 tag + 2 varint
    /// bytes = 3. LangKey "abc" costs 1 + 1 length + 3 = 5, and non-ASCII characters count by their
    /// UTF-8 bytes. A negative int always costs 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValue);
      }
      if (LangKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LangKey);
      }
      if (ShowType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowType);
      }
      if (TimeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeType);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default fields from other, so merging a row with VipLevel 0 keeps this
    /// VipLevel. No merge can clear a field, and a null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VipEffect other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectValue != 0) {
        EffectValue = other.EffectValue;
      }
      if (other.LangKey.Length != 0) {
        LangKey = other.LangKey;
      }
      if (other.ShowType != 0) {
        ShowType = other.ShowType;
      }
      if (other.TimeType != 0) {
        TimeType = other.TimeType;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Loops until ReadTag returns 0 at end of input. Every case overwrites its property, so a
      // field sent twice keeps its last value.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unlisted tags are skipped together with their values and not kept, so WriteTo will not
          // reproduce them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            EffectId = input.ReadInt32();
            break;
          }
          case 24: {
            EffectValue = input.ReadInt32();
            break;
          }
          case 34: {
            LangKey = input.ReadString();
            break;
          }
          case 40: {
            ShowType = input.ReadInt32();
            break;
          }
          case 48: {
            TimeType = input.ReadInt32();
            break;
          }
          case 56: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole VipEffect table: its rows in file order.
  /// </summary>
  public sealed class VipEffect_ARRAY : pb::IMessage<VipEffect_ARRAY> {
    /// <summary>
    /// Parser for a whole VipEffect table; each parse fills a new empty object.
    /// </summary>
    private static readonly pb::MessageParser<VipEffect_ARRAY> _parser = new pb::MessageParser<VipEffect_ARRAY>(() => new VipEffect_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VipEffect_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.VipEffectReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect_ARRAY() {
    }

    /// <summary>
    /// Clones the list so that edits to the copy's list of rows leave the source's list intact.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect_ARRAY(VipEffect_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipEffect_ARRAY Clone() {
      return new VipEffect_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = field 1 × 8 + wire type 2: every row travels as a length-prefixed VipEffect and is
    /// decoded with VipEffect.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.VipEffect> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.VipEffect.Parser);
    /// <summary>
    /// Never null and never replaced, because the field is readonly and Items has no setter;
    /// callers add, remove and clear rows through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.VipEffect> items_ = new pbc::RepeatedField<global::UFramework.VipEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.VipEffect> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VipEffect_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VipEffect_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if both lists have the same count and equal rows at each position, so order
      // matters.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seeds with 1 and XORs in the list hash, which depends on every row and on their order.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record per row, in list order; an empty table writes zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up each row's tag, length prefix and body. A row holding only Id 1 and VipLevel 2
      // costs 1 + 1 + 4 = 6.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VipEffect_ARRAY other) {
      if (other == null) {
        return;
      }
      // Adds other's rows after the existing ones; rows that share an Id both remain.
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
            // Each record read is decoded and appended, so reading two encoded tables into one
            // object concatenates their rows.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
