/*
 * Shared enums for synced client data: alliance buildings, backpack filters, buff items, item,
 * hero, equipment, mail, guide, task and map types. Most start at 0 or 1 and count up. A few use
 * explicit codes, so their default value is not a member or their numbers are sparse.
 */
namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    public enum AllianceBuildingType
    {
        /// <summary>
        /// Starts at 1, so AllianceWarehouse is 4 and 0 names no member.
        /// </summary>
        AllianceCenter = 1,
        AllianceResource,
        AllianceTower,
        AllianceWarehouse
    }

    /// <summary>
    /// Idle 0, Move 1, Attack 2, Die 3.
    /// </summary>
    public enum AtcionType
    {
        Idle = 0,
        Move,
        Attack,
        Die
    }

    public enum BackPackShowType
    {
        /// <summary>
        /// All is 1, so Others is 7 and 0 is not a member.
        /// </summary>
        All = 1,
        Recently,
        Resources,
        Weapon,
        Speed,
        Gain,
        Others
    }

    public enum BuffItem
    {
        /// <summary>
        /// Explicit consecutive codes 6801 to 6804, not small indexes.
        /// </summary>
        FoodIncrease = 6801,
        SteelIncrease = 6802,
        OilIncrease = 6803,
        TombarthiteIncrease = 6804
    }

    public enum CameraSceneType
    {
        CitySceneType = 1,
        WorldSceneType
    }

    public enum CityMapDataEnum
    {
        /// <summary>
        /// Disable is 1 and Occupied is 255, the largest byte value, which leaves 2 to 254 unnamed.
        /// </summary>
        Enable = 0,
        Disable = 1,
        Occupied = 255
    }

    public enum EquipGridCellType
    {
        General = 1,
        Edit,
        Other
    }

    public enum ExpItemType
    {
        UserExpItem = 1,
        HeroExpItem
    }

    public enum FormationType
    {
        Campaign = 1,
        WorldBoss,
        WorldBossReplay
    }

    public enum GeneralEquipType
    {
        /// <summary>
        /// MainWeapon is 1, so Parts is 6.
        /// </summary>
        MainWeapon = 1,
        SecondWeapon,
        Head,
        body,
        Shose,
        Parts
    }

    public enum GuideBtnType
    {
        /// <summary>
        /// Eight guide button modes, from AnyWhere at 0 to DragOnly at 7.
        /// </summary>
        AnyWhere = 0,
        OnlyBtn,
        WorldModel,
        AnyWhereAndTips,
        NoBlackView,
        CoundNotClick,
        NotipsOnlyBtn,
        DragOnly
    }

    public enum HeroAttributeType
    {
        /// <summary>
        /// Five hero attributes, from Strenth at 0 to Guide at 4.
        /// </summary>
        Strenth = 0,
        Stamina,
        Tenacity,
        Alertness,
        Guide
    }

    public enum HeroOrdertype
    {
        LevelAsc = 1,
        StarAsc,
        RareAsc
    }

    public enum HeroType
    {
        /// <summary>
        /// All takes 0, so the four numbered hero types run from 1 to 4.
        /// </summary>
        All = 0,
        TypeOne,
        TypeTwo,
        TypeThr,
        TypeFor
    }

    public enum ItemType
    {
        /// <summary>
        /// UnUse is 0 and Martiral ends the list at 5.
        /// </summary>
        UnUse = 0,
        Resources,
        Speed,
        Gain,
        Others,
        Martiral
    }

    public enum ItemUseType
    {
        CantUse = 0,
        BackPackUse,
        Equip,
        Compose
    }

    public enum JumpType
    {
        /// <summary>
        /// Starts at 1, so AttackEnemy is 7.
        /// </summary>
        OpenUi = 1,
        PointerView,
        UnlockTile,
        OpenUiWithParam,
        GatherResource,
        AttackMonster,
        AttackEnemy
    }

    public enum LoginedOpenUIType
    {
        /// <summary>
        /// NONE at 0 and END at 5 bracket the four real values 1 to 4.
        /// </summary>
        NONE = 0,
        VIP_LOGIN,
        VIP_UPGRADE,
        SERVERNOTICE,
        CITYMOVED,
        END
    }

    public enum MailShowType
    {
        Info = 0,
        System,
        Activity,
        Battle,
        Resource,
        Monster
    }

    public enum MessageTipType
    {
        CommonTips = 0,
        ItemTips,
        ItemLikeTips,
        BuyItemTips
    }

    public enum MiniMapIconType
    {
        unKnow = 0,
        MyTroop,
        Enemy,
        ArrivedInArea,
        DestroyTarget,
        RescueTarget
    }

    public enum MoveCityType
    {
        None = 0,
        MoveCity,
        BuildingAllianceBuilding
    }

    public enum OpenFlagType
    {
        ChatChooseFlag = 0,
        SearchFlag
    }

    public enum RareType
    {
        /// <summary>
        /// Rarity runs from WhiteRare at 1 to OrangeRare at 5.
        /// </summary>
        WhiteRare = 1,
        GreenRare,
        BlueRare,
        PurpleRare,
        OrangeRare
    }

    public enum ResetCityType
    {
        BurnReset = 1,
        RandomReset,
        LongDayReset
    }

    public enum SpeedItemEffectType
    {
        Value = 1,
        Percent
    }

    public enum SwitchFunctionType
    {
        /// <summary>
        /// Explicit sparse values 1, 3, 5, 11 and 12; 2, 4 and 6 to 10 name no member.
        /// </summary>
        LoginRewardsPack = 1,
        NewerTrainCamp = 3,
        GuildSkipFor10Second = 5,
        PlayerFlag = 11,
        PlayPvp = 12
    }

    public enum TargetInfoType
    {
        UnKnow = 0,
        CompleteMission,
        AlliesSurvival,
        MissionTime,
        ProtectUnit,
        KillUnit
    }

    public enum TaskLanguageType
    {
        NoParam = 0,
        NeedLanguage,
        NoLanguage,
        SecondTime
    }

    public enum TaskType
    {
        Recommand = 1,
        Main,
        Daily
    }

    public enum UnlockTipType
    {
        None = 0,
        Army,
        Building,
        Prosperity
    }

    public enum WeaponListType
    {
        /// <summary>
        /// None is -1 so that All can be 0; Pistol follows at 1 and ShotGun is 5.
        /// </summary>
        None = -1,
        All = 0,
        Pistol,
        Rifle,
        Sniper,
        MachineGun,
        ShotGun
    }

    public enum WorldCastleFunType
    {
        /// <summary>
        /// UserFun0 to UserFun6 are 0 to 6, and UserFunMax is 7, equal to the count of members
        /// before it.
        /// </summary>
        UserFun0 = 0,
        UserFun1,
        UserFun2,
        UserFun3,
        UserFun4,
        UserFun5,
        UserFun6,
        UserFunMax
    }

    public enum WorldMapOrgTileType
    {
        /// <summary>
        /// Unknown is 0, then Plan 1 through Forbidden 4.
        /// </summary>
        Unknown = 0,
        Plan,
        Barrier,
        Mud,
        Forbidden
    }
}
