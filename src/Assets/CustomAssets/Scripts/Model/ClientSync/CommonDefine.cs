namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    /// <summary>
    /// Values that config rows store as ints.
    /// </summary>
    public static class CommonDefine
    {
        /// <summary>A yes/no flag column, such as a building's Unmovable or Decoration.</summary>
        public enum TrueOrFalseEum
        {
            False = 0,
            True = 1
        }

        /// <summary>
        /// Param2 of a construction speed-up item: Absolute items take Param3 seconds off each,
        /// Percentages items take Param3 percent of the time left each.
        /// </summary>
        public enum ConstructionSpeedNumeric
        {
            Absolute = 1,
            Percentages = 2
        }
    }
}
