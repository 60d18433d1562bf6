namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// The fixed ids that the reward windows show drop amounts under: the player experience and gold
    /// items, and the four base resources (the protocol's ResourceType numbers).
    /// </summary>
    public static class Config
    {
        public static class ItemId
        {
            public const int MasterExp = 1001;
            public const int Gold = 18;
        }

        public enum Resource
        {
            Can = 1,
            Steel = 2,
            Oil = 3,
            Powder = 4,
        }
    }
}
