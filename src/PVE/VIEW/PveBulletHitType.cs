namespace PVE.VIEW
{
    /// <summary>
    /// Values of PvESkill.BulletHitType: 1 hits each hero, Ground (2) hits one point on the
    /// ground.
    /// </summary>
    public enum PveBulletHitType
    {
        Ground = 2,
    }
}
