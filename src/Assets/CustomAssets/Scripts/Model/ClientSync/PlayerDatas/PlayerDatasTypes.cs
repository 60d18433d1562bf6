/*
 * Player-data types: small enums for market items, harbour status and tip kinds, a one-argument
 * Func delegate, and a world boss attack parameter struct.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public enum BlackMarketItemType
    {
        ItemReduceType = 1
    }

    /// <summary>
    /// Declares its own Func in this namespace, so inside it an unqualified Func&lt;T1, TResult&gt;
    /// resolves to this delegate, not to System.Func.
    /// </summary>
    public delegate TResult Func<T1, TResult>(T1 arg1);

    public enum HarbourStatus
    {
        NONE = 0,
        COUNTDOWN,
        RECEIVE
    }

    public enum TipType
    {
        BuildingQueue = 1,
        Healing,
        ResourceFull,
        TrainningQueue,
        TrapQueue,
        TechnologyQueue,
        Harbour,
        AllianceDonate,
        AllianceHelp,
        FreeLottery,
        PowerStation,
        RoadBuild,
        BlackMarket,
        Satellite,
        Campaign,
        /// <summary>
        /// Achievement is 16, counting up from BuildingQueue at 1.
        /// </summary>
        Achievement
    }

    public struct WorldBossAttackParam
    {
        public TileCoordinate BossCoord;
        public int BossConfigId;
        public int AttackRate;
    }
}
