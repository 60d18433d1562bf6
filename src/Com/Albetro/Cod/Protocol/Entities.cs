/*
 * Defines the numeric enumerations exchanged with the game server as protocol buffer enums. Each
 * member's number is what the binary encoding carries, while its pb::OriginalName string is the
 * spelling Google.Protobuf uses when a value is written to or read from JSON, so C# member names
 * may differ from the schema names. Zero is the value a message field holds when it was never set,
 * which is why several enums reserve 0 for a none or unused member. Every enum except
 * TaskInfoModuleType carries these attributes, and the pb alias keeps each attribute short.
 */
using pb = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {

    #region Enums

    /// <summary>
    /// 物品类型
    /// </summary>
    public enum ItemBehavior {
        /// <summary>
        /// Zero is ResourceItem itself rather than a none member, so an item whose behavior field
        /// is unset reads as a resource item; numbers run without gaps from 0 to 24, so the next
        /// free number is 25.
        /// </summary>
        [pb::OriginalName("ResourceItem")] ResourceItem = 0,
        [pb::OriginalName("HeroItem")] HeroItem = 1,
        [pb::OriginalName("SpeedItem")] SpeedItem = 2,
        [pb::OriginalName("ExpItem")] ExpItem = 3,
        [pb::OriginalName("UserExpItem")] UserExpItem = 4,
        [pb::OriginalName("HeroShardItem")] HeroShardItem = 5,
        [pb::OriginalName("Drawing")] Drawing = 6,
        [pb::OriginalName("WeaponItem")] WeaponItem = 7,
        [pb::OriginalName("PartsItem")] PartsItem = 8,
        [pb::OriginalName("HeroSkillBookItem")] HeroSkillBookItem = 9,
        [pb::OriginalName("HeroSkillExpItem")] HeroSkillExpItem = 10,
        [pb::OriginalName("MarchRecallItem")] MarchRecallItem = 11,
        [pb::OriginalName("BuffItem")] BuffItem = 12,
        [pb::OriginalName("IncreaseProduction")] IncreaseProduction = 13,
        [pb::OriginalName("FileItem")] FileItem = 14,
        [pb::OriginalName("TransportTicket")] TransportTicket = 15,
        [pb::OriginalName("CommanderItem")] CommanderItem = 16,
        [pb::OriginalName("SocialItem")] SocialItem = 17,
        [pb::OriginalName("AllianceItem")] AllianceItem = 18,
        [pb::OriginalName("ConstructItem")] ConstructItem = 19,
        [pb::OriginalName("VipExpItem")] VipExpItem = 20,
        [pb::OriginalName("MachineComponentExpItem")] MachineComponentExpItem = 21,
        [pb::OriginalName("BoxItem")] BoxItem = 22,
        [pb::OriginalName("MoveCityItem")] MoveCityItem = 23,
        [pb::OriginalName("EquipmentMaterial")] EquipmentMaterial = 24,
    }

    /// <summary>
    /// 联盟日志类型
    /// </summary>
    public enum LogOperationType {
        /// <summary>
        /// The C# names drop the underscore of the schema names, so LogType_MemberIn becomes
        /// LogTypeMemberIn; only the attribute string must keep the schema spelling exactly as
        /// written for JSON to match.
        /// </summary>
        [pb::OriginalName("LogType_UnUse")] LogTypeUnUse = 0,
        [pb::OriginalName("LogType_Transfer")] LogTypeTransfer = 1,
        [pb::OriginalName("LogType_MemberIn")] LogTypeMemberIn = 2,
        [pb::OriginalName("LogType_MemberOut")] LogTypeMemberOut = 3,
        [pb::OriginalName("LogType_Kick")] LogTypeKick = 4,
        [pb::OriginalName("LogType_MemberTitleUp")] LogTypeMemberTitleUp = 5,
        [pb::OriginalName("LogType_MemberTitleDown")] LogTypeMemberTitleDown = 6,
        /// <summary>
        /// Success and failure outcomes come in pairs from 7 to 14, first defend and attack on
        /// resource points, then on cities, with each success numbered one below its failure.
        /// </summary>
        [pb::OriginalName("LogType_ResDefSuccess")] LogTypeResDefSuccess = 7,
        [pb::OriginalName("LogType_ResDefFaild")] LogTypeResDefFaild = 8,
        [pb::OriginalName("LogType_ResAtkSuccess")] LogTypeResAtkSuccess = 9,
        [pb::OriginalName("LogType_ResAtkFaild")] LogTypeResAtkFaild = 10,
        [pb::OriginalName("LogType_CityDefSuccess")] LogTypeCityDefSuccess = 11,
        [pb::OriginalName("LogType_CityDefFaild")] LogTypeCityDefFaild = 12,
        [pb::OriginalName("LogType_CityAtkSuccess")] LogTypeCityAtkSuccess = 13,
        [pb::OriginalName("LogType_CityAtkFaild")] LogTypeCityAtkFaild = 14,
        [pb::OriginalName("LogType_SystemDeletePlayer")] LogTypeSystemDeletePlayer = 15,
    }

    /// <summary>
    /// MachineUnLock is 0, so a machine whose status is absent from a message reads as
    /// MachineUnLock; the other states follow in order at 1 to 3.
    /// </summary>
    public enum MachineStatus {
        [pb::OriginalName("MachineUnLock")] MachineUnLock = 0,
        [pb::OriginalName("MachineUnused")] MachineUnused = 1,
        [pb::OriginalName("MachineUsing")] MachineUsing = 2,
        [pb::OriginalName("MachineCooling")] MachineCooling = 3,
    }

    /// <summary>
    /// 邮件类型
    /// </summary>
    public enum MailType {
        /// <summary>
        /// TypeNone holds 0 so an unset mail type is distinguishable from every real category;
        /// BattleWorldBoss sits at 7 after Common, so the number, not the grouping, decides the
        /// value.
        /// </summary>
        [pb::OriginalName("TYPE_NONE")] TypeNone = 0,
        [pb::OriginalName("BATTLE_PLAYER")] BattlePlayer = 1,
        [pb::OriginalName("BATTLE_MONSTER")] BattleMonster = 2,
        [pb::OriginalName("SCOUT")] Scout = 3,
        [pb::OriginalName("COLLECT_RESOURCE")] CollectResource = 4,
        [pb::OriginalName("ALLIANCE_INVITE")] AllianceInvite = 5,
        [pb::OriginalName("COMMON")] Common = 6,
        [pb::OriginalName("BATTLE_WORLD_BOSS")] BattleWorldBoss = 7,
    }

    /// <summary>
    /// Numbers 3 and 5 have no member, so values cannot serve as a dense index; a received 3 or 5
    /// still fits in the enum's int and simply has no name.
    /// </summary>
    public enum MarchAction {
        [pb::OriginalName("MarchAction_Nouse")] Nouse = 0,
        [pb::OriginalName("MarchAction_Player")] Player = 1,
        [pb::OriginalName("MarchAction_Monster")] Monster = 2,
        [pb::OriginalName("MarchAction_Collect")] Collect = 4,
        [pb::OriginalName("MarchAction_Scout")] Scout = 6,
        [pb::OriginalName("MarchAction_Mass_Attack_Player")] MassAttackPlayer = 7,
        [pb::OriginalName("MarchAction_Mass_Attack_Alliance_Building")] MassAttackAllianceBuilding = 8,
        [pb::OriginalName("MarchAction_Support_Player")] SupportPlayer = 9,
        [pb::OriginalName("MarchAction_Mass_Join")] MassJoin = 10,
        [pb::OriginalName("MarchAction_Collect_Alliance_Building")] CollectAllianceBuilding = 11,
        [pb::OriginalName("MarchAction_Support_Alliance_Building")] SupportAllianceBuilding = 12,
        [pb::OriginalName("MarchAction_Attack_Alliance")] AttackAlliance = 13,
        [pb::OriginalName("MarchAction_Alliance_Warehouse_Send")] AllianceWarehouseSend = 14,
        [pb::OriginalName("MarchAction_Alliance_Warehouse_Get")] AllianceWarehouseGet = 15,
        [pb::OriginalName("MarchAction_World_Boss")] WorldBoss = 16,
    }

    /// <summary>
    /// States run contiguously from 0 to 9, and the C# names drop the MarchState_ prefix that the
    /// attribute strings keep, e.g. MarchState_Mass_Wait becomes MassWait.
    /// </summary>
    public enum MarchState {
        [pb::OriginalName("MarchState_Unuse")] Unuse = 0,
        [pb::OriginalName("MarchState_GoOut")] GoOut = 1,
        [pb::OriginalName("MarchState_Battle")] Battle = 2,
        [pb::OriginalName("MarchState_GoBack")] GoBack = 3,
        [pb::OriginalName("MarchState_Collect")] Collect = 4,
        [pb::OriginalName("MarchState_Station")] Station = 5,
        [pb::OriginalName("MarchState_Delete")] Delete = 6,
        [pb::OriginalName("MarchState_Mass_Wait")] MassWait = 7,
        [pb::OriginalName("MarchState_Mass_Join_Wait")] MassJoinWait = 8,
        [pb::OriginalName("MarchState_Support_Wait")] SupportWait = 9
    }

    /// <summary>
    /// MaterialCompound is 0, so a message that leaves the compound type unset reads as material
    /// compounding rather than either equipment operation.
    /// </summary>
    public enum MaterialsCompoundType {
        /// <summary>
        /// 材料合成
        /// </summary>
        [pb::OriginalName("MATERIAL_COMPOUND")] MaterialCompound = 0,
        /// <summary>
        /// 普通装备合成
        /// </summary>
        [pb::OriginalName("GENERAL_EQUIPMENT_COMPOUND")] GeneralEquipmentCompound = 1,
        /// <summary>
        /// 普通装备进阶
        /// </summary>
        [pb::OriginalName("GENERAL_EQUIPMENT_ADVANCE")] GeneralEquipmentAdvance = 2,
    }

    /// <summary>
    /// An unset gift state reads as NotOpen at 0; Open and Expire follow at 1 and 2.
    /// </summary>
    public enum PBAllianceGiftState {
        [pb::OriginalName("NOT_OPEN")] NotOpen = 0,
        [pb::OriginalName("OPEN")] Open = 1,
        [pb::OriginalName("EXPIRE")] Expire = 2,
    }

    /// <summary>
    /// The four Collect members at 1 to 4 share their numbers with Can, Steel, Oil and Tombarthite
    /// in ResourceType, e.g. CollectOil and ResourceType.Oil are both 3.
    /// </summary>
    public enum PlayerChestActivityType {
        [pb::OriginalName("PlayerChestActivityType_Useless")] Useless = 0,
        [pb::OriginalName("Collect_CAN")] CollectCan = 1,
        [pb::OriginalName("Collect_STEEL")] CollectSteel = 2,
        [pb::OriginalName("Collect_OIL")] CollectOil = 3,
        [pb::OriginalName("Collect_TOMBARTHITE")] CollectTombarthite = 4,
        [pb::OriginalName("SetUp_Building")] SetUpBuilding = 5,
        [pb::OriginalName("Upgrage_Building")] UpgrageBuilding = 6,
        [pb::OriginalName("Upgrage_Tech")] UpgrageTech = 7,
        [pb::OriginalName("Upgrage_Hero")] UpgrageHero = 8,
        [pb::OriginalName("Finish_Task")] FinishTask = 9,
        /// <summary>
        /// None1 and None2 hold 10 and 12 as named members, which keeps the later numbers such as
        /// TrainArms at 13 and PvPFight at 16 where they are.
        /// </summary>
        [pb::OriginalName("None_1")] None1 = 10,
        [pb::OriginalName("Alliance_Help")] AllianceHelp = 11,
        [pb::OriginalName("None_2")] None2 = 12,
        [pb::OriginalName("Train_Arms")] TrainArms = 13,
        [pb::OriginalName("Cure_Soldier")] CureSoldier = 14,
        [pb::OriginalName("Pve_Fight")] PveFight = 15,
        [pb::OriginalName("PvP_Fight")] PvPFight = 16,
    }

    /// <summary>
    /// Login is 0, so a trigger type absent from a message reads as Login rather than as no trigger
    /// at all.
    /// </summary>
    public enum PopupTriggerType {
        /// <summary>
        /// 登陆触发
        /// </summary>
        [pb::OriginalName("Login")] Login = 0,
        /// <summary>
        /// 关卡通关触发
        /// </summary>
        [pb::OriginalName("Pve")] Pve = 1,
        /// <summary>
        /// 主城升级触发
        /// </summary>
        [pb::OriginalName("MainBuildingLevelUp")] MainBuildingLevelUp = 2,
        /// <summary>
        /// 玩家升级触发
        /// </summary>
        [pb::OriginalName("PlayerLevelUp")] PlayerLevelUp = 3,
    }

    /// <summary>
    /// 推送显示类型
    /// </summary>
    public enum PushPopupShowType {
        /// <summary>
        /// 不显示
        /// </summary>
        [pb::OriginalName("PushPopupShowType_None")] None = 0,
        /// <summary>
        /// 礼包
        /// </summary>
        [pb::OriginalName("PushPopupShowType_Gift")] Gift = 1,
    }

    /// <summary>
    /// Common is 0, so a push without a type reads as Common; only BuildingRec has to be set
    /// explicitly.
    /// </summary>
    public enum PushResourceType {
        /// <summary>
        /// 多种资源
        /// </summary>
        [pb::OriginalName("PushResourceType_Common")] Common = 0,
        /// <summary>
        /// 资源建筑可领取
        /// </summary>
        [pb::OriginalName("PushResourceType_BuildingRec")] BuildingRec = 1,
    }

    /// <summary>
    /// Values of StoreItemInfo.StoreType: 1 is a time-limited offer.
    /// </summary>
    public enum StoreType {
        /// <summary>
        /// Normal is 0, the value a store type field holds when unset, so only Limit entries need
        /// the field given.
        /// </summary>
        [pb::OriginalName("StoreType_Normal")] Normal = 0,
        [pb::OriginalName("StoreType_Limit")] Limit = 1,
    }

    /// <summary>
    /// Values of PushWorldEntityRemove.RemoveType.
    /// </summary>
    public enum WorldEntityRemoveType {
        /// <summary>
        /// A removal push that omits the type reads as a plain removal; these C# names keep the
        /// full WorldEntityRemoveType prefix, as LogOperationType and RankingType keep theirs.
        /// </summary>
        [pb::OriginalName("WorldEntityRemoveType_Remove")] WorldEntityRemoveTypeRemove = 0,
        [pb::OriginalName("WorldEntityRemoveType_Death")] WorldEntityRemoveTypeDeath = 1,
    }

    /// <summary>
    /// Common is 0, so a VIP push without the type set reads as Common rather than DailyLogin.
    /// </summary>
    public enum PushVipType {
        [pb::OriginalName("PushVipType_Common")] Common = 0,
        /// <summary>
        /// 当日首次登录
        /// </summary>
        [pb::OriginalName("PushVipType_DailyLogin")] DailyLogin = 1,
    }

    /// <summary>
    /// Campaign is 0, so a battle message that leaves the type unset reads as Campaign rather than
    /// WorldBoss.
    /// </summary>
    public enum PveBattleType {
        /// <summary>
        /// 征战
        /// </summary>
        [pb::OriginalName("Campaign")] Campaign = 0,
        /// <summary>
        /// 世界boss
        /// </summary>
        [pb::OriginalName("WorldBoss")] WorldBoss = 1,
    }

    /// <summary>
    /// Only 0, 2, 5 and 6 are named; 1, 3 and 4 have no member, and renumbering to close the gaps
    /// would make values already exchanged map to different queues.
    /// </summary>
    public enum QueueType {
        [pb::OriginalName("March")] March = 0,
        [pb::OriginalName("ArmsBuild")] ArmsBuild = 2,
        [pb::OriginalName("CureSolider")] CureSolider = 5,
        [pb::OriginalName("Forge")] Forge = 6,
    }

    /// <summary>
    /// Values 5 to 7 are the three Inner_Alliance_Donate rankings (Daily, Weekly, History), placed
    /// between the alliance rankings at 3 and 4 and the lord rankings at 8 to 10.
    /// </summary>
    public enum RankingType {
        [pb::OriginalName("Ranking_NoUser")] RankingNoUser = 0,
        [pb::OriginalName("Ranking_TotalForce")] RankingTotalForce = 1,
        [pb::OriginalName("Ranking_TopThreeHeroForce")] RankingTopThreeHeroForce = 2,
        [pb::OriginalName("Ranking_AlliancePower")] RankingAlliancePower = 3,
        [pb::OriginalName("Ranking_AllianceKill")] RankingAllianceKill = 4,
        [pb::OriginalName("Ranking_Inner_Alliance_Donate_Daily")] RankingInnerAllianceDonateDaily = 5,
        [pb::OriginalName("Ranking_Inner_Alliance_Donate_Weekly")] RankingInnerAllianceDonateWeekly = 6,
        [pb::OriginalName("Ranking_Inner_Alliance_Donate_History")] RankingInnerAllianceDonateHistory = 7,
        [pb::OriginalName("Ranking_LordPower")] RankingLordPower = 8,
        [pb::OriginalName("Ranking_LordKill")] RankingLordKill = 9,
        [pb::OriginalName("Ranking_LordLevel")] RankingLordLevel = 10,
        [pb::OriginalName("Ranking_CommanderLevel")] RankingCommanderLevel = 11,
    }

    /// <summary>
    /// OnlyShowPoint is 0, so a red point with no show type set reads as OnlyShowPoint; ShowNumber
    /// must be given explicitly.
    /// </summary>
    public enum RedPointShowType {
        [pb::OriginalName("OnlyShowPoint")] OnlyShowPoint = 0,
        [pb::OriginalName("ShowNumber")] ShowNumber = 1,
    }

    /// <summary>
    /// AllianceBoxCanGainNumber takes 0, so there is no none member and an unset type reads as that
    /// first counter.
    /// </summary>
    public enum RedPointType {
        [pb::OriginalName("AllianceBoxCanGainNumber")] AllianceBoxCanGainNumber = 0,
        [pb::OriginalName("AllianceHelpBoxCanGainNumber")] AllianceHelpBoxCanGainNumber = 1,
        [pb::OriginalName("FrendApplyNumber")] FrendApplyNumber = 2,
        [pb::OriginalName("AllianceGiftCanGetNumber")] AllianceGiftCanGetNumber = 3,
    }

    /// <summary>
    /// NameOk is 0, so an unset result reads as NameOk; the other five members take 1 to 5.
    /// </summary>
    public enum RenameCheckResult {
        [pb::OriginalName("NAME_OK")] NameOk = 0,
        [pb::OriginalName("NAME_REPEATED")] NameRepeated = 1,
        [pb::OriginalName("NAME_ILLEGAL")] NameIllegal = 2,
        [pb::OriginalName("NAME_ERROR_SIZE")] NameErrorSize = 3,
        [pb::OriginalName("NAME_SAME_CURRENT")] NameSameCurrent = 4,
        [pb::OriginalName("NAME_CODPOINT_NOT_ENOUGH")] NameCodpointNotEnough = 5,
    }

    /// <summary>
    /// Only 0 and 3 are named; a status of 1 or 2 arriving on the wire stays a bare number with no
    /// member name.
    /// </summary>
    public enum ResourceFieldStatus {
        [pb::OriginalName("ResourceFieldStatus_Normal")] Normal = 0,
        [pb::OriginalName("ResourceFieldStatus_Collect")] Collect = 3,
    }

    /// <summary>
    /// 资源类型
    /// </summary>
    public enum ResourceType {
        /// <summary>
        /// Numbers are sparse: 5, 10, 15, 21 to 31, 33, 34 and 37 to 100 are unnamed, so a value
        /// cannot serve as a dense index, and an array indexed by it would need 102 slots to reach
        /// MaterialWeapon.
        /// </summary>
        [pb::OriginalName("NONE")] None = 0,
        [pb::OriginalName("CAN")] Can = 1,
        [pb::OriginalName("STEEL")] Steel = 2,
        [pb::OriginalName("OIL")] Oil = 3,
        /// <summary>
        /// Each protected counterpart after the unnamed 5 is its base value plus 5, e.g. Oil 3
        /// pairs with ProtectOil 8 and Tombarthite 4 with ProtectTombarthite 9.
        /// </summary>
        [pb::OriginalName("TOMBARTHITE")] Tombarthite = 4,
        /// <summary>
        /// 保护铁
        /// </summary>
        [pb::OriginalName("PROTECT_CAN")] ProtectCan = 6,
        /// <summary>
        /// 保护钢
        /// </summary>
        [pb::OriginalName("PROTECT_STEEL")] ProtectSteel = 7,
        /// <summary>
        /// 保护油
        /// </summary>
        [pb::OriginalName("PROTECT_OIL")] ProtectOil = 8,
        /// <summary>
        /// 保护稀土
        /// </summary>
        [pb::OriginalName("PROTECT_TOMBARTHITE")] ProtectTombarthite = 9,
        [pb::OriginalName("EXP")] Exp = 11,
        /// <summary>
        /// 点劵
        /// </summary>
        [pb::OriginalName("POINT")] Point = 12,
        [pb::OriginalName("CURRENCY")] Currency = 13,
        [pb::OriginalName("DIAMOND")] Diamond = 14,
        /// <summary>
        /// 电力值
        /// </summary>
        [pb::OriginalName("ELECTRIC")] Electric = 16,
        /// <summary>
        /// 军团贡献
        /// </summary>
        [pb::OriginalName("EXPLOIT")] Exploit = 17,
        /// <summary>
        /// 金币
        /// </summary>
        [pb::OriginalName("GOLD")] Gold = 18,
        [pb::OriginalName("MATERIAL")] Material = 19,
        /// <summary>
        /// The C# name and its attribute string PROSPETITY are independent: renaming only the C#
        /// member leaves both the binary number and the JSON name unchanged.
        /// </summary>
        [pb::OriginalName("PROSPETITY")] Prospetity = 20,
        [pb::OriginalName("POINT_MAX")] PointMax = 32,
        [pb::OriginalName("WOUNDED_SOLDIER_MAX")] WoundedSoldierMax = 35,
        [pb::OriginalName("CAMPAIGN_POINT")] CampaignPoint = 36,
        /// <summary>
        /// MaterialWeapon jumps to 101, the largest ResourceType value; the JSON name keeps the
        /// underscore of MATERIAL_WEAPON while the C# name drops it.
        /// </summary>
        [pb::OriginalName("MATERIAL_WEAPON")] MaterialWeapon = 101,
    }

    /// <summary>
    /// This numbering is independent of ResourceType, e.g. RewardType.Item is 1 while ResourceType
    /// 1 is Can, so a value of one cannot be cast to the other.
    /// </summary>
    public enum RewardType {
        [pb::OriginalName("None")] None = 0,
        [pb::OriginalName("Item")] Item = 1,
        [pb::OriginalName("Hero")] Hero = 2,
        [pb::OriginalName("Weapon")] Weapon = 3,
        [pb::OriginalName("OutBuilding")] OutBuilding = 4,
        [pb::OriginalName("Parts")] Parts = 5,
        /// <summary>
        /// 资源
        /// </summary>
        [pb::OriginalName("Resource")] Resource = 6,
        /// <summary>
        /// PlayerExp at 7 and ResourceType.Exp at 11 are distinct numbers for related names, so
        /// they must be mapped by name, not by value.
        /// </summary>
        [pb::OriginalName("PlayerExp")] PlayerExp = 7,
        [pb::OriginalName("Activityresource")] Activityresource = 8,
        [pb::OriginalName("GeneralEquipment")] GeneralEquipment = 9,
    }

    /// <summary>
    /// Idle at 0 is what an unset satellite state reads as; the attribute strings keep the
    /// upper-case SATELLITE_STATE_ prefix that the C# names drop.
    /// </summary>
    public enum SatelliteState {
        [pb::OriginalName("SATELLITE_STATE_IDLE")] Idle = 0,
        [pb::OriginalName("SATELLITE_STATE_WARPATH")] Warpath = 1,
        [pb::OriginalName("SATELLITE_STATE_DEFEND")] Defend = 2,
    }

    /// <summary>
    /// Item, Hero and Weapon share 1 to 3 with RewardType, but ShopItemType.Resource is 0 while
    /// RewardType uses 0 for None and 6 for Resource, so casting between them only works for those
    /// three.
    /// </summary>
    public enum ShopItemType {
        [pb::OriginalName("ShopItemType_Resource")] Resource = 0,
        [pb::OriginalName("ShopItemType_Item")] Item = 1,
        [pb::OriginalName("ShopItemType_Hero")] Hero = 2,
        [pb::OriginalName("ShopItemType_Weapon")] Weapon = 3,
    }

    /// <summary>
    /// SpeedTypeFree is 0, so a speed-up message that omits the cost type reads as free; resource
    /// and item costs must be set explicitly.
    /// </summary>
    public enum SpeedCostType {
        [pb::OriginalName("SpeedType_Free")] SpeedTypeFree = 0,
        [pb::OriginalName("SpeedType_Resource")] SpeedTypeResource = 1,
        [pb::OriginalName("SpeedType_Item")] SpeedTypeItem = 2,
    }

    /// <summary>
    /// Nouse holds 0 and All is 1; the specific categories take 2 to 10, with GeneralEquipment last
    /// at 10.
    /// </summary>
    public enum SpeedItemType {
        [pb::OriginalName("SpeedItemType_Nouse")] Nouse = 0,
        [pb::OriginalName("SpeedItemType_All")] All = 1,
        [pb::OriginalName("SpeedItemType_Building")] Building = 2,
        [pb::OriginalName("SpeedItemType_Army")] Army = 3,
        [pb::OriginalName("SpeedItemType_Wounded")] Wounded = 4,
        [pb::OriginalName("SpeedItemType_Scientific")] Scientific = 5,
        [pb::OriginalName("SpeedItemType_March")] March = 6,
        [pb::OriginalName("SpeedItemType_Station")] Station = 7,
        [pb::OriginalName("SpeedItemType_Weapon")] Weapon = 8,
        [pb::OriginalName("SpeedItemType_Trap")] Trap = 9,
        [pb::OriginalName("SpeedItemType_General_Equipment")] GeneralEquipment = 10,
    }

    /// <summary>
    /// NoUse keeps 0 apart from the five player segments at 1 to 5; only NoUse's attribute string
    /// carries the TargetUserType_ prefix.
    /// </summary>
    public enum TargetUserType {
        [pb::OriginalName("TargetUserType_NoUse")] NoUse = 0,
        [pb::OriginalName("Newer")] Newer = 1,
        [pb::OriginalName("Newer_Charge")] NewerCharge = 2,
        [pb::OriginalName("Old_Free")] OldFree = 3,
        [pb::OriginalName("Old_Small_Charge")] OldSmallCharge = 4,
        [pb::OriginalName("Old_Charge")] OldCharge = 5,
    }

    /// <summary>
    /// NoUse at 0 means an unset activity type matches neither Daily at 1 nor Weekly at 2.
    /// </summary>
    public enum TaskActivityType {
        [pb::OriginalName("TaskActivityType_NoUse")] NoUse = 0,
        [pb::OriginalName("TaskActivityType_Daily")] Daily = 1,
        [pb::OriginalName("TaskActivityType_Weekly")] Weekly = 2,
    }

    /// <summary>
    /// No OriginalName attributes and no member at 0, so default(TaskInfoModuleType) is 0 with no
    /// name and its ToString returns "0"; the named values start at 1.
    /// </summary>
    public enum TaskInfoModuleType {
        CommonTaskInfo = 1,
        BootCampTaskInfo = 2,
        ExchangeActTaskInfo = 3
    }

    /// <summary>
    /// Only 0 and 2 are named, so a value of 1 has no member and TilesetGidBlue always carries
    /// exactly 2.
    /// </summary>
    public enum TilesetFirstGid {
        [pb::OriginalName("TilesetGid_Null")] TilesetGidNull = 0,
        [pb::OriginalName("TilesetGid_Blue")] TilesetGidBlue = 2
    }

    /// <summary>
    /// Nouse holds 0 so an unset category matches neither Primary at 1 nor Secondary at 2.
    /// </summary>
    public enum WeaponCategory {
        [pb::OriginalName("WeaponCategory_Nouse")] Nouse = 0,
        /// <summary>
        /// 主炮
        /// </summary>
        [pb::OriginalName("WeaponCategory_Primary")] Primary = 1,
        /// <summary>
        /// 副炮
        /// </summary>
        [pb::OriginalName("WeaponCategory_Secondary")] Secondary = 2,
    }

    /// <summary>
    /// Nouse is 0 and the four tile kinds take 1 to 4; JSON must match the attribute spelling
    /// WorldMapOrgTileType_Fobidden exactly as written.
    /// </summary>
    public enum WorldMapOrgTileType {
        [pb::OriginalName("WorldMapOrgTileType_Nouse")] Nouse = 0,
        [pb::OriginalName("WorldMapOrgTileType_Plan")] Plan = 1,
        [pb::OriginalName("WorldMapOrgTileType_Barrier")] Barrier = 2,
        [pb::OriginalName("WorldMapOrgTileType_Mud")] Mud = 3,
        [pb::OriginalName("WorldMapOrgTileType_Fobidden")] Fobidden = 4,
    }

    /// <summary>
    /// Attribute strings are lower case, such as pointtype_user, so JSON carries that form; values
    /// run 0 to 15 without gaps, then jump to 99 for PointtypeObstacle.
    /// </summary>
    public enum WorldPointType {
        /// <summary>
        /// 无活动
        /// </summary>
        [pb::OriginalName("pointtype_none")] PointtypeNone = 0,
        /// <summary>
        /// 玩家
        /// </summary>
        [pb::OriginalName("pointtype_user")] PointtypeUser = 1,
        /// <summary>
        /// 石油
        /// </summary>
        [pb::OriginalName("pointtype_resource_oil")] PointtypeResourceOil = 2,
        /// <summary>
        /// 钢铁
        /// </summary>
        [pb::OriginalName("pointtype_resource_steel")] PointtypeResourceSteel = 3,
        /// <summary>
        /// 罐头
        /// </summary>
        [pb::OriginalName("pointtype_resource_can")] PointtypeResourceCan = 4,
        /// <summary>
        /// 怪物
        /// </summary>
        [pb::OriginalName("pointtype_monster")] PointtypeMonster = 5,
        /// <summary>
        /// 稀土
        /// </summary>
        [pb::OriginalName("pointtype_resource_tombarthite")] PointtypeResourceTombarthite = 6,
        /// <summary>
        /// 联盟领地中心
        /// </summary>
        [pb::OriginalName("pointtype_alliancebuilding_center")] PointtypeAlliancebuildingCenter = 7,
        /// <summary>
        /// 联盟领地箭塔
        /// </summary>
        [pb::OriginalName("pointtype_alliancebuilding_tower")] PointtypeAlliancebuildingTower = 8,
        /// <summary>
        /// 联盟领地资源
        /// </summary>
        [pb::OriginalName("pointtype_alliancebuilding_resource")] PointtypeAlliancebuildingResource = 9,
        /// <summary>
        /// 联盟领地仓库
        /// </summary>
        [pb::OriginalName("pointtype_alliancebuilding_depot")] PointtypeAlliancebuildingDepot = 10,
        /// <summary>
        /// 王城
        /// </summary>
        [pb::OriginalName("pointtype_royal_city")] PointtypeRoyalCity = 11,
        /// <summary>
        /// 王城箭塔
        /// </summary>
        [pb::OriginalName("pointtype_royal_tower")] PointtypeRoyalTower = 12,
        /// <summary>
        /// 省会
        /// </summary>
        [pb::OriginalName("pointtype_provincial_capital")] PointtypeProvincialCapital = 13,
        /// <summary>
        /// 世界boss
        /// </summary>
        [pb::OriginalName("pointtype_worldboss")] PointtypeWorldboss = 14,
        /// <summary>
        /// 怪物要塞 (marched to as a collection point)
        /// </summary>
        [pb::OriginalName("pointtype_monsterfort")] PointtypeMonsterfort = 15,
        /// <summary>
        /// 障碍物
        /// </summary>
        [pb::OriginalName("pointtype_obstacle")] PointtypeObstacle = 99,
    }

    #endregion

}
