namespace PVE.VIEW
{
    /// <summary>
    /// The row targets among the values of PvESkill.ActionTarget (the rules PVETargetFinder
    /// applies): 3 the enemy's front row, 7 the enemy's back row, 23 the caster's own row.
    /// </summary>
    public enum PveSkillActionTarget
    {
        EnemyRow = 3,
        TargetRow = 7,
        FriendlyRow = 23,
    }
}
