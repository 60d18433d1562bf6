using System;

namespace BattleLogic.MathUtil
{
    /// <summary>
    /// Float helpers for code that must not depend on the engine's maths.
    /// </summary>
    public struct Mathf
    {
        /// <summary>
        /// The smallest float that still differs from zero: the least denormal, or the least
        /// normal float where denormals are flushed to zero.
        /// </summary>
        public static readonly float Epsilon = MathfInternal.IsFlushToZeroEnabled ? MathfInternal.FloatMinNormal : MathfInternal.FloatMinDenormal;

        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }
}
