#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///进度类型

  /// </summary>
  public enum ActivityType {
    /// <summary>
    ///无

    /// </summary>
    [pbr::OriginalName("ActivityTypeNone")] None = 0,
    /// <summary>
    ///领取兑换奖品数量

    /// </summary>
    [pbr::OriginalName("ExchangeReward")] ExchangeReward = 101,
    /// <summary>
    ///阵营活动
    /// </summary>
    [pbr::OriginalName("BootCampActivity")] BootCampActivity = 102,
    /// <summary>
    ///联盟圈子活动
    /// </summary>
    [pbr::OriginalName("CircleActivity")] CircleActivity = 103,
    /// <summary>
    ///感恩节活动
    /// </summary>
    [pbr::OriginalName("ThanksgivingActivity")] ThanksgivingActivity = 104,
    /// <summary>
    ///七日登陆活动
    /// </summary>
    [pbr::OriginalName("LoginRewardActivity")] LoginRewardActivity = 105,
    /// <summary>
    ///累计登陆活动
    /// </summary>
    [pbr::OriginalName("CumulativeLoginActivity")] CumulativeLoginActivity = 106,
    /// <summary>
    ///荣耀榜(强中强)活动
    /// </summary>
    [pbr::OriginalName("StrongestLordsActivity")] StrongestLordsActivity = 107,
    /// <summary>
    ///分享fackbook活动
    /// </summary>
    [pbr::OriginalName("ShareFacebookActivity")] ShareFacebookActivity = 108,
  }

  /// <summary>
  ///联盟属性类型
  /// </summary>
  public enum AllianceAttrType {
    /// <summary>
    /// Zero is the proto3 default and marks "not used". Real attributes start at 1, so a field that
    /// was left unset never looks like a name change.
    /// </summary>
    [pbr::OriginalName("AttrType_NoUse")] AttrTypeNoUse = 0,
    [pbr::OriginalName("AttrType_Name")] AttrTypeName = 1,
    [pbr::OriginalName("AttrType_Flag")] AttrTypeFlag = 2,
    [pbr::OriginalName("AttrType_Desc")] AttrTypeDesc = 3,
    [pbr::OriginalName("AttrType_Notice")] AttrTypeNotice = 4,
    /// <summary>
    /// The condition attribute is the one PermissionTypeModifyCondition (12) guards. The other
    /// editable text fields have their own permissions: Name 4, Desc 13, Notice 14.
    /// </summary>
    [pbr::OriginalName("AttrType_Condition")] AttrTypeCondition = 5,
    // 简称
    [pbr::OriginalName("AttrType_SimpleName")] AttrTypeSimpleName = 6,
  }

  /// <summary>
  ///联盟变更类型
  /// </summary>
  public enum AllianceChangeNoticeType {
    /// <summary>
    /// The 0 member is a placeholder. Under proto3 an unset notice type decodes to it, so receivers
    /// should treat it as "no change" rather than as a notice.
    /// </summary>
    [pbr::OriginalName("ChangeNoticeType_Unuse")] ChangeNoticeTypeUnuse = 0,
    [pbr::OriginalName("ChangeNoticeType_Alliance")] ChangeNoticeTypeAlliance = 1,
    [pbr::OriginalName("ChangeNoticeType_Member")] ChangeNoticeTypeMember = 2,
    [pbr::OriginalName("ChangeNoticeType_Permission")] ChangeNoticeTypePermission = 3,
    [pbr::OriginalName("ChangeNoticeType_Dismiss")] ChangeNoticeTypeDismiss = 4,
    [pbr::OriginalName("ChangeNoticeType_Transfer")] ChangeNoticeTypeTransfer = 5,
    [pbr::OriginalName("ChangeNoticeType_Leave")] ChangeNoticeTypeLeave = 6,
    [pbr::OriginalName("ChangeNoticeType_Kick")] ChangeNoticeTypeKick = 7,
    /// <summary>
    /// This is its own value, not a flag. The values are sequential, so OR-ing Alliance (1) with
    /// Member (2) gives 3, which is Permission. Always send 8 itself when both kinds change at
    /// once.
    /// </summary>
    [pbr::OriginalName("ChangeNoticeType_BothOneAndTwo")] ChangeNoticeTypeBothOneAndTwo = 8,
  }

  /// <summary>
  ///联盟权限类型
  /// </summary>
  public enum AlliancePermissionType {
    /// <summary>
    ///未使用

    /// </summary>
    [pbr::OriginalName("PermissionType_UnUse")] PermissionTypeUnUse = 0,
    /// <summary>
    ///修改职位名称

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyTitleName")] PermissionTypeModifyTitleName = 1,
    /// <summary>
    ///修改盟旗资源

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyFlag")] PermissionTypeModifyFlag = 2,
    /// <summary>
    ///修改别人昵称

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyNickname")] PermissionTypeModifyNickname = 3,
    /// <summary>
    ///修改联盟全称

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyName")] PermissionTypeModifyName = 4,
    /// <summary>
    ///解散联盟

    /// </summary>
    [pbr::OriginalName("PermissionType_Dismiss")] PermissionTypeDismiss = 5,
    /// <summary>
    ///修改权限

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyPermission")] PermissionTypeModifyPermission = 6,
    /// <summary>
    ///转让

    /// </summary>
    [pbr::OriginalName("PermissionType_Transfer")] PermissionTypeTransfer = 7,
    /// <summary>
    ///调配

    /// </summary>
    [pbr::OriginalName("PermissionType_Replenish")] PermissionTypeReplenish = 8,
    /// <summary>
    ///同意申请联盟请求

    /// </summary>
    [pbr::OriginalName("PermissionType_ReplyApply")] PermissionTypeReplyApply = 9,
    /// <summary>
    ///踢人

    /// </summary>
    [pbr::OriginalName("PermissionType_Kick")] PermissionTypeKick = 10,
    /// <summary>
    ///同意招募

    /// </summary>
    [pbr::OriginalName("PermissionType_PermissionType_Invitation")] PermissionTypePermissionTypeInvitation = 11,
    /// <summary>
    ///修改申请条件

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyCondition")] PermissionTypeModifyCondition = 12,
    /// <summary>
    ///修改联盟简介

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyDesc")] PermissionTypeModifyDesc = 13,
    /// <summary>
    ///修改联盟公告

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyNotice")] PermissionTypeModifyNotice = 14,
    /// <summary>
    ///主动退盟

    /// </summary>
    [pbr::OriginalName("PermissionType_Quit")] PermissionTypeQuit = 15,
    /// <summary>
    ///研究科技

    /// </summary>
    [pbr::OriginalName("PermissionType_Research")] PermissionTypeResearch = 16,
    /// <summary>
    ///修改他人的头衔

    /// </summary>
    [pbr::OriginalName("PermissionType_ModifyTitle")] PermissionTypeModifyTitle = 17,
    /// <summary>
    ///查看坐标

    /// </summary>
    [pbr::OriginalName("PermissionType_LoactionView")] PermissionTypeLoactionView = 18,
    /// <summary>
    ///查看他人上线次数

    /// </summary>
    [pbr::OriginalName("PermissionType_OnlineView")] PermissionTypeOnlineView = 19,
    /// <summary>
    ///建造

    /// </summary>
    [pbr::OriginalName("PermissionType_Building")] PermissionTypeBuilding = 20,
  }

  /// <summary>
  ///职位种类
  /// </summary>
  public enum AllianceTitleType {
    /// <summary>
    ///无职位

    /// </summary>
    [pbr::OriginalName("TitleType_UnUse")] TitleTypeUnUse = 0,
    /// <summary>
    ///一级成员

    /// </summary>
    [pbr::OriginalName("TitleType_Level_1")] TitleTypeLevel1 = 1,
    /// <summary>
    ///二级官员
    /// </summary>
    [pbr::OriginalName("TitleType_Level_2")] TitleTypeLevel2 = 2,
    /// <summary>
    ///三级官员
    /// </summary>
    [pbr::OriginalName("TitleType_Level_3")] TitleTypeLevel3 = 3,
    /// <summary>
    ///四级官员
    /// </summary>
    [pbr::OriginalName("TitleType_Level_4")] TitleTypeLevel4 = 4,
    /// <summary>
    ///部长
    /// </summary>
    [pbr::OriginalName("TitleType_Minister")] TitleTypeMinister = 5,
    /// <summary>
    ///盟主
    /// </summary>
    [pbr::OriginalName("TitleType_Boss")] TitleTypeBoss = 6,
  }

  /// <summary>
  ///兵种二级类型
  /// </summary>
  public enum ArmySecondType {
    /// <summary>
    /// The 0 value is the default for an unset field. Past it, odd numbers are offensive and even
    /// numbers are defensive, in pairs per ArmyType in the same order. For example, Tank (2) maps
    /// to 3 and 4.
    /// </summary>
    [pbr::OriginalName("ArmySecondType_Nouse")] Nouse = 0,
    /// <summary>
    /// 进攻步兵

    /// </summary>
    [pbr::OriginalName("ArmySecondType_OffensiveInfantry")] OffensiveInfantry = 1,
    /// <summary>
    /// 防御步兵
    /// </summary>
    [pbr::OriginalName("ArmySecondType_DefensiveInfantry")] DefensiveInfantry = 2,
    /// <summary>
    /// 进攻坦克

    /// </summary>
    [pbr::OriginalName("ArmySecondType_OffensiveTank")] OffensiveTank = 3,
    /// <summary>
    /// 防御坦克

    /// </summary>
    [pbr::OriginalName("ArmySecondType_DefensiveTank")] DefensiveTank = 4,
    /// <summary>
    /// 进攻导弹

    /// </summary>
    [pbr::OriginalName("ArmySecondType_OffensiveMissile")] OffensiveMissile = 5,
    /// <summary>
    /// 防御导弹

    /// </summary>
    [pbr::OriginalName("ArmySecondType_DefensiveMissile")] DefensiveMissile = 6,
    /// <summary>
    /// 进攻飞机

    /// </summary>
    [pbr::OriginalName("ArmySecondType_OffensiveHelicopter")] OffensiveHelicopter = 7,
    /// <summary>
    /// 防御飞机
    /// </summary>
    [pbr::OriginalName("ArmySecondType_DefensiveHelicopter")] DefensiveHelicopter = 8,
  }

  /// <summary>
  ///兵种类型
  /// </summary>
  public enum ArmyType {
    /// <summary>
    /// An unset army type decodes as Nouse. The four real types run 1 to 4, in the same order as
    /// the pairs in ArmySecondType.
    /// </summary>
    [pbr::OriginalName("ArmyType_Nouse")] Nouse = 0,
    /// <summary>
    ///步兵
    /// </summary>
    [pbr::OriginalName("ArmyType_Infantry")] Infantry = 1,
    /// <summary>
    ///坦克

    /// </summary>
    [pbr::OriginalName("ArmyType_Tank")] Tank = 2,
    /// <summary>
    ///导弹

    /// </summary>
    [pbr::OriginalName("ArmyType_Missile")] Missile = 3,
    /// <summary>
    ///飞机

    /// </summary>
    [pbr::OriginalName("ArmyType_Helicopter")] Helicopter = 4,
  }

  /// <summary>
  ///战斗者类型
  /// </summary>
  public enum BattleEntityType {
    /// <summary>
    /// Nouse is the default 0, so a participant whose type was never filled in decodes as Nouse and
    /// not as Player.
    /// </summary>
    [pbr::OriginalName("BATTLEENTITYTYPE_NOUSE")] Nouse = 0,
    /// <summary>
    /// OriginalName keeps the upper-case proto spelling, which JSON formatting and reflection use.
    /// Renaming the C# member changes neither the wire number nor that name.
    /// </summary>
    [pbr::OriginalName("BATTLEENTITYTYPE_PLAYER")] Player = 1,
    [pbr::OriginalName("BATTLEENTITYTYPE_MONSTER")] Monster = 2,
    /// <summary>
    /// Resource fields can take part in a battle, so code that switches on participant type needs a
    /// branch for them as well as for players and monsters.
    /// </summary>
    [pbr::OriginalName("BATTLEENTITYTYPE_RESOURCEFIELD")] Resourcefield = 3,
    /// <summary>
    /// Unknown numbers received from a newer peer are kept as their raw integer by the C# protobuf
    /// runtime. A switch over these members should therefore have a default branch.
    /// </summary>
    [pbr::OriginalName("BATTLEENTITYTYPE_WORLDBOSS")] Worldboss = 4,
  }

  /// <summary>
  ///体验金种类
  /// </summary>
  public enum BlackBoxType {
    /// <summary>
    ///无效

    /// </summary>
    [pbr::OriginalName("INVALID")] Invalid = 0,
    /// <summary>
    ///低体验
    /// </summary>
    [pbr::OriginalName("LOW")] Low = 1,
    /// <summary>
    ///高体验
    /// </summary>
    [pbr::OriginalName("HIGH")] High = 2,
    /// <summary>
    ///最高体验
    /// </summary>
    [pbr::OriginalName("HIGHEST")] Highest = 3,
    /// <summary>
    ///超低体验 低于低体验的体验金，只能在充值页面购买，只能锁住这次花费
    /// </summary>
    [pbr::OriginalName("LOWER")] Lower = 4,
  }

  /// <summary>
  ///建筑方向
  /// </summary>
  public enum BuildingDirection {
    /// <summary>
    /// Down is 0, the proto3 default, so a building with no direction set faces Down. The values
    /// run clockwise from Down through Left, Up and Right, in steps of one.
    /// </summary>
    [pbr::OriginalName("BUILDINGDIRECTION_DOWN")] Down = 0,
    [pbr::OriginalName("BUILDINGDIRECTION_LEFT")] Left = 1,
    [pbr::OriginalName("BUILDINGDIRECTION_UP")] Up = 2,
    [pbr::OriginalName("BUILDINGDIRECTION_RIGHT")] Right = 3,
  }

  /// <summary>
  /// Zero is the proto3 default, so a queue type that is never set on a message reads as TypeNormal
  /// rather than as a missing value.
  /// </summary>
  public enum BuildingQueueType {
    [pbr::OriginalName("TYPE_NORMAL")] TypeNormal = 0,
    [pbr::OriginalName("TYPE_OUTBUILDING")] TypeOutbuilding = 1,
    /// <summary>
    /// The values must stay equal on client and server. Adding a new queue type means taking the
    /// next unused number and never reusing a retired one.
    /// </summary>
    [pbr::OriginalName("TYPE_VIP")] TypeVip = 2,
  }

  /// <summary>
  ///建筑类型
  /// </summary>
  public enum BuildingType {
    /// <summary>
    ///未知
    /// </summary>
    [pbr::OriginalName("BuildingType_UnUse")] UnUse = 0,
    /// <summary>
    ///司令部

    /// </summary>
    [pbr::OriginalName("BuildingType_CommandCenter")] CommandCenter = 101,
    /// <summary>
    ///活动中心(已加)

    /// </summary>
    [pbr::OriginalName("BuildingType_Activitycenter")] Activitycenter = 103,
    /// <summary>
    ///雇佣军联盟(已加)

    /// </summary>
    [pbr::OriginalName("BuildingType_MercenaryAssociation")] MercenaryAssociation = 105,
    /// <summary>
    ///大使馆
    /// </summary>
    [pbr::OriginalName("BuildingType_Embassy")] Embassy = 106,
    /// <summary>
    ///军情局
    /// </summary>
    [pbr::OriginalName("BuildingType_MilitaryIntelligence")] MilitaryIntelligence = 107,
    /// <summary>
    ///市政厅

    /// </summary>
    [pbr::OriginalName("BuildingType_Residence")] Residence = 110,
    /// <summary>
    ///任务中心
    /// </summary>
    [pbr::OriginalName("BuildingType_TaskCenter")] TaskCenter = 111,
    /// <summary>
    ///导弹中心
    /// </summary>
    [pbr::OriginalName("BuildingType_MissileCenter")] MissileCenter = 112,
    /// <summary>
    ///发电站
    /// </summary>
    [pbr::OriginalName("BuildingType_PowerStation")] PowerStation = 113,
    /// <summary>
    ///兵营
    /// </summary>
    [pbr::OriginalName("BuildingType_Barracks")] Barracks = 201,
    /// <summary>
    ///坦克工厂
    /// </summary>
    [pbr::OriginalName("BuildingType_TankFactory")] TankFactory = 202,
    /// <summary>
    ///机甲工厂

    /// </summary>
    [pbr::OriginalName("BuildingType_MechaFactory")] MechaFactory = 203,
    /// <summary>
    ///机场
    /// </summary>
    [pbr::OriginalName("BuildingType_Airport")] Airport = 204,
    /// <summary>
    ///城墙炮台

    /// </summary>
    [pbr::OriginalName("BuildingType_Ground")] Ground = 205,
    /// <summary>
    ///医院
    /// </summary>
    [pbr::OriginalName("BuildingType_Heal")] Heal = 206,
    /// <summary>
    ///火焰塔
    /// </summary>
    [pbr::OriginalName("BuildingType_GuardTower")] GuardTower = 207,
    /// <summary>
    ///城墙

    /// </summary>
    [pbr::OriginalName("BuildingType_Wall")] Wall = 208,
    /// <summary>
    ///联盟驻地(虚拟建筑)

    /// </summary>
    [pbr::OriginalName("BuildingType_CoalitionGarrison")] CoalitionGarrison = 209,
    /// <summary>
    ///哨岗（虚拟建筑）

    /// </summary>
    [pbr::OriginalName("BuildingType_Guard")] Guard = 210,
    /// <summary>
    ///工业区（虚拟建筑）

    /// </summary>
    [pbr::OriginalName("BuildingType_Industrial")] Industrial = 211,
    /// <summary>
    ///雷达站（虚拟建筑）
    /// </summary>
    [pbr::OriginalName("BuildingType_RadarStation")] RadarStation = 213,
    /// <summary>
    ///火焰塔2

    /// </summary>
    [pbr::OriginalName("BuildingType_GuardTower2")] GuardTower2 = 214,
    /// <summary>
    ///火焰塔3
    /// </summary>
    [pbr::OriginalName("BuildingType_GuardTower3")] GuardTower3 = 215,
    /// <summary>
    ///金库
    /// </summary>
    [pbr::OriginalName("BuildingType_Can")] Can = 301,
    /// <summary>
    ///钢铁仓库
    /// </summary>
    [pbr::OriginalName("BuildingType_Steel")] Steel = 302,
    /// <summary>
    ///石油仓库

    /// </summary>
    [pbr::OriginalName("BuildingType_Oil")] Oil = 303,
    /// <summary>
    ///稀土仓库
    /// </summary>
    [pbr::OriginalName("BuildingType_Tombarthite")] Tombarthite = 304,
    /// <summary>
    ///通用仓库
    /// </summary>
    [pbr::OriginalName("BuildingType_Depot")] Depot = 305,
    /// <summary>
    ///战役中心
    /// </summary>
    [pbr::OriginalName("BuildingType_CampaignCenter")] CampaignCenter = 401,
    /// <summary>
    ///学院
    /// </summary>
    [pbr::OriginalName("BuildingType_Academy")] Academy = 402,
    /// <summary>
    ///科技中心

    /// </summary>
    [pbr::OriginalName("BuildingType_ScientificResearchCenter")] ScientificResearchCenter = 403,
    /// <summary>
    ///市政厅

    /// </summary>
    [pbr::OriginalName("BuildingType_CityHall")] CityHall = 404,
    /// <summary>
    ///展览馆
    /// </summary>
    [pbr::OriginalName("BuildingType_Exhibition")] Exhibition = 405,
    /// <summary>
    ///集市
    /// </summary>
    [pbr::OriginalName("BuildingType_Market")] Market = 406,
    /// <summary>
    ///商船
    /// </summary>
    [pbr::OriginalName("BuildingType_Port")] Port = 407,
    /// <summary>
    ///武器科技中心

    /// </summary>
    [pbr::OriginalName("BuildingType_WeaponryResearchCenter")] WeaponryResearchCenter = 408,
    /// <summary>
    ///外贸中心
    /// </summary>
    [pbr::OriginalName("BuildingType_Trade")] Trade = 409,
    /// <summary>
    ///高科技中心
    /// </summary>
    [pbr::OriginalName("BuildingType_HighTec")] HighTec = 410,
    /// <summary>
    ///兵工厂

    /// </summary>
    [pbr::OriginalName("BuildingType_General_Equipment_Force")] GeneralEquipmentForce = 412,
    /// <summary>
    ///石头
    /// </summary>
    [pbr::OriginalName("BuildingType_Decoration1")] Decoration1 = 501,
    /// <summary>
    ///沙袋

    /// </summary>
    [pbr::OriginalName("BuildingType_Decoration2")] Decoration2 = 502,
    /// <summary>
    ///石头围栏
    /// </summary>
    [pbr::OriginalName("BuildingType_Decoration3")] Decoration3 = 503,
    /// <summary>
    ///交通锥
    /// </summary>
    [pbr::OriginalName("BuildingType_Decoration4")] Decoration4 = 504,
  }

  /// <summary>
  ///
  ///聊天事件类型
  /// </summary>
  public enum ChatEventType {
    /// <summary>
    ///无

    /// </summary>
    [pbr::OriginalName("NO_USE")] NoUse = 0,
    /// <summary>
    ///集结
    /// </summary>
    [pbr::OriginalName("MASS_CALL")] MassCall = 1,
  }

  /// <summary>
  /// A state that is never set decodes as IdleQueue, since 0 is the default. A queue that is
  /// running must therefore always carry Ing explicitly.
  /// </summary>
  public enum CommonQueueState {
    /// <summary>
    /// The OriginalName strings here have no type prefix, so they must stay unique across the whole
    /// proto package. That is why the idle state is spelled IDLE_QUEUE and not IDLE.
    /// </summary>
    [pbr::OriginalName("IDLE_QUEUE")] IdleQueue = 0,
    [pbr::OriginalName("ING")] Ing = 1,
  }

  /// <summary>
  /// Occupy is 0, so a reason that was left unset arrives as Occupy. It cannot be told apart from a
  /// real Occupy change unless some other field tells them apart.
  /// </summary>
  public enum CommonQueueStateChangeReason {
    /// <summary>
    /// Keep every number stable. Only the number goes on the binary wire, so renumbering a member
    /// would make peers on different builds read different reasons.
    /// </summary>
    [pbr::OriginalName("OCCUPY")] Occupy = 0,
    [pbr::OriginalName("SPEEDUP")] Speedup = 1,
    [pbr::OriginalName("CANCLE")] Cancle = 2,
    [pbr::OriginalName("FINISH")] Finish = 3,
  }

  /// <summary>
  ///捐赠类型
  /// </summary>
  public enum DonationType {
    /// <summary>
    ///资源捐赠

    /// </summary>
    [pbr::OriginalName("RESOURE_DONATION")] ResoureDonation = 0,
    /// <summary>
    ///罗马币捐赠
    /// </summary>
    [pbr::OriginalName("GOLD_DONATION")] GoldDonation = 1,
  }

  /// <summary>
  ///计算关系
  /// </summary>
  public enum EffectCalculateRelationType {
    /// <summary>
    ///未使用

    /// </summary>
    [pbr::OriginalName("ECRT_Unuse")] EcrtUnuse = 0,
    /// <summary>
    ///相加
    /// </summary>
    [pbr::OriginalName("ECRT_Add")] EcrtAdd = 1,
    /// <summary>
    ///取较大值
    /// </summary>
    [pbr::OriginalName("ECRT_Max")] EcrtMax = 2,
  }

  /// <summary>
  ///增效模块类型
  /// </summary>
  public enum EffectModulesType {
    /// <summary>
    ///未知
    /// </summary>
    [pbr::OriginalName("EMT_Unuse")] EmtUnuse = 0,
    /// <summary>
    ///科技
    /// </summary>
    [pbr::OriginalName("EMT_Science")] EmtScience = 1,
    /// <summary>
    ///卫星
    /// </summary>
    [pbr::OriginalName("EMT_Satellite")] EmtSatellite = 2,
    /// <summary>
    ///将军天赋
    /// </summary>
    [pbr::OriginalName("EMT_GeneralTalent")] EmtGeneralTalent = 3,
    /// <summary>
    ///贵族特权
    /// </summary>
    [pbr::OriginalName("EMT_Vip")] EmtVip = 4,
    /// <summary>
    ///玩家身上的buff (多为从道具来的）
    /// </summary>
    [pbr::OriginalName("EMT_PlayerBuff")] EmtPlayerBuff = 5,
    /// <summary>
    ///市政厅将领buff(市政厅不同等级影响buff不同)
    /// </summary>
    [pbr::OriginalName("EMT_CityHallHeroBuf")] EmtCityHallHeroBuf = 6,
    /// <summary>
    ///军械工厂所生产的机械的buff
    /// </summary>
    [pbr::OriginalName("EMT_MachineBuff")] EmtMachineBuff = 7,
    /// <summary>
    ///联盟科技
    /// </summary>
    [pbr::OriginalName("EMT_AllianceTech")] EmtAllianceTech = 8,
    /// <summary>
    ///兵工厂
    /// </summary>
    [pbr::OriginalName("EMT_GeneralEquip")] EmtGeneralEquip = 9,
    /// <summary>
    ///所有模块 用于初始化
    /// </summary>
    [pbr::OriginalName("EMT_AllModules")] EmtAllModules = 999,
  }

}

#endregion Designer generated code
