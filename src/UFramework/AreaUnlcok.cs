// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AreaUnlcok.proto</summary>
  public static class AreaUnlcokReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AreaUnlcok.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before Descriptor is first read. It decodes the embedded
    /// descriptor bytes and registers AreaUnlcok and AreaUnlcok_ARRAY in an order that sets their
    /// MessageTypes indexes 0 and 1. Each name array must follow its message's field order.
    /// </summary>
    static AreaUnlcokReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL0FyZWFVbmxjb2sucHJvdG8SCnVGcmFtZXdvcmsiPQoK",
            "QXJlYVVubGNvaxIKCgJJZBgBIAEoBRIQCghPbGRNb2RlbBgCIAEoCRIRCglS",
            "ZXFBcmVhSWQYAyADKAUiOQoQQXJlYVVubGNva19BUlJBWRIlCgVpdGVtcxgB",
            "IAMoCzIWLnVGcmFtZXdvcmsuQXJlYVVubGNva2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AreaUnlcok), global::UFramework.AreaUnlcok.Parser, new[]{ "Id", "OldModel", "ReqAreaId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AreaUnlcok_ARRAY), global::UFramework.AreaUnlcok_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AreaUnlcok config table.
  /// </summary>
  public sealed class AreaUnlcok : pb::IMessage<AreaUnlcok> {
    /// <summary>
    /// This one shared parser builds each empty AreaUnlcok it reads into, then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AreaUnlcok> _parser = new pb::MessageParser<AreaUnlcok>(() => new AreaUnlcok());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AreaUnlcok> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches AreaUnlcok's first place in the type list registered by
      // AreaUnlcokReflection.
      get { return global::UFramework.AreaUnlcokReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok() {
    }

    /// <summary>
    /// Id and OldModel copy by value because strings are immutable. ReqAreaId is cloned so the copy
    /// gets its own list, and adding an id to one row leaves the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok(AreaUnlcok other) : this() {
      id_ = other.id_;
      oldModel_ = other.oldModel_;
      reqAreaId_ = other.reqAreaId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok Clone() {
      return new AreaUnlcok(this);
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

    /// <summary>Field number for the "OldModel" field.</summary>
    public const int OldModelFieldNumber = 2;
    /// <summary>
    /// OldModel starts as "" and its setter refuses null, so the Length checks below never reach a
    /// null.
    /// </summary>
    private string oldModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OldModel {
      get { return oldModel_; }
      set {
        oldModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReqAreaId" field.</summary>
    public const int ReqAreaIdFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2. ReqAreaId is written packed, with every id in a single
    /// length-prefixed block, so [4, 7] takes tag, length 2, then the two varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reqAreaId_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// The readonly list is exposed only through its getter. Callers change the required ids in
    /// place, never by assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<int> reqAreaId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ReqAreaId {
      get { return reqAreaId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AreaUnlcok);
    }

    /// <summary>
    /// Id and OldModel are compared by value. ReqAreaId is compared by count and then element by
    /// element in order, so [1, 2] and [2, 1] are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AreaUnlcok other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (OldModel != other.OldModel) return false;
      if(!reqAreaId_.Equals(other.reqAreaId_)) return false;
      return true;
    }

    /// <summary>
    /// Id and OldModel add to the hash only when non-default. The list hash is always XORed in, and
    /// it comes from the same elements that Equals compares.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (OldModel.Length != 0) hash ^= OldModel.GetHashCode();
      hash ^= reqAreaId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Id uses tag 8 (1&lt;&lt;3|0) and OldModel uses tag 18 (2&lt;&lt;3|2), and both are skipped
    /// at their default. The codec writes ReqAreaId as one packed block, or nothing when the list
    /// is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (OldModel.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(OldModel);
      }
      reqAreaId_.WriteTo(output, _repeated_reqAreaId_codec);
    }

    /// <summary>
    /// The sizes here must match WriteTo. The list's CalculateSize counts the tag, the length
    /// prefix and every varint of the packed block, or 0 for an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (OldModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OldModel);
      }
      size += reqAreaId_.CalculateSize(_repeated_reqAreaId_codec);
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Id and OldModel overwrite only when other's values are
    /// non-default, but ReqAreaId entries are appended, so [1, 2] merged with [3] becomes [1, 2,
    /// 3].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AreaUnlcok other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.OldModel.Length != 0) {
        OldModel = other.OldModel;
      }
      reqAreaId_.Add(other.reqAreaId_);
    }

    /// <summary>
    /// Input is read until ReadTag returns 0, and unknown tags are skipped. For field 3, tag 26 is
    /// the packed block and tag 24 (3&lt;&lt;3|0) is a single unpacked varint. Accepting both means
    /// ReqAreaId reads correctly whichever encoding wrote it, and the entries append in stream
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
            OldModel = input.ReadString();
            break;
          }
          case 26:
          case 24: {
            reqAreaId_.AddEntriesFrom(input, _repeated_reqAreaId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AreaUnlcok table: its rows in file order.
  /// </summary>
  public sealed class AreaUnlcok_ARRAY : pb::IMessage<AreaUnlcok_ARRAY> {
    /// <summary>
    /// The shared parser builds each empty AreaUnlcok_ARRAY that a table's bytes are read into.
    /// </summary>
    private static readonly pb::MessageParser<AreaUnlcok_ARRAY> _parser = new pb::MessageParser<AreaUnlcok_ARRAY>(() => new AreaUnlcok_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AreaUnlcok_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches this type's second place in AreaUnlcokReflection's registration list.
      get { return global::UFramework.AreaUnlcokReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok_ARRAY(AreaUnlcok_ARRAY other) : this() {
      // items_ is cloned, and RepeatedField.Clone deep-clones message elements, so the copy shares
      // no AreaUnlcok rows or their ReqAreaId lists with the source.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AreaUnlcok_ARRAY Clone() {
      return new AreaUnlcok_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is a length-prefixed AreaUnlcok message that is
    /// read back through AreaUnlcok.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AreaUnlcok> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AreaUnlcok.Parser);
    private readonly pbc::RepeatedField<global::UFramework.AreaUnlcok> items_ = new pbc::RepeatedField<global::UFramework.AreaUnlcok>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AreaUnlcok> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AreaUnlcok_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AreaUnlcok_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are compared by count and then in order using AreaUnlcok.Equals, so reordering rows
      // makes the tables unequal.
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
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AreaUnlcok_ARRAY other) {
      if (other == null) {
        return;
      }
      // A null argument is ignored. Otherwise other's rows are appended after the existing ones
      // and never replace them.
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag-10 entry appends one row in stream order, and other tags are skipped. The rows then
    /// keep the order they had in the input.
    /// </summary>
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
}

#endregion Designer generated code
