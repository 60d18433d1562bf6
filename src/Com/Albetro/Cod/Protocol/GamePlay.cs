/*
 * Declares the gameplay protobuf enums: equipment operations and states, tip and flashlight kinds,
 * guide modes, feature-switch display kinds, hero attributes and college status, PVE and PVP skill
 * classes, alliance help, home-base tips, effect value forms, and EffectType, a large catalogue of
 * effect numbers. Each OriginalName attribute ties a C# member to its proto name, which
 * Google.Protobuf uses for reflection and JSON text. Binary messages carry only the number, so
 * renaming a member is invisible on the wire, while changing or reusing a number changes what
 * every peer reads. EffectType groups its numbers by digit patterns, not by declaration order.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
  #region Enums
  /// <summary>
  /// The two operations are numbered 0 and 1.
  /// </summary>
  public enum GeneralEquipmentOperateType {
      /// <summary>
      /// Dress takes zero, the proto3 default, so an operation field that is never set is read as
      /// Dress, not as an empty value. Anything that must tell "no operation" apart from Dress
      /// cannot rely on this field alone.
      /// </summary>
      [pbr::OriginalName("DRESS")] Dress = 0,
      /// <summary>
      /// Down is the only non-default operation, so it is the one value that has to be written
      /// explicitly.
      /// </summary>
      [pbr::OriginalName("DOWN")] Down = 1,
  }

  /// <summary>
  /// The two states are numbered 0 and 1.
  /// </summary>
  public enum GeneralEquipmentState {
      /// <summary>
      /// Idle doubles as the default, so equipment whose state field is absent counts as idle
      /// rather than as unknown.
      /// </summary>
      [pbr::OriginalName("IDLE")] Idle = 0,
      /// <summary>
      /// Dressing is the only state that a sender must set explicitly to appear on the wire as
      /// non-zero.
      /// </summary>
      [pbr::OriginalName("DRESSING")] Dressing = 1,
  }

  /// <summary>
  ///激活弹窗类型
  /// </summary>
  public enum FloatTipType {
      /// <summary>
      ///常规提示
      /// </summary>
      [pbr::OriginalName("FloatTip_Normal")] FloatTipNormal = 0,
      /// <summary>
      ///击杀世界Boss
      /// </summary>
      [pbr::OriginalName("FloatTip_KillWorldBoss")] FloatTipKillWorldBoss = 1,
  }

  /// <summary>
  ///激活手电筒类型
  /// </summary>
  public enum FlashLightType {
      /// <summary>
      ///常规提示
      /// </summary>
      [pbr::OriginalName("Normal")] Normal = 0,
      /// <summary>
      ///击杀世界Boss
      /// </summary>
      [pbr::OriginalName("KillWorldBoss")] KillWorldBoss = 1,
  }

  /// <summary>
  /// None at zero is what an absent guide mode reads as.
  /// </summary>
  public enum GuideModelType {
      [pbr::OriginalName("GuideModelType_None")] None = 0,
      /// <summary>
      /// FirstIn (1) is the only mode besides None.
      /// </summary>
      [pbr::OriginalName("GuideModelType_FirstIn")] FirstIn = 1,
  }

  /// <summary>
  ///功能开关，用于展示，对应图片沟通后确定
  /// </summary>
  public enum FunctionSwitchShowType {
      /// <summary>
      ///没有这个功能开关
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_None")] None = 0,
      /// <summary>
      ///登陆忘更大礼包
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_LoginRewardPack")] LoginRewardPack = 1,
      /// <summary>
      ///开服引导活动
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_NewServer8DayActivity")] NewServer8DayActivity = 3,
      /// <summary>
      ///世界Boss
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_WorldBoss")] WorldBoss = 4,
      /// <summary>
      ///拆迁
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_GuildSkipFor10Second")] GuildSkipFor10Second = 5,
      /// <summary>
      ///月卡
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_MonthlyCardSubscription")] MonthlyCardSubscription = 6,
      /// <summary>
      ///谷歌验证
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_GoogleVerify")] GoogleVerify = 7,
      /// <summary>
      ///霸主降临
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_StrongestLords")] StrongestLords = 8,
      /// <summary>
      ///联盟活动
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_Test_Order")] TestOrder = 10,
      /// <summary>
      ///玩家旗帜选择
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_Player_FLAG")] PlayerFlag = 11,
      /// <summary>
      ///PVP战斗回放
      /// </summary>
      [pbr::OriginalName("FunctionSwitchShowType_PVP_Replay")] PvpReplay = 12,
  }

  /// <summary>
  ///属性类型
  /// </summary>
  public enum HeroAttribute {
      /// <summary>
      /// None holds zero so that an unset attribute never reads as Attack.
      /// </summary>
      [pbr::OriginalName("HeroAttribute_NONE")] None = 0,
      /// <summary>
      /// The four real attributes run 1 to 4 in the order Attack, Defence, Hp, Shield. A switch
      /// over these values that covers only 1 to 4 still has to handle None and any unlisted
      /// number.
      /// </summary>
      [pbr::OriginalName("HeroAttribute_Attack")] Attack = 1,
      [pbr::OriginalName("HeroAttribute_Defence")] Defence = 2,
      [pbr::OriginalName("HeroAttribute_Hp")] Hp = 3,
      [pbr::OriginalName("HeroAttribute_Shield")] Shield = 4,
  }

  /// <summary>
  ///领主学院状态专业
  /// </summary>
  public enum HeroCollegeStatus {
      /// <summary>
      /// Useless takes zero, so an absent status reads as Useless rather than Idle.
      /// </summary>
      [pbr::OriginalName("HeroCollegeStatus_Useless")] Useless = 0,
      /// <summary>
      /// Idle starts the numbered states at 1, followed by Busy (2) and Complete (3).
      /// </summary>
      [pbr::OriginalName("HeroCollegeStatus_IDLE")] Idle = 1,
      [pbr::OriginalName("HeroCollegeStatus_BUSY")] Busy = 2,
      [pbr::OriginalName("HeroCollegeStatus_COMPLETE")] Complete = 3,
  }

  /// <summary>
  /// Nouse at zero in each of the four skill enums keeps an unset field from reading as a real
  /// skill class.
  /// </summary>
  public enum HeroPVESkillType1 {
      [pbr::OriginalName("HeroPVESkillType1_Nouse")] Nouse = 0,
      [pbr::OriginalName("HeroPVESkillType1_Common")] Common = 1,
      /// <summary>
      /// Trigger is 2 and Passive is 3 here, but HeroPVESkillType2 numbers its Passive 5 and its
      /// trigger variants 1 and 2.
      /// </summary>
      [pbr::OriginalName("HeroPVESkillType1_Trigger")] Trigger = 2,
      [pbr::OriginalName("HeroPVESkillType1_Passive")] Passive = 3,
      /// <summary>
      /// Halo is 4 in this enum but 3 in HeroPVESkillType2, so a value cannot be moved between the
      /// two enums by casting the number.
      /// </summary>
      [pbr::OriginalName("HeroPVESkillType1_Halo")] Halo = 4,
  }

  /// <summary>
  /// Numbers here do not line up with HeroPVESkillType1: Halo is 3 here against 4 there, and
  /// Passive 5 against 3. Converting between the two needs an explicit mapping by member, not a
  /// cast.
  /// </summary>
  public enum HeroPVESkillType2 {
      [pbr::OriginalName("HeroPVESkillType2_Nouse")] Nouse = 0,
      /// <summary>
      /// The trigger cases are split into TriggerSelf (1) and TriggerAny (2).
      /// </summary>
      [pbr::OriginalName("HeroPVESkillType2_Trigger_Self")] TriggerSelf = 1,
      [pbr::OriginalName("HeroPVESkillType2_Trigger_Any")] TriggerAny = 2,
      [pbr::OriginalName("HeroPVESkillType2_Halo")] Halo = 3,
      /// <summary>
      /// RoundStart (4) sits between Halo and Passive.
      /// </summary>
      [pbr::OriginalName("HeroPVESkillType2_Round_Start")] RoundStart = 4,
      [pbr::OriginalName("HeroPVESkillType2_Passive")] Passive = 5,
  }

  /// <summary>
  /// Nouse at zero keeps an unset PVP class apart from Pve (1) and PvpBattle (2).
  /// </summary>
  public enum HeroPVPSkillType1 {
      [pbr::OriginalName("HeroPVPSkillType1_Nouse")] Nouse = 0,
      /// <summary>
      /// Pve is a member of the PVP enum with value 1. It has no numeric tie to the
      /// HeroPVESkillType enums.
      /// </summary>
      [pbr::OriginalName("HeroPVPSkillType1_PVE")] Pve = 1,
      [pbr::OriginalName("HeroPVPSkillType1_PVP_Battle")] PvpBattle = 2,
  }

  /// <summary>
  /// Nouse at zero is followed by five cases numbered 1 to 5.
  /// </summary>
  public enum HeroPVPSkillType2 {
      [pbr::OriginalName("HeroPVPSkillType2_Nouse")] Nouse = 0,
      /// <summary>
      /// BattleOut (1) and BattleIn (2) come before Appoint, Hold and March.
      /// </summary>
      [pbr::OriginalName("HeroPVPSkillType2_Battle_Out")] BattleOut = 1,
      [pbr::OriginalName("HeroPVPSkillType2_Battle_In")] BattleIn = 2,
      [pbr::OriginalName("HeroPVPSkillType2_Appoint")] Appoint = 3,
      [pbr::OriginalName("HeroPVPSkillType2_Hold")] Hold = 4,
      /// <summary>
      /// March (5) is the highest value, so a check written as a range over 1 to 5 covers every
      /// listed case.
      /// </summary>
      [pbr::OriginalName("HeroPVPSkillType2_March")] March = 5,
  }

  /// <summary>
  ///联盟帮助类型
  /// </summary>
  public enum HelpType {
      /// <summary>
      /// UnUse at zero is what an absent help type reads as. The three real kinds are Building (1),
      /// Science (2) and Hospital (3).
      /// </summary>
      [pbr::OriginalName("HelpType_UnUse")] UnUse = 0,
      [pbr::OriginalName("HelpType_Building")] Building = 1,
      [pbr::OriginalName("HelpType_Science")] Science = 2,
      [pbr::OriginalName("HelpType_Hospital")] Hospital = 3,
  }

  /// <summary>
  ///基地小红点类型
  /// </summary>
  public enum HomeBaseTipType {
      /// <summary>
      ///黑市商店
      /// </summary>
      [pbr::OriginalName("BlackMarket")] BlackMarket = 0,
      /// <summary>
      ///VIP升级
      /// </summary>
      [pbr::OriginalName("VipUpgrade")] VipUpgrade = 1,
  }

  /// <summary>
  /// Value, Percent and Bool name the three forms an effect number can take. Nouse at zero is the
  /// unset default.
  /// </summary>
  public enum EffectValueType {
      [pbr::OriginalName("EffectValueType_Nouse")] Nouse = 0,
      [pbr::OriginalName("EffectValueType_VALUE")] Value = 1,
      /// <summary>
      /// Percent (2) and Value (1) are distinct numbers, so a sender that omits the value type
      /// sends Nouse, not either of them.
      /// </summary>
      [pbr::OriginalName("EffectValueType_PERCENT")] Percent = 2,
      [pbr::OriginalName("EffectValueType_BOOL")] Bool = 3,
  }

  /// <summary>
  ///效果字段分类
  /// </summary>
  public enum EffectType {
      /// <summary>
      ///未使用
      /// </summary>
      [pbr::OriginalName("ET_UNUSE")] EtUnuse = 0,
      /// <summary>
      ///士兵攻击	1-10
      /// </summary>
      [pbr::OriginalName("ET_ATTACK")] EtAttack = 1,
      /// <summary>
      ///士兵防御	1-10
      /// </summary>
      [pbr::OriginalName("ET_DEFENCE")] EtDefence = 2,
      /// <summary>
      ///士兵生命值	1-10
      /// </summary>
      [pbr::OriginalName("ET_HP")] EtHp = 3,
      /// <summary>
      ///士兵负重		1-10
      /// </summary>
      [pbr::OriginalName("ET_LOAD")] EtLoad = 4,
      /// <summary>
      ///步兵攻击	11-19
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_ATTACK")] EtInfantryAttack = 11,
      /// <summary>
      ///步兵防御	11-19
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_DEFENCE")] EtInfantryDefence = 12,
      /// <summary>
      ///步兵生命值	11-19
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_HP")] EtInfantryHp = 13,
      /// <summary>
      ///步兵负重	11-19
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_LOAD")] EtInfantryLoad = 14,
      /// <summary>
      ///坦克攻击	21-29
      /// </summary>
      [pbr::OriginalName("ET_TANK_ATTACK")] EtTankAttack = 21,
      /// <summary>
      ///坦克防御	21-29
      /// </summary>
      [pbr::OriginalName("ET_TANK_DEFENCE")] EtTankDefence = 22,
      /// <summary>
      ///坦克生命值	21-29
      /// </summary>
      [pbr::OriginalName("ET_TANK_HP")] EtTankHp = 23,
      /// <summary>
      ///坦克负重	21-29
      /// </summary>
      [pbr::OriginalName("ET_TANK_LOAD")] EtTankLoad = 24,
      /// <summary>
      ///导弹攻击	31-39
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_ATTACK")] EtMissileAttack = 31,
      /// <summary>
      ///导弹防御	31-39
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_DEFENCE")] EtMissileDefence = 32,
      /// <summary>
      ///导弹生命值	31-39
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_HP")] EtMissileHp = 33,
      /// <summary>
      ///导弹负重	31-39
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_LOAD")] EtMissileLoad = 34,
      /// <summary>
      ///飞行器攻击	41-49
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_ATTACK")] EtAircraftAttack = 41,
      /// <summary>
      ///飞行器防御	41-49
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_DEFENCE")] EtAircraftDefence = 42,
      /// <summary>
      ///飞行器生命值	41-49
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_HP")] EtAircraftHp = 43,
      /// <summary>
      ///飞行器负重	41-49
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_LOAD")] EtAircraftLoad = 44,
      /// <summary>
      ///陷阱攻击	51-55
      /// </summary>
      [pbr::OriginalName("ET_TRAP_ATTACK")] EtTrapAttack = 51,
      /// <summary>
      ///训练消耗 101-150
      /// </summary>
      [pbr::OriginalName("ET_TRAIN_RES")] EtTrainRes = 101,
      /// <summary>
      ///步兵训练	111-119
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_TRAIN_RES")] EtInfantryTrainRes = 111,
      /// <summary>
      ///坦克训练	121-129
      /// </summary>
      [pbr::OriginalName("ET_TANK_TRAIN_RES")] EtTankTrainRes = 121,
      /// <summary>
      ///导弹训练	131-139
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_TRAIN_RES")] EtMissileTrainRes = 131,
      /// <summary>
      ///飞行器训练	141-149
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_TRAIN_RES")] EtAircraftTrainRes = 141,
      /// <summary>
      ///陷阱训练	151-159
      /// </summary>
      [pbr::OriginalName("ET_TRAP_TRAIN_RES")] EtTrapTrainRes = 151,
      /// <summary>
      ///训练单兵消耗时间 102-160
      /// </summary>
      [pbr::OriginalName("ET_TRAIN_TIME")] EtTrainTime = 102,
      /// <summary>
      ///步兵训练消耗时间	112-119
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_TRAIN_TIME")] EtInfantryTrainTime = 112,
      /// <summary>
      ///坦克训练消耗时间	122-129
      /// </summary>
      [pbr::OriginalName("ET_TANK_TRAIN_TIME")] EtTankTrainTime = 122,
      /// <summary>
      ///导弹训练消耗时间	132-139
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_TRAIN_TIME")] EtMissileTrainTime = 132,
      /// <summary>
      ///飞行器训练消耗时间	142-149
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_TRAIN_TIME")] EtAircraftTrainTime = 142,
      /// <summary>
      ///陷阱训练消耗时间	152-159
      /// </summary>
      [pbr::OriginalName("ET_TRAP_TRAIN_TIME")] EtTrapTrainTime = 152,
      /// <summary>
      ///兵种单次训练数量 103-170
      /// </summary>
      [pbr::OriginalName("ET_TRAIN_COUNT")] EtTrainCount = 103,
      /// <summary>
      ///步兵单次训练数量	113-119
      /// </summary>
      [pbr::OriginalName("ET_INFANTRY_TRAIN_COUNT")] EtInfantryTrainCount = 113,
      /// <summary>
      ///坦克单次训练数量	123-129
      /// </summary>
      [pbr::OriginalName("ET_TANK_TRAIN_COUNT")] EtTankTrainCount = 123,
      /// <summary>
      ///导弹单次训练数量	133-139
      /// </summary>
      [pbr::OriginalName("ET_MISSILE_TRAIN_COUNT")] EtMissileTrainCount = 133,
      /// <summary>
      ///飞行器单次训练数量	143-149
      /// </summary>
      [pbr::OriginalName("ET_AIRCRAFT_TRAIN_COUNT")] EtAircraftTrainCount = 143,
      /// <summary>
      ///陷阱单次训练数量	153-159
      /// </summary>
      [pbr::OriginalName("ET_TRAP_TRAIN_COUNT")] EtTrapTrainCount = 153,
      /// <summary>
      ///伤兵负重 104-180
      /// </summary>
      [pbr::OriginalName("ET_WOUNDED_CAPACITY")] EtWoundedCapacity = 104,
      /// <summary>
      ///伤兵单兵治疗时间 105-181
      /// </summary>
      [pbr::OriginalName("ET_WOUNDED_HEAL_TIME")] EtWoundedHealTime = 105,
      /// <summary>
      ///伤兵单兵治疗消耗 106-186
      /// </summary>
      [pbr::OriginalName("ET_WOUNDED_HEAL_RES")] EtWoundedHealRes = 106,
      /// <summary>
      ///采集效率 201-210
      /// </summary>
      [pbr::OriginalName("ET_GATHER")] EtGather = 201,
      /// <summary>
      ///钞票采集效率	211-219
      /// </summary>
      [pbr::OriginalName("ET_GATHER_CAN")] EtGatherCan = 211,
      /// <summary>
      ///钢铁采集效率	221-229
      /// </summary>
      [pbr::OriginalName("ET_GATHER_STEEL")] EtGatherSteel = 221,
      /// <summary>
      ///石油采集效率	231-239
      /// </summary>
      [pbr::OriginalName("ET_GATHER_OIL")] EtGatherOil = 231,
      /// <summary>
      ///铀采集效率	241-249
      /// </summary>
      [pbr::OriginalName("ET_GATHER_TOMBARTHIETE")] EtGatherTombarthiete = 241,
      /// <summary>
      ///产量上限 202-220
      /// </summary>
      [pbr::OriginalName("ET_YIELD")] EtYield = 202,
      /// <summary>
      ///钞票产量上限	212-219
      /// </summary>
      [pbr::OriginalName("ET_YIELD_CAN")] EtYieldCan = 212,
      /// <summary>
      /// From 211 to 246 the tens digit picks the resource and the units digit the effect.
      /// Resources are 1 can, 2 steel, 3 oil and 4 tombarthite. Effects are 1 gather, 2 yield, 3
      /// storage, 4 safe, 5 capacity and 6 yield-all, so 234 is oil with digit 4, EtSafeOil.
      /// Training at 101-153 reverses the roles: its units digit picks resources, time or count,
      /// and its tens digit the unit, so 132 is missile training time.
      /// </summary>
      [pbr::OriginalName("ET_YIELD_CAN_ALL")] EtYieldCanAll = 216,
      /// <summary>
      /// 213 is declared after 216, but only the number is sent, so declaration order changes
      /// nothing in binary or JSON. Enum.GetValues still lists the members sorted by value.
      /// </summary>
      [pbr::OriginalName("ET_CAN_STORAGE")] EtCanStorage = 213,
      [pbr::OriginalName("ET_SAFE_CAN")] EtSafeCan = 214,
      [pbr::OriginalName("ET_CAN_CAPACITY")] EtCanCapacity = 215,
      /// <summary>
      /// Steel repeats the can layout ten higher: 222 yield, 223 storage, 224 safe, 225 capacity
      /// and 226 yield-all.
      /// </summary>
      [pbr::OriginalName("ET_YIELD_STEEL")] EtYieldSteel = 222,
      [pbr::OriginalName("ET_YIELD_STEEL_ALL")] EtYieldSteelAll = 226,
      [pbr::OriginalName("ET_STEEL_STORAGE")] EtSteelStorage = 223,
      /// <summary>
      ///产量保护 213-250
      /// </summary>
      [pbr::OriginalName("ET_SAFE_STEEL")] EtSafeSteel = 224,
      [pbr::OriginalName("ET_STEEL_CAPACITY")] EtSteelCapacity = 225,
      /// <summary>
      /// Oil uses the same layout at 23x, so EtYieldOilAll is 230 + 6 = 236.
      /// </summary>
      [pbr::OriginalName("ET_YIELD_OIL")] EtYieldOil = 232,
      [pbr::OriginalName("ET_YIELD_OIL_ALL")] EtYieldOilAll = 236,
      [pbr::OriginalName("ET_OIL_STORAGE")] EtOilStorage = 233,
      /// <summary>
      ///石油产量保护	233-240
      /// </summary>
      [pbr::OriginalName("ET_SAFE_OIL")] EtSafeOil = 234,
      [pbr::OriginalName("ET_OIL_CAPACITY")] EtOilCapacity = 235,
      /// <summary>
      /// Tombarthite closes the pattern at 24x. Its gather entry (241) is spelled
      /// EtGatherTombarthiete, so a search for one spelling misses the other.
      /// </summary>
      [pbr::OriginalName("ET_YIELD_TOMBARTHITE")] EtYieldTombarthite = 242,
      [pbr::OriginalName("ET_YIELD_TOMBARTHITE_ALL")] EtYieldTombarthiteAll = 246,
      [pbr::OriginalName("ET_TOMBARTHITE_STORAGE")] EtTombarthiteStorage = 243,
      [pbr::OriginalName("ET_SAFE_TOMBARTHITE")] EtSafeTombarthite = 244,
      [pbr::OriginalName("ET_TOMBARTHITE_CAPACITY")] EtTombarthiteCapacity = 245,
      /// <summary>
      /// From 250 on, the per-resource digit scheme ends and each number names a single effect of
      /// its own.
      /// </summary>
      [pbr::OriginalName("ET_POPULATION_CAPACITY")] EtPopulationCapacity = 250,
      [pbr::OriginalName("ET_HEROCOLLEGE_EXP")] EtHerocollegeExp = 251,
      [pbr::OriginalName("ET_WORKER_CAPACITY")] EtWorkerCapacity = 252,
      [pbr::OriginalName("ET_FORMATION_MAX_NUM")] EtFormationMaxNum = 253,
      [pbr::OriginalName("ET_WEAPONBUILD_NUM")] EtWeaponbuildNum = 254,
      [pbr::OriginalName("ET_ELECTRIC_NUM")] EtElectricNum = 255,
      [pbr::OriginalName("ET_TRAPCAPACITY_NUM")] EtTrapcapacityNum = 256,
      /// <summary>
      /// Here the numbers jump from 256 to 260, leaving 257 to 259 unassigned. Google.Protobuf
      /// keeps such a received number as a cast value rather than rejecting it, so Enum.IsDefined
      /// is needed to tell listed effects from unlisted ones.
      /// </summary>
      [pbr::OriginalName("ET_INCIDENCE_SCOPE")] EtIncidenceScope = 260,
      [pbr::OriginalName("ET_INCIDENCE_PROSPETITY")] EtIncidenceProspetity = 261,
      /// <summary>
      ///建造消耗 301-310
      /// </summary>
      [pbr::OriginalName("ET_CONSTRUCTION_RES")] EtConstructionRes = 301,
      /// <summary>
      ///建造时间 302-390
      /// </summary>
      [pbr::OriginalName("ET_CONSTRUCTION_TIME")] EtConstructionTime = 302,
      /// <summary>
      ///安全仓库 303
      /// </summary>
      [pbr::OriginalName("ET_SECURITY_DEPOT")] EtSecurityDepot = 303,
      /// <summary>
      ///行军速度 401-410
      /// </summary>
      [pbr::OriginalName("ET_MARCH_SPEED")] EtMarchSpeed = 401,
      /// <summary>
      ///怪物攻击速度	411-420
      /// </summary>
      [pbr::OriginalName("ET_MARCH_MONSTER_SPEED")] EtMarchMonsterSpeed = 402,
      /// <summary>
      ///行军队列 403
      /// </summary>
      [pbr::OriginalName("ET_MARCH_QUEUE")] EtMarchQueue = 403,
      /// <summary>
      ///体力回复 404
      /// </summary>
      [pbr::OriginalName("ET_STAMINA_RECOVER")] EtStaminaRecover = 404,
      /// <summary>
      ///战役体力回复 405
      /// </summary>
      [pbr::OriginalName("ET_CAMPAIGN_STAMINA_RECOVER")] EtCampaignStaminaRecover = 405,
      /// <summary>
      ///英雄上限 406
      /// </summary>
      [pbr::OriginalName("ET_HERO_LIMIT")] EtHeroLimit = 406,
      /// <summary>
      ///科技研究时间 501
      /// </summary>
      [pbr::OriginalName("ET_TECHNOLOGY_RESEARCH_TIME")] EtTechnologyResearchTime = 501,
      /// <summary>
      ///联盟帮助时间 502
      /// </summary>
      [pbr::OriginalName("ET_HELP_TIME")] EtHelpTime = 502,
      /// <summary>
      ///联盟人数上限 503
      /// </summary>
      [pbr::OriginalName("ET_ALLIANCE_CAPACITY")] EtAllianceCapacity = 503,
      /// <summary>
      ///联盟帮助次数上限 504
      /// </summary>
      [pbr::OriginalName("ET_ALLIANCE_HELP_COUNT")] EtAllianceHelpCount = 504,
      /// <summary>
      ///免费建造时间 600
      /// </summary>
      [pbr::OriginalName("ET_FREE_BUILDING_TIME")] EtFreeBuildingTime = 600,
      /// <summary>
      ///免费科技时间 601
      /// </summary>
      [pbr::OriginalName("ET_FREE_TECH_TIME")] EtFreeTechTime = 601,
      /// <summary>
      ///第二建筑位开启 602
      /// </summary>
      [pbr::OriginalName("ET_SECOND_BUILDING")] EtSecondBuilding = 602,
      /// <summary>
      ///集结出发条件 603
      /// </summary>
      [pbr::OriginalName("ET_TROOPS_MASS_LIMIT")] EtTroopsMassLimit = 603,
      /// <summary>
      ///出征人数 604
      /// </summary>
      [pbr::OriginalName("ET_TROOPS_MARCH_LIMIT")] EtTroopsMarchLimit = 604,
      /// <summary>
      ///生命值换伤害 605
      /// </summary>
      [pbr::OriginalName("ET_DEATH_TO_DAMAGE")] EtDeathToDamage = 605,
      /// <summary>
      ///天赋替换 606
      /// </summary>
      [pbr::OriginalName("ET_TALENT_SWITCH")] EtTalentSwitch = 606,
      /// <summary>
      ///玩家主城护盾 607
      /// </summary>
      [pbr::OriginalName("ET_PLAYER_SHIELD")] EtPlayerShield = 607,
      /// <summary>
      ///出征编队可出战武将数量 608
      /// </summary>
      [pbr::OriginalName("ET_MARCH_HERO_COUNT")] EtMarchHeroCount = 608,
      /// <summary>
      ///城内常备军容纳人数 609
      /// </summary>
      [pbr::OriginalName("ET_STATION_TROOPS_NUMBER")] EtStationTroopsNumber = 609,
      /// <summary>
      ///驻防编队武将数量 610
      /// </summary>
      [pbr::OriginalName("ET_DEFEND_HERO_COUNT")] EtDefendHeroCount = 610,
      /// <summary>
      ///雷达干扰 611
      /// </summary>
      [pbr::OriginalName("ET_RADAR_JAMMING")] EtRadarJamming = 611,
      /// <summary>
      ///集结加入 612
      /// </summary>
      [pbr::OriginalName("ET_TROOPS_MASS_JOIN_NUMBER")] EtTroopsMassJoinNumber = 612,
      /// <summary>
      ///陷阱损失技能 613
      /// </summary>
      [pbr::OriginalName("ET_DESC_TRAP_LOSS")] EtDescTrapLoss = 613,
      /// <summary>
      ///联盟解锁所有探宝 614
      /// </summary>
      [pbr::OriginalName("ET_ALLIANCE_GIFT_ALL_OPEN")] EtAllianceGiftAllOpen = 614,
      /// <summary>
      ///讨伐进军速度 615
      /// </summary>
      [pbr::OriginalName("ET_BOSS_MARCH_SPEED")] EtBossMarchSpeed = 615,
      /// <summary>
      ///å…µç²®æ¶ˆè€—å‡æ ‡ 616
      /// </summary>
      [pbr::OriginalName("ET_FOOD_COST")] EtFoodCost = 616,
      /// <summary>
      ///è¡ŒåŠ¨åŠ›æœ€å¤§ä¸Šé™ 617
      /// </summary>
      [pbr::OriginalName("ET_STAMINA_MAX_LIMIT")] EtStaminaMaxLimit = 617,
      /// <summary>
      ///è®¨ä¼æ‰€éœ€ä½“åŠ›å‡æ ‡ 618
      /// </summary>
      [pbr::OriginalName("ET_BOSS_STAMINA_COST")] EtBossStaminaCost = 618,
      /// <summary>
      ///è®¨ä¼ä¼¤å®³åŠ æˆ 619
      /// </summary>
      [pbr::OriginalName("ET_BOSS_INJURY_ADDITION")] EtBossInjuryAddition = 619,
      /// <summary>
      ///æ­¦å°†è£…å¤‡é”»é€ èŽ·å¾—é€Ÿåº¦ 620
      /// </summary>
      [pbr::OriginalName("ET_GENERAL_EQUIPMENT_FORGING_SPEED")] EtGeneralEquipmentForgingSpeed = 620,
      /// <summary>
      ///è¾¾åˆ°19çº§å»ºç­‘æŠŠæ‰€æœ‰å»ºç­‘ç”Ÿæˆæ—¶é—´è°ƒæ•´ä¸º1åˆ†é’Ÿ 621
      /// </summary>
      [pbr::OriginalName("ET_CONSTRUCTION_TIME_BUILD_LV19")] EtConstructionTimeBuildLv19 = 621,
      /// <summary>
      /// 字段范围 1101-4203
      /// </summary>
      [pbr::OriginalName("ET_OffensiveInfantry_Atk")] EtOffensiveInfantryAtk = 1101,
      /// <summary>
      /// From 1101 to 4203 the thousands digit picks the unit: 1 infantry, 2 tank, 3 missile, 4
      /// helicopter. The hundreds digit is 1 for offensive or 2 for defensive, and the last digit
      /// is the stat: 1 attack, 2 defence, 3 hp. So 1102 is offensive infantry defence and 3202 is
      /// defensive missile defence.
      /// </summary>
      [pbr::OriginalName("ET_OffensiveInfantry_Def")] EtOffensiveInfantryDef = 1102,
      [pbr::OriginalName("ET_OffensiveInfantry_Hp")] EtOffensiveInfantryHp = 1103,
      /// <summary>
      /// Defensive infantry moves the hundreds digit to 2, giving 1201, 1202 and 1203.
      /// </summary>
      [pbr::OriginalName("ET_DefensiveInfantry_Atk")] EtDefensiveInfantryAtk = 1201,
      [pbr::OriginalName("ET_DefensiveInfantry_Def")] EtDefensiveInfantryDef = 1202,
      [pbr::OriginalName("ET_DefensiveInfantry_Hp")] EtDefensiveInfantryHp = 1203,
      /// <summary>
      /// Tanks repeat the infantry block with thousands digit 2, from 2101 up to 2203.
      /// </summary>
      [pbr::OriginalName("ET_OffensiveTank_Atk")] EtOffensiveTankAtk = 2101,
      [pbr::OriginalName("ET_OffensiveTank_Def")] EtOffensiveTankDef = 2102,
      [pbr::OriginalName("ET_OffensiveTank_Hp")] EtOffensiveTankHp = 2103,
      [pbr::OriginalName("ET_DefensiveTank_Atk")] EtDefensiveTankAtk = 2201,
      [pbr::OriginalName("ET_DefensiveTank_Def")] EtDefensiveTankDef = 2202,
      [pbr::OriginalName("ET_DefensiveTank_Hp")] EtDefensiveTankHp = 2203,
      /// <summary>
      /// Missiles use thousands digit 3, so 3103 is offensive missile hp.
      /// </summary>
      [pbr::OriginalName("ET_OffensiveMissile_Atk")] EtOffensiveMissileAtk = 3101,
      [pbr::OriginalName("ET_OffensiveMissile_Def")] EtOffensiveMissileDef = 3102,
      [pbr::OriginalName("ET_OffensiveMissile_Hp")] EtOffensiveMissileHp = 3103,
      [pbr::OriginalName("ET_DefensiveMissile_Atk")] EtDefensiveMissileAtk = 3201,
      [pbr::OriginalName("ET_DefensiveMissile_Def")] EtDefensiveMissileDef = 3202,
      [pbr::OriginalName("ET_DefensiveMissile_Hp")] EtDefensiveMissileHp = 3203,
      /// <summary>
      /// Helicopters use thousands digit 4, with the names spelled Helicoper as they stand. The
      /// block ends at 4203.
      /// </summary>
      [pbr::OriginalName("ET_OffensiveHelicoper_Atk")] EtOffensiveHelicoperAtk = 4101,
      [pbr::OriginalName("ET_OffensiveHelicoper_Def")] EtOffensiveHelicoperDef = 4102,
      [pbr::OriginalName("ET_OffensiveHelicoper_Hp")] EtOffensiveHelicoperHp = 4103,
      [pbr::OriginalName("ET_DefensiveHelicoper_Atk")] EtDefensiveHelicoperAtk = 4201,
      [pbr::OriginalName("ET_DefensiveHelicoper_Def")] EtDefensiveHelicoperDef = 4202,
      /// <summary>
      /// 4203 is the last number that follows the unit, offensive-or-defensive and stat digit
      /// scheme.
      /// </summary>
      [pbr::OriginalName("ET_DefensiveHelicoper_Hp")] EtDefensiveHelicoperHp = 4203,
      /// <summary>
      ///攻城防守力 701
      /// </summary>
      [pbr::OriginalName("ET_CityDefenceValue")] EtCityDefenceValue = 701,
      /// <summary>
      /// The hero stats 4204 to 4207 follow straight after 4203 but do not fit the digit scheme.
      /// Read that way, 4204 would be defensive helicopter with a stat digit of 4.
      /// EtCityDefenceValue (701) is declared between the two blocks, but its number lies in the
      /// 7xx range.
      /// </summary>
      [pbr::OriginalName("ET_Hero_Strength")] EtHeroStrength = 4204,
      [pbr::OriginalName("ET_Hero_Tenacity")] EtHeroTenacity = 4205,
      [pbr::OriginalName("ET_Hero_Alertness")] EtHeroAlertness = 4206,
      [pbr::OriginalName("ET_Hero_Guide")] EtHeroGuide = 4207,
  }
  #endregion

}
