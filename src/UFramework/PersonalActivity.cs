/*
 * Holds one activity record as a protocol buffers message, and a wrapper message that carries a
 * list of such records. The record has fifteen fields, each an int or a non-null string, with
 * typed properties, value equality and binary encoding through Google.Protobuf. WriteTo and
 * CalculateSize walk the fields in field-number order and skip any field still at its default of 0
 * or empty string, so CalculateSize must mirror WriteTo exactly for a buffer sized from it to fit.
 * MergeFrom(CodedInputStream) is the reverse path: it dispatches on each wire tag to a property
 * setter, and the static Parser creates an empty instance before merging into it. The list wrapper
 * hands all of this to a RepeatedField and a codec for its one field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  #region Messages
  /// <summary>
  /// Every field is either an int or a string that the setters keep non-null, so a fresh instance
  /// has all fields at 0 or empty, which is also how the wire form represents an absent field.
  /// </summary>
  public sealed class PersonalActivity : pb::IMessage<PersonalActivity> {
    /// <summary>
    /// Shared parser whose factory supplies the empty PersonalActivity that parsing fills;
    /// ParseFrom calls on Parser end up in MergeFrom(CodedInputStream) below.
    /// </summary>
    private static readonly pb::MessageParser<PersonalActivity> _parser = new pb::MessageParser<PersonalActivity>(() => new PersonalActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PersonalActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor held by
      // PersonalActivityReflection; the list wrapper uses index 1, so both indices must follow the
      // order of messages in that descriptor.
      get { return global::UFramework.PersonalActivityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    // <summary>活动id </summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Field number 1 with varint wire type 0 gives tag (1 &lt;&lt; 3) | 0 = 8, the byte WriteTo
    /// emits and MergeFrom matches; every int field here follows the same formula.
    /// </summary>
    private int iD_;

    // <summary>活动配置组id </summary>
    public const int GroupIdFieldNumber = 2;
    private int groupId_;

    // <summary>活动名称语言ID </summary>
    public const int ActivityNameFieldNumber = 3;
    /// <summary>
    /// String fields use wire type 2 (length-delimited), so field 3 gets tag (3 &lt;&lt; 3) | 2 =
    /// 26; the empty-string initializer keeps the value non-null and equal to the default that
    /// WriteTo leaves out.
    /// </summary>
    private string activityName_ = "";

    // <summary>活动图标地址 </summary>
    public const int ActivityIconFieldNumber = 4;
    private string activityIcon_ = "";

    // <summary>活动描述语言ID </summary>
    public const int ActivityDescriptionFieldNumber = 5;
    private string activityDescription_ = "";

    /// <summary>
    /// Varint field 6, tag (6 &lt;&lt; 3) | 0 = 48.
    /// </summary>
    public const int RewardTypeFieldNumber = 6;
    private int rewardType_;

    /// <summary>
    /// String field 7, tag (7 &lt;&lt; 3) | 2 = 58.
    /// </summary>
    public const int ExchangeFieldNumber = 7;
    private string exchange_ = "";

    // <summary>活动的准备时间 </summary>
    public const int ReadyTimeFieldNumber = 8;
    private int readyTime_;

    // <summary>活动持续时间 </summary>
    public const int DurationFieldNumber = 9;
    private int duration_;

    // <summary>活动事件ID列表 </summary>
    public const int EventFieldNumber = 10;
    private string event_ = "";

    public const int PersonalTargetFieldNumber = 11;
    private string personalTarget_ = "";

    public const int PersonalTargetRewardFieldNumber = 12;
    private string personalTargetReward_ = "";

    public const int PersonalRankRewardFieldNumber = 13;
    private string personalRankReward_ = "";

    public const int StarCountsFieldNumber = 14;
    private string starCounts_ = "";

    public const int ExchangeGroupsFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest number here, so its tag (15 &lt;&lt; 3) | 2 = 122 still fits in one
    /// varint byte; that is why CalculateSize adds exactly 1 for every tag.
    /// </summary>
    private string exchangeGroups_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity(PersonalActivity other) : this() {
      // Copies field values directly and skips the setters' null checks, because other's strings
      // already passed them; strings are immutable, so sharing the references cannot let one
      // instance change the other's text.
      iD_ = other.iD_;
      groupId_ = other.groupId_;
      activityName_ = other.activityName_;
      activityIcon_ = other.activityIcon_;
      activityDescription_ = other.activityDescription_;
      rewardType_ = other.rewardType_;
      exchange_ = other.exchange_;
      readyTime_ = other.readyTime_;
      duration_ = other.duration_;
      event_ = other.event_;
      personalTarget_ = other.personalTarget_;
      personalTargetReward_ = other.personalTargetReward_;
      personalRankReward_ = other.personalRankReward_;
      starCounts_ = other.starCounts_;
      exchangeGroups_ = other.exchangeGroups_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity Clone() {
      // The result is independent of this instance, since every field is a value type or an
      // immutable string.
      return new PersonalActivity(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityName {
      get { return activityName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a null is never stored; callers
        // clear a string field by assigning an empty string.
        activityName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityIcon {
      get { return activityIcon_; }
      set {
        activityIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActivityDescription {
      get { return activityDescription_; }
      set {
        activityDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardType {
      get { return rewardType_; }
      set {
        rewardType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Exchange {
      get { return exchange_; }
      set {
        exchange_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReadyTime {
      get { return readyTime_; }
      set {
        readyTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Event {
      get { return event_; }
      set {
        event_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PersonalTarget {
      get { return personalTarget_; }
      set {
        personalTarget_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PersonalTargetReward {
      get { return personalTargetReward_; }
      set {
        personalTargetReward_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PersonalRankReward {
      get { return personalRankReward_; }
      set {
        personalRankReward_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StarCounts {
      get { return starCounts_; }
      set {
        starCounts_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExchangeGroups {
      get { return exchangeGroups_; }
      set {
        exchangeGroups_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, and the typed overload returns
      // false for that.
      return Equals(other as PersonalActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PersonalActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value; string != in C# compares contents ordinally, not
      // references. Bytes skipped by MergeFrom are not stored, so they never take part in the
      // comparison.
      if (ID != other.ID) return false;
      if (GroupId != other.GroupId) return false;
      if (ActivityName != other.ActivityName) return false;
      if (ActivityIcon != other.ActivityIcon) return false;
      if (ActivityDescription != other.ActivityDescription) return false;
      if (RewardType != other.RewardType) return false;
      if (Exchange != other.Exchange) return false;
      if (ReadyTime != other.ReadyTime) return false;
      if (Duration != other.Duration) return false;
      if (Event != other.Event) return false;
      if (PersonalTarget != other.PersonalTarget) return false;
      if (PersonalTargetReward != other.PersonalTargetReward) return false;
      if (PersonalRankReward != other.PersonalRankReward) return false;
      if (StarCounts != other.StarCounts) return false;
      if (ExchangeGroups != other.ExchangeGroups) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hash of each non-default field into a seed of 1. Equal messages always get equal
      // hashes, but int fields with the same value cancel out: ID 5 and GroupId 5 give 1 ^ 5 ^ 5 =
      // 1, the same as an empty message.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (ActivityName.Length != 0) hash ^= ActivityName.GetHashCode();
      if (ActivityIcon.Length != 0) hash ^= ActivityIcon.GetHashCode();
      if (ActivityDescription.Length != 0) hash ^= ActivityDescription.GetHashCode();
      if (RewardType != 0) hash ^= RewardType.GetHashCode();
      if (Exchange.Length != 0) hash ^= Exchange.GetHashCode();
      if (ReadyTime != 0) hash ^= ReadyTime.GetHashCode();
      if (Duration != 0) hash ^= Duration.GetHashCode();
      if (Event.Length != 0) hash ^= Event.GetHashCode();
      if (PersonalTarget.Length != 0) hash ^= PersonalTarget.GetHashCode();
      if (PersonalTargetReward.Length != 0) hash ^= PersonalTargetReward.GetHashCode();
      if (PersonalRankReward.Length != 0) hash ^= PersonalRankReward.GetHashCode();
      if (StarCounts.Length != 0) hash ^= StarCounts.GetHashCode();
      if (ExchangeGroups.Length != 0) hash ^= ExchangeGroups.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when non-default, as a one-byte tag followed by its value, in
      // field-number order. An ID of 0 writes nothing, so a reader cannot tell 0 apart from an
      // absent field.
      if (ID != 0) {
        output.WriteRawTag(8);
        // WriteInt32 writes a varint, and a negative value is sign-extended to ten bytes.
        output.WriteInt32(ID);
      }
      if (GroupId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GroupId);
      }
      if (ActivityName.Length != 0) {
        output.WriteRawTag(26);
        // WriteString writes the UTF-8 byte length as a varint, then the bytes.
        output.WriteString(ActivityName);
      }
      if (ActivityIcon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ActivityIcon);
      }
      if (ActivityDescription.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ActivityDescription);
      }
      if (RewardType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardType);
      }
      if (Exchange.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Exchange);
      }
      if (ReadyTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ReadyTime);
      }
      if (Duration != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Duration);
      }
      if (Event.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Event);
      }
      if (PersonalTarget.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(PersonalTarget);
      }
      if (PersonalTargetReward.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(PersonalTargetReward);
      }
      if (PersonalRankReward.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(PersonalRankReward);
      }
      if (StarCounts.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(StarCounts);
      }
      if (ExchangeGroups.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(ExchangeGroups);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes, under the same conditions field by field. For
      // example, ID 300 costs 1 tag byte + 2 varint bytes = 3, and ActivityName "abc" costs 1 tag
      // byte + 1 length byte + 3 = 5.
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (ActivityName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityName);
      }
      if (ActivityIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityIcon);
      }
      if (ActivityDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActivityDescription);
      }
      if (RewardType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardType);
      }
      if (Exchange.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Exchange);
      }
      if (ReadyTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadyTime);
      }
      if (Duration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
      }
      if (Event.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Event);
      }
      if (PersonalTarget.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonalTarget);
      }
      if (PersonalTargetReward.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonalTargetReward);
      }
      if (PersonalRankReward.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PersonalRankReward);
      }
      if (StarCounts.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StarCounts);
      }
      if (ExchangeGroups.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeGroups);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PersonalActivity other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set fields but can never reset one to 0
      // or empty; merging a source with ID 0 and GroupId 7 keeps this ID and sets GroupId to 7.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.ActivityName.Length != 0) {
        ActivityName = other.ActivityName;
      }
      if (other.ActivityIcon.Length != 0) {
        ActivityIcon = other.ActivityIcon;
      }
      if (other.ActivityDescription.Length != 0) {
        ActivityDescription = other.ActivityDescription;
      }
      if (other.RewardType != 0) {
        RewardType = other.RewardType;
      }
      if (other.Exchange.Length != 0) {
        Exchange = other.Exchange;
      }
      if (other.ReadyTime != 0) {
        ReadyTime = other.ReadyTime;
      }
      if (other.Duration != 0) {
        Duration = other.Duration;
      }
      if (other.Event.Length != 0) {
        Event = other.Event;
      }
      if (other.PersonalTarget.Length != 0) {
        PersonalTarget = other.PersonalTarget;
      }
      if (other.PersonalTargetReward.Length != 0) {
        PersonalTargetReward = other.PersonalTargetReward;
      }
      if (other.PersonalRankReward.Length != 0) {
        PersonalRankReward = other.PersonalRankReward;
      }
      if (other.StarCounts.Length != 0) {
        StarCounts = other.StarCounts;
      }
      if (other.ExchangeGroups.Length != 0) {
        ExchangeGroups = other.ExchangeGroups;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept, and so is a known field number arriving with
          // another wire type: field 1 as length-delimited has tag 10 and lands here.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A field seen more than once keeps its last value, since each occurrence calls the
            // setter again.
            ID = input.ReadInt32();
            break;
          }
          case 16: {
            GroupId = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes and never returns null, so the
            // setter's null check passes.
            ActivityName = input.ReadString();
            break;
          }
          case 34: {
            ActivityIcon = input.ReadString();
            break;
          }
          case 42: {
            ActivityDescription = input.ReadString();
            break;
          }
          case 48: {
            RewardType = input.ReadInt32();
            break;
          }
          case 58: {
            Exchange = input.ReadString();
            break;
          }
          case 64: {
            ReadyTime = input.ReadInt32();
            break;
          }
          case 72: {
            Duration = input.ReadInt32();
            break;
          }
          case 82: {
            Event = input.ReadString();
            break;
          }
          case 90: {
            PersonalTarget = input.ReadString();
            break;
          }
          case 98: {
            PersonalTargetReward = input.ReadString();
            break;
          }
          case 106: {
            PersonalRankReward = input.ReadString();
            break;
          }
          case 114: {
            StarCounts = input.ReadString();
            break;
          }
          case 122: {
            ExchangeGroups = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///活动表
  /// </summary>
  public sealed class PersonalActivity_ARRAY : pb::IMessage<PersonalActivity_ARRAY> {
    /// <summary>
    /// Parser for the list wrapper; ParseFrom fills a new empty list through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PersonalActivity_ARRAY> _parser = new pb::MessageParser<PersonalActivity_ARRAY>(() => new PersonalActivity_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PersonalActivity_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Second message type in the same file descriptor, matching the order that
      // PersonalActivity's index 0 assumes.
      get { return global::UFramework.PersonalActivityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag (1 &lt;&lt; 3) | 2 = 10: each element is written as a
    /// length-prefixed PersonalActivity and read back through PersonalActivity.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PersonalActivity> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PersonalActivity.Parser);
    /// <summary>
    /// Readonly and exposed only through Items, so callers add or remove entries on this live list
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PersonalActivity> items_ = new pbc::RepeatedField<global::UFramework.PersonalActivity>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity_ARRAY(PersonalActivity_ARRAY other) : this() {
      // A readonly field may be reassigned inside a constructor; this swaps the empty list from
      // the initializer for a clone of other's list, so adding to one list leaves the other
      // unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PersonalActivity_ARRAY Clone() {
      return new PersonalActivity_ARRAY(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PersonalActivity> Items {
      // Returns the live list, not a copy; there is no setter.
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PersonalActivity_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PersonalActivity_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // records in a different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash comes only from the list, mixed into a seed of 1.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise each element becomes tag 10, its byte length and
      // its encoded fields.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the two agree on tag and length-prefix bytes for every
      // element.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PersonalActivity_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends all of other's entries after the existing ones with no deduplication, so merging
      // the same source twice doubles the list.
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
            // Each tag-10 occurrence appends to the list, so entries spread across separate runs
            // in the stream still end up in one list in stream order.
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
