/// <summary>What a building level-up buff rect shows.</summary>
public enum BuildingLevelUpBuffType
{
    UnlockType,
    UpgradeBuffType,
    UpgradePowerType,
    DetailBuffType,
    DetailPowerType,
    NormalInfoType
}
