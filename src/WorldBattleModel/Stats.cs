/*
 * Shared battle data: the attacker-type values used in trap and tower buff lookups, a side's unit
 * list with its formation, and an army's setup with starting count and skills.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;

namespace WorldBattleModel
{
    public static class Settings
    {
        public static int CityTowerTargetType = 888;
        public static int TrapTargetType = 999;
    }

    public class TroopInfo
    {
        public Side Side;
        public int FormationId;
        public List<ArmyUnit> Units;
    }
    // config
    public class ArmyConfig
    {
        public int Count;
        public PvpArmyAttributeInfo Data; // 原始数据
        public List<ArmySkillInfo> Skills;
        public UFramework.ArmsData ConfigData;
    }
}
