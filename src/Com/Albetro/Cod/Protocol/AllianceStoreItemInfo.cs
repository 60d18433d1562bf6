/*
 * Describes one alliance store item as six integers: an alliance id, a config id, an item id, a
 * count, a price and a replenish price. It serialises them to the protobuf wire format and back.
 * Every field is a varint, so the tags run 8, 16, 24, 32, 40, 48: each is the field number shifted
 * left by three with wire type 0. A field equal to 0 is never written, so a reader cannot tell it
 * from a field that was never set. Equality, hashing and the object merge follow the same default
 * rule, and unknown tags in the input are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceStoreItemInfo : pb::IMessage<AllianceStoreItemInfo> {
    private static readonly pb::MessageParser<AllianceStoreItemInfo> _parser = new pb::MessageParser<AllianceStoreItemInfo>(() => new AllianceStoreItemInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceStoreItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor lookup by position in the models message list; the index must match this
      // message's place in that schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceStoreItemInfo() {
    }

    /// <summary>
    /// All six fields are value types, so this member-wise copy is already a fully independent
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceStoreItemInfo(AllianceStoreItemInfo other) : this() {
      allianceId_ = other.allianceId_;
      configId_ = other.configId_;
      itemId_ = other.itemId_;
      count_ = other.count_;
      price_ = other.price_;
      replenishPrice_ = other.replenishPrice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceStoreItemInfo Clone() {
      return new AllianceStoreItemInfo(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    /// <summary>
    /// The only 64-bit field; the other five are 32-bit.
    /// </summary>
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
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

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 4;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    private int price_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "replenishPrice" field.</summary>
    public const int ReplenishPriceFieldNumber = 6;
    private int replenishPrice_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReplenishPrice {
      get { return replenishPrice_; }
      set {
        replenishPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceStoreItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceStoreItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one and the first mismatch returns false; no single field acts
      // as a key.
      if (AllianceId != other.AllianceId) return false;
      if (ConfigId != other.ConfigId) return false;
      if (ItemId != other.ItemId) return false;
      if (Count != other.Count) return false;
      if (Price != other.Price) return false;
      if (ReplenishPrice != other.ReplenishPrice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, so an all-zero item hashes to 1 and equal
      // items always hash alike.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (ReplenishPrice != 0) hash ^= ReplenishPrice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is (1 << 3) | 0; the fields are written in ascending field-number order.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (Count != 0) {
        // Count is written even when negative; a negative int32 is sign-extended to a 10-byte
        // varint.
        output.WriteRawTag(32);
        output.WriteInt32(Count);
      }
      if (Price != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (ReplenishPrice != 0) {
        // Tag 48 is (6 << 3) | 0, the last field.
        output.WriteRawTag(48);
        output.WriteInt32(ReplenishPrice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // Each present field costs a one-byte tag plus its varint length. Example: a Price of 100
        // costs 1 + 1 = 2 bytes and a Price of 200 costs 1 + 2 = 3, because values of 128 and up
        // need a second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (ReplenishPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplenishPrice);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceStoreItemInfo other) {
      // A null other is ignored and leaves this item unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values from other overwrite this item, and a zero in other never clears a
      // field here. Merging {Count 0, Price 5} into {Count 3, Price 9} gives Count 3, Price 5.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.ReplenishPrice != 0) {
        ReplenishPrice = other.ReplenishPrice;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            // Each case reads the same type that WriteTo writes for its tag; a repeated tag
            // overwrites the earlier value.
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            Count = input.ReadInt32();
            break;
          }
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 48: {
            ReplenishPrice = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
