#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {
#region Messages

/// <summary>
///派遣英雄
/// </summary>
public sealed class AppointHero : pb::IMessage<AppointHero> {
  /// <summary>
  /// Shared parser whose factory creates an empty AppointHero. Parser.ParseFrom builds a new
  /// instance this way and then fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<AppointHero> _parser = new pb::MessageParser<AppointHero>(() => new AppointHero());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AppointHero> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 97 in the ModelsReflection message table. The index must match this message's place
    // in that table, or reflection and JSON formatting would describe the wrong type.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[97]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AppointHero() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AppointHero(AppointHero other) : this() {
    buildingType_ = other.buildingType_;
    heroId_ = other.heroId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AppointHero Clone() {
    return new AppointHero(this);
  }

  /// <summary>Field number for the "BuildingType" field.</summary>
  public const int BuildingTypeFieldNumber = 1;
  /// <summary>
  /// Zero is the default and means "not set". WriteTo leaves it off, and MergeFrom(other) never
  /// copies it over a non-zero value.
  /// </summary>
  private int buildingType_;
  ///<summary>
  ///建筑类型
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BuildingType {
    get { return buildingType_; }
    set {
      buildingType_ = value;
    }
  }

  /// <summary>Field number for the "HeroId" field.</summary>
  public const int HeroIdFieldNumber = 2;
  private long heroId_;
  ///<summary>
  ///英雄id
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long HeroId {
    get { return heroId_; }
    set {
      heroId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AppointHero);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AppointHero other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Plain value comparison of both fields. Together with the reference checks above, a null
    // argument gives false and the same instance gives true.
    if (BuildingType != other.BuildingType) return false;
    if (HeroId != other.HeroId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Hash starts at 1 and XORs in each non-zero field. Example: BuildingType 3 and HeroId 0 give
    // 1 ^ 3 = 2. Equal messages always hash alike because only field values feed the hash.
    if (BuildingType != 0) hash ^= BuildingType.GetHashCode();
    if (HeroId != 0L) hash ^= HeroId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is (1 << 3) | 0, field 1 with varint wire type. Because zero fields are skipped, an
    // all-default message writes no bytes at all.
    if (BuildingType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BuildingType);
    }
    if (HeroId != 0L) {
      // Tag 16 is (2 << 3) | 0, field 2 as a varint.
      output.WriteRawTag(16);
      output.WriteInt64(HeroId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (BuildingType != 0) {
      // The 1 counts the single tag byte, since any field number up to 15 fits in one byte. A
      // negative BuildingType takes 10 varint bytes because int32 values are sign-extended on the
      // wire.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingType);
    }
    if (HeroId != 0L) {
      // Example: HeroId 300 encodes as varint AC 02, two bytes, so this adds 3.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AppointHero other) {
    // A null source is ignored instead of raising.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a merge can never reset a field back to zero; assign the
    // property directly for that.
    if (other.BuildingType != 0) {
      BuildingType = other.BuildingType;
    }
    if (other.HeroId != 0L) {
      HeroId = other.HeroId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the limit of the enclosing nested message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and their data is dropped. This includes a known field
          // number arriving with another wire type, since that gives a different tag.
          input.SkipLastField();
          break;
        case 8: {
          // If the same field occurs again in the input, the later value overwrites the earlier
          // one.
          BuildingType = input.ReadInt32();
          break;
        }
        case 16: {
          HeroId = input.ReadInt64();
          break;
        }
      }
    }
  }

}

/// <summary>
///黑市信息
/// </summary>
public sealed class PlayerBlackMarketInfo : pb::IMessage<PlayerBlackMarketInfo> {
  /// <summary>
  /// Parser used both by callers and indirectly by any codec that reads this message type.
  /// </summary>
  private static readonly pb::MessageParser<PlayerBlackMarketInfo> _parser = new pb::MessageParser<PlayerBlackMarketInfo>(() => new PlayerBlackMarketInfo());
  /// <summary>
  /// Readonly: outside the constructors the list instance is never replaced, so callers change its
  /// contents through ItemInfos.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BlackMarketItemInfo> itemInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BlackMarketItemInfo>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PlayerBlackMarketInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 98 in the ModelsReflection message table, next to AppointHero's 97.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[98]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerBlackMarketInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerBlackMarketInfo(PlayerBlackMarketInfo other) : this() {
    // Scalars are copied by value. RefreshCost goes through its own Clone instead of sharing the
    // reference, and a null RefreshCost stays null.
    leaveTime_ = other.leaveTime_;
    refreshNum_ = other.refreshNum_;
    refreshTotalNum_ = other.refreshTotalNum_;
    RefreshCost = other.refreshCost_ != null ? other.RefreshCost.Clone() : null;
    // The list and the map are copied through their Clone methods, so the copy gets containers of
    // its own.
    itemInfos_ = other.itemInfos_.Clone();
    reqCreateBlackMarketTimeDic_ = other.reqCreateBlackMarketTimeDic_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerBlackMarketInfo Clone() {
    return new PlayerBlackMarketInfo(this);
  }

  /// <summary>Field number for the "LeaveTime" field.</summary>
  public const int LeaveTimeFieldNumber = 1;
  private long leaveTime_;
  ///<summary>
  ///离开神秘商店时间
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long LeaveTime {
    get { return leaveTime_; }
    set {
      leaveTime_ = value;
    }
  }

  /// <summary>Field number for the "RefreshNum" field.</summary>
  public const int RefreshNumFieldNumber = 2;
  private int refreshNum_;
  ///<summary>
  ///可用免费刷新次数
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RefreshNum {
    get { return refreshNum_; }
    set {
      refreshNum_ = value;
    }
  }

  /// <summary>Field number for the "RefreshTotalNum" field.</summary>
  public const int RefreshTotalNumFieldNumber = 3;
  private int refreshTotalNum_;
  ///<summary>
  ///总刷新次数
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RefreshTotalNum {
    get { return refreshTotalNum_; }
    set {
      refreshTotalNum_ = value;
    }
  }

  /// <summary>Field number for the "RefreshCost" field.</summary>
  public const int RefreshCostFieldNumber = 4;
  /// <summary>
  /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom methods
  /// check the field for null before using it.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.ResourceMsg refreshCost_;
  ///<summary>
  ///刷新消耗
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.ResourceMsg RefreshCost {
    get { return refreshCost_; }
    set {
      // No null check is made; assigning null clears the field.
      refreshCost_ = value;
    }
  }

  /// <summary>Field number for the "ItemInfos" field.</summary>
  public const int ItemInfosFieldNumber = 5;
  /// <summary>
  /// Codec for field 5 with tag 42 = (5 &lt;&lt; 3) | 2, length-delimited. Each element is written
  /// as its own tagged record and read back with BlackMarketItemInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BlackMarketItemInfo> _repeated_itemInfos_codec
      = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.BlackMarketItemInfo.Parser);
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BlackMarketItemInfo> ItemInfos {
    get { return itemInfos_; }
  }

  /// <summary>Field number for the "reqCreateBlackMarketTimeDic" field.</summary>
  public const int ReqCreateBlackMarketTimeDicFieldNumber = 6;
  /// <summary>
  /// Each map entry is a length-delimited record under tag 50 (field 6), with the key under tag 8
  /// and the value under tag 16. Example: key 1 and value 1000 encode as 08 01 10 E8 07, five
  /// bytes, and with the entry's tag and length byte the entry costs 7.
  /// </summary>
  private static readonly pbc::MapField<int, long>.Codec _map_reqCreateBlackMarketTimeDic_codec
      = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 50);
  private readonly pbc::MapField<int, long> reqCreateBlackMarketTimeDic_ = new pbc::MapField<int, long>();
  ///<summary>
  ///开启次数减免剩余重置时间
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, long> ReqCreateBlackMarketTimeDic {
    get { return reqCreateBlackMarketTimeDic_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PlayerBlackMarketInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PlayerBlackMarketInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LeaveTime != other.LeaveTime) return false;
    if (RefreshNum != other.RefreshNum) return false;
    if (RefreshTotalNum != other.RefreshTotalNum) return false;
    // object.Equals treats two nulls as equal and one null as unequal, then defers to
    // ResourceMsg's own Equals.
    if (!object.Equals(RefreshCost, other.RefreshCost)) return false;
    // Element-by-element comparison in list order, so the same items in a different order compare
    // unequal.
    if(!itemInfos_.Equals(other.itemInfos_)) return false;
    if (!ReqCreateBlackMarketTimeDic.Equals(other.ReqCreateBlackMarketTimeDic)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (LeaveTime != 0L) hash ^= LeaveTime.GetHashCode();
    if (RefreshNum != 0) hash ^= RefreshNum.GetHashCode();
    if (RefreshTotalNum != 0) hash ^= RefreshTotalNum.GetHashCode();
    if (refreshCost_ != null) hash ^= RefreshCost.GetHashCode();
    // The list and the map contribute through their own hash codes even when empty.
    hash ^= itemInfos_.GetHashCode();
    hash ^= ReqCreateBlackMarketTimeDic.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LeaveTime != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(LeaveTime);
    }
    if (RefreshNum != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(RefreshNum);
    }
    if (RefreshTotalNum != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(RefreshTotalNum);
    }
    if (refreshCost_ != null) {
      // Tag 34 = (4 << 3) | 2. The test is for null, not for content, so an empty ResourceMsg is
      // still written as its tag followed by length 0.
      output.WriteRawTag(34);
      output.WriteMessage(RefreshCost);
    }
    // Writes one tag-42 record per element and nothing for an empty list; this ordering after
    // field 4 keeps the output in field-number order.
    itemInfos_.WriteTo(output, _repeated_itemInfos_codec);
    reqCreateBlackMarketTimeDic_.WriteTo(output, _map_reqCreateBlackMarketTimeDic_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (LeaveTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(LeaveTime);
    }
    if (RefreshNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshNum);
    }
    if (RefreshTotalNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshTotalNum);
    }
    if (refreshCost_ != null) {
      // ComputeMessageSize already includes the length prefix, so the 1 covers only the tag byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefreshCost);
    }
    size += itemInfos_.CalculateSize(_repeated_itemInfos_codec);
    // The map's size counts every entry's tag, length and inner key/value bytes, as in the tag-50
    // example above.
    size += reqCreateBlackMarketTimeDic_.CalculateSize(_map_reqCreateBlackMarketTimeDic_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PlayerBlackMarketInfo other) {
    if (other == null) {
      return;
    }
    if (other.LeaveTime != 0L) {
      LeaveTime = other.LeaveTime;
    }
    if (other.RefreshNum != 0) {
      RefreshNum = other.RefreshNum;
    }
    if (other.RefreshTotalNum != 0) {
      RefreshTotalNum = other.RefreshTotalNum;
    }
    // When this side has no RefreshCost, an empty one is created and merged into, so the source's
    // instance is never shared. When both sides have one, their sub-fields are combined by
    // ResourceMsg.MergeFrom instead of being replaced.
    if (other.refreshCost_ != null) {
      if (refreshCost_ == null) {
        refreshCost_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
      }
      RefreshCost.MergeFrom(other.RefreshCost);
    }
    // Items are appended after the existing ones, so merging the same source twice adds its items
    // twice.
    itemInfos_.Add(other.itemInfos_);
    // Copies the other message's map entries into this map; the map instance itself is kept.
    reqCreateBlackMarketTimeDic_.Add(other.reqCreateBlackMarketTimeDic_);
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
          LeaveTime = input.ReadInt64();
          break;
        }
        case 16: {
          RefreshNum = input.ReadInt32();
          break;
        }
        case 24: {
          RefreshTotalNum = input.ReadInt32();
          break;
        }
        case 34: {
          // Several occurrences of field 4 in the input are merged into one ResourceMsg rather
          // than the last one replacing the earlier ones.
          if (refreshCost_ == null) {
            refreshCost_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
          }
          input.ReadMessage(refreshCost_);
          break;
        }
        case 42: {
          // Each tag-42 record adds one element parsed through the codec.
          itemInfos_.AddEntriesFrom(input, _repeated_itemInfos_codec);
          break;
        }
        case 50: {
          // Each tag-50 record carries one key/value entry.
          reqCreateBlackMarketTimeDic_.AddEntriesFrom(input, _map_reqCreateBlackMarketTimeDic_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
///黑市商品信息
/// </summary>
public sealed class BlackMarketItemInfo : pb::IMessage<BlackMarketItemInfo> {
  /// <summary>
  /// Shared parser, also used by the ItemInfos codec in PlayerBlackMarketInfo.
  /// </summary>
  private static readonly pb::MessageParser<BlackMarketItemInfo> _parser = new pb::MessageParser<BlackMarketItemInfo>(() => new BlackMarketItemInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BlackMarketItemInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 99 in the ModelsReflection message table.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[99]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BlackMarketItemInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BlackMarketItemInfo(BlackMarketItemInfo other) : this() {
    id_ = other.id_;
    exchangNum_ = other.exchangNum_;
    discount_ = other.discount_;
    goodsType_ = other.goodsType_;
    groupType_ = other.groupType_;
    // Both nested messages go through their own Clone when present, and stay null when absent.
    Item = other.item_ != null ? other.Item.Clone() : null;
    Resource = other.resource_ != null ? other.Resource.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BlackMarketItemInfo Clone() {
    return new BlackMarketItemInfo(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  private long id_;
  ///<summary>
  ///商品信息ID
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "ExchangNum" field.</summary>
  public const int ExchangNumFieldNumber = 2;
  private int exchangNum_;
  ///<summary>
  ///剩余兑换数量
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ExchangNum {
    get { return exchangNum_; }
    set {
      exchangNum_ = value;
    }
  }

  /// <summary>Field number for the "Discount" field.</summary>
  public const int DiscountFieldNumber = 3;
  private int discount_;
  ///<summary>
  ///折扣
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Discount {
    get { return discount_; }
    set {
      discount_ = value;
    }
  }

  /// <summary>Field number for the "GoodsType" field.</summary>
  public const int GoodsTypeFieldNumber = 4;
  private int goodsType_;
  ///<summary>
  ///商品类型
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GoodsType {
    get { return goodsType_; }
    set {
      goodsType_ = value;
    }
  }

  /// <summary>Field number for the "GroupType" field.</summary>
  public const int GroupTypeFieldNumber = 5;
  private int groupType_;
  ///<summary>
  ///分组类型
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GroupType {
    get { return groupType_; }
    set {
      groupType_ = value;
    }
  }

  /// <summary>Field number for the "Item" field.</summary>
  public const int ItemFieldNumber = 6;
  /// <summary>
  /// Item and Resource are separate optional fields. Both, one or neither may be set, and each
  /// method handles them independently.
  /// </summary>
  private global::Com.Albetro.Cod.Protocol.ProtoItem item_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.ProtoItem Item {
    get { return item_; }
    set {
      item_ = value;
    }
  }

  /// <summary>Field number for the "Resource" field.</summary>
  public const int ResourceFieldNumber = 7;
  private global::Com.Albetro.Cod.Protocol.ResourceMsg resource_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Albetro.Cod.Protocol.ResourceMsg Resource {
    get { return resource_; }
    set {
      resource_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BlackMarketItemInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BlackMarketItemInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (ExchangNum != other.ExchangNum) return false;
    if (Discount != other.Discount) return false;
    if (GoodsType != other.GoodsType) return false;
    if (GroupType != other.GroupType) return false;
    if (!object.Equals(Item, other.Item)) return false;
    if (!object.Equals(Resource, other.Resource)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0L) hash ^= Id.GetHashCode();
    if (ExchangNum != 0) hash ^= ExchangNum.GetHashCode();
    if (Discount != 0) hash ^= Discount.GetHashCode();
    if (GoodsType != 0) hash ^= GoodsType.GetHashCode();
    if (GroupType != 0) hash ^= GroupType.GetHashCode();
    // The null checks use the fields, matching WriteTo, so an absent nested message adds nothing
    // to the hash.
    if (item_ != null) hash ^= Item.GetHashCode();
    if (resource_ != null) hash ^= Resource.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in number order 1 to 7: varint tags 8, 16, 24, 32 and 40, then
    // length-delimited tags 50 and 58.
    if (Id != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(Id);
    }
    if (ExchangNum != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ExchangNum);
    }
    if (Discount != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Discount);
    }
    if (GoodsType != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(GoodsType);
    }
    if (GroupType != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(GroupType);
    }
    if (item_ != null) {
      // Tag 50 = (6 << 3) | 2; the nested Item is written as its length and then its own bytes.
      output.WriteRawTag(50);
      output.WriteMessage(Item);
    }
    if (resource_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Resource);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    if (ExchangNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangNum);
    }
    if (Discount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Discount);
    }
    if (GoodsType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodsType);
    }
    if (GroupType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupType);
    }
    if (item_ != null) {
      // Example: an Item whose own size is 4 costs 1 length byte plus 4 = 5 from
      // ComputeMessageSize, plus 1 tag byte, 6 in all.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
    }
    if (resource_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Resource);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BlackMarketItemInfo other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
    if (other.ExchangNum != 0) {
      ExchangNum = other.ExchangNum;
    }
    if (other.Discount != 0) {
      Discount = other.Discount;
    }
    if (other.GoodsType != 0) {
      GoodsType = other.GoodsType;
    }
    if (other.GroupType != 0) {
      GroupType = other.GroupType;
    }
    // Same merge rule as RefreshCost: create an empty target only when this side lacks one, then
    // merge field by field.
    if (other.item_ != null) {
      if (item_ == null) {
        item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
      }
      Item.MergeFrom(other.Item);
    }
    if (other.resource_ != null) {
      if (resource_ == null) {
        resource_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
      }
      Resource.MergeFrom(other.Resource);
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
          Id = input.ReadInt64();
          break;
        }
        case 16: {
          ExchangNum = input.ReadInt32();
          break;
        }
        case 24: {
          Discount = input.ReadInt32();
          break;
        }
        case 32: {
          GoodsType = input.ReadInt32();
          break;
        }
        case 40: {
          GroupType = input.ReadInt32();
          break;
        }
        case 50: {
          // Repeated occurrences of field 6 merge into one ProtoItem instead of replacing it.
          if (item_ == null) {
            item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
          }
          input.ReadMessage(item_);
          break;
        }
        case 58: {
          // Tag 58 = (7 << 3) | 2 for the nested Resource, handled in the same way as Item.
          if (resource_ == null) {
            resource_ = new global::Com.Albetro.Cod.Protocol.ResourceMsg();
          }
          input.ReadMessage(resource_);
          break;
        }
      }
    }
  }

}

