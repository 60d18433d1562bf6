/*
 * Defines a protobuf request message with five numeric fields: a 64-bit QueueId in field 1 and the
 * 32-bit ItemId, Num, IsFree and IsUseCurrency in fields 2 to 5. The static Parser makes an empty
 * instance and fills it through MergeFrom(CodedInputStream), which keys on the raw tag of each
 * field. WriteTo emits fields in ascending number and skips every zero, and CalculateSize has to
 * apply the same skips to match WriteTo byte for byte. Since zero means absent throughout, a field
 * set to 0 never reaches the wire or overrides a value during a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCommonQueueSpeedUp : pb::IMessage<ReqCommonQueueSpeedUp> {
    private static readonly pb::MessageParser<ReqCommonQueueSpeedUp> _parser = new pb::MessageParser<ReqCommonQueueSpeedUp>(() => new ReqCommonQueueSpeedUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCommonQueueSpeedUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor comes from entry 94 of CommandsReflection's message list; ToString's JSON reads
      // field names through it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueSpeedUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueSpeedUp(ReqCommonQueueSpeedUp other) : this() {
      // All five fields are value types, so the copy is fully independent of other.
      queueId_ = other.queueId_;
      itemId_ = other.itemId_;
      num_ = other.num_;
      isFree_ = other.isFree_;
      isUseCurrency_ = other.isUseCurrency_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCommonQueueSpeedUp Clone() {
      return new ReqCommonQueueSpeedUp(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which doubles as "not set"; the same holds for the four int fields below.
    /// </summary>
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    private int itemId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "isFree" field.</summary>
    public const int IsFreeFieldNumber = 4;
    /// <summary>
    /// Stored as an int, not a bool; any non-zero value counts as present and is sent as is.
    /// </summary>
    private int isFree_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFree {
      get { return isFree_; }
      set {
        isFree_ = value;
      }
    }

    /// <summary>Field number for the "isUseCurrency" field.</summary>
    public const int IsUseCurrencyFieldNumber = 5;
    /// <summary>
    /// Also an int; WriteTo and MergeFrom treat every non-zero value alike.
    /// </summary>
    private int isUseCurrency_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsUseCurrency {
      get { return isUseCurrency_; }
      set {
        isUseCurrency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCommonQueueSpeedUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCommonQueueSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in number order, and the first difference returns false.
      if (QueueId != other.QueueId) return false;
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      if (IsFree != other.IsFree) return false;
      if (IsUseCurrency != other.IsUseCurrency) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed in, so equal values in two fields cancel: Num = 3 and IsFree
      // = 3 give 1 ^ 3 ^ 3 = 1, the same hash as an empty message, though Equals still separates
      // them.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (IsFree != 0) hash ^= IsFree.GetHashCode();
      if (IsUseCurrency != 0) hash ^= IsUseCurrency.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (QueueId != 0L) {
        // Raw tags are (field number << 3) | 0 for varints: 8, 16, 24, 32 and 40 for fields 1 to
        // 5.
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives to 64 bits, so a negative ItemId takes 10 bytes on the
        // wire.
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (IsFree != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsFree);
      }
      if (IsUseCurrency != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsUseCurrency);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: QueueId 5 and Num 2, the rest 0, give (1 + 1) + (1 + 1) = 4 bytes, written as 08
      // 05 18 02.
      int size = 0;
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (ItemId != 0) {
        // ComputeInt32Size returns 10 for a negative value, matching the sign extension in
        // WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (IsFree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFree);
      }
      if (IsUseCurrency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsUseCurrency);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCommonQueueSpeedUp other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when non-zero in other, so a merge can set or replace values but
      // never reset one to 0.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.IsFree != 0) {
        IsFree = other.IsFree;
      }
      if (other.IsUseCurrency != 0) {
        IsUseCurrency = other.IsUseCurrency;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; a tag that repeats overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A field number not listed here, or a known number sent with an unexpected wire type,
            // has its value skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            QueueId = input.ReadInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
          case 32: {
            IsFree = input.ReadInt32();
            break;
          }
          case 40: {
            IsUseCurrency = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
