/*
 * Defines six protobuf message classes that carry a formation change list, a march id query, a
 * march reply with capacity figures, a dismissal notice and a pair of march ids. Each class
 * follows the same cycle: its static parser creates an empty instance, MergeFrom(CodedInputStream)
 * fills fields by switching on wire tags, CalculateSize and WriteTo emit only fields that differ
 * from their default in field-number order, and Clone or the copy constructor makes a deep copy.
 * Descriptor lookups use fixed positions in CommandsReflection's message list, so those indices
 * must stay in step with that list. Nested RectInfoList and MarchInfo values are merged
 * recursively rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {
#region Messages
/// <summary>
/// Wraps one optional RectInfoList in field 1; a null reference means the field is absent and
/// nothing is serialized for it.
/// </summary>
public sealed class NotifyPVEFormationChange : pb::IMessage<NotifyPVEFormationChange> {
  /// <summary>
  /// The factory lambda gives the parser a fresh empty instance per parse, which MergeFrom then
  /// fills, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<NotifyPVEFormationChange> _parser = new pb::MessageParser<NotifyPVEFormationChange>(() => new NotifyPVEFormationChange());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NotifyPVEFormationChange> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 56 in the reflection message list; if messages are reordered in that list, this
    // index must follow or reflection-based code will describe the wrong type.
    get { return CommandsReflection.Descriptor.MessageTypes[56]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyPVEFormationChange Clone() {
    // Goes through the copy constructor, which clones the nested RectInfoList, so edits to the
    // copy never reach this instance.
    return new NotifyPVEFormationChange(this);
  }

  /// <summary>Field number for the "RectInfoList" field.</summary>
  public const int RectInfoListFieldNumber = 1;
  private RectInfoList rectInfoList_;
  /// <summary>
  ///我的battle编队完成通知
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RectInfoList RectInfoList {
    get { return rectInfoList_; }
    set {
      // No null check: assigning null clears the field, and WriteTo, CalculateSize and GetHashCode
      // then treat it as absent.
      rectInfoList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, which the typed Equals turns into false.
    return Equals(other as NotifyPVEFormationChange);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NotifyPVEFormationChange other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns true when both lists are null, false when only one is, and otherwise
    // defers to RectInfoList.Equals.
    if (!object.Equals(RectInfoList, other.RectInfoList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 so an empty message hashes to 1; since Equals also compares only this field,
    // equal messages always produce equal hashes.
    if (rectInfoList_ != null) hash ^= RectInfoList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging, not for sending on the wire.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (rectInfoList_ != null) {
      // Tag 10 is field number 1 shifted left by three, ORed with wire type 2 (length-delimited):
      // 1 << 3 | 2 = 10.
      output.WriteRawTag(10);
      // Writes the nested message's length as a varint, then its bytes, so a reader knows where
      // the nested list ends.
      output.WriteMessage(RectInfoList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (rectInfoList_ != null) {
      // One byte for tag 10 plus the length prefix and body; a nested body of 5 bytes gives 1 + 1
      // + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RectInfoList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NotifyPVEFormationChange other) {
    if (other == null) {
      return;
    }
    if (other.rectInfoList_ != null) {
      if (rectInfoList_ == null) {
        // An empty target is created first so the other message's list is merged into it field by
        // field instead of replacing any list already present.
        rectInfoList_ = new RectInfoList();
      }
      RectInfoList.MergeFrom(other.RectInfoList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; every read tag is either
    // handled or skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and not stored, so re-serializing this message drops them.
          input.SkipLastField();
          break;
        case 10: {
          if (rectInfoList_ == null) {
            rectInfoList_ = new RectInfoList();
          }
          // Reads into the existing instance, so a field 1 that appears twice in the stream is
          // merged rather than overwritten.
          input.ReadMessage(rectInfoList_);
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyPVEFormationChange() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyPVEFormationChange(NotifyPVEFormationChange other) : this() {
    // Deep copy: the nested list is cloned, and a null source list stays null.
    RectInfoList = other.rectInfoList_ != null ? other.RectInfoList.Clone() : null;
  }

}

/// <summary>
/// Same layout as NotifyPVEFormationChange, a single optional RectInfoList in field 1, but
/// registered under its own descriptor so receivers can tell the two messages apart.
/// </summary>
public sealed class PushFormationChange : pb::IMessage<PushFormationChange> {
  private static readonly pb::MessageParser<PushFormationChange> _parser = new pb::MessageParser<PushFormationChange>(() => new PushFormationChange());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PushFormationChange> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 57 in the reflection message list, directly after NotifyPVEFormationChange.
    get { return CommandsReflection.Descriptor.MessageTypes[57]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PushFormationChange Clone() {
    return new PushFormationChange(this);
  }

  /// <summary>Field number for the "RectInfoList" field.</summary>
  public const int RectInfoListFieldNumber = 1;
  private RectInfoList rectInfoList_;
  /// <summary>
  ///全局推送，其他人的命运城编队信息，仅推送使用
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RectInfoList RectInfoList {
    get { return rectInfoList_; }
    set {
      rectInfoList_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PushFormationChange);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PushFormationChange other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(RectInfoList, other.RectInfoList)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (rectInfoList_ != null) hash ^= RectInfoList.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (rectInfoList_ != null) {
      // Same tag 10 as above: field 1, length-delimited.
      output.WriteRawTag(10);
      output.WriteMessage(RectInfoList);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (rectInfoList_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RectInfoList);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PushFormationChange other) {
    if (other == null) {
      return;
    }
    if (other.rectInfoList_ != null) {
      if (rectInfoList_ == null) {
        rectInfoList_ = new RectInfoList();
      }
      // Merges into the existing list when one is already set, so fields that only this instance
      // holds survive the merge.
      RectInfoList.MergeFrom(other.RectInfoList);
    }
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
          if (rectInfoList_ == null) {
            rectInfoList_ = new RectInfoList();
          }
          // Repeated occurrences of field 1 in one stream accumulate into this same instance.
          input.ReadMessage(rectInfoList_);
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PushFormationChange() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PushFormationChange(PushFormationChange other) : this() {
    // Clones the nested list so the copy and the source never share a RectInfoList.
    RectInfoList = other.rectInfoList_ != null ? other.RectInfoList.Clone() : null;
  }

}

/// <summary>
/// Carries one signed 64-bit march id in field 1 as a plain varint.
/// </summary>
public sealed class ReqMarchMassInfo : pb::IMessage<ReqMarchMassInfo> {
  private static readonly pb::MessageParser<ReqMarchMassInfo> _parser = new pb::MessageParser<ReqMarchMassInfo>(() => new ReqMarchMassInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReqMarchMassInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 58 in the reflection message list.
    get { return CommandsReflection.Descriptor.MessageTypes[58]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassInfo Clone() {
    return new ReqMarchMassInfo(this);
  }

  /// <summary>Field number for the "MarchId" field.</summary>
  public const int MarchIdFieldNumber = 1;
  /// <summary>
  /// Zero is the default and is treated as not set: it is not written, not hashed and not merged.
  /// </summary>
  private long marchId_;
  /// <summary>
  ///队列ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long MarchId {
    get { return marchId_; }
    set {
      marchId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ReqMarchMassInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ReqMarchMassInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MarchId != other.MarchId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A MarchId of 0 leaves the hash at 1, the same as an empty message, which matches Equals
    // since both hold 0.
    if (MarchId != 0L) hash ^= MarchId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MarchId != 0L) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
      output.WriteRawTag(8);
      output.WriteInt64(MarchId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MarchId != 0L) {
      // Varint length depends on the value: MarchId 300 takes 2 bytes, so size is 1 + 2 = 3; any
      // negative id takes 10 bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ReqMarchMassInfo other) {
    if (other == null) {
      return;
    }
    // Only a non-zero id overwrites, so merging can never reset MarchId back to 0.
    if (other.MarchId != 0L) {
      MarchId = other.MarchId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // If field 1 appears more than once, the last value read wins.
          MarchId = input.ReadInt64();
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassInfo(ReqMarchMassInfo other) : this() {
    marchId_ = other.marchId_;
  }

}

/// <summary>
/// Holds an optional nested MarchInfo in field 1 and two int32 counts in fields 2 and 3.
/// </summary>
public sealed class ResMarchMassInfo : pb::IMessage<ResMarchMassInfo> {
  private static readonly pb::MessageParser<ResMarchMassInfo> _parser = new pb::MessageParser<ResMarchMassInfo>(() => new ResMarchMassInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ResMarchMassInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 59 in the reflection message list.
    get { return CommandsReflection.Descriptor.MessageTypes[59]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResMarchMassInfo Clone() {
    return new ResMarchMassInfo(this);
  }

  /// <summary>Field number for the "MarchInfo" field.</summary>
  public const int MarchInfoFieldNumber = 1;
  private MarchInfo marchInfo_;
  /// <summary>
  ///队列信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MarchInfo MarchInfo {
    get { return marchInfo_; }
    set {
      marchInfo_ = value;
    }
  }

  /// <summary>Field number for the "MassCapacity" field.</summary>
  public const int MassCapacityFieldNumber = 2;
  /// <summary>
  /// Plain int32; 0 counts as unset and is left off the wire.
  /// </summary>
  private int massCapacity_;
  /// <summary>
  ///集结最大容量，当前门派战该字段等于queue单门派最大人数
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MassCapacity {
    get { return massCapacity_; }
    set {
      massCapacity_ = value;
    }
  }

  /// <summary>Field number for the "MassMaxJoinMemberNum" field.</summary>
  public const int MassMaxJoinMemberNumFieldNumber = 3;
  /// <summary>
  /// Also int32 with 0 as unset; nothing in this class relates its value to MassCapacity.
  /// </summary>
  private int massMaxJoinMemberNum_;
  /// <summary>
  ///当前集结队列最大接纳数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MassMaxJoinMemberNum {
    get { return massMaxJoinMemberNum_; }
    set {
      massMaxJoinMemberNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ResMarchMassInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ResMarchMassInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(MarchInfo, other.MarchInfo)) return false;
    // Scalars are compared only after the nested MarchInfo, and any one difference makes the
    // messages unequal.
    if (MassCapacity != other.MassCapacity) return false;
    if (MassMaxJoinMemberNum != other.MassMaxJoinMemberNum) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (marchInfo_ != null) hash ^= MarchInfo.GetHashCode();
    // Each field that is set XORs its own hash into the running value, so the order of fields does
    // not change the result.
    if (MassCapacity != 0) hash ^= MassCapacity.GetHashCode();
    if (MassMaxJoinMemberNum != 0) hash ^= MassMaxJoinMemberNum.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (marchInfo_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(MarchInfo);
    }
    if (MassCapacity != 0) {
      // Tag 16 is field 2 as a varint: 2 << 3 | 0 = 16.
      output.WriteRawTag(16);
      output.WriteInt32(MassCapacity);
    }
    if (MassMaxJoinMemberNum != 0) {
      // Tag 24 is field 3 as a varint: 3 << 3 | 0 = 24.
      output.WriteRawTag(24);
      output.WriteInt32(MassMaxJoinMemberNum);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (marchInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchInfo);
    }
    if (MassCapacity != 0) {
      // Int32 sizing: a capacity of 50 fits in 1 byte, so size grows by 2; a negative count is
      // sign-extended and takes 10 bytes, so size grows by 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MassCapacity);
    }
    if (MassMaxJoinMemberNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MassMaxJoinMemberNum);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ResMarchMassInfo other) {
    if (other == null) {
      return;
    }
    // A present MarchInfo is merged recursively into the existing one, creating an empty target
    // first when none exists.
    if (other.marchInfo_ != null) {
      if (marchInfo_ == null) {
        marchInfo_ = new MarchInfo();
      }
      MarchInfo.MergeFrom(other.MarchInfo);
    }
    // Zero counts in the source are skipped, so merging cannot clear a capacity already set here.
    if (other.MassCapacity != 0) {
      MassCapacity = other.MassCapacity;
    }
    if (other.MassMaxJoinMemberNum != 0) {
      MassMaxJoinMemberNum = other.MassMaxJoinMemberNum;
    }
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
          if (marchInfo_ == null) {
            marchInfo_ = new MarchInfo();
          }
          // The nested MarchInfo reads its own length-delimited bytes from the stream; later
          // copies of field 1 merge into it.
          input.ReadMessage(marchInfo_);
          break;
        }
        case 16: {
          // Fields 2 and 3 are plain varints; a later occurrence of either replaces the earlier
          // value.
          MassCapacity = input.ReadInt32();
          break;
        }
        case 24: {
          MassMaxJoinMemberNum = input.ReadInt32();
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResMarchMassInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResMarchMassInfo(ResMarchMassInfo other) : this() {
    // MarchInfo is cloned so the copy is independent, while the two int counts are copied by
    // value.
    MarchInfo = other.marchInfo_ != null ? other.MarchInfo.Clone() : null;
    massCapacity_ = other.massCapacity_;
    massMaxJoinMemberNum_ = other.massMaxJoinMemberNum_;
  }

}

/// <summary>
/// Carries a single march id in field 1, laid out on the wire the same way as ReqMarchMassInfo but
/// under its own descriptor.
/// </summary>
public sealed class NotifyMarchMassDismiss : pb::IMessage<NotifyMarchMassDismiss> {
  private static readonly pb::MessageParser<NotifyMarchMassDismiss> _parser = new pb::MessageParser<NotifyMarchMassDismiss>(() => new NotifyMarchMassDismiss());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NotifyMarchMassDismiss> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 60 in the reflection message list.
    get { return CommandsReflection.Descriptor.MessageTypes[60]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyMarchMassDismiss Clone() {
    return new NotifyMarchMassDismiss(this);
  }

  /// <summary>Field number for the "MarchId" field.</summary>
  public const int MarchIdFieldNumber = 1;
  private long marchId_;
  /// <summary>
  ///队列ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long MarchId {
    get { return marchId_; }
    set {
      marchId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as NotifyMarchMassDismiss);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NotifyMarchMassDismiss other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MarchId != other.MarchId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An id of 0 leaves the hash at 1, matching an empty message.
    if (MarchId != 0L) hash ^= MarchId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MarchId != 0L) {
      output.WriteRawTag(8);
      // Tag 8 precedes the id, encoded as a signed varint; a zero id writes nothing, so the whole
      // message is empty.
      output.WriteInt64(MarchId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MarchId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NotifyMarchMassDismiss other) {
    if (other == null) {
      return;
    }
    // Copies the id only when it is non-zero, so a default source leaves this instance unchanged.
    if (other.MarchId != 0L) {
      MarchId = other.MarchId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The last field 1 in the stream decides the id; other tags are skipped by the default
          // case.
          MarchId = input.ReadInt64();
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyMarchMassDismiss() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NotifyMarchMassDismiss(NotifyMarchMassDismiss other) : this() {
    marchId_ = other.marchId_;
  }

}

/// <summary>
/// Carries two 64-bit ids: MainMarchId in field 1 and MassMarchId in field 2, each omitted when
/// zero.
/// </summary>
public sealed class ReqMarchMassRepatriate : pb::IMessage<ReqMarchMassRepatriate> {
  private static readonly pb::MessageParser<ReqMarchMassRepatriate> _parser = new pb::MessageParser<ReqMarchMassRepatriate>(() => new ReqMarchMassRepatriate());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReqMarchMassRepatriate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 61 in the reflection message list.
    get { return CommandsReflection.Descriptor.MessageTypes[61]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassRepatriate Clone() {
    return new ReqMarchMassRepatriate(this);
  }

  /// <summary>Field number for the "MainMarchId" field.</summary>
  public const int MainMarchIdFieldNumber = 1;
  private long mainMarchId_;
  /// <summary>
  ///队列ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long MainMarchId {
    get { return mainMarchId_; }
    set {
      mainMarchId_ = value;
    }
  }

  /// <summary>Field number for the "MassMarchId" field.</summary>
  public const int MassMarchIdFieldNumber = 2;
  /// <summary>
  /// Independent of mainMarchId_: either id can be set or zero on its own.
  /// </summary>
  private long massMarchId_;
  /// <summary>
  ///接纳队列ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long MassMarchId {
    get { return massMarchId_; }
    set {
      massMarchId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ReqMarchMassRepatriate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ReqMarchMassRepatriate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both ids must match; equality never depends on which of them is zero.
    if (MainMarchId != other.MainMarchId) return false;
    if (MassMarchId != other.MassMarchId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (MainMarchId != 0L) hash ^= MainMarchId.GetHashCode();
    // Because the hashes are combined with XOR, equal non-zero ids cancel out: with both ids set
    // to 7 the result is 1, the same hash as an empty message, while Equals still tells them
    // apart.
    if (MassMarchId != 0L) hash ^= MassMarchId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MainMarchId != 0L) {
      // Field 1 goes first with tag 8, then field 2 with tag 16, so the output is always in
      // field-number order.
      output.WriteRawTag(8);
      output.WriteInt64(MainMarchId);
    }
    if (MassMarchId != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(MassMarchId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MainMarchId != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MainMarchId);
    }
    if (MassMarchId != 0L) {
      // Each set id adds one tag byte plus its varint length: ids 5 and 300 give (1 + 1) + (1 + 2)
      // = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MassMarchId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ReqMarchMassRepatriate other) {
    if (other == null) {
      return;
    }
    if (other.MainMarchId != 0L) {
      MainMarchId = other.MainMarchId;
    }
    // The ids merge separately, so a source with only MassMarchId set leaves MainMarchId as it
    // was.
    if (other.MassMarchId != 0L) {
      MassMarchId = other.MassMarchId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Tag 8 fills the first id; tag 16 below fills the second, and the tags can arrive in
          // any order.
          MainMarchId = input.ReadInt64();
          break;
        }
        case 16: {
          MassMarchId = input.ReadInt64();
          break;
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassRepatriate() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReqMarchMassRepatriate(ReqMarchMassRepatriate other) : this() {
    // Both ids are value types, so copying the backing fields fully separates the copy from the
    // source.
    mainMarchId_ = other.mainMarchId_;
    massMarchId_ = other.massMarchId_;
  }

}

#endregion Messages
}
#endregion Designer generated code
