/*
 * Defines six protobuf message classes for trap queue notifications and for trap dismissal and
 * trap gain requests and replies. Each one implements pb::IMessage, so the Google.Protobuf runtime
 * can parse, serialize, clone, merge and compare it. All six follow one pattern: a static parser
 * builds empty instances, a descriptor is looked up by position in CommandsReflection, WriteTo and
 * CalculateSize handle only fields that differ from their default, and MergeFrom(CodedInputStream)
 * reads tags until the input ends. Three classes hold only scalar fields, and the other three nest
 * TrapInfo or TrapQueueInfo messages, which are cloned deeply on copy and merged recursively
 * rather than replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  ///带上队列ID，客户端知道是取消哪个队列
  /// </summary>
  public sealed class NotifyTrapQueueCancel : pb::IMessage<NotifyTrapQueueCancel> {
    /// <summary>
    /// One parser is shared by all callers, and its factory lambda gives each parse a fresh
    /// instance, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<NotifyTrapQueueCancel> _parser = new pb::MessageParser<NotifyTrapQueueCancel>(() => new NotifyTrapQueueCancel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyTrapQueueCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by its position, 541, in the message list of CommandsReflection.
      // The index has to match where this message sits there, or reflection and JSON output would
      // describe a different type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[541]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueCancel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueCancel(NotifyTrapQueueCancel other) : this() {
      // The only field is a value type, so a plain copy makes the new instance fully independent;
      // Clone relies on this.
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueCancel Clone() {
      return new NotifyTrapQueueCancel(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and also stands for "not set": a zero id is neither written by
    /// WriteTo nor copied by MergeFrom.
    /// </summary>
    private long queueId_;
    /// <summary>
    ///陷阱队列的id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, which the typed overload treats as
      // not equal.
      return Equals(other as NotifyTrapQueueCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyTrapQueueCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // This reference check is only a shortcut; the field comparison below would give the same
      // result.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and XOR-ing only non-zero fields keeps a default instance's hash at 1, and
      // equal messages always hash alike because Equals compares these same fields.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON through the descriptor, so the index above also decides the field names
      // shown here.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (QueueId != 0L) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
        // A change to the field number must change this tag and the case label in MergeFrom
        // together.
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // Counts one byte for the tag plus the varint length of the id. For example, QueueId 300
        // needs two varint bytes, so the message is 3 bytes; a negative id always takes 10 varint
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyTrapQueueCancel other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot clear a value held here, because on this path zero cannot be
      // told apart from absent.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. If field 1 appears twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not declare are skipped and discarded, so they are lost if the
            // message is serialized again.
            input.SkipLastField();
            break;
          case 8: {
            QueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///带上队列ID，客户端知道是减少哪个队列的CD
  /// </summary>
  public sealed class NotifyTrapQueueSpeedUp : pb::IMessage<NotifyTrapQueueSpeedUp> {
    private static readonly pb::MessageParser<NotifyTrapQueueSpeedUp> _parser = new pb::MessageParser<NotifyTrapQueueSpeedUp>(() => new NotifyTrapQueueSpeedUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyTrapQueueSpeedUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 542 comes directly after the cancel notification; the same ordering rule applies.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[542]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueSpeedUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueSpeedUp(NotifyTrapQueueSpeedUp other) : this() {
      // All six fields are value types, so copying them one by one yields an independent copy.
      queueId_ = other.queueId_;
      itemId_ = other.itemId_;
      isUseCurrency_ = other.isUseCurrency_;
      resType_ = other.resType_;
      num_ = other.num_;
      isFree_ = other.isFree_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyTrapQueueSpeedUp Clone() {
      return new NotifyTrapQueueSpeedUp(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    private long queueId_;
    /// <summary>
    ///陷阱队列id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    private long itemId_;
    /// <summary>
    ///使用减速道具id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "isUseCurrency" field.</summary>
    public const int IsUseCurrencyFieldNumber = 3;
    /// <summary>
    /// This is an int, not a bool. Any non-zero value is written, so nothing here limits it to 0 or
    /// 1.
    /// </summary>
    private int isUseCurrency_;
    /// <summary>
    ///是否需要消耗货币 1需要消耗 0不能消耗
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsUseCurrency {
      get { return isUseCurrency_; }
      set {
        isUseCurrency_ = value;
      }
    }

    /// <summary>Field number for the "resType" field.</summary>
    public const int ResTypeFieldNumber = 4;
    /// <summary>
    /// Stored without validation: any int value passes through serialization unchanged.
    /// </summary>
    private int resType_;
    /// <summary>
    ///需要消耗货币类型，1金币 2钻石
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 5;
    private int num_;
    /// <summary>
    ///消耗数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "isFree" field.</summary>
    public const int IsFreeFieldNumber = 6;
    private int isFree_;
    /// <summary>
    ///是不是限时免费 1是 0不是
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFree {
      get { return isFree_; }
      set {
        isFree_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyTrapQueueSpeedUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyTrapQueueSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the fields in declaration order and returns at the first difference; all six must
      // match.
      if (QueueId != other.QueueId) return false;
      if (ItemId != other.ItemId) return false;
      if (IsUseCurrency != other.IsUseCurrency) return false;
      if (ResType != other.ResType) return false;
      if (Num != other.Num) return false;
      if (IsFree != other.IsFree) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR lets equal values cancel. With only ResType 2 and Num 2 set, the hash goes 1 → 3 → 1.
      // That is acceptable, because only equality has to imply equal hashes.
      int hash = 1;
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      if (ItemId != 0L) hash ^= ItemId.GetHashCode();
      if (IsUseCurrency != 0) hash ^= IsUseCurrency.GetHashCode();
      if (ResType != 0) hash ^= ResType.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (IsFree != 0) hash ^= IsFree.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number with tags 8, 16, 24, 32, 40 and 48, which is
      // field n shifted left by 3 for varints. For example, QueueId 5, ResType 2 and Num 150 give
      // the bytes 08 05 20 02 28 96 01, since 150 needs two varint bytes.
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
      if (ItemId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ItemId);
      }
      if (IsUseCurrency != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsUseCurrency);
      }
      if (ResType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResType);
      }
      if (Num != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Num);
      }
      if (IsFree != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsFree);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must mirror WriteTo field for field; for the example above it adds 2 + 2 + 3 for 7 bytes.
      // An int32 field holding a negative value costs 10 varint bytes, because it is sign-extended
      // to 64 bits.
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (ItemId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemId);
      }
      if (IsUseCurrency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsUseCurrency);
      }
      if (ResType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResType);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (IsFree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFree);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyTrapQueueSpeedUp other) {
      if (other == null) {
        return;
      }
      // Each field is taken only when it is non-zero in other. Merging a message that sets only
      // Num changes Num and keeps the queue id and item id already held here.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      if (other.ItemId != 0L) {
        ItemId = other.ItemId;
      }
      if (other.IsUseCurrency != 0) {
        IsUseCurrency = other.IsUseCurrency;
      }
      if (other.ResType != 0) {
        ResType = other.ResType;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.IsFree != 0) {
        IsFree = other.IsFree;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and are assigned as they are read. A field missing from the
      // input keeps its current value, so parsing into a reused instance merges rather than
      // resets.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            QueueId = input.ReadInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadInt64();
            break;
          }
          case 24: {
            IsUseCurrency = input.ReadInt32();
            break;
          }
          case 32: {
            ResType = input.ReadInt32();
            break;
          }
          case 40: {
            Num = input.ReadInt32();
            break;
          }
          case 48: {
            IsFree = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class ReqTrapDimissed : pb::IMessage<ReqTrapDimissed> {
    private static readonly pb::MessageParser<ReqTrapDimissed> _parser = new pb::MessageParser<ReqTrapDimissed>(() => new ReqTrapDimissed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqTrapDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 543 in the descriptor list, under the same ordering rule as the other messages.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[543]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrapDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrapDimissed(ReqTrapDimissed other) : this() {
      // Goes through the property and clones the nested TrapInfo, so the copy and the source never
      // share a mutable sub-message; a null source stays null.
      TrapInfo = other.trapInfo_ != null ? other.TrapInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqTrapDimissed Clone() {
      return new ReqTrapDimissed(this);
    }

    /// <summary>Field number for the "trapInfo" field.</summary>
    public const int TrapInfoFieldNumber = 1;
    /// <summary>
    /// Unlike the scalar fields, presence here is tracked by null. A non-null TrapInfo is written
    /// even if all of its own fields are default.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TrapInfo trapInfo_;
    /// <summary>
    ///陷阱信息，点击拆除都会发这个信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapInfo TrapInfo {
      get { return trapInfo_; }
      set {
        trapInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqTrapDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqTrapDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls TrapInfo's Equals. Two
      // requests are therefore equal when both lack a trap or when their traps compare equal.
      if (!object.Equals(TrapInfo, other.TrapInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null sub-message adds nothing to the hash, which matches Equals treating two nulls as
      // equal.
      if (trapInfo_ != null) hash ^= TrapInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (trapInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. WriteMessage writes
        // the nested size and then its bytes, so TrapInfo's CalculateSize must match what TrapInfo
        // writes.
        output.WriteRawTag(10);
        output.WriteMessage(TrapInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (trapInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body. If TrapInfo's own size
        // is 0, the field still costs 2 bytes: tag 10 and a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqTrapDimissed other) {
      if (other == null) {
        return;
      }
      // Merges into the existing TrapInfo instead of replacing it, so fields set only in the
      // current one survive. An empty instance is created first to give MergeFrom a target.
      if (other.trapInfo_ != null) {
        if (trapInfo_ == null) {
          trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
        }
        TrapInfo.MergeFrom(other.TrapInfo);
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
            // Allocates only when no TrapInfo is held yet. A repeated field 1 merges into the same
            // instance instead of replacing it.
            if (trapInfo_ == null) {
              trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
            }
            input.ReadMessage(trapInfo_);
            break;
          }
        }
      }
    }

  }

  public sealed class ResTrapDimissed : pb::IMessage<ResTrapDimissed> {
    private static readonly pb::MessageParser<ResTrapDimissed> _parser = new pb::MessageParser<ResTrapDimissed>(() => new ResTrapDimissed());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResTrapDimissed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 544 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[544]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrapDimissed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrapDimissed(ResTrapDimissed other) : this() {
      // The same deep-clone rule applies. Despite the plural name, the field holds a single
      // TrapInfo, not a collection.
      TrapInfos = other.trapInfos_ != null ? other.TrapInfos.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResTrapDimissed Clone() {
      return new ResTrapDimissed(this);
    }

    /// <summary>Field number for the "trapInfos" field.</summary>
    public const int TrapInfosFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TrapInfo trapInfos_;
    /// <summary>
    ///陷阱信息，客户端会更新获得信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapInfo TrapInfos {
      get { return trapInfos_; }
      set {
        trapInfos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResTrapDimissed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResTrapDimissed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TrapInfos, other.TrapInfos)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (trapInfos_ != null) hash ^= TrapInfos.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (trapInfos_ != null) {
        output.WriteRawTag(10);
        // The layout matches the request exactly: one length-delimited field with tag 10. A reply
        // and a request that carry the same TrapInfo produce identical bytes, and only the parser
        // the receiver chooses tells them apart.
        output.WriteMessage(TrapInfos);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (trapInfos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapInfos);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResTrapDimissed other) {
      if (other == null) {
        return;
      }
      if (other.trapInfos_ != null) {
        if (trapInfos_ == null) {
          trapInfos_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
        }
        // Merges recursively, so the result combines the TrapInfo already held here with the
        // non-default fields from other.
        TrapInfos.MergeFrom(other.TrapInfos);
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
            if (trapInfos_ == null) {
              trapInfos_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
            // then the outer loop continues with the next tag.
            input.ReadMessage(trapInfos_);
            break;
          }
        }
      }
    }

  }

  public sealed class ReqGainTrap : pb::IMessage<ReqGainTrap> {
    private static readonly pb::MessageParser<ReqGainTrap> _parser = new pb::MessageParser<ReqGainTrap>(() => new ReqGainTrap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGainTrap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 545 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[545]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainTrap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainTrap(ReqGainTrap other) : this() {
      hostBuildingUid_ = other.hostBuildingUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainTrap Clone() {
      return new ReqGainTrap(this);
    }

    /// <summary>Field number for the "host_building_uid" field.</summary>
    public const int HostBuildingUidFieldNumber = 1;
    /// <summary>
    /// A zero uid is never sent, so the receiver sees the same thing for zero and for an absent
    /// uid.
    /// </summary>
    private long hostBuildingUid_;
    /// <summary>
    ///拥有陷阱的建筑UID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqGainTrap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGainTrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HostBuildingUid != other.HostBuildingUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HostBuildingUid != 0L) {
        // Tag 8 again: field 1 as a varint. This is the same tag the queue messages use for
        // QueueId, so the bytes alone do not show which message they belong to.
        output.WriteRawTag(8);
        output.WriteInt64(HostBuildingUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HostBuildingUid != 0L) {
        // A uid of 1 costs 2 bytes (08 01). A uid of 2^35 has 36 significant bits, so it needs 6
        // varint bytes plus the tag, 7 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGainTrap other) {
      if (other == null) {
        return;
      }
      if (other.HostBuildingUid != 0L) {
        // Same rule as the other scalar merges: a zero in other never overwrites a set uid.
        HostBuildingUid = other.HostBuildingUid;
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
            // If the uid appears more than once, the last occurrence wins.
            HostBuildingUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  public sealed class ResGainTrap : pb::IMessage<ResGainTrap> {
    private static readonly pb::MessageParser<ResGainTrap> _parser = new pb::MessageParser<ResGainTrap>(() => new ResGainTrap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainTrap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 546 in the descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[546]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainTrap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainTrap(ResGainTrap other) : this() {
      // Both nested messages are cloned on their own. Either may be null, and a null source stays
      // null in the copy.
      TrapQueueInfo = other.trapQueueInfo_ != null ? other.TrapQueueInfo.Clone() : null;
      TrapInfo = other.trapInfo_ != null ? other.TrapInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainTrap Clone() {
      return new ResGainTrap(this);
    }

    /// <summary>Field number for the "trapQueueInfo" field.</summary>
    public const int TrapQueueInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TrapQueueInfo trapQueueInfo_;
    /// <summary>
    ///陷阱排队信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapQueueInfo TrapQueueInfo {
      get { return trapQueueInfo_; }
      set {
        trapQueueInfo_ = value;
      }
    }

    /// <summary>Field number for the "trapInfo" field.</summary>
    public const int TrapInfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.TrapInfo trapInfo_;
    /// <summary>
    ///陷阱信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapInfo TrapInfo {
      get { return trapInfo_; }
      set {
        trapInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGainTrap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainTrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each sub-message must either match the other side's or be null on both sides.
      if (!object.Equals(TrapQueueInfo, other.TrapQueueInfo)) return false;
      if (!object.Equals(TrapInfo, other.TrapInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each present sub-message XORs in its own hash; absent ones leave the hash unchanged.
      if (trapQueueInfo_ != null) hash ^= TrapQueueInfo.GetHashCode();
      if (trapInfo_ != null) hash ^= TrapInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Queue info is written first with tag 10 (field 1), then trap info with tag 18, which is (2
      // << 3) | 2. Either is left out when null, so a reply can carry just one of them.
      if (trapQueueInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TrapQueueInfo);
      }
      if (trapInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TrapInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (trapQueueInfo_ != null) {
        // The two parts add up independently, each as one tag byte plus a length prefix plus the
        // nested body, matching the two branches of WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapQueueInfo);
      }
      if (trapInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainTrap other) {
      if (other == null) {
        return;
      }
      // The sub-messages merge separately. A source that has only trapInfo_ set leaves the queue
      // info held here untouched.
      if (other.trapQueueInfo_ != null) {
        if (trapQueueInfo_ == null) {
          trapQueueInfo_ = new global::Com.Albetro.Cod.Protocol.TrapQueueInfo();
        }
        TrapQueueInfo.MergeFrom(other.TrapQueueInfo);
      }
      if (other.trapInfo_ != null) {
        if (trapInfo_ == null) {
          trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
        }
        TrapInfo.MergeFrom(other.TrapInfo);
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
            // Creates the queue info only on first sight; later occurrences of field 1 merge into
            // it.
            if (trapQueueInfo_ == null) {
              trapQueueInfo_ = new global::Com.Albetro.Cod.Protocol.TrapQueueInfo();
            }
            input.ReadMessage(trapQueueInfo_);
            break;
          }
          // Field 2 is handled independently of field 1, so the input may carry the two in either
          // order.
          case 18: {
            if (trapInfo_ == null) {
              trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
            }
            input.ReadMessage(trapInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
