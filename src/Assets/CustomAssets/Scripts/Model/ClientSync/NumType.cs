namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    /// <summary>
    /// Number constants of the sync rules: ThousandInt turns seconds into milliseconds, HundredInt
    /// turns a percentage into a fraction.
    /// </summary>
    public static class NumType
    {
        public const long ZeroLong = 0L;
        public const int HundredInt = 100;
        public const int ThousandInt = 1000;
    }
}
