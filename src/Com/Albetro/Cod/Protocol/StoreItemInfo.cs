/*
 * Carries one store entry as a protocol buffers message: ids, store and item type codes, original
 * and current price, the resource type paid with, start, end and reset times, a purchase limit and
 * count, and a cycle value. All thirteen scalar fields pass through the same steps in field-number
 * order: copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom
 * overloads. A field that is added or renumbered must therefore be changed in every one of them,
 * with matching tags. Zero is every field's default and counts as unset: it is never written,
 * hashed or merged. The three times are 64-bit and written as int64 varints, while CostResType
 * goes through the enum calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class StoreItemInfo : pb::IMessage<StoreItemInfo> {
    /// <summary>
    /// Shared parser whose factory returns an empty instance for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<StoreItemInfo> _parser = new pb::MessageParser<StoreItemInfo>(() => new StoreItemInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StoreItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in ModelsReflection.Descriptor.MessageTypes, so index 80
      // must keep matching the message order there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreItemInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreItemInfo(StoreItemInfo other) : this() {
      id_ = other.id_;
      itemType_ = other.itemType_;
      itemId_ = other.itemId_;
      storeType_ = other.storeType_;
      originalPrice_ = other.originalPrice_;
      currentPrice_ = other.currentPrice_;
      costResType_ = other.costResType_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      resetTime_ = other.resetTime_;
      limitBuytimes_ = other.limitBuytimes_;
      curBuytimes_ = other.curBuytimes_;
      cycleTime_ = other.cycleTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreItemInfo Clone() {
      // Delegates to the copy constructor. Every field is a value type, so the clone and the
      // original can change independently.
      return new StoreItemInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "itemType" field.</summary>
    public const int ItemTypeFieldNumber = 2;
    private int itemType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private int itemId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "storeType" field.</summary>
    public const int StoreTypeFieldNumber = 4;
    private int storeType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StoreType {
      get { return storeType_; }
      set {
        storeType_ = value;
      }
    }

    /// <summary>Field number for the "originalPrice" field.</summary>
    public const int OriginalPriceFieldNumber = 5;
    private int originalPrice_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OriginalPrice {
      get { return originalPrice_; }
      set {
        originalPrice_ = value;
      }
    }

    /// <summary>Field number for the "currentPrice" field.</summary>
    public const int CurrentPriceFieldNumber = 6;
    private int currentPrice_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentPrice {
      get { return currentPrice_; }
      set {
        currentPrice_ = value;
      }
    }

    /// <summary>Field number for the "costResType" field.</summary>
    public const int CostResTypeFieldNumber = 7;
    /// <summary>
    /// Starts at the enum's zero value, which the serializers treat as unset whether or not
    /// ResourceType gives it a name.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResourceType costResType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResourceType CostResType {
      get { return costResType_; }
      set {
        costResType_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 8;
    /// <summary>
    /// The times are long. WriteTo stores them with WriteInt64, so a negative time costs ten bytes
    /// on the wire.
    /// </summary>
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 9;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "resetTime" field.</summary>
    public const int ResetTimeFieldNumber = 10;
    private long resetTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResetTime {
      get { return resetTime_; }
      set {
        resetTime_ = value;
      }
    }

    /// <summary>Field number for the "limitBuytimes" field.</summary>
    public const int LimitBuytimesFieldNumber = 11;
    /// <summary>
    /// Holds the limit exactly as received; no method in this message compares it with CurBuytimes.
    /// </summary>
    private int limitBuytimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LimitBuytimes {
      get { return limitBuytimes_; }
      set {
        limitBuytimes_ = value;
      }
    }

    /// <summary>Field number for the "curBuytimes" field.</summary>
    public const int CurBuytimesFieldNumber = 12;
    private int curBuytimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurBuytimes {
      get { return curBuytimes_; }
      set {
        curBuytimes_ = value;
      }
    }

    /// <summary>Field number for the "cycleTime" field.</summary>
    public const int CycleTimeFieldNumber = 13;
    private int cycleTime_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CycleTime {
      get { return cycleTime_; }
      set {
        cycleTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as StoreItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StoreItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all thirteen fields in field-number order and returns false at the first
      // difference, so any difference at all makes two entries unequal.
      if (Id != other.Id) return false;
      if (ItemType != other.ItemType) return false;
      if (ItemId != other.ItemId) return false;
      if (StoreType != other.StoreType) return false;
      if (OriginalPrice != other.OriginalPrice) return false;
      if (CurrentPrice != other.CurrentPrice) return false;
      if (CostResType != other.CostResType) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (ResetTime != other.ResetTime) return false;
      if (LimitBuytimes != other.LimitBuytimes) return false;
      if (CurBuytimes != other.CurBuytimes) return false;
      if (CycleTime != other.CycleTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hash of each non-zero field into a start value of 1. For example, Id 3 and ItemId
      // 6 with all else zero give 1 ^ 3 = 2, then 2 ^ 6 = 4. Because XOR ignores order, swapping
      // values between two int fields gives the same hash, but Equals still tells the two apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (StoreType != 0) hash ^= StoreType.GetHashCode();
      if (OriginalPrice != 0) hash ^= OriginalPrice.GetHashCode();
      if (CurrentPrice != 0) hash ^= CurrentPrice.GetHashCode();
      if (CostResType != 0) hash ^= CostResType.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (ResetTime != 0L) hash ^= ResetTime.GetHashCode();
      if (LimitBuytimes != 0) hash ^= LimitBuytimes.GetHashCode();
      if (CurBuytimes != 0) hash ^= CurBuytimes.GetHashCode();
      if (CycleTime != 0) hash ^= CycleTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order. Each tag is the field number shifted left
      // by three with wire type 0, so field 1 gives 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ItemType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemType);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (StoreType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StoreType);
      }
      if (OriginalPrice != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(OriginalPrice);
      }
      if (CurrentPrice != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurrentPrice);
      }
      if (CostResType != 0) {
        // Writes the enum as its int value; tag 56 is field 7 with varint wire type.
        output.WriteRawTag(56);
        output.WriteEnum((int) CostResType);
      }
      if (StartTime != 0L) {
        // Tag 64 is field 8. The three time fields use the int64 writer to match their long type.
        output.WriteRawTag(64);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(EndTime);
      }
      if (ResetTime != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(ResetTime);
      }
      if (LimitBuytimes != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(LimitBuytimes);
      }
      if (CurBuytimes != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(CurBuytimes);
      }
      if (CycleTime != 0) {
        output.WriteRawTag(104);
        // Tag 104 is field 13, since 13 × 8 = 104. It is still below 128 and so fits in one byte,
        // which is why CalculateSize counts one tag byte for every field.
        output.WriteInt32(CycleTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each present field adds one tag byte plus its varint size; for example, Id 300 needs two
        // varint bytes, so three bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (StoreType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoreType);
      }
      if (OriginalPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginalPrice);
      }
      if (CurrentPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPrice);
      }
      if (CostResType != 0) {
        // Sizes the same int cast that WriteEnum writes, so the size computed here and the bytes
        // written stay equal.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CostResType);
      }
      if (StartTime != 0L) {
        // An int64 varint takes 1 to 10 bytes depending on its magnitude; the size is always
        // computed from the current value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (ResetTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResetTime);
      }
      if (LimitBuytimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitBuytimes);
      }
      if (CurBuytimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurBuytimes);
      }
      if (CycleTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CycleTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StoreItemInfo other) {
      if (other == null) {
        return;
      }
      // Copies only non-zero values from other, so a merge fills in or overwrites fields but can
      // never clear one to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.StoreType != 0) {
        StoreType = other.StoreType;
      }
      if (other.OriginalPrice != 0) {
        OriginalPrice = other.OriginalPrice;
      }
      if (other.CurrentPrice != 0) {
        CurrentPrice = other.CurrentPrice;
      }
      if (other.CostResType != 0) {
        CostResType = other.CostResType;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.ResetTime != 0L) {
        ResetTime = other.ResetTime;
      }
      if (other.LimitBuytimes != 0) {
        LimitBuytimes = other.LimitBuytimes;
      }
      if (other.CurBuytimes != 0) {
        CurBuytimes = other.CurBuytimes;
      }
      if (other.CycleTime != 0) {
        CycleTime = other.CycleTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a field seen twice keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data discarded, so they are not written again by
            // WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ItemType = input.ReadInt32();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            StoreType = input.ReadInt32();
            break;
          }
          case 40: {
            OriginalPrice = input.ReadInt32();
            break;
          }
          case 48: {
            CurrentPrice = input.ReadInt32();
            break;
          }
          case 56: {
            // Assigns the backing field directly with a cast from ReadEnum, so a number that
            // ResourceType does not name is still stored as it is.
            costResType_ = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
          case 64: {
            // Reads field 8 with ReadInt64, the counterpart of the WriteInt64 call in WriteTo.
            StartTime = input.ReadInt64();
            break;
          }
          case 72: {
            EndTime = input.ReadInt64();
            break;
          }
          case 80: {
            ResetTime = input.ReadInt64();
            break;
          }
          case 88: {
            LimitBuytimes = input.ReadInt32();
            break;
          }
          case 96: {
            CurBuytimes = input.ReadInt32();
            break;
          }
          case 104: {
            // Tag 104 here must stay in step with the WriteRawTag(104) call in WriteTo for field
            // 13.
            CycleTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
