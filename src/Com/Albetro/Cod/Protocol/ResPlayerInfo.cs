/*
 * Holds one player-info response as a protocol buffers message: a player record, several nullable
 * sub-messages, many repeated lists, three maps and three scalars (an int, a bool and a long).
 * Bytes come in through Parser or MergeFrom(CodedInputStream), which switches on each wire tag and
 * routes the value into the matching field. WriteTo and CalculateSize walk the same fields in
 * field-number order and have to agree, because the size one reports becomes the length prefix in
 * front of the bytes the other writes when this message is nested. The copy constructor, Equals,
 * GetHashCode and MergeFrom(ResPlayerInfo) each handle every field, so a field added to one of
 * these methods has to be added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///登录相应
  /// </summary>
  public sealed class ResPlayerInfo : pb::IMessage<ResPlayerInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda builds a fresh, empty ResPlayerInfo
    /// for each parse, which MergeFrom(CodedInputStream) then fills, so one parse does not carry
    /// field values into the next.
    /// </summary>
    private static readonly pb::MessageParser<ResPlayerInfo> _parser = new pb::MessageParser<ResPlayerInfo>(() => new ResPlayerInfo());
    /// <summary>
    /// Exposes the shared parser, for example ResPlayerInfo.Parser.ParseFrom(bytes), which reads
    /// the bytes into a new instance through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPlayerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema by position: entry 50 in the message list of
      // CommandsReflection.Descriptor must be this message's place in that descriptor. If that
      // list changes order, reflection and the JSON text from ToString would describe the wrong
      // type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member forwards to the static Descriptor, so generic protobuf code that
      // holds only an IMessage gets the same schema object.
      get { return Descriptor; }
    }

    /// <summary>
    /// Starts with every singular sub-message null, the int and long at 0, the bool false, and
    /// every list and map empty. The field initializers build those collections, so their getters
    /// never return null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerInfo() {
    }

    /// <summary>
    /// Builds an independent copy. Each sub-message that other has set is copied through its
    /// Clone(), and one that other lacks stays null here. Each list and map is replaced by its own
    /// Clone(), and the three scalars are assigned. The collection fields are readonly, but a
    /// constructor is allowed to assign them, which is why this is the only place they are
    /// replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerInfo(ResPlayerInfo other) : this() {
      // The null check runs first because calling Clone() on a missing sub-message would throw. A
      // null source stays null, so the copy keeps the "field absent" state.
      Data = other.data_ != null ? other.Data.Clone() : null;
      heros_ = other.heros_.Clone();
      items_ = other.items_.Clone();
      buildingList_ = other.buildingList_.Clone();
      PlayerSetting = other.playerSetting_ != null ? other.PlayerSetting.Clone() : null;
      resourceField_ = other.resourceField_.Clone();
      marchQueueData_ = other.marchQueueData_.Clone();
      armsInfo_ = other.armsInfo_.Clone();
      armyQueueInfo_ = other.armyQueueInfo_.Clone();
      mailInfo_ = other.mailInfo_.Clone();
      hospitalInfo_ = other.hospitalInfo_.Clone();
      hospitalQueueInfo_ = other.hospitalQueueInfo_.Clone();
      rectInfoList_ = other.rectInfoList_.Clone();
      unlockedAreaList_ = other.unlockedAreaList_.Clone();
      outBuildingInfos_ = other.outBuildingInfos_.Clone();
      unlockingAreaList_ = other.unlockingAreaList_.Clone();
      collectionMarkList_ = other.collectionMarkList_.Clone();
      weaponInfos_ = other.weaponInfos_.Clone();
      weaponPartInfos_ = other.weaponPartInfos_.Clone();
      playerBuff_ = other.playerBuff_.Clone();
      roadList_ = other.roadList_.Clone();
      satelliteInfo_ = other.satelliteInfo_.Clone();
      campaigns_ = other.campaigns_.Clone();
      capmaignRecs_ = other.capmaignRecs_.Clone();
      campaignFirstBloods_ = other.campaignFirstBloods_.Clone();
      card_ = other.card_.Clone();
      // campaignPointBuyNum_, achievementReward_ and todayResource_ are value types, so plain
      // assignment is already a full copy; no Clone call is needed for them.
      campaignPointBuyNum_ = other.campaignPointBuyNum_;
      weaponHandbook_ = other.weaponHandbook_.Clone();
      weaponQueue_ = other.weaponQueue_.Clone();
      generalTalent_ = other.generalTalent_.Clone();
      TechnologyInfo = other.technologyInfo_ != null ? other.TechnologyInfo.Clone() : null;
      techQueue_ = other.techQueue_.Clone();
      EffectMap = other.effectMap_ != null ? other.EffectMap.Clone() : null;
      BalckMarketInfo = other.balckMarketInfo_ != null ? other.BalckMarketInfo.Clone() : null;
      chests_ = other.chests_.Clone();
      HarbourInfo = other.harbourInfo_ != null ? other.HarbourInfo.Clone() : null;
      firstRecharges_ = other.firstRecharges_.Clone();
      achievementInfo_ = other.achievementInfo_.Clone();
      achievementMedalInfo_ = other.achievementMedalInfo_.Clone();
      achievementReward_ = other.achievementReward_;
      achievementMedalShowInfo_ = other.achievementMedalShowInfo_.Clone();
      appointHeros_ = other.appointHeros_.Clone();
      iapList_ = other.iapList_.Clone();
      machineInfo_ = other.machineInfo_.Clone();
      allianceBuildingCenter_ = other.allianceBuildingCenter_.Clone();
      activityInfos_ = other.activityInfos_.Clone();
      endDialogInfo_ = other.endDialogInfo_.Clone();
      warhouseResource_ = other.warhouseResource_.Clone();
      todayResource_ = other.todayResource_;
      trapInfo_ = other.trapInfo_.Clone();
      trapQueueInfo_ = other.trapQueueInfo_.Clone();
      machineBuff_ = other.machineBuff_.Clone();
      GuideInfo = other.guideInfo_ != null ? other.GuideInfo.Clone() : null;
      AllianceInfo = other.allianceInfo_ != null ? other.AllianceInfo.Clone() : null;
      buildingBuffs_ = other.buildingBuffs_.Clone();
      garrison_ = other.garrison_.Clone();
    }

    /// <summary>
    /// Delegates to the copy constructor, so any change to how fields are copied belongs there and
    /// not here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerInfo Clone() {
      return new ResPlayerInfo(this);
    }

    /// <summary>玩家信息</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent. When it is null, WriteTo and CalculateSize skip it and
    /// GetHashCode leaves it out, and Equals treats two nulls as equal.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ProtoPlayerData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoPlayerData Data {
      get { return data_; }
      // The setter stores the given reference without copying it, so later changes to that object
      // show up through this message. Assigning null makes field 1 absent again.
      set {
        data_ = value;
      }
    }

    /// <summary>英雄信息</summary>
    public const int HerosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2&lt;&lt;3|2 = 18). Each hero is written under its own
    /// tag with a length prefix, and MergeFrom reads it back in case 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoHero> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ProtoHero.Parser);
    /// <summary>
    /// The list is readonly, initialized here and has no setter. Callers change it in place with
    /// Add, Clear and similar calls, and Heros can never hand out null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> heros_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoHero> Heros {
      get { return heros_; }
    }

    /// <summary>道具信息</summary>
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is 3&lt;&lt;3|2: field 3, length-delimited, one item message per occurrence. The tag
    /// fits in one byte because the field number is below 16.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.ProtoItem.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem> items_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoItem> Items {
      get { return items_; }
    }

    /// <summary>建筑信息</summary>
    public const int BuildingListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is 4&lt;&lt;3|2. BuildingList elements are written one after another in list order,
    /// and MergeFrom appends them in the order they arrive.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingInfo> _repeated_buildingList_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> buildingList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> BuildingList {
      get { return buildingList_; }
    }

    /// <summary>玩家设置</summary>
    public const int PlayerSettingFieldNumber = 5;
    /// <summary>
    /// Behaves like data_: null means field 5 is absent. When it is set, WriteTo writes tag 42
    /// (5&lt;&lt;3|2) followed by the length-prefixed message.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting playerSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting PlayerSetting {
      get { return playerSetting_; }
      set {
        playerSetting_ = value;
      }
    }

    /// <summary>资源地信息</summary>
    public const int ResourceFieldFieldNumber = 6;
    /// <summary>
    /// Tag 50 is 6&lt;&lt;3|2. Each ResourceFieldListMsg entry is its own length-delimited record
    /// under field 6.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> _repeated_resourceField_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> resourceField_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceFieldListMsg> ResourceField {
      get { return resourceField_; }
    }

    /// <summary>当前行军队列信息</summary>
    public const int MarchQueueDataFieldNumber = 7;
    /// <summary>
    /// Each map entry goes on the wire as a small nested message under tag 58 (7&lt;&lt;3|2).
    /// Inside it, the long key uses tag 8 (field 1, varint) and the MarchInfo value uses tag 18
    /// (field 2, length-delimited).
    /// </summary>
    private static readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec _map_marchQueueData_codec
        = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.MarchInfo.Parser), 58);
    /// <summary>
    /// Keyed by a long. Like the lists, it is readonly with no setter, so callers add and remove
    /// entries on the map itself.
    /// </summary>
    private readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> marchQueueData_ = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> MarchQueueData {
      get { return marchQueueData_; }
    }

    /// <summary>部队出动编队信息</summary>
    public const int ArmsInfoFieldNumber = 8;
    /// <summary>
    /// Tag 66 is 8&lt;&lt;3|2. ArmyInfo elements here are kept apart from hospitalInfo_, which uses
    /// the same element type under a different tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_armsInfo_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> armsInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> ArmsInfo {
      get { return armsInfo_; }
    }

    /// <summary>部队训练队列信息</summary>
    public const int ArmyQueueInfoFieldNumber = 9;
    /// <summary>
    /// Tag 74 is 9&lt;&lt;3|2. One ArmyQueueInfo message is written per list element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> _repeated_armyQueueInfo_codec
        = pb::FieldCodec.ForMessage(74, global::Com.Albetro.Cod.Protocol.ArmyQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> armyQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyQueueInfo> ArmyQueueInfo {
      get { return armyQueueInfo_; }
    }

    /// <summary>邮件信息</summary>
    public const int MailInfoFieldNumber = 10;
    /// <summary>
    /// Tag 82 is 10&lt;&lt;3|2. Mail entries are written and read in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> _repeated_mailInfo_codec
        = pb::FieldCodec.ForMessage(82, global::Com.Albetro.Cod.Protocol.ProtoMailInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> mailInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> MailInfo {
      get { return mailInfo_; }
    }

    /// <summary>医院伤员信息</summary>
    public const int HospitalInfoFieldNumber = 11;
    /// <summary>
    /// Reuses the ArmyInfo parser under tag 90 (11&lt;&lt;3|2). Only the tag decides whether an
    /// ArmyInfo ends up in armsInfo_ or here, so swapping the two tags would swap the two lists on
    /// the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_hospitalInfo_codec
        = pb::FieldCodec.ForMessage(90, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> hospitalInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> HospitalInfo {
      get { return hospitalInfo_; }
    }

    /// <summary>医院队列信息</summary>
    public const int HospitalQueueInfoFieldNumber = 12;
    /// <summary>
    /// Tag 98 is 12&lt;&lt;3|2, one HospitalQueueInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> _repeated_hospitalQueueInfo_codec
        = pb::FieldCodec.ForMessage(98, global::Com.Albetro.Cod.Protocol.HospitalQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> hospitalQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> HospitalQueueInfo {
      get { return hospitalQueueInfo_; }
    }

    /// <summary>矩形列表</summary>
    public const int RectInfoListFieldNumber = 13;
    /// <summary>
    /// Tag 106 is 13&lt;&lt;3|2. Each element is itself a RectInfoList message, so this field is a
    /// list of lists.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RectInfoList> _repeated_rectInfoList_codec
        = pb::FieldCodec.ForMessage(106, global::Com.Albetro.Cod.Protocol.RectInfoList.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfoList> rectInfoList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfoList>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RectInfoList> RectInfoList {
      get { return rectInfoList_; }
    }

    /// <summary>解锁完成的区域列表</summary>
    public const int UnlockedAreaListFieldNumber = 14;
    /// <summary>
    /// The codec is built with tag 114 (14&lt;&lt;3|2), a length-delimited wire type for an int
    /// field. That makes WriteTo emit the list packed: one tag, one byte length, then the varints
    /// back to back. MergeFrom still accepts the unpacked tag 112 (14&lt;&lt;3|0).
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unlockedAreaList_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> unlockedAreaList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UnlockedAreaList {
      get { return unlockedAreaList_; }
    }

    /// <summary>外部建筑信息</summary>
    public const int OutBuildingInfosFieldNumber = 15;
    /// <summary>
    /// Tag 122 is 15&lt;&lt;3|2, the last field number here whose tag fits in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.OutBuildingInfo> _repeated_outBuildingInfos_codec
        = pb::FieldCodec.ForMessage(122, global::Com.Albetro.Cod.Protocol.OutBuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OutBuildingInfo> outBuildingInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OutBuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.OutBuildingInfo> OutBuildingInfos {
      get { return outBuildingInfos_; }
    }

    /// <summary>正在解锁区域列表</summary>
    public const int UnlockingAreaListFieldNumber = 16;
    /// <summary>
    /// Tag 130 is 16&lt;&lt;3|2. From field 16 on, every tag takes two varint bytes, and the
    /// codec's own tag size covers that in CalculateSize.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> _repeated_unlockingAreaList_codec
        = pb::FieldCodec.ForMessage(130, global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> unlockingAreaList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo> UnlockingAreaList {
      get { return unlockingAreaList_; }
    }

    /// <summary>采集点地信息</summary>
    public const int CollectionMarkListFieldNumber = 17;
    /// <summary>
    /// Tag 138 is 17&lt;&lt;3|2, one CollectionMarkInfo message per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> _repeated_collectionMarkList_codec
        = pb::FieldCodec.ForMessage(138, global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> collectionMarkList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> CollectionMarkList {
      get { return collectionMarkList_; }
    }

    /// <summary>武器信息</summary>
    public const int WeaponInfosFieldNumber = 19;
    /// <summary>
    /// Tag 154 is 19&lt;&lt;3|2. Each WeaponInfo element is length-prefixed under field 19.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponInfo> _repeated_weaponInfos_codec
        = pb::FieldCodec.ForMessage(154, global::Com.Albetro.Cod.Protocol.WeaponInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> weaponInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponInfo> WeaponInfos {
      get { return weaponInfos_; }
    }

    /// <summary>武器配件信息</summary>
    public const int WeaponPartInfosFieldNumber = 20;
    /// <summary>
    /// Tag 162 is 20&lt;&lt;3|2. Weapon part entries are kept in a separate list from weaponInfos_.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> _repeated_weaponPartInfos_codec
        = pb::FieldCodec.ForMessage(162, global::Com.Albetro.Cod.Protocol.WeaponPartInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> weaponPartInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponPartInfo> WeaponPartInfos {
      get { return weaponPartInfos_; }
    }

    /// <summary>玩家效果BUFF</summary>
    public const int PlayerBuffFieldNumber = 21;
    /// <summary>
    /// Tag 170 is 21&lt;&lt;3|2, one PlayerBuffInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> _repeated_playerBuff_codec
        = pb::FieldCodec.ForMessage(170, global::Com.Albetro.Cod.Protocol.PlayerBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> playerBuff_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> PlayerBuff {
      get { return playerBuff_; }
    }

    /// <summary>道路列表</summary>
    public const int RoadListFieldNumber = 23;
    /// <summary>
    /// Tag 186 is 23&lt;&lt;3|2. Road entries are written in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RoadInfo> _repeated_roadList_codec
        = pb::FieldCodec.ForMessage(186, global::Com.Albetro.Cod.Protocol.RoadInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> roadList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RoadInfo> RoadList {
      get { return roadList_; }
    }

    /// <summary>卫星信息</summary>
    public const int SatelliteInfoFieldNumber = 24;
    /// <summary>
    /// Tag 194 is 24&lt;&lt;3|2. The field is a repeated list even though its name is singular.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.SatelliteInfo> _repeated_satelliteInfo_codec
        = pb::FieldCodec.ForMessage(194, global::Com.Albetro.Cod.Protocol.SatelliteInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo> satelliteInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo> SatelliteInfo {
      get { return satelliteInfo_; }
    }

    /// <summary>战役节点信息</summary>
    public const int CampaignsFieldNumber = 26;
    /// <summary>
    /// Tag 210 is 26&lt;&lt;3|2, one CampaignProto per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CampaignProto> _repeated_campaigns_codec
        = pb::FieldCodec.ForMessage(210, global::Com.Albetro.Cod.Protocol.CampaignProto.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignProto> campaigns_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignProto>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignProto> Campaigns {
      get { return campaigns_; }
    }

    /// <summary>战役战报</summary>
    public const int CapmaignRecsFieldNumber = 27;
    /// <summary>
    /// Tag 218 is 27&lt;&lt;3|2. The property keeps the spelling CapmaignRecs, and that spelling is
    /// part of the public API.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CampaignRecProto> _repeated_capmaignRecs_codec
        = pb::FieldCodec.ForMessage(218, global::Com.Albetro.Cod.Protocol.CampaignRecProto.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignRecProto> capmaignRecs_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignRecProto>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignRecProto> CapmaignRecs {
      get { return capmaignRecs_; }
    }

    /// <summary>战役首杀</summary>
    public const int CampaignFirstBloodsFieldNumber = 28;
    /// <summary>
    /// Tag 226 is 28&lt;&lt;3|2, one CampaignFirstBloodProto per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto> _repeated_campaignFirstBloods_codec
        = pb::FieldCodec.ForMessage(226, global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto> campaignFirstBloods_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto> CampaignFirstBloods {
      get { return campaignFirstBloods_; }
    }

    /// <summary>月卡信息</summary>
    public const int CardFieldNumber = 29;
    /// <summary>
    /// Tag 234 is 29&lt;&lt;3|2. Card is a list of MonthCardInfo even though its name is singular.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MonthCardInfo> _repeated_card_codec
        = pb::FieldCodec.ForMessage(234, global::Com.Albetro.Cod.Protocol.MonthCardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo> card_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MonthCardInfo> Card {
      get { return card_; }
    }

    /// <summary>战役节点购买次数</summary>
    public const int CampaignPointBuyNumFieldNumber = 30;
    /// <summary>
    /// A plain int where 0 counts as absent: WriteTo and CalculateSize skip it and GetHashCode
    /// leaves it out. On the wire it is a varint under tag 240 (30&lt;&lt;3|0).
    /// </summary>
    private int campaignPointBuyNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignPointBuyNum {
      get { return campaignPointBuyNum_; }
      set {
        campaignPointBuyNum_ = value;
      }
    }

    /// <summary>武器图鉴信息</summary>
    public const int WeaponHandbookFieldNumber = 31;
    /// <summary>
    /// Tag 250 is 31&lt;&lt;3|2, one WeaponHandbook message per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponHandbook> _repeated_weaponHandbook_codec
        = pb::FieldCodec.ForMessage(250, global::Com.Albetro.Cod.Protocol.WeaponHandbook.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponHandbook> weaponHandbook_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponHandbook>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponHandbook> WeaponHandbook {
      get { return weaponHandbook_; }
    }

    /// <summary>武器建造列表信息</summary>
    public const int WeaponQueueFieldNumber = 32;
    /// <summary>
    /// Tag 258 is 32&lt;&lt;3|2, one WeaponBuildQueue per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.WeaponBuildQueue> _repeated_weaponQueue_codec
        = pb::FieldCodec.ForMessage(258, global::Com.Albetro.Cod.Protocol.WeaponBuildQueue.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponBuildQueue> weaponQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponBuildQueue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.WeaponBuildQueue> WeaponQueue {
      get { return weaponQueue_; }
    }

    /// <summary>将领天赋</summary>
    public const int GeneralTalentFieldNumber = 33;
    /// <summary>
    /// Tag 266 is 33&lt;&lt;3|2, one GeneralTalentInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.GeneralTalentInfo> _repeated_generalTalent_codec
        = pb::FieldCodec.ForMessage(266, global::Com.Albetro.Cod.Protocol.GeneralTalentInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralTalentInfo> generalTalent_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralTalentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.GeneralTalentInfo> GeneralTalent {
      get { return generalTalent_; }
    }

    /// <summary>科技信息</summary>
    public const int TechnologyInfoFieldNumber = 34;
    /// <summary>
    /// Nullable sub-message for field 34. When it is set, WriteTo writes tag 274 (34&lt;&lt;3|2) as
    /// the two bytes 146, 2, then the length-prefixed body.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TechnologyInfo technologyInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TechnologyInfo TechnologyInfo {
      get { return technologyInfo_; }
      set {
        technologyInfo_ = value;
      }
    }

    /// <summary>科技队列</summary>
    public const int TechQueueFieldNumber = 35;
    /// <summary>
    /// Tag 282 is 35&lt;&lt;3|2. TechnologyQueueInfo entries are appended in wire order.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> _repeated_techQueue_codec
        = pb::FieldCodec.ForMessage(282, global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> techQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TechnologyQueueInfo> TechQueue {
      get { return techQueue_; }
    }

    /// <summary>生效的effect</summary>
    public const int EffectMapFieldNumber = 36;
    /// <summary>
    /// Nullable sub-message for field 36, written under tag 290 (36&lt;&lt;3|2). A null effectMap_
    /// adds nothing to the output or to the hash.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.GameEffectMap effectMap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.GameEffectMap EffectMap {
      get { return effectMap_; }
      set {
        effectMap_ = value;
      }
    }

    /// <summary>玩家黑市永久解锁信息</summary>
    public const int BalckMarketInfoFieldNumber = 37;
    /// <summary>
    /// Nullable sub-message for field 37, tag 298 (37&lt;&lt;3|2). The name BalckMarketInfo is
    /// spelled this way in the public property too.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo balckMarketInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo BalckMarketInfo {
      get { return balckMarketInfo_; }
      set {
        balckMarketInfo_ = value;
      }
    }

    /// <summary>玩家领取宝箱信息</summary>
    public const int ChestsFieldNumber = 38;
    /// <summary>
    /// Tag 306 is 38&lt;&lt;3|2, one PlayerChestInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> _repeated_chests_codec
        = pb::FieldCodec.ForMessage(306, global::Com.Albetro.Cod.Protocol.PlayerChestInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> chests_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> Chests {
      get { return chests_; }
    }

    /// <summary>玩家船坞信息</summary>
    public const int HarbourInfoFieldNumber = 39;
    /// <summary>
    /// Nullable sub-message for field 39, tag 314 (39&lt;&lt;3|2). Merging into it creates an empty
    /// PlayerHarbour first when this side has none.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerHarbour harbourInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerHarbour HarbourInfo {
      get { return harbourInfo_; }
      set {
        harbourInfo_ = value;
      }
    }

    /// <summary>已领取首充奖励信息</summary>
    public const int FirstRechargesFieldNumber = 40;
    /// <summary>
    /// Tag 322 (40&lt;&lt;3|2) makes this int list packed on output. MergeFrom also takes 320
    /// (40&lt;&lt;3|0), so a sender that writes one varint per element is still read correctly.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_firstRecharges_codec
        = pb::FieldCodec.ForInt32(322);
    private readonly pbc::RepeatedField<int> firstRecharges_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> FirstRecharges {
      get { return firstRecharges_; }
    }

    /// <summary>成就信息</summary>
    public const int AchievementInfoFieldNumber = 41;
    /// <summary>
    /// Tag 330 is 41&lt;&lt;3|2, one AchievementInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AchievementInfo> _repeated_achievementInfo_codec
        = pb::FieldCodec.ForMessage(330, global::Com.Albetro.Cod.Protocol.AchievementInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> achievementInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> AchievementInfo {
      get { return achievementInfo_; }
    }

    /// <summary>成就勋章信息</summary>
    public const int AchievementMedalInfoFieldNumber = 42;
    /// <summary>
    /// Tag 338 is 42&lt;&lt;3|2, one AchievementMedalInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> _repeated_achievementMedalInfo_codec
        = pb::FieldCodec.ForMessage(338, global::Com.Albetro.Cod.Protocol.AchievementMedalInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> achievementMedalInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementMedalInfo> AchievementMedalInfo {
      get { return achievementMedalInfo_; }
    }

    /// <summary>是否已领取成就奖励，113301可领取视为领取</summary>
    public const int AchievementRewardFieldNumber = 43;
    /// <summary>
    /// false counts as absent and is never written. When it is true, WriteTo writes tag 344
    /// (43&lt;&lt;3|0) and one byte, which is why CalculateSize adds 2 + 1.
    /// </summary>
    private bool achievementReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AchievementReward {
      get { return achievementReward_; }
      set {
        achievementReward_ = value;
      }
    }

    /// <summary>玩家成就勋章穿戴信息</summary>
    public const int AchievementMedalShowInfoFieldNumber = 44;
    /// <summary>
    /// An int-to-int map. Each entry is a nested record under tag 354 (44&lt;&lt;3|2), with the key
    /// under tag 8 (field 1, varint) and the value under tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_achievementMedalShowInfo_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 354);
    private readonly pbc::MapField<int, int> achievementMedalShowInfo_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AchievementMedalShowInfo {
      get { return achievementMedalShowInfo_; }
    }

    /// <summary>任职将领</summary>
    public const int AppointHerosFieldNumber = 45;
    /// <summary>
    /// Tag 362 is 45&lt;&lt;3|2, one AppointHero per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AppointHero> _repeated_appointHeros_codec
        = pb::FieldCodec.ForMessage(362, global::Com.Albetro.Cod.Protocol.AppointHero.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero> appointHeros_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AppointHero> AppointHeros {
      get { return appointHeros_; }
    }

    /// <summary>IAP信息</summary>
    public const int IapListFieldNumber = 46;
    /// <summary>
    /// Tag 370 is 46&lt;&lt;3|2, one IapInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.IapInfo> _repeated_iapList_codec
        = pb::FieldCodec.ForMessage(370, global::Com.Albetro.Cod.Protocol.IapInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo> iapList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.IapInfo> IapList {
      get { return iapList_; }
    }

    /// <summary>器械信息</summary>
    public const int MachineInfoFieldNumber = 47;
    /// <summary>
    /// Tag 378 is 47&lt;&lt;3|2, one MachineInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MachineInfo> _repeated_machineInfo_codec
        = pb::FieldCodec.ForMessage(378, global::Com.Albetro.Cod.Protocol.MachineInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineInfo> machineInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineInfo> MachineInfo {
      get { return machineInfo_; }
    }

    /// <summary>联盟建筑信息</summary>
    public const int AllianceBuildingCenterFieldNumber = 48;
    /// <summary>
    /// Tag 386 is 48&lt;&lt;3|2. AllianceBuildingCenter is a list of AllianceBuildingInfo, not a
    /// single message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> _repeated_allianceBuildingCenter_codec
        = pb::FieldCodec.ForMessage(386, global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> allianceBuildingCenter_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> AllianceBuildingCenter {
      get { return allianceBuildingCenter_; }
    }

    /// <summary>玩家活动信息</summary>
    public const int ActivityInfosFieldNumber = 49;
    /// <summary>
    /// Tag 394 is 49&lt;&lt;3|2, one ActivityInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ActivityInfo> _repeated_activityInfos_codec
        = pb::FieldCodec.ForMessage(394, global::Com.Albetro.Cod.Protocol.ActivityInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo> activityInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ActivityInfo> ActivityInfos {
      get { return activityInfos_; }
    }

    /// <summary>
    /// Field 50 is another int-to-int map, laid out like achievementMedalShowInfo_ (key tag 8,
    /// value tag 16) but with entries under tag 402 (50&lt;&lt;3|2).
    /// </summary>
    public const int EndDialogInfoFieldNumber = 50;
    private static readonly pbc::MapField<int, int>.Codec _map_endDialogInfo_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 402);
    private readonly pbc::MapField<int, int> endDialogInfo_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> EndDialogInfo {
      get { return endDialogInfo_; }
    }

    /// <summary>当前仓库资源</summary>
    public const int WarhouseResourceFieldNumber = 51;
    /// <summary>
    /// Tag 410 is 51&lt;&lt;3|2, one ResourceMsg per element of WarhouseResource.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResourceMsg> _repeated_warhouseResource_codec
        = pb::FieldCodec.ForMessage(410, global::Com.Albetro.Cod.Protocol.ResourceMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> warhouseResource_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResourceMsg> WarhouseResource {
      get { return warhouseResource_; }
    }

    /// <summary>玩家当天已拥有资源量</summary>
    public const int TodayResourceFieldNumber = 52;
    /// <summary>
    /// A long where 0L counts as absent. It is written as an int64 varint under tag 416
    /// (52&lt;&lt;3|0), and a negative value takes ten bytes on the wire.
    /// </summary>
    private long todayResource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TodayResource {
      get { return todayResource_; }
      set {
        todayResource_ = value;
      }
    }

    /// <summary>陷阱信息</summary>
    public const int TrapInfoFieldNumber = 53;
    /// <summary>
    /// Tag 426 is 53&lt;&lt;3|2, one TrapInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapInfo> _repeated_trapInfo_codec
        = pb::FieldCodec.ForMessage(426, global::Com.Albetro.Cod.Protocol.TrapInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo> trapInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapInfo> TrapInfo {
      get { return trapInfo_; }
    }

    /// <summary>陷阱建造队列</summary>
    public const int TrapQueueInfoFieldNumber = 54;
    /// <summary>
    /// Tag 434 is 54&lt;&lt;3|2, one TrapQueueInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> _repeated_trapQueueInfo_codec
        = pb::FieldCodec.ForMessage(434, global::Com.Albetro.Cod.Protocol.TrapQueueInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> trapQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TrapQueueInfo> TrapQueueInfo {
      get { return trapQueueInfo_; }
    }

    /// <summary>器械升级buff列表</summary>
    public const int MachineBuffFieldNumber = 55;
    /// <summary>
    /// Tag 442 is 55&lt;&lt;3|2, one MachineBuffInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> _repeated_machineBuff_codec
        = pb::FieldCodec.ForMessage(442, global::Com.Albetro.Cod.Protocol.MachineBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> machineBuff_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineBuffInfo> MachineBuff {
      get { return machineBuff_; }
    }

    /// <summary>玩家引导数据</summary>
    public const int GuideInfoFieldNumber = 56;
    /// <summary>
    /// Nullable sub-message for field 56, tag 450 (56&lt;&lt;3|2), written as the two bytes 194, 3.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerGuideInfo guideInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerGuideInfo GuideInfo {
      get { return guideInfo_; }
      set {
        guideInfo_ = value;
      }
    }

    /// <summary>联盟信息</summary>
    public const int AllianceInfoFieldNumber = 57;
    /// <summary>
    /// Nullable sub-message for field 57, tag 458 (57&lt;&lt;3|2), written as 202, 3. It stays null
    /// until it is set, parsed or merged.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceInfo allianceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceInfo AllianceInfo {
      get { return allianceInfo_; }
      set {
        allianceInfo_ = value;
      }
    }

    /// <summary>羁绊buff列表</summary>
    public const int BuildingBuffsFieldNumber = 58;
    /// <summary>
    /// Tag 466 is 58&lt;&lt;3|2, one BuildingBuffInfo per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> _repeated_buildingBuffs_codec
        = pb::FieldCodec.ForMessage(466, global::Com.Albetro.Cod.Protocol.BuildingBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> buildingBuffs_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> BuildingBuffs {
      get { return buildingBuffs_; }
    }

    /// <summary>当前驻守列表</summary>
    public const int GarrisonFieldNumber = 59;
    /// <summary>
    /// Tag 474 (59&lt;&lt;3|2) makes this list of longs packed on output. MergeFrom also accepts
    /// 472 (59&lt;&lt;3|0) for elements written one by one.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_garrison_codec
        = pb::FieldCodec.ForInt64(474);
    private readonly pbc::RepeatedField<long> garrison_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Garrison {
      get { return garrison_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // `as` turns any object that is not a ResPlayerInfo, and null, into null, which the typed
      // overload then rejects.
      return Equals(other as ResPlayerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPlayerInfo other) {
      // A null argument is never equal. Checking this first keeps the field comparisons below from
      // dereferencing null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is trivially equal, which skips comparing every list and map.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a set message as unequal.
      // Otherwise it calls the sub-message's own Equals.
      if (!object.Equals(Data, other.Data)) return false;
      // RepeatedField equality compares the count and then each element at the same index. The
      // same heroes in a different order therefore make the messages unequal.
      if(!heros_.Equals(other.heros_)) return false;
      if(!items_.Equals(other.items_)) return false;
      if(!buildingList_.Equals(other.buildingList_)) return false;
      if (!object.Equals(PlayerSetting, other.PlayerSetting)) return false;
      if(!resourceField_.Equals(other.resourceField_)) return false;
      // Map equality compares key-value pairs, not insertion order, so two maps built in a
      // different order are still equal.
      if (!MarchQueueData.Equals(other.MarchQueueData)) return false;
      if(!armsInfo_.Equals(other.armsInfo_)) return false;
      if(!armyQueueInfo_.Equals(other.armyQueueInfo_)) return false;
      if(!mailInfo_.Equals(other.mailInfo_)) return false;
      if(!hospitalInfo_.Equals(other.hospitalInfo_)) return false;
      if(!hospitalQueueInfo_.Equals(other.hospitalQueueInfo_)) return false;
      if(!rectInfoList_.Equals(other.rectInfoList_)) return false;
      if(!unlockedAreaList_.Equals(other.unlockedAreaList_)) return false;
      if(!outBuildingInfos_.Equals(other.outBuildingInfos_)) return false;
      if(!unlockingAreaList_.Equals(other.unlockingAreaList_)) return false;
      if(!collectionMarkList_.Equals(other.collectionMarkList_)) return false;
      if(!weaponInfos_.Equals(other.weaponInfos_)) return false;
      if(!weaponPartInfos_.Equals(other.weaponPartInfos_)) return false;
      if(!playerBuff_.Equals(other.playerBuff_)) return false;
      if(!roadList_.Equals(other.roadList_)) return false;
      if(!satelliteInfo_.Equals(other.satelliteInfo_)) return false;
      if(!campaigns_.Equals(other.campaigns_)) return false;
      if(!capmaignRecs_.Equals(other.capmaignRecs_)) return false;
      if(!campaignFirstBloods_.Equals(other.campaignFirstBloods_)) return false;
      if(!card_.Equals(other.card_)) return false;
      // Scalars are compared by value. The method returns at the first field that differs, so its
      // cost depends on how early a difference appears.
      if (CampaignPointBuyNum != other.CampaignPointBuyNum) return false;
      if(!weaponHandbook_.Equals(other.weaponHandbook_)) return false;
      if(!weaponQueue_.Equals(other.weaponQueue_)) return false;
      if(!generalTalent_.Equals(other.generalTalent_)) return false;
      if (!object.Equals(TechnologyInfo, other.TechnologyInfo)) return false;
      if(!techQueue_.Equals(other.techQueue_)) return false;
      if (!object.Equals(EffectMap, other.EffectMap)) return false;
      if (!object.Equals(BalckMarketInfo, other.BalckMarketInfo)) return false;
      if(!chests_.Equals(other.chests_)) return false;
      if (!object.Equals(HarbourInfo, other.HarbourInfo)) return false;
      if(!firstRecharges_.Equals(other.firstRecharges_)) return false;
      if(!achievementInfo_.Equals(other.achievementInfo_)) return false;
      if(!achievementMedalInfo_.Equals(other.achievementMedalInfo_)) return false;
      if (AchievementReward != other.AchievementReward) return false;
      if (!AchievementMedalShowInfo.Equals(other.AchievementMedalShowInfo)) return false;
      if(!appointHeros_.Equals(other.appointHeros_)) return false;
      if(!iapList_.Equals(other.iapList_)) return false;
      if(!machineInfo_.Equals(other.machineInfo_)) return false;
      if(!allianceBuildingCenter_.Equals(other.allianceBuildingCenter_)) return false;
      if(!activityInfos_.Equals(other.activityInfos_)) return false;
      if (!EndDialogInfo.Equals(other.EndDialogInfo)) return false;
      if(!warhouseResource_.Equals(other.warhouseResource_)) return false;
      if (TodayResource != other.TodayResource) return false;
      if(!trapInfo_.Equals(other.trapInfo_)) return false;
      if(!trapQueueInfo_.Equals(other.trapQueueInfo_)) return false;
      if(!machineBuff_.Equals(other.machineBuff_)) return false;
      if (!object.Equals(GuideInfo, other.GuideInfo)) return false;
      if (!object.Equals(AllianceInfo, other.AllianceInfo)) return false;
      if(!buildingBuffs_.Equals(other.buildingBuffs_)) return false;
      if(!garrison_.Equals(other.garrison_)) return false;
      // Reached only when every field matched.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each field's hash. Null sub-messages and default scalars
      // are skipped, so any two messages that Equals calls equal get the same hash.
      int hash = 1;
      if (data_ != null) hash ^= Data.GetHashCode();
      hash ^= heros_.GetHashCode();
      hash ^= items_.GetHashCode();
      hash ^= buildingList_.GetHashCode();
      if (playerSetting_ != null) hash ^= PlayerSetting.GetHashCode();
      hash ^= resourceField_.GetHashCode();
      hash ^= MarchQueueData.GetHashCode();
      hash ^= armsInfo_.GetHashCode();
      hash ^= armyQueueInfo_.GetHashCode();
      hash ^= mailInfo_.GetHashCode();
      hash ^= hospitalInfo_.GetHashCode();
      hash ^= hospitalQueueInfo_.GetHashCode();
      hash ^= rectInfoList_.GetHashCode();
      hash ^= unlockedAreaList_.GetHashCode();
      hash ^= outBuildingInfos_.GetHashCode();
      hash ^= unlockingAreaList_.GetHashCode();
      hash ^= collectionMarkList_.GetHashCode();
      hash ^= weaponInfos_.GetHashCode();
      hash ^= weaponPartInfos_.GetHashCode();
      hash ^= playerBuff_.GetHashCode();
      hash ^= roadList_.GetHashCode();
      hash ^= satelliteInfo_.GetHashCode();
      hash ^= campaigns_.GetHashCode();
      hash ^= capmaignRecs_.GetHashCode();
      hash ^= campaignFirstBloods_.GetHashCode();
      hash ^= card_.GetHashCode();
      // A 0 contributes nothing. A fresh instance and one whose CampaignPointBuyNum was set back
      // to 0 therefore hash alike, just as Equals considers them equal.
      if (CampaignPointBuyNum != 0) hash ^= CampaignPointBuyNum.GetHashCode();
      hash ^= weaponHandbook_.GetHashCode();
      hash ^= weaponQueue_.GetHashCode();
      hash ^= generalTalent_.GetHashCode();
      if (technologyInfo_ != null) hash ^= TechnologyInfo.GetHashCode();
      hash ^= techQueue_.GetHashCode();
      if (effectMap_ != null) hash ^= EffectMap.GetHashCode();
      if (balckMarketInfo_ != null) hash ^= BalckMarketInfo.GetHashCode();
      hash ^= chests_.GetHashCode();
      if (harbourInfo_ != null) hash ^= HarbourInfo.GetHashCode();
      hash ^= firstRecharges_.GetHashCode();
      hash ^= achievementInfo_.GetHashCode();
      hash ^= achievementMedalInfo_.GetHashCode();
      // Only true is mixed in, and true.GetHashCode() is 1, so this step flips just the lowest bit
      // of the hash.
      if (AchievementReward != false) hash ^= AchievementReward.GetHashCode();
      hash ^= AchievementMedalShowInfo.GetHashCode();
      hash ^= appointHeros_.GetHashCode();
      hash ^= iapList_.GetHashCode();
      hash ^= machineInfo_.GetHashCode();
      hash ^= allianceBuildingCenter_.GetHashCode();
      hash ^= activityInfos_.GetHashCode();
      hash ^= EndDialogInfo.GetHashCode();
      hash ^= warhouseResource_.GetHashCode();
      if (TodayResource != 0L) hash ^= TodayResource.GetHashCode();
      hash ^= trapInfo_.GetHashCode();
      hash ^= trapQueueInfo_.GetHashCode();
      hash ^= machineBuff_.GetHashCode();
      if (guideInfo_ != null) hash ^= GuideInfo.GetHashCode();
      if (allianceInfo_ != null) hash ^= AllianceInfo.GetHashCode();
      hash ^= buildingBuffs_.GetHashCode();
      hash ^= garrison_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic text of the message, which is meant for logs and debugging and
      // is not parsed back by the shown code.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order. Null sub-messages and 0/false scalars are omitted,
    /// and empty lists and maps write nothing. The byte count must match CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (data_ != null) {
        // 10 is 1<<3|2, a one-byte tag. WriteMessage then writes the length of Data followed by
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Data);
      }
      // The codec supplies the tag for each element. The list writes nothing at all when it is
      // empty.
      heros_.WriteTo(output, _repeated_heros_codec);
      items_.WriteTo(output, _repeated_items_codec);
      buildingList_.WriteTo(output, _repeated_buildingList_codec);
      if (playerSetting_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PlayerSetting);
      }
      resourceField_.WriteTo(output, _repeated_resourceField_codec);
      marchQueueData_.WriteTo(output, _map_marchQueueData_codec);
      armsInfo_.WriteTo(output, _repeated_armsInfo_codec);
      armyQueueInfo_.WriteTo(output, _repeated_armyQueueInfo_codec);
      mailInfo_.WriteTo(output, _repeated_mailInfo_codec);
      hospitalInfo_.WriteTo(output, _repeated_hospitalInfo_codec);
      hospitalQueueInfo_.WriteTo(output, _repeated_hospitalQueueInfo_codec);
      rectInfoList_.WriteTo(output, _repeated_rectInfoList_codec);
      unlockedAreaList_.WriteTo(output, _repeated_unlockedAreaList_codec);
      outBuildingInfos_.WriteTo(output, _repeated_outBuildingInfos_codec);
      unlockingAreaList_.WriteTo(output, _repeated_unlockingAreaList_codec);
      collectionMarkList_.WriteTo(output, _repeated_collectionMarkList_codec);
      weaponInfos_.WriteTo(output, _repeated_weaponInfos_codec);
      weaponPartInfos_.WriteTo(output, _repeated_weaponPartInfos_codec);
      playerBuff_.WriteTo(output, _repeated_playerBuff_codec);
      roadList_.WriteTo(output, _repeated_roadList_codec);
      satelliteInfo_.WriteTo(output, _repeated_satelliteInfo_codec);
      campaigns_.WriteTo(output, _repeated_campaigns_codec);
      capmaignRecs_.WriteTo(output, _repeated_capmaignRecs_codec);
      campaignFirstBloods_.WriteTo(output, _repeated_campaignFirstBloods_codec);
      card_.WriteTo(output, _repeated_card_codec);
      if (CampaignPointBuyNum != 0) {
        // 240 (30<<3|0) is sent as a two-byte varint. The low seven bits, 112, get the
        // continuation bit (112 + 128 = 240), and then 240 >> 7 = 1 follows.
        output.WriteRawTag(240, 1);
        output.WriteInt32(CampaignPointBuyNum);
      }
      weaponHandbook_.WriteTo(output, _repeated_weaponHandbook_codec);
      weaponQueue_.WriteTo(output, _repeated_weaponQueue_codec);
      generalTalent_.WriteTo(output, _repeated_generalTalent_codec);
      if (technologyInfo_ != null) {
        // The two bytes encode tag 274: 274 & 127 = 18, plus 128 gives 146, and 274 >> 7 = 2.
        output.WriteRawTag(146, 2);
        output.WriteMessage(TechnologyInfo);
      }
      techQueue_.WriteTo(output, _repeated_techQueue_codec);
      if (effectMap_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(EffectMap);
      }
      if (balckMarketInfo_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(BalckMarketInfo);
      }
      chests_.WriteTo(output, _repeated_chests_codec);
      if (harbourInfo_ != null) {
        output.WriteRawTag(186, 2);
        output.WriteMessage(HarbourInfo);
      }
      firstRecharges_.WriteTo(output, _repeated_firstRecharges_codec);
      achievementInfo_.WriteTo(output, _repeated_achievementInfo_codec);
      achievementMedalInfo_.WriteTo(output, _repeated_achievementMedalInfo_codec);
      if (AchievementReward != false) {
        // Bytes 216, 2 encode tag 344: 344 & 127 = 88, plus 128 gives 216, and 344 >> 7 = 2.
        // WriteBool then adds a single byte.
        output.WriteRawTag(216, 2);
        output.WriteBool(AchievementReward);
      }
      achievementMedalShowInfo_.WriteTo(output, _map_achievementMedalShowInfo_codec);
      appointHeros_.WriteTo(output, _repeated_appointHeros_codec);
      iapList_.WriteTo(output, _repeated_iapList_codec);
      machineInfo_.WriteTo(output, _repeated_machineInfo_codec);
      allianceBuildingCenter_.WriteTo(output, _repeated_allianceBuildingCenter_codec);
      activityInfos_.WriteTo(output, _repeated_activityInfos_codec);
      endDialogInfo_.WriteTo(output, _map_endDialogInfo_codec);
      warhouseResource_.WriteTo(output, _repeated_warhouseResource_codec);
      if (TodayResource != 0L) {
        // Bytes 160, 3 encode tag 416: 416 & 127 = 32, plus 128 gives 160, and 416 >> 7 = 3.
        output.WriteRawTag(160, 3);
        output.WriteInt64(TodayResource);
      }
      trapInfo_.WriteTo(output, _repeated_trapInfo_codec);
      trapQueueInfo_.WriteTo(output, _repeated_trapQueueInfo_codec);
      machineBuff_.WriteTo(output, _repeated_machineBuff_codec);
      if (guideInfo_ != null) {
        // 194, 3 encodes 450 (66 + 128, then 3); 202, 3 below encodes 458 for AllianceInfo.
        output.WriteRawTag(194, 3);
        output.WriteMessage(GuideInfo);
      }
      if (allianceInfo_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(AllianceInfo);
      }
      buildingBuffs_.WriteTo(output, _repeated_buildingBuffs_codec);
      garrison_.WriteTo(output, _repeated_garrison_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to follow exactly the same presence rules as WriteTo. Any field counted here but not
      // written, or the reverse, corrupts the length prefix of an enclosing message.
      int size = 0;
      if (data_ != null) {
        // The tag of a field numbered 1 to 15 takes one byte, so the cost is 1 plus the message's
        // length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      size += heros_.CalculateSize(_repeated_heros_codec);
      size += items_.CalculateSize(_repeated_items_codec);
      size += buildingList_.CalculateSize(_repeated_buildingList_codec);
      if (playerSetting_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerSetting);
      }
      size += resourceField_.CalculateSize(_repeated_resourceField_codec);
      size += marchQueueData_.CalculateSize(_map_marchQueueData_codec);
      size += armsInfo_.CalculateSize(_repeated_armsInfo_codec);
      size += armyQueueInfo_.CalculateSize(_repeated_armyQueueInfo_codec);
      size += mailInfo_.CalculateSize(_repeated_mailInfo_codec);
      size += hospitalInfo_.CalculateSize(_repeated_hospitalInfo_codec);
      size += hospitalQueueInfo_.CalculateSize(_repeated_hospitalQueueInfo_codec);
      size += rectInfoList_.CalculateSize(_repeated_rectInfoList_codec);
      size += unlockedAreaList_.CalculateSize(_repeated_unlockedAreaList_codec);
      size += outBuildingInfos_.CalculateSize(_repeated_outBuildingInfos_codec);
      size += unlockingAreaList_.CalculateSize(_repeated_unlockingAreaList_codec);
      size += collectionMarkList_.CalculateSize(_repeated_collectionMarkList_codec);
      size += weaponInfos_.CalculateSize(_repeated_weaponInfos_codec);
      size += weaponPartInfos_.CalculateSize(_repeated_weaponPartInfos_codec);
      size += playerBuff_.CalculateSize(_repeated_playerBuff_codec);
      size += roadList_.CalculateSize(_repeated_roadList_codec);
      size += satelliteInfo_.CalculateSize(_repeated_satelliteInfo_codec);
      size += campaigns_.CalculateSize(_repeated_campaigns_codec);
      size += capmaignRecs_.CalculateSize(_repeated_capmaignRecs_codec);
      size += campaignFirstBloods_.CalculateSize(_repeated_campaignFirstBloods_codec);
      size += card_.CalculateSize(_repeated_card_codec);
      if (CampaignPointBuyNum != 0) {
        // Fields from 16 on have two-byte tags, hence the 2. ComputeInt32Size gives the varint
        // length of the value, which is 10 for a negative int.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CampaignPointBuyNum);
      }
      size += weaponHandbook_.CalculateSize(_repeated_weaponHandbook_codec);
      size += weaponQueue_.CalculateSize(_repeated_weaponQueue_codec);
      size += generalTalent_.CalculateSize(_repeated_generalTalent_codec);
      if (technologyInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TechnologyInfo);
      }
      size += techQueue_.CalculateSize(_repeated_techQueue_codec);
      if (effectMap_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EffectMap);
      }
      if (balckMarketInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BalckMarketInfo);
      }
      size += chests_.CalculateSize(_repeated_chests_codec);
      if (harbourInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HarbourInfo);
      }
      size += firstRecharges_.CalculateSize(_repeated_firstRecharges_codec);
      size += achievementInfo_.CalculateSize(_repeated_achievementInfo_codec);
      size += achievementMedalInfo_.CalculateSize(_repeated_achievementMedalInfo_codec);
      if (AchievementReward != false) {
        // Two tag bytes plus one byte for the bool, which is 3 in total.
        size += 2 + 1;
      }
      size += achievementMedalShowInfo_.CalculateSize(_map_achievementMedalShowInfo_codec);
      size += appointHeros_.CalculateSize(_repeated_appointHeros_codec);
      size += iapList_.CalculateSize(_repeated_iapList_codec);
      size += machineInfo_.CalculateSize(_repeated_machineInfo_codec);
      size += allianceBuildingCenter_.CalculateSize(_repeated_allianceBuildingCenter_codec);
      size += activityInfos_.CalculateSize(_repeated_activityInfos_codec);
      size += endDialogInfo_.CalculateSize(_map_endDialogInfo_codec);
      size += warhouseResource_.CalculateSize(_repeated_warhouseResource_codec);
      if (TodayResource != 0L) {
        // ComputeInt64Size returns the varint length of the long, up to 10 bytes for a negative
        // value.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TodayResource);
      }
      size += trapInfo_.CalculateSize(_repeated_trapInfo_codec);
      size += trapQueueInfo_.CalculateSize(_repeated_trapQueueInfo_codec);
      size += machineBuff_.CalculateSize(_repeated_machineBuff_codec);
      if (guideInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuideInfo);
      }
      if (allianceInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AllianceInfo);
      }
      size += buildingBuffs_.CalculateSize(_repeated_buildingBuffs_codec);
      size += garrison_.CalculateSize(_repeated_garrison_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPlayerInfo other) {
      // Merging null is a no-op and does not throw.
      if (other == null) {
        return;
      }
      // Merges instead of replacing: fields already set on data_ survive unless other sets them
      // too. Creating an empty target first means other.Data itself is never stored here.
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerData();
        }
        Data.MergeFrom(other.Data);
      }
      // Appends. If heros_ holds 2 entries and other.heros_ holds 3, heros_ ends up with 5, and
      // merging the same message twice duplicates its lists.
      heros_.Add(other.heros_);
      items_.Add(other.items_);
      buildingList_.Add(other.buildingList_);
      if (other.playerSetting_ != null) {
        if (playerSetting_ == null) {
          playerSetting_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting();
        }
        PlayerSetting.MergeFrom(other.PlayerSetting);
      }
      resourceField_.Add(other.resourceField_);
      // Adds other's map entries into this map. The same applies to the other two maps below.
      marchQueueData_.Add(other.marchQueueData_);
      armsInfo_.Add(other.armsInfo_);
      armyQueueInfo_.Add(other.armyQueueInfo_);
      mailInfo_.Add(other.mailInfo_);
      hospitalInfo_.Add(other.hospitalInfo_);
      hospitalQueueInfo_.Add(other.hospitalQueueInfo_);
      rectInfoList_.Add(other.rectInfoList_);
      unlockedAreaList_.Add(other.unlockedAreaList_);
      outBuildingInfos_.Add(other.outBuildingInfos_);
      unlockingAreaList_.Add(other.unlockingAreaList_);
      collectionMarkList_.Add(other.collectionMarkList_);
      weaponInfos_.Add(other.weaponInfos_);
      weaponPartInfos_.Add(other.weaponPartInfos_);
      playerBuff_.Add(other.playerBuff_);
      roadList_.Add(other.roadList_);
      satelliteInfo_.Add(other.satelliteInfo_);
      campaigns_.Add(other.campaigns_);
      capmaignRecs_.Add(other.capmaignRecs_);
      campaignFirstBloods_.Add(other.campaignFirstBloods_);
      card_.Add(other.card_);
      // Only a non-zero value overwrites. A 0 in other leaves this value unchanged, so a merge can
      // never reset CampaignPointBuyNum to 0.
      if (other.CampaignPointBuyNum != 0) {
        CampaignPointBuyNum = other.CampaignPointBuyNum;
      }
      weaponHandbook_.Add(other.weaponHandbook_);
      weaponQueue_.Add(other.weaponQueue_);
      generalTalent_.Add(other.generalTalent_);
      if (other.technologyInfo_ != null) {
        if (technologyInfo_ == null) {
          technologyInfo_ = new global::Com.Albetro.Cod.Protocol.TechnologyInfo();
        }
        TechnologyInfo.MergeFrom(other.TechnologyInfo);
      }
      techQueue_.Add(other.techQueue_);
      if (other.effectMap_ != null) {
        if (effectMap_ == null) {
          effectMap_ = new global::Com.Albetro.Cod.Protocol.GameEffectMap();
        }
        EffectMap.MergeFrom(other.EffectMap);
      }
      if (other.balckMarketInfo_ != null) {
        if (balckMarketInfo_ == null) {
          balckMarketInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo();
        }
        BalckMarketInfo.MergeFrom(other.BalckMarketInfo);
      }
      chests_.Add(other.chests_);
      if (other.harbourInfo_ != null) {
        if (harbourInfo_ == null) {
          harbourInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerHarbour();
        }
        HarbourInfo.MergeFrom(other.HarbourInfo);
      }
      firstRecharges_.Add(other.firstRecharges_);
      achievementInfo_.Add(other.achievementInfo_);
      achievementMedalInfo_.Add(other.achievementMedalInfo_);
      if (other.AchievementReward != false) {
        AchievementReward = other.AchievementReward;
      }
      achievementMedalShowInfo_.Add(other.achievementMedalShowInfo_);
      appointHeros_.Add(other.appointHeros_);
      iapList_.Add(other.iapList_);
      machineInfo_.Add(other.machineInfo_);
      allianceBuildingCenter_.Add(other.allianceBuildingCenter_);
      activityInfos_.Add(other.activityInfos_);
      endDialogInfo_.Add(other.endDialogInfo_);
      warhouseResource_.Add(other.warhouseResource_);
      if (other.TodayResource != 0L) {
        TodayResource = other.TodayResource;
      }
      trapInfo_.Add(other.trapInfo_);
      trapQueueInfo_.Add(other.trapQueueInfo_);
      machineBuff_.Add(other.machineBuff_);
      if (other.guideInfo_ != null) {
        if (guideInfo_ == null) {
          guideInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerGuideInfo();
        }
        GuideInfo.MergeFrom(other.GuideInfo);
      }
      if (other.allianceInfo_ != null) {
        if (allianceInfo_ == null) {
          allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
        }
        AllianceInfo.MergeFrom(other.AllianceInfo);
      }
      buildingBuffs_.Add(other.buildingBuffs_);
      garrison_.Add(other.garrison_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may therefore arrive in
      // any order and any number of times.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and not stored anywhere in this class, so a later WriteTo
          // does not emit them.
          default:
            input.SkipLastField();
            break;
          // A repeated occurrence of field 1 merges into the existing data_ instead of replacing
          // it, as the protobuf rules for singular message fields require.
          case 10: {
            if (data_ == null) {
              data_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerData();
            }
            input.ReadMessage(data_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one hero, so parsing into a message that already
            // has heroes adds to them.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 26: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 34: {
            buildingList_.AddEntriesFrom(input, _repeated_buildingList_codec);
            break;
          }
          case 42: {
            if (playerSetting_ == null) {
              playerSetting_ = new global::Com.Albetro.Cod.Protocol.ProtoPlayerSetting();
            }
            input.ReadMessage(playerSetting_);
            break;
          }
          case 50: {
            resourceField_.AddEntriesFrom(input, _repeated_resourceField_codec);
            break;
          }
          case 58: {
            // Each tag-58 record is read as one key-value entry and stored in marchQueueData_.
            marchQueueData_.AddEntriesFrom(input, _map_marchQueueData_codec);
            break;
          }
          case 66: {
            armsInfo_.AddEntriesFrom(input, _repeated_armsInfo_codec);
            break;
          }
          case 74: {
            armyQueueInfo_.AddEntriesFrom(input, _repeated_armyQueueInfo_codec);
            break;
          }
          case 82: {
            mailInfo_.AddEntriesFrom(input, _repeated_mailInfo_codec);
            break;
          }
          case 90: {
            hospitalInfo_.AddEntriesFrom(input, _repeated_hospitalInfo_codec);
            break;
          }
          case 98: {
            hospitalQueueInfo_.AddEntriesFrom(input, _repeated_hospitalQueueInfo_codec);
            break;
          }
          case 106: {
            rectInfoList_.AddEntriesFrom(input, _repeated_rectInfoList_codec);
            break;
          }
          // 114 is the packed form (many varints behind one length) and 112 the unpacked form (one
          // varint per tag). AddEntriesFrom reads both, so senders using either form interoperate.
          case 114:
          case 112: {
            unlockedAreaList_.AddEntriesFrom(input, _repeated_unlockedAreaList_codec);
            break;
          }
          case 122: {
            outBuildingInfos_.AddEntriesFrom(input, _repeated_outBuildingInfos_codec);
            break;
          }
          case 130: {
            unlockingAreaList_.AddEntriesFrom(input, _repeated_unlockingAreaList_codec);
            break;
          }
          case 138: {
            collectionMarkList_.AddEntriesFrom(input, _repeated_collectionMarkList_codec);
            break;
          }
          case 154: {
            weaponInfos_.AddEntriesFrom(input, _repeated_weaponInfos_codec);
            break;
          }
          case 162: {
            weaponPartInfos_.AddEntriesFrom(input, _repeated_weaponPartInfos_codec);
            break;
          }
          case 170: {
            playerBuff_.AddEntriesFrom(input, _repeated_playerBuff_codec);
            break;
          }
          case 186: {
            roadList_.AddEntriesFrom(input, _repeated_roadList_codec);
            break;
          }
          case 194: {
            satelliteInfo_.AddEntriesFrom(input, _repeated_satelliteInfo_codec);
            break;
          }
          case 210: {
            campaigns_.AddEntriesFrom(input, _repeated_campaigns_codec);
            break;
          }
          case 218: {
            capmaignRecs_.AddEntriesFrom(input, _repeated_capmaignRecs_codec);
            break;
          }
          case 226: {
            campaignFirstBloods_.AddEntriesFrom(input, _repeated_campaignFirstBloods_codec);
            break;
          }
          case 234: {
            card_.AddEntriesFrom(input, _repeated_card_codec);
            break;
          }
          case 240: {
            // Overwrites instead of adding, so the last value for field 30 in the stream wins. An
            // explicit 0 on the wire resets the field.
            CampaignPointBuyNum = input.ReadInt32();
            break;
          }
          case 250: {
            weaponHandbook_.AddEntriesFrom(input, _repeated_weaponHandbook_codec);
            break;
          }
          case 258: {
            weaponQueue_.AddEntriesFrom(input, _repeated_weaponQueue_codec);
            break;
          }
          case 266: {
            generalTalent_.AddEntriesFrom(input, _repeated_generalTalent_codec);
            break;
          }
          case 274: {
            if (technologyInfo_ == null) {
              technologyInfo_ = new global::Com.Albetro.Cod.Protocol.TechnologyInfo();
            }
            input.ReadMessage(technologyInfo_);
            break;
          }
          case 282: {
            techQueue_.AddEntriesFrom(input, _repeated_techQueue_codec);
            break;
          }
          case 290: {
            if (effectMap_ == null) {
              effectMap_ = new global::Com.Albetro.Cod.Protocol.GameEffectMap();
            }
            input.ReadMessage(effectMap_);
            break;
          }
          case 298: {
            if (balckMarketInfo_ == null) {
              balckMarketInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerBlackMarketInfo();
            }
            input.ReadMessage(balckMarketInfo_);
            break;
          }
          case 306: {
            chests_.AddEntriesFrom(input, _repeated_chests_codec);
            break;
          }
          case 314: {
            if (harbourInfo_ == null) {
              harbourInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerHarbour();
            }
            input.ReadMessage(harbourInfo_);
            break;
          }
          // 322 is packed and 320 unpacked; both feed firstRecharges_.
          case 322:
          case 320: {
            firstRecharges_.AddEntriesFrom(input, _repeated_firstRecharges_codec);
            break;
          }
          case 330: {
            achievementInfo_.AddEntriesFrom(input, _repeated_achievementInfo_codec);
            break;
          }
          case 338: {
            achievementMedalInfo_.AddEntriesFrom(input, _repeated_achievementMedalInfo_codec);
            break;
          }
          case 344: {
            // The last value for tag 344 wins, so an explicit false written after a true clears
            // the flag.
            AchievementReward = input.ReadBool();
            break;
          }
          case 354: {
            achievementMedalShowInfo_.AddEntriesFrom(input, _map_achievementMedalShowInfo_codec);
            break;
          }
          case 362: {
            appointHeros_.AddEntriesFrom(input, _repeated_appointHeros_codec);
            break;
          }
          case 370: {
            iapList_.AddEntriesFrom(input, _repeated_iapList_codec);
            break;
          }
          case 378: {
            machineInfo_.AddEntriesFrom(input, _repeated_machineInfo_codec);
            break;
          }
          case 386: {
            allianceBuildingCenter_.AddEntriesFrom(input, _repeated_allianceBuildingCenter_codec);
            break;
          }
          case 394: {
            activityInfos_.AddEntriesFrom(input, _repeated_activityInfos_codec);
            break;
          }
          case 402: {
            endDialogInfo_.AddEntriesFrom(input, _map_endDialogInfo_codec);
            break;
          }
          case 410: {
            warhouseResource_.AddEntriesFrom(input, _repeated_warhouseResource_codec);
            break;
          }
          case 416: {
            // Like the other scalars, the last value for tag 416 in the input is the one kept.
            TodayResource = input.ReadInt64();
            break;
          }
          case 426: {
            trapInfo_.AddEntriesFrom(input, _repeated_trapInfo_codec);
            break;
          }
          case 434: {
            trapQueueInfo_.AddEntriesFrom(input, _repeated_trapQueueInfo_codec);
            break;
          }
          case 442: {
            machineBuff_.AddEntriesFrom(input, _repeated_machineBuff_codec);
            break;
          }
          case 450: {
            if (guideInfo_ == null) {
              guideInfo_ = new global::Com.Albetro.Cod.Protocol.PlayerGuideInfo();
            }
            input.ReadMessage(guideInfo_);
            break;
          }
          case 458: {
            if (allianceInfo_ == null) {
              allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
            }
            input.ReadMessage(allianceInfo_);
            break;
          }
          case 466: {
            buildingBuffs_.AddEntriesFrom(input, _repeated_buildingBuffs_codec);
            break;
          }
          // 474 is packed and 472 unpacked for field 59; AddEntriesFrom handles both for the list
          // of longs.
          case 474:
          case 472: {
            garrison_.AddEntriesFrom(input, _repeated_garrison_codec);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
