/*
 * Holds one record as a protobuf message and converts it to and from the binary wire format. Input
 * goes through Parser or MergeFrom(CodedInputStream), which reads tagged fields into the private
 * backing fields. WriteTo emits the same fields in ascending field-number order, and CalculateSize
 * must report exactly the byte count WriteTo produces, so both methods test the same default
 * conditions. A field holding its default (0, empty string or empty list) is not written, counted
 * or hashed, so on the wire an unset field looks the same as one set to its default. ReFreshNum
 * sits outside all of this and exists only in memory.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

namespace Com.Albetro.Cod.Protocol
{
  public sealed class ActivityInfo : pb::IMessage<ActivityInfo> {
    /// <summary>
    /// One shared parser for all callers; its factory lambda gives each parse a fresh empty
    /// instance to merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<ActivityInfo> _parser = new pb::MessageParser<ActivityInfo>(() => new ActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 123 in the models file descriptor, so this index
      // has to match the message's place in that schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[123]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivityInfo() {
    }

    /// <summary>
    /// Strings are immutable, so sharing them between the two messages is harmless. The item list
    /// is cloned, so later edits to one message's ItemIds do not show in the other. _reFreshNum is
    /// not copied, so a copy starts with ReFreshNum equal to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivityInfo(ActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      type_ = other.type_;
      status_ = other.status_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      closeTime_ = other.closeTime_;
      rewardNum_ = other.rewardNum_;
      showType_ = other.showType_;
      icon_ = other.icon_;
      name_ = other.name_;
      description_ = other.description_;
      rewardId_ = other.rewardId_;
      itemIds_ = other.itemIds_.Clone();
      param1_ = other.param1_;
    }
    
        
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActivityInfo Clone() {
      return new ActivityInfo(this);
    }
   
    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.ActivityType type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Albetro.Cod.Protocol.ActivityType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.ActivityStatus status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Albetro.Cod.Protocol.ActivityStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 4;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "closeTime" field.</summary>
    public const int CloseTimeFieldNumber = 6;
    private long closeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CloseTime {
      get { return closeTime_; }
      set {
        closeTime_ = value;
      }
    }

    /// <summary>Field number for the "rewardNum" field.</summary>
    public const int RewardNumFieldNumber = 7;
    private int rewardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RewardNum {
      get { return rewardNum_; }
      set {
        rewardNum_ = value;
      }
    }

    /// <summary>Field number for the "showType" field.</summary>
    public const int ShowTypeFieldNumber = 8;
    private global::Com.Albetro.Cod.Protocol.ActivityShowType showType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Albetro.Cod.Protocol.ActivityShowType ShowType {
      get { return showType_; }
      set {
        showType_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 9;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Icon {
      get { return icon_; }
      set {
        // CheckNotNull rejects null, which keeps every string field non-null. The Length tests in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom rely on that and read these fields
        // without a null check.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 10;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 11;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rewardId" field.</summary>
    public const int RewardIdFieldNumber = 12;
    private int rewardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RewardId {
      get { return rewardId_; }
      set {
        rewardId_ = value;
      }
    }

    /// <summary>Field number for the "itemIds" field.</summary>
    public const int ItemIdsFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 with wire type 2 (13 × 8 + 2 = 106), so the list is written packed: one
    /// tag, one length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemIds_codec
        = pb::FieldCodec.ForInt32(106);
    /// <summary>
    /// The list field is readonly and is exposed only through a getter, so callers change its
    /// contents in place. Clone and MergeFrom work on that one list object and never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<int> itemIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> ItemIds {
      get { return itemIds_; }
    }

    /// <summary>Field number for the "param1" field.</summary>
    public const int Param1FieldNumber = 14;
    private string param1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Param1 {
      get { return param1_; }
      set {
        param1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    
    /// <summary>
    /// This value is not part of the message. WriteTo, CalculateSize, Equals, GetHashCode, both
    /// MergeFrom overloads and the copy constructor all ignore it, so a parsed or cloned message
    /// starts with 0 here.
    /// </summary>
    private int _reFreshNum;

    public int ReFreshNum {
      get { return _reFreshNum; }
      set { _reFreshNum = value; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      if (Type != other.Type) return false;
      if (Status != other.Status) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (CloseTime != other.CloseTime) return false;
      if (RewardNum != other.RewardNum) return false;
      if (ShowType != other.ShowType) return false;
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if (RewardId != other.RewardId) return false;
      if(!itemIds_.Equals(other.itemIds_)) return false;
      if (Param1 != other.Param1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs in the hash of each field that is not at its default, which keeps the result
      // consistent with Equals. For example, with only ActivityConfigId = 5 set, hash goes from 1
      // to 1 ^ 5 = 4 before the itemIds term is applied.
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (CloseTime != 0L) hash ^= CloseTime.GetHashCode();
      if (RewardNum != 0) hash ^= RewardNum.GetHashCode();
      if (ShowType != 0) hash ^= ShowType.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (RewardId != 0) hash ^= RewardId.GetHashCode();
      hash ^= itemIds_.GetHashCode();
      if (Param1.Length != 0) hash ^= Param1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by 3 plus the wire type. Tag 8 is field 1 as a
      // varint, and every field up to 15 fits in a one-byte tag.
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Status != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      if (CloseTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(CloseTime);
      }
      if (RewardNum != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RewardNum);
      }
      if (ShowType != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) ShowType);
      }
      if (Icon.Length != 0) {
        // 74 is field 9 with wire type 2 (9 × 8 + 2): a length prefix followed by the string's
        // UTF-8 bytes. Name (82), Description (90) and Param1 (114) follow the same pattern.
        output.WriteRawTag(74);
        output.WriteString(Icon);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Name);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Description);
      }
      if (RewardId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(RewardId);
      }
      // This writes nothing when the list is empty; otherwise it writes one packed block under tag
      // 106. It sits between fields 12 and 14 to keep the output in field-number order.
      itemIds_.WriteTo(output, _repeated_itemIds_codec);
      if (Param1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Param1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each non-default scalar costs one tag byte plus its encoded value. For example,
      // ActivityConfigId = 300 needs a 2-byte varint, so it adds 1 + 2 = 3. A negative int64
      // always takes 10 bytes.
      int size = 0;
      if (ActivityConfigId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (CloseTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CloseTime);
      }
      if (RewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardNum);
      }
      if (ShowType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ShowType);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (RewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardId);
      }
      // The list works out its own packed size (tag, length prefix and varints), so no extra 1 is
      // added here.
      size += itemIds_.CalculateSize(_repeated_itemIds_codec);
      if (Param1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ActivityInfo other) {
      // Merging null leaves the message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // A scalar or string is overwritten only when the other message holds a non-default value,
      // so a merge can never reset a field back to 0 or "".
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.CloseTime != 0L) {
        CloseTime = other.CloseTime;
      }
      if (other.RewardNum != 0) {
        RewardNum = other.RewardNum;
      }
      if (other.ShowType != 0) {
        ShowType = other.ShowType;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.RewardId != 0) {
        RewardId = other.RewardId;
      }
      // Lists are appended, not replaced, and duplicates are kept. For example, [1, 2] merged with
      // [2, 3] gives [1, 2, 2, 3].
      itemIds_.Add(other.itemIds_);
      if (other.Param1.Length != 0) {
        Param1 = other.Param1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the later value overwrites the earlier one for scalars and strings.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped over and not kept, so re-serialising drops them.
            input.SkipLastField();
            break;
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 16: {
            // The number read from the wire is cast straight to the enum. A value with no named
            // member is kept as that raw number and is written back unchanged.
            type_ = (global::Com.Albetro.Cod.Protocol.ActivityType) input.ReadEnum();
            break;
          }
          case 24: {
            status_ = (global::Com.Albetro.Cod.Protocol.ActivityStatus) input.ReadEnum();
            break;
          }
          case 32: {
            StartTime = input.ReadInt64();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 48: {
            CloseTime = input.ReadInt64();
            break;
          }
          case 56: {
            RewardNum = input.ReadInt32();
            break;
          }
          case 64: {
            showType_ = (global::Com.Albetro.Cod.Protocol.ActivityShowType) input.ReadEnum();
            break;
          }
          case 74: {
            Icon = input.ReadString();
            break;
          }
          case 82: {
            Name = input.ReadString();
            break;
          }
          case 90: {
            Description = input.ReadString();
            break;
          }
          case 96: {
            RewardId = input.ReadInt32();
            break;
          }
          // Both encodings of field 13 are accepted: 106 is the packed form and 104 (13 × 8 + 0)
          // is a single unpacked varint. Either way the entries are appended.
          case 106:
          case 104: {
            itemIds_.AddEntriesFrom(input, _repeated_itemIds_codec);
            break;
          }
          case 114: {
            Param1 = input.ReadString();
            break;
          }
        }
      }
    }
    
  }

}
#endregion
