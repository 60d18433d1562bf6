/*
 * Links one defender view to its fixed-point effect amount and a damage flag, for hits applied by
 * a ground bullet.
 */
using FixedMath;

namespace PVE.VIEW
{
    public class ViewEffectPair
    {
        public PVEHeroView defender;
        public Fix32 effectValue;
        public bool isDamage;
    }
}
