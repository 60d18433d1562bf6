/*
 * An army taking part in a battle, linking its static configuration to its runtime state.
 */
using System;

namespace WorldBattleModel
{
    public class ArmyUnit
    {
        public int Id;
        public int FormationId;
        public Side Side;
        public ArmyConfig Config;
        public ArmyRuntime Runtime;

        /// <summary>
        /// Counts lost troops times power per troop. With Count 100, Remain 60 and Power 2.5, the
        /// result is 100.
        /// </summary>
        public float GetBattlePowerLoss()
        {
            return (Config.Count - Runtime.Remain) * Config.ConfigData.Power;
        }

        public int GetArmyType()
        {
            return Config.ConfigData.Type;
        }
    }
}