/// <summary>
///叠加得到的最终BUFF数据
/// </summary>
public sealed class EffectDataInfo : pb::IMessage<EffectDataInfo> {
  /// <summary>
  /// Parser whose factory creates an instance with three empty maps.
  /// </summary>
  private static readonly pb::MessageParser<EffectDataInfo> _parser = new pb::MessageParser<EffectDataInfo>(() => new EffectDataInfo());

  public long Id;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EffectDataInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 100 in the ModelsReflection message table.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[100]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EffectDataInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EffectDataInfo(EffectDataInfo other) : this() {
    // Each of the three maps is copied through its own Clone.
    effectMap_ = other.effectMap_.Clone();
    effectPercentMap_ = other.effectPercentMap_.Clone();
    effectBollMap_ = other.effectBollMap_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EffectDataInfo Clone() {
    return new EffectDataInfo(this);
  }

  /// <summary>Field number for the "EffectMap" field.</summary>
  public const int EffectMapFieldNumber = 1;
  private static readonly pbc::MapField<int, int>.Codec _map_effectMap_codec
      = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
  private readonly pbc::MapField<int, int> effectMap_ = new pbc::MapField<int, int>();
  ///<summary>
  ///BUFF的效果列表map(BuffType,BuffValue)
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, int> EffectMap {
    get { return effectMap_; }
  }

  /// <summary>Field number for the "EffectPercentMap" field.</summary>
  public const int EffectPercentMapFieldNumber = 2;
  private static readonly pbc::MapField<int, int>.Codec _map_effectPercentMap_codec
      = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
  private readonly pbc::MapField<int, int> effectPercentMap_ = new pbc::MapField<int, int>();
  ///<summary>
  ///BUFF的效果百分数列表map(BuffType,BuffValue)
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, int> EffectPercentMap {
    get { return effectPercentMap_; }
  }

  /// <summary>Field number for the "EffectBollMap" field.</summary>
  public const int EffectBollMapFieldNumber = 3;
  private static readonly pbc::MapField<int, bool>.Codec _map_effectBollMap_codec
      = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 26);
  private readonly pbc::MapField<int, bool> effectBollMap_ = new pbc::MapField<int, bool>();
  ///<summary>
  ///BUFF的效果真假值列表map(BuffType,BuffValue)
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, bool> EffectBollMap {
    get { return effectBollMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EffectDataInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EffectDataInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each map is compared through its own Equals, and all three must match.
    if (!EffectMap.Equals(other.EffectMap)) return false;
    if (!EffectPercentMap.Equals(other.EffectPercentMap)) return false;
    if (!EffectBollMap.Equals(other.EffectBollMap)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in the hash of each of the three maps.
    hash ^= EffectMap.GetHashCode();
    hash ^= EffectPercentMap.GetHashCode();
    hash ^= EffectBollMap.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Maps are written in field order 1, 2, 3, and an empty map writes nothing.
    effectMap_.WriteTo(output, _map_effectMap_codec);
    effectPercentMap_.WriteTo(output, _map_effectPercentMap_codec);
    effectBollMap_.WriteTo(output, _map_effectBollMap_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += effectMap_.CalculateSize(_map_effectMap_codec);
    size += effectPercentMap_.CalculateSize(_map_effectPercentMap_codec);
    size += effectBollMap_.CalculateSize(_map_effectBollMap_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EffectDataInfo other) {
    if (other == null) {
      return;
    }
    // Copies the source's entries into the existing maps, which are never replaced.
    effectMap_.Add(other.effectMap_);
    effectPercentMap_.Add(other.effectPercentMap_);
    effectBollMap_.Add(other.effectBollMap_);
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
          // Each case consumes one entry record, so a map spread over many records is rebuilt one
          // entry at a time.
          effectMap_.AddEntriesFrom(input, _map_effectMap_codec);
          break;
        }
        case 18: {
          effectPercentMap_.AddEntriesFrom(input, _map_effectPercentMap_codec);
          break;
        }
        case 26: {
          effectBollMap_.AddEntriesFrom(input, _map_effectBollMap_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
