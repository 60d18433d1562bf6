/*
 * Three board enums: an internal CircleType starting from None at 0, a public UIType numbered 1–16
 * and a WorkBarType numbered 1–4.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    /// <summary>
    /// Only None has an explicit value, so Init through Normal take the values 1 to 5.
    /// </summary>
    internal enum CircleType
    {
        None = 0,
        Init,
        Both,
        Upgrading,
        Working,
        Normal,
    }
    /// <summary>
    /// UIType starts at 1, so a default UIType of 0 names no member.
    /// </summary>
    public enum UIType
    {
        InnerCircle = 1, // 内圆
        AchievementIcon = 2, // 成就按钮
        AllianceHelpIcon = 3, // 联盟按钮
        CampaignIcon = 4, // 战役
        ClaimChest = 5, // 领取宝箱
        FreeSpeedUpIcon = 6, // 免费加速按钮
        HabourIcon = 7, // 船舶
        IdelBar = 8, // 建筑
        LotteryIcon = 9, // 招募
        PowerIcon = 10,
        ResourceIcon = 11, // 资源
        SoldierIcon = 12, // 士兵
        TrapIcon = 13, // 陷阱
        WallRepairIcon = 14, // 修墙
        WorkBar = 15, // 训练
        LazyIcon = 16,
    }

    public enum WorkBarType
    {
        Building = 1,
        Train = 2,
        Technology = 3,
        Heal = 4,
    }
}
