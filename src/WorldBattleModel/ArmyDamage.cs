/*
 * A record of damage one army unit deals to another.
 */
namespace WorldBattleModel
{
    public class ArmyDamage
    {
        public ArmyUnit Target;
        public ArmyUnit From;
        public float Damage;
    }
}
