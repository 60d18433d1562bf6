/*
 * Defines five protobuf messages that carry notices about buildings, their attached out-buildings
 * and item uids, and unlock-area speed-ups, and disables the compiler warnings for missing XML
 * docs, obsolete members and CLS compliance across them. Each message can copy itself, compare by
 * value, report its encoded size, write itself to a CodedOutputStream and fill itself from a
 * CodedInputStream. Proto3 rules apply throughout: a field at its default (zero, null or TypeGold)
 * is never written, so WriteTo and CalculateSize must skip exactly the same fields or the size
 * would disagree with the bytes written. Each type finds its schema in CommandsReflection by
 * position, and a static Parser creates blank instances that the stream MergeFrom then fills.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 通知客户端关联坐标障碍
  /// </summary>
  public sealed class NotifyOutBuildingInset : pb::IMessage<NotifyOutBuildingInset> {
    /// <summary>
    /// The factory yields an empty message, and decoding then fills it through
    /// MergeFrom(CodedInputStream), so each parse returns a new object and the parser itself holds
    /// no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<NotifyOutBuildingInset> _parser = new pb::MessageParser<NotifyOutBuildingInset>(() => new NotifyOutBuildingInset());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingInset() {
    }

    /// <summary>
    /// All three fields are value types, so copying the backing fields yields a copy that shares
    /// nothing with the source; Clone depends on this constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingInset(NotifyOutBuildingInset other) : this() {
      buildingId_ = other.buildingId_;
      indexId_ = other.indexId_;
      outBuildingUid_ = other.outBuildingUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyOutBuildingInset> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by its place in the CommandsReflection message list; the index must
      // match the order of messages there, or reflection and JSON output would describe another
      // message.
      get { return CommandsReflection.Descriptor.MessageTypes[114]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingInset Clone() {
      return new NotifyOutBuildingInset(this);
    }

    /// <summary>Field number for the "building_id" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all treat 0 as absent,
    /// so a real id of 0 cannot be told apart from no id on the wire.
    /// </summary>
    private long buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "index_id" field.</summary>
    public const int IndexIdFieldNumber = 2;
    private int indexId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IndexId {
      get { return indexId_; }
      set {
        indexId_ = value;
      }
    }

    /// <summary>Field number for the "out_building_uid" field.</summary>
    public const int OutBuildingUidFieldNumber = 3;
    private long outBuildingUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OutBuildingUid {
      get { return outBuildingUid_; }
      set {
        outBuildingUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyOutBuildingInset);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference checks; two instances with equal
    /// values are equal even when they are different objects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyOutBuildingInset other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      if (IndexId != other.IndexId) return false;
      if (OutBuildingUid != other.OutBuildingUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field; for example BuildingId 5 alone
      // gives 1 ^ 5 = 4, while BuildingId 5 with OutBuildingUid 5 cancels back to 1, the same hash
      // as an empty message.
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (IndexId != 0) hash ^= IndexId.GetHashCode();
      if (OutBuildingUid != 0L) hash ^= OutBuildingUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging, not for sending.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint); fields go out in
      // ascending field number.
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (IndexId != 0) {
        // Tag 16 marks field 2 as a varint; int32 values are written sign-extended, so a negative
        // IndexId takes ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(IndexId);
      }
      if (OutBuildingUid != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(OutBuildingUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums one tag byte plus the varint length for each non-zero field; BuildingId 300 needs two
      // varint bytes, so it adds 3, and an IndexId of -1 adds 11.
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (IndexId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
      }
      if (OutBuildingUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutBuildingUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyOutBuildingInset other) {
      // A null source leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging in a message whose field is 0 can never clear
      // a value already set here.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.IndexId != 0) {
        IndexId = other.IndexId;
      }
      if (other.OutBuildingUid != 0L) {
        OutBuildingUid = other.OutBuildingUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input ends, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this message does not know are skipped over, so extra fields in the input do
            // not stop decoding.
            input.SkipLastField();
            break;
          case 8: {
            // A field that appears more than once in the input keeps its last value, since each
            // case simply overwrites the property.
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            IndexId = input.ReadInt32();
            break;
          }
          case 24: {
            OutBuildingUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 移除通知
  /// 移除客户端关联坐标障碍
  /// </summary>
  public sealed class NotifyOutBuildingRemove : pb::IMessage<NotifyOutBuildingRemove> {
    /// <summary>
    /// The parser for the remove notice; each parse builds a new NotifyOutBuildingRemove and fills
    /// it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<NotifyOutBuildingRemove> _parser = new pb::MessageParser<NotifyOutBuildingRemove>(() => new NotifyOutBuildingRemove());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingRemove() {
    }

    /// <summary>
    /// Copies the three scalar fields straight from the source's backing fields, skipping the
    /// property setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingRemove(NotifyOutBuildingRemove other) : this() {
      buildingId_ = other.buildingId_;
      indexId_ = other.indexId_;
      itemUid_ = other.itemUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyOutBuildingRemove> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema lookup by list position, one past NotifyOutBuildingInset; reordering the message
      // list would break this index.
      get { return CommandsReflection.Descriptor.MessageTypes[115]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingRemove Clone() {
      return new NotifyOutBuildingRemove(this);
    }

    /// <summary>Field number for the "building_id" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "index_id" field.</summary>
    public const int IndexIdFieldNumber = 2;
    private int indexId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IndexId {
      get { return indexId_; }
      set {
        indexId_ = value;
      }
    }

    /// <summary>Field number for the "item_uid" field.</summary>
    public const int ItemUidFieldNumber = 3;
    /// <summary>
    /// Field 3 here is ItemUid, not OutBuildingUid as in the inset notice, so the two messages
    /// share tag 24 with a different meaning and must not be parsed as each other.
    /// </summary>
    private long itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyOutBuildingRemove);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyOutBuildingRemove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ItemUid takes part in equality like the other two fields; all three must match.
      if (BuildingId != other.BuildingId) return false;
      if (IndexId != other.IndexId) return false;
      if (ItemUid != other.ItemUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields left at zero add nothing, so an empty remove notice always hashes to 1.
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (IndexId != 0) hash ^= IndexId.GetHashCode();
      if (ItemUid != 0L) hash ^= ItemUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The order of the three writes follows field numbers 1, 2, 3; readers accept any order, but
      // CalculateSize must cover the same fields.
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (IndexId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IndexId);
      }
      if (ItemUid != 0L) {
        // Tag 24 is field 3 as a varint, carrying the item uid as int64.
        output.WriteRawTag(24);
        output.WriteInt64(ItemUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // With all fields zero the size is 0 and WriteTo emits no bytes at all.
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (IndexId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
      }
      if (ItemUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyOutBuildingRemove other) {
      if (other == null) {
        return;
      }
      // Overlays only the non-zero fields of the source, leaving the others as they were here.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.IndexId != 0) {
        IndexId = other.IndexId;
      }
      if (other.ItemUid != 0L) {
        ItemUid = other.ItemUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag after tag until the stream is used up; each known tag sets one field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips the field's value for any tag not listed below, whatever its wire type.
            input.SkipLastField();
            break;
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            IndexId = input.ReadInt32();
            break;
          }
          case 24: {
            // Reads the item uid for field 3; a later copy of the same tag replaces this value.
            ItemUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 新改动通知
  /// 通知新买的资源坐标障碍
  /// </summary>
  public sealed class NotifyOutBuildingChange : pb::IMessage<NotifyOutBuildingChange> {
    /// <summary>
    /// Parser for the change notice, which carries both an item uid and an out-building uid.
    /// </summary>
    private static readonly pb::MessageParser<NotifyOutBuildingChange> _parser = new pb::MessageParser<NotifyOutBuildingChange>(() => new NotifyOutBuildingChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingChange() {
    }

    /// <summary>
    /// Copies all four value-type fields, giving an independent duplicate for Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingChange(NotifyOutBuildingChange other) : this() {
      buildingId_ = other.buildingId_;
      indexId_ = other.indexId_;
      itemUid_ = other.itemUid_;
      outBuildingUid_ = other.outBuildingUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyOutBuildingChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema lookup by list position for the change notice; it must track the message order in
      // CommandsReflection.
      get { return CommandsReflection.Descriptor.MessageTypes[116]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingChange Clone() {
      return new NotifyOutBuildingChange(this);
    }

    /// <summary>Field number for the "building_id" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "index_id" field.</summary>
    public const int IndexIdFieldNumber = 2;
    private int indexId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IndexId {
      get { return indexId_; }
      set {
        indexId_ = value;
      }
    }

    /// <summary>Field number for the "item_uid" field.</summary>
    public const int ItemUidFieldNumber = 3;
    private long itemUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUid {
      get { return itemUid_; }
      set {
        itemUid_ = value;
      }
    }

    /// <summary>Field number for the "out_building_uid" field.</summary>
    public const int OutBuildingUidFieldNumber = 4;
    /// <summary>
    /// Field 4 carries the out-building uid here, while in NotifyOutBuildingInset the same uid sits
    /// at field 3.
    /// </summary>
    private long outBuildingUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OutBuildingUid {
      get { return outBuildingUid_; }
      set {
        outBuildingUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyOutBuildingChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyOutBuildingChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      if (IndexId != other.IndexId) return false;
      if (ItemUid != other.ItemUid) return false;
      // All four fields must match for two change notices to count as equal.
      if (OutBuildingUid != other.OutBuildingUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the hashes of the non-zero fields; as with the other messages, distinct contents can
      // share a hash, so Equals still decides.
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (IndexId != 0) hash ^= IndexId.GetHashCode();
      if (ItemUid != 0L) hash ^= ItemUid.GetHashCode();
      if (OutBuildingUid != 0L) hash ^= OutBuildingUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (IndexId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IndexId);
      }
      if (ItemUid != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemUid);
      }
      if (OutBuildingUid != 0L) {
        // Tag 32 is field 4 shifted left by three with varint wire type 0.
        output.WriteRawTag(32);
        output.WriteInt64(OutBuildingUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (IndexId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
      }
      if (ItemUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemUid);
      }
      // One tag byte plus the varint length of the uid; a uid of 1 adds 2 bytes.
      if (OutBuildingUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutBuildingUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyOutBuildingChange other) {
      if (other == null) {
        return;
      }
      // Copies each non-zero field in turn, so the source can update some fields and keep the rest
      // of this message.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.IndexId != 0) {
        IndexId = other.IndexId;
      }
      if (other.ItemUid != 0L) {
        ItemUid = other.ItemUid;
      }
      if (other.OutBuildingUid != 0L) {
        OutBuildingUid = other.OutBuildingUid;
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
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            IndexId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemUid = input.ReadInt64();
            break;
          }
          // Reads field 4; tag values above 32 fall through to the skip branch.
          case 32: {
            OutBuildingUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 推送装饰物信息
  /// 装饰物新增时 server推送
  /// 装饰物移除时 server推送
  /// </summary>
  public sealed class PushOutBuildingInfo : pb::IMessage<PushOutBuildingInfo> {
    /// <summary>
    /// Parser for the push message that wraps one OutBuildingInfo.
    /// </summary>
    private static readonly pb::MessageParser<PushOutBuildingInfo> _parser = new pb::MessageParser<PushOutBuildingInfo>(() => new PushOutBuildingInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOutBuildingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOutBuildingInfo(PushOutBuildingInfo other) : this() {
      // Clones the nested message instead of sharing it, so later changes to the copy do not reach
      // the source; a null nested message stays null.
      OutBuildingInfo = other.outBuildingInfo_ != null ? other.OutBuildingInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushOutBuildingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema lookup by list position for the push message.
      get { return CommandsReflection.Descriptor.MessageTypes[117]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOutBuildingInfo Clone() {
      return new PushOutBuildingInfo(this);
    }

    /// <summary>Field number for the "outbuilding_info" field.</summary>
    public const int OutBuildingInfoFieldNumber = 1;
    /// <summary>
    /// Holds the nested message; null means it is absent and nothing is written for it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.OutBuildingInfo outBuildingInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.OutBuildingInfo OutBuildingInfo {
      get { return outBuildingInfo_; }
      set {
        outBuildingInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushOutBuildingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushOutBuildingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, then hands non-null
      // pairs to OutBuildingInfo's own Equals.
      if (!object.Equals(OutBuildingInfo, other.OutBuildingInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null nested message adds nothing, so the hash of an empty push message is 1.
      if (outBuildingInfo_ != null) hash ^= OutBuildingInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (outBuildingInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
        // size as a varint and then the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(OutBuildingInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (outBuildingInfo_ != null) {
        // ComputeMessageSize counts the nested bytes plus their length prefix; a nested body of 20
        // bytes gives 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutBuildingInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushOutBuildingInfo other) {
      if (other == null) {
        return;
      }
      // Merges the nested message field by field instead of replacing it, creating an empty one
      // first when this side has none.
      if (other.outBuildingInfo_ != null) {
        if (outBuildingInfo_ == null) {
          OutBuildingInfo = new global::Com.Albetro.Cod.Protocol.OutBuildingInfo();
        }
        OutBuildingInfo.MergeFrom(other.OutBuildingInfo);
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
            // Creates the nested message only on first sight; a second field 1 in the input merges
            // into the same instance rather than replacing it.
            if (outBuildingInfo_ == null) {
              OutBuildingInfo = new global::Com.Albetro.Cod.Protocol.OutBuildingInfo();
            }
            // ReadMessage reads the length prefix and decodes only that many bytes into the nested
            // message.
            input.ReadMessage(OutBuildingInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 解锁减CD
  /// 通知客户端解锁减CD,道具不足提示
  /// </summary>
  public sealed class NotifyUnlockAreaSpeedup : pb::IMessage<NotifyUnlockAreaSpeedup> {
    /// <summary>
    /// Parser for the unlock-area speed-up notice.
    /// </summary>
    private static readonly pb::MessageParser<NotifyUnlockAreaSpeedup> _parser = new pb::MessageParser<NotifyUnlockAreaSpeedup>(() => new NotifyUnlockAreaSpeedup());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockAreaSpeedup() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockAreaSpeedup(NotifyUnlockAreaSpeedup other) : this() {
      // Copies all four fields, including the enum, which is a value type.
      unlockAreaId_ = other.unlockAreaId_;
      costType_ = other.costType_;
      itemId_ = other.itemId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyUnlockAreaSpeedup> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema lookup by list position for the speed-up notice.
      get { return CommandsReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUnlockAreaSpeedup Clone() {
      return new NotifyUnlockAreaSpeedup(this);
    }

    /// <summary>Field number for the "unlock_area_id" field.</summary>
    public const int UnlockAreaIdFieldNumber = 1;
    private int unlockAreaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockAreaId {
      get { return unlockAreaId_; }
      set {
        unlockAreaId_ = value;
      }
    }

    /// <summary>Field number for the "cost_type" field.</summary>
    public const int CostTypeFieldNumber = 2;
    /// <summary>
    /// Starts at TypeGold, the enum's zero value, which counts as the default and is never written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType costType_ = global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType.TypeGold;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType CostType {
      get { return costType_; }
      set {
        costType_ = value;
      }
    }

    /// <summary>Field number for the "item_id" field.</summary>
    public const int ItemIdFieldNumber = 3;
    /// <summary>
    /// Item id as int64; zero counts as unset.
    /// </summary>
    private long itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    /// <summary>
    /// Count as int32; zero counts as unset, and a negative count would be written in ten varint
    /// bytes.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyUnlockAreaSpeedup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyUnlockAreaSpeedup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UnlockAreaId != other.UnlockAreaId) return false;
      // The enum is compared as its numeric value, so out-of-range values read from the stream
      // still compare correctly.
      if (CostType != other.CostType) return false;
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UnlockAreaId != 0) hash ^= UnlockAreaId.GetHashCode();
      // TypeGold adds nothing to the hash; TypeItem XORs in its enum hash.
      if (CostType != global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType.TypeGold) hash ^= CostType.GetHashCode();
      if (ItemId != 0L) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UnlockAreaId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(UnlockAreaId);
      }
      // TypeGold is the default and is left out, so only TypeItem or another non-zero value
      // reaches the wire.
      if (CostType != global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType.TypeGold) {
        output.WriteRawTag(16);
        // The enum goes out as its integer value under tag 16, field 2 as a varint.
        output.WriteEnum((int) CostType);
      }
      if (ItemId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UnlockAreaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockAreaId);
      }
      if (CostType != global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType.TypeGold) {
        // ComputeEnumSize measures the value like an int32; TypeItem (1) takes one byte, so with
        // its tag the field costs 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CostType);
      }
      if (ItemId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyUnlockAreaSpeedup other) {
      if (other == null) {
        return;
      }
      if (other.UnlockAreaId != 0) {
        UnlockAreaId = other.UnlockAreaId;
      }
      // Since TypeGold counts as unset, merging can move CostType to TypeItem but never back to
      // TypeGold.
      if (other.CostType != global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType.TypeGold) {
        CostType = other.CostType;
      }
      if (other.ItemId != 0L) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
            UnlockAreaId = input.ReadInt32();
            break;
          }
          case 16: {
            // Casts the raw number straight into the backing field, so a value outside TypeGold
            // and TypeItem, such as 5, is kept as is instead of being rejected.
            costType_ = (global::Com.Albetro.Cod.Protocol.NotifyUnlockAreaSpeedup.Types.CostType) input.ReadEnum();
            break;
          }
          case 24: {
            ItemId = input.ReadInt64();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NotifyUnlockAreaSpeedup message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// 成本消耗类型
      /// </summary>
      public enum CostType {
        /// <summary>
        /// Zero member and so the proto3 default; the attributes keep the schema names used in JSON
        /// and reflection.
        /// </summary>
        [pbr::OriginalName("TYPE_GOLD")] TypeGold = 0,
        [pbr::OriginalName("TYPE_ITEM")] TypeItem = 1,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
