namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    /// <summary>Ids of the NotificaitonInfo rows that the home view schedules as local notifications.</summary>
    public enum NotificationType
    {
        BuildingBuildFinish = 1,
        BuildingUpgradeFinish = 2,
        BuildingQueenIdle = 3,
        TrainArmyQueenIdle = 4,
        PointTip = 5,
        ResourcesFull = 6,
        HealyardFullHealth = 7,
        AttackTroopsFinishblink = 8,
        CollectTroopsFinishblink = 9
    }
}
