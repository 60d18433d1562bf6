/*
 * Battle units for traps and city towers, plus records of the damage each deals to an army unit.
 */
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace WorldBattleModel
{
    public class TrapUnit
    {
        public Trap ConfigData;
        public PvpTrapInfo Data;
        /// <summary>
        /// Remain and Kill track the trap's surviving count and its kills during the battle.
        /// </summary>
        public int Remain;
        public int Kill;
    }

    public class TrapDamage
    {
        public TrapUnit From;
        public ArmyUnit Target;
        public float Damage;
    }

    public class CityTowerUnit
    {
        public PvpCityTowerInfo Data;
        public int Kill;
    }
    public class CityTowerDamage
    {
        public CityTowerUnit From;
        public ArmyUnit Target;
        public float Damage;
    }
}
