/*
 * Two sides of a PVP battle; with no explicit values, Attacker is 0 and Defender is 1.
 */
namespace PVP
{
    public enum PVPBattleSide
    {
        Attacker,
        Defender
    }
}
