using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Enums
  /// <summary>
  /// Numbers are protobuf wire values shared with the server, running 0 to 35 with no gaps; never
  /// renumber or reuse one. Proto3 reads an absent field as 0, Nouse, and a number this build lacks
  /// is still kept as a bare int in the enum.
  /// </summary>
  public enum AchievementBehavior {
    /// <summary>
    ///未开启的
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Nouse")] Nouse = 0,
    /// <summary>
    /// 武官等级
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_GeneralLevel")] GeneralLevel = 1,
    /// <summary>
    /// 战力
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_BattlePower")] BattlePower = 2,
    /// <summary>
    /// 建筑等级
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Building_Level")] BuildingLevel = 3,
    /// <summary>
    /// 研究科技数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Technology_Num")] TechnologyNum = 4,
    /// <summary>
    /// 拥有资源建筑
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Building_Resouce")] BuildingResouce = 5,
    /// <summary>
    /// 采集资源
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Resouce_Collect")] ResouceCollect = 6,
    /// <summary>
    /// 战役关卡
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Campaign_Num")] CampaignNum = 7,
    /// <summary>
    /// 武官升级
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Hero_Level")] HeroLevel = 8,
    /// <summary>
    /// 升星
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Hero_Star")] HeroStar = 9,
    /// <summary>
    /// 武官阶级
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Hero_Rank")] HeroRank = 10,
    /// <summary>
    /// 消耗资源
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Gold_Use")] GoldUse = 11,
    /// <summary>
    /// 招募武官
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Hero_Num")] HeroNum = 12,
    /// <summary>
    /// 武官装备
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Weapon_Num")] WeaponNum = 13,
    /// <summary>
    /// 攻打野怪
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Monster_Destroy")] MonsterDestroy = 14,
    /// <summary>
    /// 打败玩家
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Player_Destroy_Self")] PlayerDestroySelf = 15,
    /// <summary>
    /// 船厂数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Harbour_Num")] HarbourNum = 16,
    /// <summary>
    /// 医院数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Hospital_Num")] HospitalNum = 17,
    /// <summary>
    /// 我方攻击玩家队伍次数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_March_Player")] MarchPlayer = 18,
    /// <summary>
    /// 防御部队驻扎
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_March_Defense_Self")] MarchDefenseSelf = 19,
    /// <summary>
    /// 迁城次数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Move_City")] MoveCity = 20,
    /// <summary>
    /// 摆放格子数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Building_Block")] BuildingBlock = 21,
    /// <summary>
    /// 制造次数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Weapon_Create")] WeaponCreate = 22,
    /// <summary>
    /// 拆解次数
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Weapon_Dismantling")] WeaponDismantling = 23,
    /// <summary>
    /// 掠夺资源
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Plunder_Resource")] PlunderResource = 24,
    /// <summary>
    /// 当前资源数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Resource_Total_Num")] ResourceTotalNum = 25,
    /// <summary>
    /// /捐赠功勋
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Alliance_Donate")] AllianceDonate = 26,
    /// <summary>
    /// /联盟援助
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Alliance_Help")] AllianceHelp = 27,
    /// <summary>
    /// /道路数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Road_Num")] RoadNum = 28,
    /// <summary>
    /// 通过黑市购买道具
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_BlackMarket_Buy_Num")] BlackMarketBuyNum = 29,
    /// <summary>
    /// 击杀玩家兵力
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Player_Destroy_Team")] PlayerDestroyTeam = 30,
    /// <summary>
    /// 防御部队驻场数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_March_Defense_Friend")] MarchDefenseFriend = 31,
    /// <summary>
    /// 流亡数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Flown")] Flown = 32,
    /// <summary>
    /// 添加好友数量
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Friend_Add_Num")] FriendAddNum = 33,
    /// <summary>
    /// 赠送好友资源
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Friend_Resource_Send")] FriendResourceSend = 34,
    /// <summary>
    /// 邀请玩家
    /// </summary>
    [pbr::OriginalName("AchievementBehavior_Friend_Invite_Num")] FriendInviteNum = 35,
  };

  #endregion

}
