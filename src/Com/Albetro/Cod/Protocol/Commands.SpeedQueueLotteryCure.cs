#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  ///队列加速
  /// </summary>
  public sealed class NotifySpeedQueue : pb::IMessage<NotifySpeedQueue> {
    /// <summary>
    /// One parser per type, held statically; its factory gives the parser an empty message to fill,
    /// so parsing always starts with every field at zero.
    /// </summary>
    private static readonly pb::MessageParser<NotifySpeedQueue> _parser = new pb::MessageParser<NotifySpeedQueue>(() => new NotifySpeedQueue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifySpeedQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position among the top-level types of the Commands
      // descriptor; reflection and the JSON text from ToString depend on it, so the index has to
      // keep matching that message order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifySpeedQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifySpeedQueue(NotifySpeedQueue other) : this() {
      // Every field is a value type, so this member-wise copy gives a clone that shares nothing
      // with the source.
      queueId_ = other.queueId_;
      queueType_ = other.queueType_;
      itemId_ = other.itemId_;
      isUseCurrency_ = other.isUseCurrency_;
      resType_ = other.resType_;
      num_ = other.num_;
      isFree_ = other.isFree_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifySpeedQueue Clone() {
      return new NotifySpeedQueue(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Field 1, sent as a plain int64 varint; a negative id is sign-extended and takes the full 10
    /// bytes.
    /// </summary>
    private long queueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "queueType" field.</summary>
    public const int QueueTypeFieldNumber = 2;
    private int queueType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QueueType {
      get { return queueType_; }
      set {
        queueType_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private long itemId_;
    /// <summary>
    ///加速道具的Item ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "isUseCurrency" field.</summary>
    public const int IsUseCurrencyFieldNumber = 4;
    /// <summary>
    /// Kept as an int rather than a bool; any non-zero value is written and compared as-is, so 1
    /// and 2 make different messages.
    /// </summary>
    private int isUseCurrency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsUseCurrency {
      get { return isUseCurrency_; }
      set {
        isUseCurrency_ = value;
      }
    }

    /// <summary>Field number for the "resType" field.</summary>
    public const int ResTypeFieldNumber = 5;
    private int resType_;
    /// <summary>
    ///消费用资源的ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 6;
    private int num_;
    /// <summary>
    ///道具个数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "isFree" field.</summary>
    public const int IsFreeFieldNumber = 7;
    /// <summary>
    /// Like IsUseCurrency, an int flag where only 0 is treated as unset.
    /// </summary>
    private int isFree_;
    /// <summary>
    ///是否使用免费瞬间券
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
      return Equals(other as NotifySpeedQueue);
    }

    /// <summary>
    /// Compares every field by value in declaration order and returns at the first mismatch; a null
    /// argument is never equal, and the same reference short-circuits to true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifySpeedQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      if (QueueType != other.QueueType) return false;
      if (ItemId != other.ItemId) return false;
      if (IsUseCurrency != other.IsUseCurrency) return false;
      if (ResType != other.ResType) return false;
      if (Num != other.Num) return false;
      if (IsFree != other.IsFree) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field, so an all-zero message hashes to
      // 1. Messages that are equal under Equals share the same non-zero fields and so always hash
      // alike.
      int hash = 1;
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      if (QueueType != 0) hash ^= QueueType.GetHashCode();
      if (ItemId != 0L) hash ^= ItemId.GetHashCode();
      if (IsUseCurrency != 0) hash ^= IsUseCurrency.GetHashCode();
      if (ResType != 0) hash ^= ResType.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (IsFree != 0) hash ^= IsFree.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the diagnostic formatter, which relies on the
      // descriptor above; fields at zero are left out of the text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left by three, OR'd with wire type 0 (varint):
      // field 1 gives 8 and field 7 gives 56. Fields go out in ascending number and only when
      // non-zero, matching what CalculateSize counts.
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
      if (QueueType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(QueueType);
      }
      if (ItemId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ItemId);
      }
      if (IsUseCurrency != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsUseCurrency);
      }
      if (ResType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ResType);
      }
      if (Num != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Num);
      }
      if (IsFree != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IsFree);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // Every tag here fits in one byte because the field numbers are at most 15, hence the 1 +.
        // The varint part grows with the value: QueueId 300 takes 2 bytes, for 3 in all, while Num
        // = -1 is sign-extended to 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (QueueType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QueueType);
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
    public void MergeFrom(NotifySpeedQueue other) {
      // A null source is ignored. Only non-zero fields overwrite, so merging {QueueId=5} into
      // {QueueId=9, Num=3} gives QueueId=5, Num=3, and no merge can set a field back to zero.
      if (other == null) {
        return;
      }
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      if (other.QueueType != 0) {
        QueueType = other.QueueType;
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
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed is skipped and its data dropped, since this class keeps no store of
          // unknown fields. That includes a known field number arriving with another wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A field seen more than once simply overwrites, so the last value on the wire wins.
            QueueId = input.ReadInt64();
            break;
          }
          case 16: {
            QueueType = input.ReadInt32();
            break;
          }
          case 24: {
            ItemId = input.ReadInt64();
            break;
          }
          case 32: {
            IsUseCurrency = input.ReadInt32();
            break;
          }
          case 40: {
            ResType = input.ReadInt32();
            break;
          }
          case 48: {
            Num = input.ReadInt32();
            break;
          }
          case 56: {
            IsFree = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request naming a lottery pool and a draw-count choice. A request with pool 0 and LotteryNouse
  /// leaves both fields off the wire and serializes to zero bytes.
  /// </summary>
  public sealed class ReqItemLottery : pb::IMessage<ReqItemLottery> {
    private static readonly pb::MessageParser<ReqItemLottery> _parser = new pb::MessageParser<ReqItemLottery>(() => new ReqItemLottery());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqItemLottery> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same positional descriptor lookup as the other messages, one index further on.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemLottery() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemLottery(ReqItemLottery other) : this() {
      lotteryPoolId_ = other.lotteryPoolId_;
      times_ = other.times_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqItemLottery Clone() {
      return new ReqItemLottery(this);
    }

    /// <summary>Field number for the "lotteryPoolId" field.</summary>
    public const int LotteryPoolIdFieldNumber = 1;
    private int lotteryPoolId_;
    /// <summary>
    ///抽奖池ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LotteryPoolId {
      get { return lotteryPoolId_; }
      set {
        lotteryPoolId_ = value;
      }
    }

    /// <summary>Field number for the "times" field.</summary>
    public const int TimesFieldNumber = 2;
    /// <summary>
    /// Starts at LotteryNouse, the zero member, which is also the value every method below treats
    /// as unset.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes times_ = global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes.LotteryNouse;
    /// <summary>
    ///抽奖次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqItemLottery);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqItemLottery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LotteryPoolId != other.LotteryPoolId) return false;
      if (Times != other.Times) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LotteryPoolId != 0) hash ^= LotteryPoolId.GetHashCode();
      // Only a Times other than LotteryNouse contributes to the hash, mirroring the skip rule used
      // on the wire.
      if (Times != global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes.LotteryNouse) hash ^= Times.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LotteryPoolId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LotteryPoolId);
      }
      // The enum goes out as its int value in a varint under tag 16 (field 2, wire type 0), so
      // LotteryOne is written as the two bytes 16, 1.
      if (Times != global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes.LotteryNouse) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Times);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LotteryPoolId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LotteryPoolId);
      }
      if (Times != global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes.LotteryNouse) {
        // Enum size is that of its int varint plus one tag byte; each declared member fits in a
        // single value byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Times);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqItemLottery other) {
      if (other == null) {
        return;
      }
      if (other.LotteryPoolId != 0) {
        LotteryPoolId = other.LotteryPoolId;
      }
      // An other whose Times is LotteryNouse leaves this Times unchanged.
      if (other.Times != global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes.LotteryNouse) {
        Times = other.Times;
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
            LotteryPoolId = input.ReadInt32();
            break;
          }
          case 16: {
            // The raw int is cast without checking it against the declared members, so a value
            // such as 7 from the wire is kept as an unnamed LotteryTimes and written back
            // unchanged.
            times_ = (global::Com.Albetro.Cod.Protocol.ReqItemLottery.Types.LotteryTimes) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ReqItemLottery message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Member values are wire numbers, not draw counts: LotteryFive carries 2, not 5.
      /// </summary>
      public enum LotteryTimes {
        [pbr::OriginalName("LOTTERY_NOUSE")] LotteryNouse = 0,
        [pbr::OriginalName("LOTTERY_ONE")] LotteryOne = 1,
        [pbr::OriginalName("LOTTERY_FIVE")] LotteryFive = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// Reply carrying a list of RewardInfo entries in wire order; an empty list writes nothing, so an
  /// empty reply is zero bytes.
  /// </summary>
  public sealed class ResItemLottery : pb::IMessage<ResItemLottery> {
    private static readonly pb::MessageParser<ResItemLottery> _parser = new pb::MessageParser<ResItemLottery>(() => new ResItemLottery());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResItemLottery> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemLottery() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemLottery(ResItemLottery other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy shares no RewardInfo
      // objects with the source.
      lotteryInfo_ = other.lotteryInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResItemLottery Clone() {
      return new ResItemLottery(this);
    }

    /// <summary>Field number for the "lotteryInfo" field.</summary>
    public const int LotteryInfoFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 (1 &lt;&lt; 3 | wire type 2, length-delimited). Each element
    /// is written as its own tag, length and body, and is parsed with RewardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_lotteryInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter: callers change its contents through the list's own
    /// methods and cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> lotteryInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    /// <summary>
    ///每次抽奖返回的具体信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> LotteryInfo {
      get { return lotteryInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResItemLottery);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResItemLottery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality checks the count and then each element's Equals in order, so the same
      // rewards in another order are not equal.
      if(!lotteryInfo_.Equals(other.lotteryInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed in, even when empty, because the list has no skip condition as the scalar
      // fields do.
      hash ^= lotteryInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; otherwise it writes one tag, length and body record per
      // element.
      lotteryInfo_.WriteTo(output, _repeated_lotteryInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Includes each element's tag byte and length prefix, so the total matches the bytes WriteTo
      // produces.
      size += lotteryInfo_.CalculateSize(_repeated_lotteryInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResItemLottery other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements instead of replacing them, so merging the same reply
      // twice lists each reward twice. The added elements are the same objects held by other, not
      // copies.
      lotteryInfo_.Add(other.lotteryInfo_);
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
            // Each occurrence of tag 10 is read as one element and appended, so entries spread
            // across the stream are gathered in arrival order.
            lotteryInfo_.AddEntriesFrom(input, _repeated_lotteryInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request holding a list of CureApply entries as field 1 and an instant flag as field 2.
  /// </summary>
  public sealed class ReqCureSoldierApply : pb::IMessage<ReqCureSoldierApply> {
    private static readonly pb::MessageParser<ReqCureSoldierApply> _parser = new pb::MessageParser<ReqCureSoldierApply>(() => new ReqCureSoldierApply());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCureSoldierApply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCureSoldierApply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCureSoldierApply(ReqCureSoldierApply other) : this() {
      // The list is deep-cloned and the flag copied, so the two requests can be changed
      // independently.
      applyInfo_ = other.applyInfo_.Clone();
      isInstant_ = other.isInstant_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCureSoldierApply Clone() {
      return new ReqCureSoldierApply(this);
    }

    /// <summary>Field number for the "applyInfo" field.</summary>
    public const int ApplyInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 again marks field 1 as length-delimited; each CureApply is framed separately and
    /// parsed with its nested Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply> _repeated_applyInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply> applyInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply> ApplyInfo {
      get { return applyInfo_; }
    }

    /// <summary>Field number for the "isInstant" field.</summary>
    public const int IsInstantFieldNumber = 2;
    /// <summary>
    /// Default false, which is also the unset value: a false flag is never sent.
    /// </summary>
    private bool isInstant_;
    /// <summary>
    ///是否瞬间治疗
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstant {
      get { return isInstant_; }
      set {
        isInstant_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCureSoldierApply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCureSoldierApply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!applyInfo_.Equals(other.applyInfo_)) return false;
      if (IsInstant != other.IsInstant) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= applyInfo_.GetHashCode();
      // The flag changes the hash only when true; the list is always mixed in.
      if (IsInstant != false) hash ^= IsInstant.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list is written first and the flag after it, keeping fields in ascending number; the
      // flag appears only when true, as tag 16 followed by 1.
      applyInfo_.WriteTo(output, _repeated_applyInfo_codec);
      if (IsInstant != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInstant);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += applyInfo_.CalculateSize(_repeated_applyInfo_codec);
      if (IsInstant != false) {
        // A bool always encodes as a single varint byte, so the size is one tag byte plus one
        // value byte with no helper call.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCureSoldierApply other) {
      if (other == null) {
        return;
      }
      // List entries are appended, and IsInstant can only move from false to true through a merge.
      applyInfo_.Add(other.applyInfo_);
      if (other.IsInstant != false) {
        IsInstant = other.IsInstant;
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
            // Appends one CureApply per tag-10 record in the order received.
            applyInfo_.AddEntriesFrom(input, _repeated_applyInfo_codec);
            break;
          }
          case 16: {
            // Any non-zero varint reads as true; as with the other scalars, a later occurrence
            // overwrites an earlier one.
            IsInstant = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ReqCureSoldierApply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One entry of the cure request: an int64 id plus an optional ArmyInfo sub-message, where
      /// null means the sub-message is absent.
      /// </summary>
      public sealed class CureApply : pb::IMessage<CureApply> {
        private static readonly pb::MessageParser<CureApply> _parser = new pb::MessageParser<CureApply>(() => new CureApply());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CureApply> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Its descriptor is the first nested type of ReqCureSoldierApply rather than a top-level
          // entry of the Commands descriptor.
          get { return global::Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureApply() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureApply(CureApply other) : this() {
          simulateId_ = other.simulateId_;
          // Goes through the property to store a clone of the sub-message, or null when the source
          // has none, so the copy never shares the ArmyInfo instance.
          ArmyInfos = other.armyInfos_ != null ? other.ArmyInfos.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureApply Clone() {
          return new CureApply(this);
        }

        /// <summary>Field number for the "simulateId" field.</summary>
        public const int SimulateIdFieldNumber = 1;
        private long simulateId_;
        /// <summary>
        ///演武ID
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long SimulateId {
          get { return simulateId_; }
          set {
            simulateId_ = value;
          }
        }

        /// <summary>Field number for the "armyInfos" field.</summary>
        public const int ArmyInfosFieldNumber = 2;
        /// <summary>
        /// Null by default. A non-null value, even an empty ArmyInfo, is written as tag 18 with
        /// length 0, so an empty ArmyInfo and null differ both on the wire and in Equals.
        /// </summary>
        private global::Com.Albetro.Cod.Protocol.ArmyInfo armyInfos_;
        /// <summary>
        ///演武的兵
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Albetro.Cod.Protocol.ArmyInfo ArmyInfos {
          get { return armyInfos_; }
          set {
            armyInfos_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CureApply);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CureApply other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (SimulateId != other.SimulateId) return false;
          // object.Equals treats two nulls as equal and null against non-null as unequal before it
          // calls ArmyInfo's own Equals.
          if (!object.Equals(ArmyInfos, other.ArmyInfos)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
          // Only a present sub-message adds its hash, matching the null test used in Equals.
          if (armyInfos_ != null) hash ^= ArmyInfos.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (SimulateId != 0L) {
            output.WriteRawTag(8);
            output.WriteInt64(SimulateId);
          }
          if (armyInfos_ != null) {
            // Tag 18 is field 2 with wire type 2; WriteMessage writes the sub-message's length,
            // taken from its CalculateSize, and then its bytes.
            output.WriteRawTag(18);
            output.WriteMessage(ArmyInfos);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SimulateId != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
          }
          if (armyInfos_ != null) {
            // ComputeMessageSize counts the length prefix plus the body, and the 1 adds the tag
            // byte; an empty ArmyInfo comes to 1 + 1 = 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArmyInfos);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CureApply other) {
          if (other == null) {
            return;
          }
          if (other.SimulateId != 0L) {
            SimulateId = other.SimulateId;
          }
          // Merges field by field into an existing ArmyInfo rather than replacing it, creating an
          // empty one first when this side has none; the source's instance is never stored here.
          if (other.armyInfos_ != null) {
            if (armyInfos_ == null) {
              armyInfos_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            ArmyInfos.MergeFrom(other.ArmyInfos);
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
                SimulateId = input.ReadInt64();
                break;
              }
              case 18: {
                // A repeated field 2 on the wire is merged into the ArmyInfo already read instead
                // of replacing it, which is how protobuf joins a sub-message split across several
                // records.
                if (armyInfos_ == null) {
                  armyInfos_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
                }
                input.ReadMessage(armyInfos_);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
