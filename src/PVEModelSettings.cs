/*
 * Holds battle-wide static settings and a deterministic number source. RandomInt reads a fixed
 * table at SeedIndex modulo its length, then advances SeedIndex by one. The same starting seed
 * therefore always gives the same sequence of draws.
 */
using FixedMath;

public class PVEModelSettings
{
    public static FixedMath.Fix32 MaxPveTime = (Fix32)120;

    public static Fix32 enemyDamageBonus;
    public static Fix32 enemyDamageCount;
    
    /// <summary>
    /// 阵亡人数
    /// </summary>
    public static int RedDeadCount;
    public static int BlueDeadCount;

    public static int SeedIndex;

    public static int TurnMax;

    /// <summary>
    /// 预先生成的随机数列
    /// </summary>
    private static readonly int[] RandomList = new int[]
    {
        5430,7526,8473,9867,7890,3059,9272,9551,1931,925,3085,6135,7055,5786,3551,9932,9416,4473,2587,3232,
        6371,5573,3684,267,1781,1348,5870,3096,9814,3149,6396,5570,887,7273,4877,3443,7610,1802,7811,6481,
        5554,2613,9823,4946,7993,7596,9410,3212,8056,6017,1898,3606,2357,7332,5491,9861,6639,1201,4991,4447,
        5449,7471,1740,5450,5372,473,6312,2110,7794,5956,523,6204,6417,6570,1334,2766,3217,6353,4776,1920,
        4710,4669,8106,5367,7700,8925,3830,5437,1901,4404,7132,5500,4008,1856,5959,9350,6196,3254,3612,5227
    };
    
    /// <summary>
    /// 预先生成的随机数索引
    /// </summary>
    private static int RandomInt
    {
        get
        {
            // Wraps the seed onto the table. With a table of 100 entries, a SeedIndex of 137 reads
            // index 37.
            int index = SeedIndex % RandomList.Length;
            if (index >= RandomList.Length)
            {
                index = 0;
                SeedIndex = 0;
            }
            // Each draw moves the shared seed one place, so every caller's draws affect the ones
            // after it.
            SeedIndex++;
            return RandomList[index];
        }
    }

    public static int RandomNext(int min, int max)
    {
        // max must be greater than min, because max-min is the modulus. For example,
        // RandomNext(10, 20) with a draw of 1234 gives 1234 % 10 + 10 = 14.
        return RandomInt%(max-min)+min;
    }
}
