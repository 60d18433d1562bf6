// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/DailyActivity.proto</summary>
  public static class DailyActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/DailyActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Hands out the descriptor built in the static constructor; DailyActivity and
      // DailyActivity_ARRAY look up their message descriptors through it.
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once, inside the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// On first use of the class, decodes the base64 descriptor bytes and registers DailyActivity
    /// and DailyActivity_ARRAY against them; each type's slot in the type info array (0 and 1) is
    /// the index that class passes to MessageTypes.
    /// </summary>
    static DailyActivityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0RhaWx5QWN0aXZpdHkucHJvdG8SCnVGcmFtZXdvcmsi",
            "UwoNRGFpbHlBY3Rpdml0eRIKCgJJZBgBIAEoBRIUCgxBY3Rpdml0eU5lZWQY",
            "AiABKAUSEgoKRHJvcFNob3dJZBgDIAEoBRIMCgRSYXJlGAQgASgFIj8KE0Rh",
            "aWx5QWN0aXZpdHlfQVJSQVkSKAoFaXRlbXMYASADKAsyGS51RnJhbWV3b3Jr",
            "LkRhaWx5QWN0aXZpdHliBnByb3RvMw=="));
      // Property names map to the descriptor's fields by position: "Id", "ActivityNeed",
      // "DropShowId" and "Rare" for field numbers 1 to 4, so reordering them would pair properties
      // with the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.DailyActivity), global::UFramework.DailyActivity.Parser, new[]{ "Id", "ActivityNeed", "DropShowId", "Rare" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.DailyActivity_ARRAY), global::UFramework.DailyActivity_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the DailyActivity config table.
  /// </summary>
  public sealed class DailyActivity : pb::IMessage<DailyActivity> {
    /// <summary>
    /// One shared parser whose factory produces an empty row for every parse.
    /// </summary>
    private static readonly pb::MessageParser<DailyActivity> _parser = new pb::MessageParser<DailyActivity>(() => new DailyActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same index as this class's slot in the reflection type info array.
      get { return global::UFramework.DailyActivityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity() {
    }

    /// <summary>
    /// All four fields are ints, so copying them by value yields a fully independent row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity(DailyActivity other) : this() {
      id_ = other.id_;
      activityNeed_ = other.activityNeed_;
      dropShowId_ = other.dropShowId_;
      rare_ = other.rare_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity Clone() {
      return new DailyActivity(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the value the serializer treats as not set.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ActivityNeed" field.</summary>
    public const int ActivityNeedFieldNumber = 2;
    private int activityNeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityNeed {
      get { return activityNeed_; }
      set {
        activityNeed_ = value;
      }
    }

    /// <summary>Field number for the "DropShowId" field.</summary>
    public const int DropShowIdFieldNumber = 3;
    private int dropShowId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropShowId {
      get { return dropShowId_; }
      set {
        dropShowId_ = value;
      }
    }

    /// <summary>Field number for the "Rare" field.</summary>
    public const int RareFieldNumber = 4;
    private int rare_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rare {
      get { return rare_; }
      set {
        rare_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field; two distinct objects holding the same four
      // values are equal.
      if (Id != other.Id) return false;
      if (ActivityNeed != other.ActivityNeed) return false;
      if (DropShowId != other.DropShowId) return false;
      if (Rare != other.Rare) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero fields over a seed of 1: Id 2 and Rare 3, with the rest 0, give 1 ^ 2
      // ^ 3 = 0.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ActivityNeed != 0) hash ^= ActivityNeed.GetHashCode();
      if (DropShowId != 0) hash ^= DropShowId.GetHashCode();
      if (Rare != 0) hash ^= Rare.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Debug JSON text of the row; zero fields do not appear.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are (field number << 3) | 0 for varints, so Id 8, ActivityNeed 16, DropShowId 24 and
      // Rare 32; fields go out in field number order and zeros are left out.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ActivityNeed != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityNeed);
      }
      if (DropShowId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DropShowId);
      }
      if (Rare != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Rare);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one byte per tag, since all four tags are below 128, plus the varint length of each
      // non-zero value: Id 1 and Rare 200 give (1 + 1) + (1 + 2) = 5 bytes. The zero checks must
      // stay in step with WriteTo.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ActivityNeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityNeed);
      }
      if (DropShowId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropShowId);
      }
      if (Rare != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rare);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyActivity other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Non-zero values from other overwrite this row; zeros in other leave this row's values in
      // place, so a merge cannot clear a field.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ActivityNeed != 0) {
        ActivityNeed = other.ActivityNeed;
      }
      if (other.DropShowId != 0) {
        DropShowId = other.DropShowId;
      }
      if (other.Rare != 0) {
        Rare = other.Rare;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; a field seen more than once is
      // overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so this class can read data that carries fields it does
            // not declare.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ActivityNeed = input.ReadInt32();
            break;
          }
          case 24: {
            DropShowId = input.ReadInt32();
            break;
          }
          // Tag 32 is field 4, Rare, as a varint.
          case 32: {
            Rare = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole DailyActivity table: its rows in file order.
  /// </summary>
  public sealed class DailyActivity_ARRAY : pb::IMessage<DailyActivity_ARRAY> {
    /// <summary>
    /// Parser for a full DailyActivity table payload.
    /// </summary>
    private static readonly pb::MessageParser<DailyActivity_ARRAY> _parser = new pb::MessageParser<DailyActivity_ARRAY>(() => new DailyActivity_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyActivity_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Second message in the reflection class's descriptor.
      get { return global::UFramework.DailyActivityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity_ARRAY(DailyActivity_ARRAY other) : this() {
      // Gives the copy its own list object, so adding or removing rows in one table does not show
      // in the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyActivity_ARRAY Clone() {
      return new DailyActivity_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: every row travels as a length-prefixed embedded DailyActivity,
    /// decoded with DailyActivity.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.DailyActivity> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.DailyActivity.Parser);
    /// <summary>
    /// Readonly and exposed without a setter; callers change the table by mutating this list
    /// through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.DailyActivity> items_ = new pbc::RepeatedField<global::UFramework.DailyActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.DailyActivity> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyActivity_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyActivity_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and equal rows at each position.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seed 1 XOR the list's hash, so the result follows the rows' hashes and their order.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One length-delimited record per row, in list order; an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Size comes from the same codec WriteTo uses, so the two agree.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyActivity_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows at the end; rows with a matching Id are not combined.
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
            // Adds one row per tag-10 record in input order; any other tag falls to the default
            // case and is skipped.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
