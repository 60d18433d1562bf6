/*
 * Inner city button action codes, with explicit values grouped by hundreds: 1–15, 101–108, 201,
 * 301, 401–429 and 601–604.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public enum BtnActionType
    {
        /// <summary>
        /// Values are explicit, so a new member without one takes the previous value plus one and
        /// can collide with a later entry: one added after Exchange would get 12, the same value as
        /// MoveMode.
        /// </summary>
        Detail = 1,              //功能按键
        Ok = 2,
        Cancle = 3,
        CompleteNow = 4,
        Recovery = 5,
        UpGrade = 6,
        SpeedUp = 7,
        SubBuild = 8,
        DecorationPlace = 10,
        Exchange=11,
        MoveMode = 12,
        
        /// <summary>
        /// The second group runs from 101 to 108 and mixes train, heal, trap and science entries.
        /// </summary>
        Train = 101,
        SoldierList = 102,
        Heal = 103,
        TrainSpeedUp =104,
        HealSpeedUp = 105,
        TrapSpeedUp = 106,
        Trap = 107,
        ScienceSpeedUp=108,
        
        Summon = 201,
        
        Collect = 301,

        /// <summary>
        /// This group has gaps, since 403, 404, 406, 410, 411 and 424 are absent, so its values are
        /// not contiguous.
        /// </summary>
        Pve = 401,
        SubMission = 402,      //submission
        DefendFormation = 405,  //阵型buff科技
        OutBuildingIIustrated = 407,  //行军车图鉴
        RadarInfo = 408,        //侦测情报
        WorkerDispatch = 409,   //派遣工人
        Satellite = 412,        //卫星车
        PVPCampaign = 413,      //战役打到100%解锁
        WeaponCreate = 414,      //武器建造
        WeaponIllustration = 415,       //武器图鉴
        AllianceHelp = 416,         //联盟援助
        ScienceSearch = 417,            //科研工作室
        BlackMarket = 418,          //黑市商店
        AppointHero = 419,   //任命主将
        RankingMenu = 420,      //排行菜单
        HeroAcademy = 421,      //雇佣军中心
        MysteryTechnology = 422,      //密码技术研究院
        AchievementView = 423,      //成就
        BackpackView = 425,      // 背包
        CityWallDefense = 426, // 城墙防御
        CityWallAssignCommander = 427, // 城墙防守  指定长官
        CityPowerView = 428, // 电厂
        GeneralEquipment = 429, // 指挥官相关建筑
        /// <summary>
        /// The last group runs from 601 to 604.
        /// </summary>
        CanIncrease = 601,
        SteelIncrease = 602,    //钢
        OilIncrease = 603,      //油
        TombarthiteIncrease = 604,  //稀有金属
    }
}
