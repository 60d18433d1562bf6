namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    /// <summary>
    /// The values of LockAreaModelView.LockCondition.
    /// </summary>
    public enum UnlockConditionType
    {
        /// <summary>The area can be unlocked.</summary>
        None = 0,
        /// <summary>The level prerequisite of the next area is not met.</summary>
        PlayerLevel = 1,
        /// <summary>The most areas that may be unlocked now are unlocked.</summary>
        MaxCount = 2,
    }
}
