namespace PVE.VIEW
{
    /// <summary>
    /// Values of PvESkill.BulletFly. LineTag (4, the bazooka that BaseHeroView shows its own
    /// way) does not fly; the bullet stays and hits when its time is up.
    /// </summary>
    public enum PveBulletFly
    {
        Line = 1,
        Parabola_Light = 2,
        Parabola_Heavy = 3,
        LineTag = 4,
    }
}
