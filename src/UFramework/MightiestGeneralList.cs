// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/MightiestGeneralList.proto</summary>
  public static class MightiestGeneralListReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/MightiestGeneralList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor. MightiestGeneralList reads
      // MessageTypes[0] from it and MightiestGeneralList_ARRAY reads MessageTypes[1].
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. If the bytes fail to parse, the error
    /// surfaces as a TypeInitializationException on that first access.
    /// </summary>
    static MightiestGeneralListReflection() {
      // Decodes the embedded base64 into serialized descriptor bytes. The text must stay intact
      // because both the row type and the table type resolve their descriptors from what it
      // yields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiV4bHN4X3Byb3RvL01pZ2h0aWVzdEdlbmVyYWxMaXN0LnByb3RvEgp1RnJh",
            "bWV3b3JrIqwBChRNaWdodGllc3RHZW5lcmFsTGlzdBIKCgJJRBgBIAEoBRIU",
            "CgxBY3Rpdml0eU5hbWUYAiABKAkSDQoFRXZlbnQYAyABKAkSGgoSUGVyc29u",
            "YWxSYW5rUmV3YXJkGAQgASgFEhYKDlBlcnNvbmFsVGFyZ2V0GAUgAygFEhwK",
            "FFBlcnNvbmFsVGFyZ2V0UmV3YXJkGAYgAygFEhEKCVN0YWdlVHlwZRgHIAEo",
            "BSJNChpNaWdodGllc3RHZW5lcmFsTGlzdF9BUlJBWRIvCgVpdGVtcxgBIAMo",
            "CzIgLnVGcmFtZXdvcmsuTWlnaHRpZXN0R2VuZXJhbExpc3RiBnByb3RvMw=="));
      // The order of the type infos sets the MessageTypes indices: the row type comes first and
      // the table type second. The names from ID to StageType must follow the field order so
      // reflection maps each property to its field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralList), global::UFramework.MightiestGeneralList.Parser, new[]{ "ID", "ActivityName", "Event", "PersonalRankReward", "PersonalTarget", "PersonalTargetReward", "StageType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MightiestGeneralList_ARRAY), global::UFramework.MightiestGeneralList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the MightiestGeneralList config table.
  /// </summary>
  public sealed class MightiestGeneralList : pb::IMessage<MightiestGeneralList> {
    /// <summary>
    /// A single parser shared by all callers. Its factory gives each parse a fresh, empty row, so
    /// parsed rows never share state.
    /// </summary>
    private static readonly pb::MessageParser<MightiestGeneralList> _parser = new pb::MessageParser<MightiestGeneralList>(() => new MightiestGeneralList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MightiestGeneralList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this row type to the first message registered in
      // MightiestGeneralListReflection. If that registration were reordered, this would return the
      // table's descriptor instead.
      get { return global::UFramework.MightiestGeneralListReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList() {
    }

    /// <summary>
    /// Copy constructor that Clone uses. Ints and strings are assigned directly, which is enough
    /// because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList(MightiestGeneralList other) : this() {
      iD_ = other.iD_;
      activityName_ = other.activityName_;
      event_ = other.event_;
      personalRankReward_ = other.personalRankReward_;
      // The two repeated fields are cloned rather than shared. Adding to the copy's PersonalTarget
      // or PersonalTargetReward therefore leaves the source's lists as they were.
      personalTarget_ = other.personalTarget_.Clone();
      personalTargetReward_ = other.personalTargetReward_.Clone();
      stageType_ = other.stageType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList Clone() {
      return new MightiestGeneralList(this);
    }

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 also counts as absent: WriteTo skips it and MergeFrom never copies it.
    /// </summary>
    private int iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>Field number for the "ActivityName" field.</summary>
    public const int ActivityNameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom are always valid.
    /// </summary>
    private string activityName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityName {
      get { return activityName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null.
        // Assign "" to clear it.
        activityName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Event" field.</summary>
    public const int EventFieldNumber = 3;
    private string event_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Event {
      get { return event_; }
      set {
        // Follows the same non-null rule as ActivityName. An empty Event is never written to the
        // output.
        event_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PersonalRankReward" field.</summary>
    public const int PersonalRankRewardFieldNumber = 4;
    private int personalRankReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PersonalRankReward {
      get { return personalRankReward_; }
      set {
        personalRankReward_ = value;
      }
    }

    /// <summary>Field number for the "PersonalTarget" field.</summary>
    public const int PersonalTargetFieldNumber = 5;
    /// <summary>
    /// Codec tag 42 is (5 &lt;&lt; 3) | 2, field 5 with wire type 2. PersonalTarget is therefore
    /// written packed: one tag, one byte length, then every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_personalTarget_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers can change its contents but can never
    /// replace or null the list, and the copy constructor, MergeFrom and WriteTo all rely on it
    /// existing.
    /// </summary>
    private readonly pbc::RepeatedField<int> personalTarget_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PersonalTarget {
      get { return personalTarget_; }
    }

    /// <summary>Field number for the "PersonalTargetReward" field.</summary>
    public const int PersonalTargetRewardFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, so PersonalTargetReward is also written packed, in the same
    /// layout as PersonalTarget.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_personalTargetReward_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> personalTargetReward_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PersonalTargetReward {
      get { return personalTargetReward_; }
    }

    /// <summary>Field number for the "StageType" field.</summary>
    public const int StageTypeFieldNumber = 7;
    private int stageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StageType {
      get { return stageType_; }
      set {
        stageType_ = value;
      }
    }

    /// <summary>
    /// Any object that is not a MightiestGeneralList, including null, becomes null through the as
    /// cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MightiestGeneralList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first difference.
      // Strings compare by value.
      if (ID != other.ID) return false;
      if (ActivityName != other.ActivityName) return false;
      if (Event != other.Event) return false;
      if (PersonalRankReward != other.PersonalRankReward) return false;
      // RepeatedField equality compares the counts and then the elements in order, so [1, 2] and
      // [2, 1] are not equal.
      if(!personalTarget_.Equals(other.personalTarget_)) return false;
      if(!personalTargetReward_.Equals(other.personalTargetReward_)) return false;
      if (StageType != other.StageType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Scalars at their default are skipped, and the
      // lists always contribute, so rows that Equals treats as equal always hash alike.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (ActivityName.Length != 0) hash ^= ActivityName.GetHashCode();
      if (Event.Length != 0) hash ^= Event.GetHashCode();
      if (PersonalRankReward != 0) hash ^= PersonalRankReward.GetHashCode();
      hash ^= personalTarget_.GetHashCode();
      hash ^= personalTargetReward_.GetHashCode();
      if (StageType != 0) hash ^= StageType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging. This is not the binary form that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order and skips zero ints and empty strings, so a row with
    /// every field at its default writes no bytes. Each raw tag is (field &lt;&lt; 3) | wire type,
    /// for example 8 = field 1 varint and 18 = field 2 length-delimited.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ID);
      }
      if (ActivityName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActivityName);
      }
      if (Event.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Event);
      }
      if (PersonalRankReward != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PersonalRankReward);
      }
      // An empty list writes nothing. A non-empty list writes tag 42, the payload length, and then
      // the values. For example, [3, 200] writes 42, a length of 3, the one byte for 3 and the two
      // bytes for 200.
      personalTarget_.WriteTo(output, _repeated_personalTarget_codec);
      personalTargetReward_.WriteTo(output, _repeated_personalTargetReward_codec);
      // Tag 56 is (7 << 3) | 0, a plain varint.
      if (StageType != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(StageType);
      }
    }

    /// <summary>
    /// Must count exactly the bytes that WriteTo emits, because serializers size their buffers from
    /// this result. Any field added to one method must be added to the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        // The 1 is the tag byte; every tag here is below 128, so it fits in one varint byte. For
        // example, ID = 300 needs two varint bytes, giving 3 in total. A negative int32 costs ten
        // bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (ActivityName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, plus the tag byte for 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityName);
      }
      if (Event.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Event);
      }
      if (PersonalRankReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PersonalRankReward);
      }
      // Already includes the tag and length prefix of the packed list, and is 0 when the list is
      // empty.
      size += personalTarget_.CalculateSize(_repeated_personalTarget_codec);
      size += personalTargetReward_.CalculateSize(_repeated_personalTargetReward_codec);
      if (StageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StageType);
      }
      return size;
    }

    /// <summary>
    /// Merges another row into this one field by field. A null argument leaves this row unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MightiestGeneralList other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. A merge can therefore never set a field back to 0 or
      // "".
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.ActivityName.Length != 0) {
        ActivityName = other.ActivityName;
      }
      if (other.Event.Length != 0) {
        Event = other.Event;
      }
      if (other.PersonalRankReward != 0) {
        PersonalRankReward = other.PersonalRankReward;
      }
      // Repeated fields append rather than replace. For example, [1, 2] merged with [3] gives [1,
      // 2, 3].
      personalTarget_.Add(other.personalTarget_);
      personalTargetReward_.Add(other.personalTargetReward_);
      if (other.StageType != 0) {
        StageType = other.StageType;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A scalar seen twice keeps its
    /// last value, and repeated entries are added to whatever the row already holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown or unexpected tags are skipped and not kept, so serializing the row again
          // drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadInt32();
            break;
          }
          case 18: {
            ActivityName = input.ReadString();
            break;
          }
          case 26: {
            Event = input.ReadString();
            break;
          }
          case 32: {
            PersonalRankReward = input.ReadInt32();
            break;
          }
          // 42 is the packed form of field 5 and 40, (5 << 3) | 0, is one unpacked varint.
          // Accepting both lets the row read either encoding.
          case 42:
          case 40: {
            personalTarget_.AddEntriesFrom(input, _repeated_personalTarget_codec);
            break;
          }
          // The same applies to field 6: 50 is the packed form and 48 is one unpacked value.
          case 50:
          case 48: {
            personalTargetReward_.AddEntriesFrom(input, _repeated_personalTargetReward_codec);
            break;
          }
          case 56: {
            StageType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole MightiestGeneralList table: its rows in file order.
  /// </summary>
  public sealed class MightiestGeneralList_ARRAY : pb::IMessage<MightiestGeneralList_ARRAY> {
    /// <summary>
    /// A parser shared for whole tables. Each parse starts from a fresh, empty table.
    /// </summary>
    private static readonly pb::MessageParser<MightiestGeneralList_ARRAY> _parser = new pb::MessageParser<MightiestGeneralList_ARRAY>(() => new MightiestGeneralList_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MightiestGeneralList_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second type registered in MightiestGeneralListReflection, the table type.
      get { return global::UFramework.MightiestGeneralListReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList_ARRAY(MightiestGeneralList_ARRAY other) : this() {
      // Gives the copy its own Items list, so adding or removing rows in the copy leaves the
      // source's list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MightiestGeneralList_ARRAY Clone() {
      return new MightiestGeneralList_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, so each row is written under field 1 as its own
    /// length-delimited record, and the row Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.MightiestGeneralList> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.MightiestGeneralList.Parser);
    /// <summary>
    /// Rows are kept in the order read. This class neither indexes them by ID nor rejects duplicate
    /// IDs.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.MightiestGeneralList> items_ = new pbc::RepeatedField<global::UFramework.MightiestGeneralList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.MightiestGeneralList> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MightiestGeneralList_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MightiestGeneralList_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only when they hold equal rows in the same order.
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
      // Writes one tag-10 record per row, in list order. An empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each row this adds one tag byte, the varint of the row's length, and the row's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MightiestGeneralList_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after this table's rows, with no deduplication by ID.
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 adds one row. Reading the bytes of two tables back to back therefore yields
    /// their rows concatenated.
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
            // AddEntriesFrom reads the length-delimited record, parses it with the row Parser, and
            // appends the result.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
