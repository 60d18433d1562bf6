/*
 * Float limits. IsFlushToZeroEnabled is computed once and is true only if FloatMinDenormal reads
 * as zero.
 */
namespace BattleLogic.MathUtil
{
    public struct MathfInternal
    {
        public static volatile float FloatMinNormal = 1.1754944E-38f;
        public static volatile float FloatMinDenormal = float.Epsilon;
        public static bool IsFlushToZeroEnabled = MathfInternal.FloatMinDenormal == 0f;
    }
}
