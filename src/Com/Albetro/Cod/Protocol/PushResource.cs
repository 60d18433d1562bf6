/*
 * Declares seven protobuf messages that share one pattern. Each has a static parser and a
 * descriptor picked by index from CommandsReflection, plus a copy constructor behind Clone,
 * field-wise Equals and hashing, and paired CalculateSize and WriteTo that must agree byte for
 * byte. MergeFrom(CodedInputStream) reads tags until ReadTag returns 0, and it skips tags it does
 * not handle. Repeated fields append on every merge. Scalar and enum fields are written and merged
 * only when they are non-zero. Message fields are merged into an instance that is created when
 * missing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushResource : pb::IMessage<PushResource> {
    /// <summary>
    /// The factory yields a blank PushResource: an empty list and PushResourceType 0. Parsing fills
    /// it through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PushResource> _parser = new pb::MessageParser<PushResource>(() => new PushResource());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushResource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 493 of the CommandsReflection message list describes this message. The index must
      // line up with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[493]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushResource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushResource(PushResource other) : this() {
      // The list is deep-cloned. The enum is a value type, so plain assignment copies it.
      resource_ = other.resource_.Clone();
      pushResourceType_ = other.pushResourceType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushResource Clone() {
      return new PushResource(this);
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited, one record per ResourceMsg.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceMsg> _repeated_resource_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ResourceMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> resource_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> Resource {
      get { return resource_; }
    }

    /// <summary>Field number for the "pushResourceType" field.</summary>
    public const int PushResourceTypeFieldNumber = 2;
    /// <summary>
    /// 0 is the default. It is treated as unset by hashing, writing, sizing and merging.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PushResourceType pushResourceType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PushResourceType PushResourceType {
      get { return pushResourceType_; }
      set {
        pushResourceType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushResource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushResource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Resources must match element by element in order, and the enum values must be equal.
      if(!resource_.Equals(other.resource_)) return false;
      if (PushResourceType != other.PushResourceType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= resource_.GetHashCode();
      // A zero enum leaves the hash unchanged, so the hash depends only on the list in that case.
      if (PushResourceType != 0) hash ^= PushResourceType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      resource_.WriteTo(output, _repeated_resource_codec);
      // The enum is written only when it is non-zero. Tag 16 = (2 << 3) | 0 is field 2 as a
      // varint.
      if (PushResourceType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) PushResourceType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += resource_.CalculateSize(_repeated_resource_codec);
      if (PushResourceType != 0) {
        // The tag takes one byte, plus the varint size of the value. A value of 3 costs 1 + 1 = 2
        // bytes, and a negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PushResourceType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushResource other) {
      if (other == null) {
        return;
      }
      // Resources from other are appended after the existing ones.
      resource_.Add(other.resource_);
      // A zero enum in other never overwrites a non-zero one here, so this merge cannot reset the
      // value to 0.
      if (other.PushResourceType != 0) {
        PushResourceType = other.PushResourceType;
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
            // Each field-1 record appends one ResourceMsg in input order.
            resource_.AddEntriesFrom(input, _repeated_resource_codec);
            break;
          }
          case 16: {
            // ReadEnum returns an int and the cast keeps it unchanged, so numbers with no named
            // member are stored as-is.
            pushResourceType_ = (global::Com.Albetro.Cod.Protocol.PushResourceType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of ProtoItem messages as field 1, with no other state. All behaviour comes from
  /// the shared list codec.
  /// </summary>
  public sealed class PushUserItems : pb::IMessage<PushUserItems> {
    private static readonly pb::MessageParser<PushUserItems> _parser = new pb::MessageParser<PushUserItems>(() => new PushUserItems());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushUserItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 494 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[494]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUserItems() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUserItems(PushUserItems other) : this() {
      // Deep copy of the list and its items.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUserItems Clone() {
      return new PushUserItems(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1, length-delimited, and applies to each ProtoItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ProtoItem.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem> items_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushUserItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushUserItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The item lists must be equal in length and in each position.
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
    public void MergeFrom(PushUserItems other) {
      if (other == null) {
        return;
      }
      // Appends; it does not deduplicate. Merging a message into itself doubles the item count.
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
            // Every field-1 record adds one ProtoItem.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of RoadInfo messages as field 1 and does nothing beyond moving it to and from
  /// protobuf bytes.
  /// </summary>
  public sealed class PushRoadList : pb::IMessage<PushRoadList> {
    private static readonly pb::MessageParser<PushRoadList> _parser = new pb::MessageParser<PushRoadList>(() => new PushRoadList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushRoadList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 495 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[495]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRoadList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRoadList(PushRoadList other) : this() {
      // The RoadInfo elements are cloned, not shared.
      roadList_ = other.roadList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRoadList Clone() {
      return new PushRoadList(this);
    }

    /// <summary>Field number for the "roadList" field.</summary>
    public const int RoadListFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2 for each RoadInfo record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RoadInfo> _repeated_roadList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RoadInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> roadList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> RoadList {
      get { return roadList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushRoadList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushRoadList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison is order-sensitive. Reordered road lists are unequal.
      if(!roadList_.Equals(other.roadList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roadList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      roadList_.WriteTo(output, _repeated_roadList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += roadList_.CalculateSize(_repeated_roadList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushRoadList other) {
      if (other == null) {
        return;
      }
      // Appends the other roads after the existing ones. Nothing is replaced.
      roadList_.Add(other.roadList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Records other than tag 10 are discarded.
            input.SkipLastField();
            break;
          case 10: {
            // Adds one RoadInfo per field-1 record.
            roadList_.AddEntriesFrom(input, _repeated_roadList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional EffectDataInfo as field 1. Null means absent, and an absent field is
  /// skipped in every operation.
  /// </summary>
  public sealed class PushTalentEffect : pb::IMessage<PushTalentEffect> {
    private static readonly pb::MessageParser<PushTalentEffect> _parser = new pb::MessageParser<PushTalentEffect>(() => new PushTalentEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTalentEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 496 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[496]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTalentEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTalentEffect(PushTalentEffect other) : this() {
      // Clones the effect when set and keeps null when absent.
      EffectInfo = other.effectInfo_ != null ? other.EffectInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTalentEffect Clone() {
      return new PushTalentEffect(this);
    }

    /// <summary>Field number for the "effectInfo" field.</summary>
    public const int EffectInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo effectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo EffectInfo {
      get { return effectInfo_; }
      set {
        effectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTalentEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTalentEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two absent effects are equal. Otherwise EffectDataInfo.Equals decides.
      if (!object.Equals(EffectInfo, other.EffectInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when no effect is set.
      if (effectInfo_ != null) hash ^= EffectInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes tag 10 and a length-prefixed body only when an effect is set.
      if (effectInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EffectInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (effectInfo_ != null) {
        // Cost is 1 tag byte plus the length prefix and body. A 10-byte body costs 1 + 1 + 10 =
        // 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTalentEffect other) {
      if (other == null) {
        return;
      }
      if (other.effectInfo_ != null) {
        // Creates the target before merging so the other message's set fields are copied into it.
        // Fields it does not set are kept.
        if (effectInfo_ == null) {
          effectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        EffectInfo.MergeFrom(other.EffectInfo);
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
            // Reuses any existing instance, so repeated field-1 records merge together instead of
            // the last one winning outright.
            if (effectInfo_ == null) {
              effectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(effectInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of TaskInfo messages as field 1, encoded the same way as the other list-only
  /// messages here.
  /// </summary>
  public sealed class PushTaskInfo : pb::IMessage<PushTaskInfo> {
    private static readonly pb::MessageParser<PushTaskInfo> _parser = new pb::MessageParser<PushTaskInfo>(() => new PushTaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 497 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[497]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTaskInfo(PushTaskInfo other) : this() {
      // Each TaskInfo is deep-cloned into the new list.
      taskInfos_ = other.taskInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTaskInfo Clone() {
      return new PushTaskInfo(this);
    }

    /// <summary>Field number for the "taskInfos" field.</summary>
    public const int TaskInfosFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks each TaskInfo record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TaskInfo> _repeated_taskInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> taskInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> TaskInfos {
      get { return taskInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in count and in each position.
      if(!taskInfos_.Equals(other.taskInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= taskInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      taskInfos_.WriteTo(output, _repeated_taskInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += taskInfos_.CalculateSize(_repeated_taskInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTaskInfo other) {
      if (other == null) {
        return;
      }
      // Adds the other tasks to the end. Existing entries are untouched.
      taskInfos_.Add(other.taskInfos_);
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
            // One TaskInfo per field-1 record, in input order.
            taskInfos_.AddEntriesFrom(input, _repeated_taskInfos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two independent lists, TrapInfo as field 1 and TrapQueueInfo as field 2. Each list has
  /// its own codec, and the two never mix.
  /// </summary>
  public sealed class PushTrap : pb::IMessage<PushTrap> {
    private static readonly pb::MessageParser<PushTrap> _parser = new pb::MessageParser<PushTrap>(() => new PushTrap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTrap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 498 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[498]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrap(PushTrap other) : this() {
      // Both lists are deep-copied, so the clone shares no elements with other.
      trapInfo_ = other.trapInfo_.Clone();
      trapQueueInfo_ = other.trapQueueInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrap Clone() {
      return new PushTrap(this);
    }

    /// <summary>Field number for the "trapInfo" field.</summary>
    public const int TrapInfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapInfo> _repeated_trapInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TrapInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo> trapInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo> TrapInfo {
      get { return trapInfo_; }
    }

    /// <summary>Field number for the "trapQueueInfo" field.</summary>
    public const int TrapQueueInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2 is field 2, length-delimited. It tells queue records apart from
    /// the tag-10 TrapInfo records.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> _repeated_trapQueueInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.TrapQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> trapQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> TrapQueueInfo {
      get { return trapQueueInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTrap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!trapInfo_.Equals(other.trapInfo_)) return false;
      // Both lists must match. Either one differing makes the messages unequal.
      if(!trapQueueInfo_.Equals(other.trapQueueInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= trapInfo_.GetHashCode();
      // Each list hash is XOR'd into the running value that starts at 1.
      hash ^= trapQueueInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All field-1 records are written before any field-2 record. The parser also accepts them
      // interleaved.
      trapInfo_.WriteTo(output, _repeated_trapInfo_codec);
      trapQueueInfo_.WriteTo(output, _repeated_trapQueueInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += trapInfo_.CalculateSize(_repeated_trapInfo_codec);
      // The total is the sum of both list sizes. Two empty lists give 0.
      size += trapQueueInfo_.CalculateSize(_repeated_trapQueueInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTrap other) {
      if (other == null) {
        return;
      }
      trapInfo_.Add(other.trapInfo_);
      // Each list grows by the other's entries. Merging one with 2 traps and 1 queue into one with
      // 1 trap and 1 queue leaves 3 traps and 2 queues.
      trapQueueInfo_.Add(other.trapQueueInfo_);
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
            // Tag 10 records go only into trapInfo_.
            trapInfo_.AddEntriesFrom(input, _repeated_trapInfo_codec);
            break;
          }
          case 18: {
            // Tag 18 records go only into trapQueueInfo_, whatever order the records arrive in.
            trapQueueInfo_.AddEntriesFrom(input, _repeated_trapQueueInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int64 SimulateId (field 1) with an optional TrapQueueInfo (field 2). SimulateId 0 and
  /// a null queue both count as absent.
  /// </summary>
  public sealed class ResCreateTrap : pb::IMessage<ResCreateTrap> {
    private static readonly pb::MessageParser<ResCreateTrap> _parser = new pb::MessageParser<ResCreateTrap>(() => new ResCreateTrap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCreateTrap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 499 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[499]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateTrap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateTrap(ResCreateTrap other) : this() {
      simulateId_ = other.simulateId_;
      // SimulateId is copied by value. The queue is cloned when set and kept null otherwise.
      TrapQueueInfo = other.trapQueueInfo_ != null ? other.TrapQueueInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateTrap Clone() {
      return new ResCreateTrap(this);
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the absent value. A real id of 0 cannot be told apart from no id.
    /// </summary>
    private long simulateId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    /// <summary>Field number for the "trapQueueInfo" field.</summary>
    public const int TrapQueueInfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.TrapQueueInfo trapQueueInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapQueueInfo TrapQueueInfo {
      get { return trapQueueInfo_; }
      set {
        trapQueueInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCreateTrap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCreateTrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SimulateId != other.SimulateId) return false;
      // object.Equals handles the cases where either queue is null.
      if (!object.Equals(TrapQueueInfo, other.TrapQueueInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id and a missing queue each leave the hash at its seed of 1.
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      if (trapQueueInfo_ != null) hash ^= TrapQueueInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0 is field 1 as a varint. Nothing is written when the id is 0.
      if (SimulateId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SimulateId);
      }
      if (trapQueueInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TrapQueueInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SimulateId != 0L) {
        // The tag takes 1 byte, plus the id's varint length. An id of 300 needs 2 varint bytes, so
        // 3 in total. Any negative id needs 10, so 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      if (trapQueueInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapQueueInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCreateTrap other) {
      if (other == null) {
        return;
      }
      // A zero id in other never clears a non-zero id here.
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
      if (other.trapQueueInfo_ != null) {
        // Creates the queue before merging, then copies only the fields that other has set.
        if (trapQueueInfo_ == null) {
          trapQueueInfo_ = new global::Com.Albetro.Cod.Protocol.TrapQueueInfo();
        }
        TrapQueueInfo.MergeFrom(other.TrapQueueInfo);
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
            // A later field-1 record overwrites an earlier one, so the last id in the input wins.
            SimulateId = input.ReadInt64();
            break;
          }
          case 18: {
            if (trapQueueInfo_ == null) {
              trapQueueInfo_ = new global::Com.Albetro.Cod.Protocol.TrapQueueInfo();
            }
            // Merges into the existing queue, so repeated tag-18 records combine rather than
            // replace.
            input.ReadMessage(trapQueueInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
