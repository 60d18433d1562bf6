/*
 * Holds a map from int keys to ProtoShopItem values as protobuf map field 1 and converts it to and
 * from the wire format. Each map entry travels as a length-delimited record under tag 10, holding
 * a key under tag 8 and a value under tag 18. One static codec describes this layout and is shared
 * by writing, sizing and parsing. The map is created with the instance, is never null, and is
 * exposed only by a getter, so callers fill it in place. An empty map writes nothing and sizes to
 * zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushShopInfo : pb::IMessage<PushShopInfo> {
    private static readonly pb::MessageParser<PushShopInfo> _parser = new pb::MessageParser<PushShopInfo>(() => new PushShopInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushShopInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[208]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopInfo(PushShopInfo other) : this() {
      // Clones the map, so later inserts or removals on the copy do not affect other's map.
      shopItems_ = other.shopItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopInfo Clone() {
      return new PushShopInfo(this);
    }

    /// <summary>Field number for the "shopItems" field.</summary>
    public const int ShopItemsFieldNumber = 1;
    /// <summary>
    /// Key tag 8 is field 1 as a varint. Value tag 18 is field 2 length-delimited, (2 &lt;&lt; 3) |
    /// 2. Tag 10 wraps each whole entry.
    /// </summary>
    private static readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoShopItem>.Codec _map_shopItems_codec
        = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoShopItem>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ProtoShopItem.Parser), 10);
    private readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoShopItem> shopItems_ = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoShopItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Com.Albetro.Cod.Protocol.ProtoShopItem> ShopItems {
      get { return shopItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushShopInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushShopInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField equality looks entries up by key, so two maps with the same pairs are equal
      // whatever order they were filled in.
      if (!ShopItems.Equals(other.ShopItems)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ShopItems.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      shopItems_.WriteTo(output, _map_shopItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, over all entries, the entry tag, the entry length prefix, and the key and value
      // records inside it. Key 3 with a 4-byte item gives 1 + 1 + (1 + 1) + (1 + 1 + 4) = 10.
      size += shopItems_.CalculateSize(_map_shopItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushShopInfo other) {
      if (other == null) {
        return;
      }
      // Copies other's entries into this map by key. Keys present here but not in other are left
      // untouched.
      shopItems_.Add(other.shopItems_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            // Reads one entry per tag 10 record. Under protobuf map rules, a later entry with the
            // same key replaces the earlier one.
            shopItems_.AddEntriesFrom(input, _map_shopItems_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
