// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PerformanceViewList.proto</summary>
  public static class PerformanceViewListReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PerformanceViewList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The getter returns the descriptor built once by the static constructor, which runs before
      // first use of this class.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access, and builds the file descriptor that the Descriptor properties of
    /// both message classes below index into.
    /// </summary>
    static PerformanceViewListReflection() {
      // The embedded bytes are a serialized descriptor of the proto file; they must agree with the
      // field numbers and tags used by the classes below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiR4bHN4X3Byb3RvL1BlcmZvcm1hbmNlVmlld0xpc3QucHJvdG8SCnVGcmFt",
            "ZXdvcmsiXwoTUGVyZm9ybWFuY2VWaWV3TGlzdBIKCgJJZBgBIAEoBRIfChdI",
            "aWRlQ2l0eVNjZW5lQ2FtZXJhVmlldxgCIAEoCRIbChNIaWRlV29ybGRDYW1l",
            "cmFWaWV3GAMgASgJIksKGVBlcmZvcm1hbmNlVmlld0xpc3RfQVJSQVkSLgoF",
            "aXRlbXMYASADKAsyHy51RnJhbWV3b3JrLlBlcmZvcm1hbmNlVmlld0xpc3Ri",
            "BnByb3RvMw=="));
      // The empty array means the proto file imports no other descriptors; the order of the type
      // entries fixes MessageTypes, so the row type is index 0 and the table type is index 1.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceViewList), global::UFramework.PerformanceViewList.Parser, new[]{ "Id", "HideCitySceneCameraView", "HideWorldCameraView" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceViewList_ARRAY), global::UFramework.PerformanceViewList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PerformanceViewList config table.
  /// </summary>
  public sealed class PerformanceViewList : pb::IMessage<PerformanceViewList> {
    /// <summary>
    /// Each parse starts from a new row with all fields at their defaults: 0 and two empty strings.
    /// </summary>
    private static readonly pb::MessageParser<PerformanceViewList> _parser = new pb::MessageParser<PerformanceViewList>(() => new PerformanceViewList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PerformanceViewList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, matching the first GeneratedClrTypeInfo registered in the
      // static constructor.
      get { return global::UFramework.PerformanceViewListReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList(PerformanceViewList other) : this() {
      // All three fields are an int and two immutable strings, so copying the fields gives a fully
      // independent row.
      id_ = other.id_;
      hideCitySceneCameraView_ = other.hideCitySceneCameraView_;
      hideWorldCameraView_ = other.hideWorldCameraView_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList Clone() {
      return new PerformanceViewList(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as "not set": WriteTo, CalculateSize and MergeFrom all
    /// skip an Id of 0.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "HideCitySceneCameraView" field.</summary>
    public const int HideCitySceneCameraViewFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere never hit a null.
    /// </summary>
    private string hideCitySceneCameraView_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HideCitySceneCameraView {
      get { return hideCitySceneCameraView_; }
      set {
        // A null value throws ArgumentNullException here, which keeps the field non-null for
        // Equals, hashing and writing.
        hideCitySceneCameraView_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HideWorldCameraView" field.</summary>
    public const int HideWorldCameraViewFieldNumber = 3;
    private string hideWorldCameraView_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HideWorldCameraView {
      get { return hideWorldCameraView_; }
      set {
        // Same null guard as the other string field; an empty string is allowed and counts as "not
        // set".
        hideWorldCameraView_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PerformanceViewList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PerformanceViewList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one; the strings use ordinal == comparison, so a case
      // difference makes rows unequal.
      if (Id != other.Id) return false;
      if (HideCitySceneCameraView != other.HideCitySceneCameraView) return false;
      if (HideWorldCameraView != other.HideWorldCameraView) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts from 1 and XORs in only the non-default fields; an all-default row hashes
      // to 1, and rows that are Equal always get the same hash.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HideCitySceneCameraView.Length != 0) hash ^= HideCitySceneCameraView.GetHashCode();
      if (HideWorldCameraView.Length != 0) hash ^= HideWorldCameraView.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Default values are left out of the output, so an all-default row writes zero bytes.
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 ((1 << 3) | 0 = 8), the varint encoding used for
        // int32.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HideCitySceneCameraView.Length != 0) {
        // Tag 18 is field 2 with wire type 2 ((2 << 3) | 2 = 18): a length prefix followed by
        // UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(HideCitySceneCameraView);
      }
      if (HideWorldCameraView.Length != 0) {
        // Tag 26 is field 3 with wire type 2 ((3 << 3) | 2 = 26).
        output.WriteRawTag(26);
        output.WriteString(HideWorldCameraView);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 counts the one-byte tag. For example, Id = 5 takes 1 + 1 = 2 bytes and Id = 300
        // takes 1 + 2 = 3 bytes, while a negative Id is encoded as a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HideCitySceneCameraView.Length != 0) {
        // String size includes the length prefix: "abc" costs 1 (tag) + 1 (length) + 3 (bytes) =
        // 5. The conditions here must match WriteTo exactly or the size will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HideCitySceneCameraView);
      }
      if (HideWorldCameraView.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HideWorldCameraView);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PerformanceViewList other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this row, so a merge can never reset a field
      // back to 0 or an empty string.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HideCitySceneCameraView.Length != 0) {
        HideCitySceneCameraView = other.HideCitySceneCameraView;
      }
      if (other.HideWorldCameraView.Length != 0) {
        HideWorldCameraView = other.HideWorldCameraView;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields are read in whatever order they appear; if a tag repeats, the last value read wins
      // because each case overwrites.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so data with extra columns still parses into the
            // known fields.
            input.SkipLastField();
            break;
          case 8: {
            // The value goes through the property setter, which for the strings below means the
            // null guard also runs during parsing.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            HideCitySceneCameraView = input.ReadString();
            break;
          }
          case 26: {
            HideWorldCameraView = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PerformanceViewList table: its rows in file order.
  /// </summary>
  public sealed class PerformanceViewList_ARRAY : pb::IMessage<PerformanceViewList_ARRAY> {
    private static readonly pb::MessageParser<PerformanceViewList_ARRAY> _parser = new pb::MessageParser<PerformanceViewList_ARRAY>(() => new PerformanceViewList_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PerformanceViewList_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table message, the second type registered in the static constructor.
      get { return global::UFramework.PerformanceViewListReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList_ARRAY(PerformanceViewList_ARRAY other) : this() {
      // The clone gets its own repeated field, so adding or removing rows on it does not touch
      // this table's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceViewList_ARRAY Clone() {
      return new PerformanceViewList_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 as length-delimited ((1 &lt;&lt; 3) | 2); each row is written with this
    /// tag and its own size prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PerformanceViewList> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PerformanceViewList.Parser);
    /// <summary>
    /// Readonly and created with the object, so Items never returns null; callers add rows to this
    /// live list.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PerformanceViewList> items_ = new pbc::RepeatedField<global::UFramework.PerformanceViewList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PerformanceViewList> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PerformanceViewList_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PerformanceViewList_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only when they hold the same count of rows and each pair at the same index
      // is Equal.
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
      // Every row, including an all-default one, is written as its tag plus a length prefix; an
      // empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo so the size matches what WriteTo produces.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PerformanceViewList_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended after the existing rows; nothing is replaced or
      // de-duplicated.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 means the input is exhausted and ends the loop; rows already in the list are
      // kept and new ones are appended.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped, so extra fields in the data do not stop the parse.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry parses one row with the row parser and adds it, so rows keep their
            // order from the stream.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
