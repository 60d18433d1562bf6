/*
 * Static callback through which the battle logic pushes both sides' remaining power and morale
 * each turn.
 */
namespace PVP
{
    using System;

    public class PvpEvent
    {
        public static Action<int, int, float, float> OnPvpHpRefresh;
    }
}
