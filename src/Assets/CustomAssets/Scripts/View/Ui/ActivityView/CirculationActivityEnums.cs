/*
 * Two internal enums for the circulation activity, each numbered upward from zero.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    internal enum CirculationActivityRewardType
    {
        None = 0,
        Rank,
        Exchange
    }

    internal enum CirculationActivityTabType
    {
        PointTab = 0,
        RankTab,
        ExchangeTab
    }
}
