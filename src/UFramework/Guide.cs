// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Guide.proto</summary>
  public static class GuideReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Guide.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access to Descriptor. Guide and Guide_ARRAY both read their message
    /// descriptors from it.
    /// </summary>
    static GuideReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZ4bHN4X3Byb3RvL0d1aWRlLnByb3RvEgp1RnJhbWV3b3JrIvkBCgVHdWlk",
            "ZRIKCgJJZBgBIAEoBRIUCgxDbGlja0J0bk5hbWUYAiABKAkSEQoJQ2xpY2tU",
            "eXBlGAMgASgFEg8KB0dyb3VwSWQYBCABKAUSDwoHTW9kZWxJZBgFIAEoBRIR",
            "CglOcGNOYW1lSWQYBiABKAkSEAoIUmVjdFR5cGUYByABKAUSEAoIU2tpcFRp",
            "bWUYCCABKAUSEQoJU3RhcnRGdW5jGAkgASgJEhYKDlN0YXJ0RnVuY1BhcmFt",
            "GAogASgJEhAKCFN0cmluZ0lkGAsgASgJEhEKCVN0cmluZ1BvcxgMIAEoCRIS",
            "CgpTdHJpbmdUeXBlGA0gASgFIi8KC0d1aWRlX0FSUkFZEiAKBWl0ZW1zGAEg",
            "AygLMhEudUZyYW1ld29yay5HdWlkZWIGcHJvdG8z"));
      // The thirteen property names must follow the field order of the Guide message, because
      // reflection pairs each name with a field descriptor by position. Index 0 is Guide and index
      // 1 is Guide_ARRAY.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Guide), global::UFramework.Guide.Parser, new[]{ "Id", "ClickBtnName", "ClickType", "GroupId", "ModelId", "NpcNameId", "RectType", "SkipTime", "StartFunc", "StartFuncParam", "StringId", "StringPos", "StringType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Guide_ARRAY), global::UFramework.Guide_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Guide config table.
  /// </summary>
  public sealed class Guide : pb::IMessage<Guide> {
    /// <summary>
    /// One parser is shared by all callers. Each parse starts from a new Guide whose strings are
    /// empty and whose ints are zero.
    /// </summary>
    private static readonly pb::MessageParser<Guide> _parser = new pb::MessageParser<Guide>(() => new Guide());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Guide> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[0] refers to Guide because of the order given in the static constructor
      // above.
      get { return global::UFramework.GuideReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide() {
    }

    /// <summary>
    /// Copies all thirteen fields. Strings are immutable in .NET, so copying the references gives
    /// an independent row. A field added to the class must also be copied here, or Clone would
    /// leave it at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide(Guide other) : this() {
      id_ = other.id_;
      clickBtnName_ = other.clickBtnName_;
      clickType_ = other.clickType_;
      groupId_ = other.groupId_;
      modelId_ = other.modelId_;
      npcNameId_ = other.npcNameId_;
      rectType_ = other.rectType_;
      skipTime_ = other.skipTime_;
      startFunc_ = other.startFunc_;
      startFuncParam_ = other.startFuncParam_;
      stringId_ = other.stringId_;
      stringPos_ = other.stringPos_;
      stringType_ = other.stringType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide Clone() {
      // Returns an independent copy, so setting fields on it leaves this row unchanged.
      return new Guide(this);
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

    /// <summary>Field number for the "ClickBtnName" field.</summary>
    public const int ClickBtnNameFieldNumber = 2;
    /// <summary>
    /// String fields start as the empty string, never null, and the setter keeps it that way
    /// because CheckNotNull throws ArgumentNullException on null. WriteTo, GetHashCode,
    /// CalculateSize and MergeFrom read .Length with no null check and rely on this.
    /// </summary>
    private string clickBtnName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClickBtnName {
      get { return clickBtnName_; }
      set {
        clickBtnName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClickType" field.</summary>
    public const int ClickTypeFieldNumber = 3;
    private int clickType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClickType {
      get { return clickType_; }
      set {
        clickType_ = value;
      }
    }

    /// <summary>Field number for the "GroupId" field.</summary>
    public const int GroupIdFieldNumber = 4;
    private int groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "ModelId" field.</summary>
    public const int ModelIdFieldNumber = 5;
    private int modelId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModelId {
      get { return modelId_; }
      set {
        modelId_ = value;
      }
    }

    /// <summary>Field number for the "NpcNameId" field.</summary>
    public const int NpcNameIdFieldNumber = 6;
    private string npcNameId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NpcNameId {
      get { return npcNameId_; }
      set {
        npcNameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RectType" field.</summary>
    public const int RectTypeFieldNumber = 7;
    private int rectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RectType {
      get { return rectType_; }
      set {
        rectType_ = value;
      }
    }

    /// <summary>Field number for the "SkipTime" field.</summary>
    public const int SkipTimeFieldNumber = 8;
    /// <summary>
    /// A SkipTime of 0 counts as unset: it is not serialized, not hashed and not copied by
    /// MergeFrom. The same holds for every int field here.
    /// </summary>
    private int skipTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkipTime {
      get { return skipTime_; }
      set {
        skipTime_ = value;
      }
    }

    /// <summary>Field number for the "StartFunc" field.</summary>
    public const int StartFuncFieldNumber = 9;
    private string startFunc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StartFunc {
      get { return startFunc_; }
      set {
        startFunc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartFuncParam" field.</summary>
    public const int StartFuncParamFieldNumber = 10;
    /// <summary>
    /// An empty StartFuncParam is neither written by WriteTo nor copied by MergeFrom, so an empty
    /// value and a never-set value cannot be told apart after a round trip.
    /// </summary>
    private string startFuncParam_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StartFuncParam {
      get { return startFuncParam_; }
      set {
        startFuncParam_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StringId" field.</summary>
    public const int StringIdFieldNumber = 11;
    private string stringId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringId {
      get { return stringId_; }
      set {
        stringId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StringPos" field.</summary>
    public const int StringPosFieldNumber = 12;
    private string stringPos_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringPos {
      get { return stringPos_; }
      set {
        stringPos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StringType" field.</summary>
    public const int StringTypeFieldNumber = 13;
    private int stringType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StringType {
      get { return stringType_; }
      set {
        stringType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Guide);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Guide other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, using ordinal equality for the strings. Rows that differ in any one
      // field, even an empty versus a non-empty string, are not equal.
      if (Id != other.Id) return false;
      if (ClickBtnName != other.ClickBtnName) return false;
      if (ClickType != other.ClickType) return false;
      if (GroupId != other.GroupId) return false;
      if (ModelId != other.ModelId) return false;
      if (NpcNameId != other.NpcNameId) return false;
      if (RectType != other.RectType) return false;
      if (SkipTime != other.SkipTime) return false;
      if (StartFunc != other.StartFunc) return false;
      if (StartFuncParam != other.StartFuncParam) return false;
      if (StringId != other.StringId) return false;
      if (StringPos != other.StringPos) return false;
      if (StringType != other.StringType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in the hash of each non-default field, so rows that are Equal always hash alike, and
      // an all-default row hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ClickBtnName.Length != 0) hash ^= ClickBtnName.GetHashCode();
      if (ClickType != 0) hash ^= ClickType.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (ModelId != 0) hash ^= ModelId.GetHashCode();
      if (NpcNameId.Length != 0) hash ^= NpcNameId.GetHashCode();
      if (RectType != 0) hash ^= RectType.GetHashCode();
      if (SkipTime != 0) hash ^= SkipTime.GetHashCode();
      if (StartFunc.Length != 0) hash ^= StartFunc.GetHashCode();
      if (StartFuncParam.Length != 0) hash ^= StartFuncParam.GetHashCode();
      if (StringId.Length != 0) hash ^= StringId.GetHashCode();
      if (StringPos.Length != 0) hash ^= StringPos.GetHashCode();
      if (StringType != 0) hash ^= StringType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the row for logs and debugging. Fields holding default values are
      // left out of it.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and skipped when they hold defaults. Each tag is
      // the field number shifted left three bits plus the wire type: 0 for ints, so field 1 gives
      // 8, and 2 for strings, so field 2 gives 2 << 3 | 2 = 18.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // A string is written length-delimited: the tag, a varint byte count, then the UTF-8 bytes.
      if (ClickBtnName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ClickBtnName);
      }
      // ClickType, GroupId and ModelId are varints. A small non-negative value takes one byte, but
      // a negative value is sign-extended to ten.
      if (ClickType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClickType);
      }
      if (GroupId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GroupId);
      }
      if (ModelId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ModelId);
      }
      // NpcNameId is a string, so it uses wire type 2, giving tag 50 (6 << 3 | 2).
      if (NpcNameId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(NpcNameId);
      }
      if (RectType != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RectType);
      }
      if (SkipTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SkipTime);
      }
      if (StartFunc.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(StartFunc);
      }
      if (StartFuncParam.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(StartFuncParam);
      }
      if (StringId.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(StringId);
      }
      if (StringPos.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(StringPos);
      }
      // StringType is field 13 with wire type 0, giving tag 104 (13 << 3). It is written last, so
      // a reader sees the fields in ascending order.
      if (StringType != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(StringType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo byte for byte. Every tag here fits in one byte because field
      // numbers up to 15 do. For ClickBtnName "ok", ComputeStringSize gives 1 length byte + 2
      // bytes, so the field adds 1 + 3 = 4.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ClickBtnName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClickBtnName);
      }
      if (ClickType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClickType);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (ModelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ModelId);
      }
      if (NpcNameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NpcNameId);
      }
      if (RectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RectType);
      }
      if (SkipTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkipTime);
      }
      if (StartFunc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartFunc);
      }
      if (StartFuncParam.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StartFuncParam);
      }
      if (StringId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringId);
      }
      if (StringPos.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringPos);
      }
      // A negative StringType adds 1 + 10 = 11 bytes, matching the sign-extended varint that
      // WriteInt32 emits.
      if (StringType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StringType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Guide other) {
      // A null source is ignored, and every field keeps its value.
      if (other == null) {
        return;
      }
      // Each field is copied only when it is non-default in other. Merging a row whose ClickType
      // is 0 keeps this row's ClickType, so no value can be cleared through this method.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ClickBtnName.Length != 0) {
        ClickBtnName = other.ClickBtnName;
      }
      if (other.ClickType != 0) {
        ClickType = other.ClickType;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.ModelId != 0) {
        ModelId = other.ModelId;
      }
      if (other.NpcNameId.Length != 0) {
        NpcNameId = other.NpcNameId;
      }
      if (other.RectType != 0) {
        RectType = other.RectType;
      }
      if (other.SkipTime != 0) {
        SkipTime = other.SkipTime;
      }
      if (other.StartFunc.Length != 0) {
        StartFunc = other.StartFunc;
      }
      if (other.StartFuncParam.Length != 0) {
        StartFuncParam = other.StartFuncParam;
      }
      if (other.StringId.Length != 0) {
        StringId = other.StringId;
      }
      if (other.StringPos.Length != 0) {
        StringPos = other.StringPos;
      }
      if (other.StringType != 0) {
        StringType = other.StringType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. A field seen twice keeps its last
      // value, and tags this class does not know are skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField steps over the value using the wire type in the tag just read, so
            // later tags are still read from the right position.
            input.SkipLastField();
            break;
          // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), read as a varint into Id.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2. A value for field 2 sent as a varint would arrive
          // as tag 16 and be skipped by the default case.
          case 18: {
            ClickBtnName = input.ReadString();
            break;
          }
          case 24: {
            ClickType = input.ReadInt32();
            break;
          }
          case 32: {
            GroupId = input.ReadInt32();
            break;
          }
          case 40: {
            ModelId = input.ReadInt32();
            break;
          }
          case 50: {
            NpcNameId = input.ReadString();
            break;
          }
          case 56: {
            RectType = input.ReadInt32();
            break;
          }
          case 64: {
            SkipTime = input.ReadInt32();
            break;
          }
          // Tags 74, 82, 90 and 98 are fields 9 to 12, all strings with wire type 2.
          case 74: {
            StartFunc = input.ReadString();
            break;
          }
          case 82: {
            StartFuncParam = input.ReadString();
            break;
          }
          case 90: {
            StringId = input.ReadString();
            break;
          }
          case 98: {
            StringPos = input.ReadString();
            break;
          }
          // Tag 104 is field 13 (13 << 3 = 104) with wire type 0.
          case 104: {
            StringType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Guide table: its rows in file order.
  /// </summary>
  public sealed class Guide_ARRAY : pb::IMessage<Guide_ARRAY> {
    /// <summary>
    /// Shared parser that creates an empty table and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Guide_ARRAY> _parser = new pb::MessageParser<Guide_ARRAY>(() => new Guide_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Guide_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[1] is the table type, because of the order given in the static constructor.
      get { return global::UFramework.GuideReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide_ARRAY(Guide_ARRAY other) : this() {
      // Copies the row list, so changing the clone's list leaves this table's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Guide_ARRAY Clone() {
      return new Guide_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for repeated field 1 as embedded messages: tag 10 is 1 &lt;&lt; 3 | 2, and each entry
    /// is parsed with Guide.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Guide> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Guide.Parser);
    /// <summary>
    /// The list is readonly and never null. Callers fill the table by adding to Items rather than
    /// replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Guide> items_ = new pbc::RepeatedField<global::UFramework.Guide>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Guide> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or non-Guide_ARRAY argument becomes null through the as cast, and the typed Equals
      // returns false for it.
      return Equals(other as Guide_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Guide_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive, element-by-element comparison, with each pair of rows checked by
      // Guide.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always XORed in, even when the list is empty; the rows never skip
      // defaults the way fields of a single row do.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the whole table for debugging, with the rows in list order.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as a tag-10 entry, prefixed with the length from its CalculateSize, in
      // list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row this adds one tag byte, the varint of the row's size and the row's bytes.
      // Even an all-default row of size 0 adds 1 + 1 + 0 = 2 bytes, so empty rows survive a round
      // trip.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Guide_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones, with no removal of duplicate Ids.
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
            // Each tag-10 entry becomes a new row appended at the end. A stream holding two
            // serialized tables one after the other therefore yields one table with both sets of
            // rows.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
