/*
 * Plain data object passed to AllianceAggregationHeroModelView. It holds a march id, a tile
 * coordinate, a time in seconds, an alliance-centre flag, and current and maximum hero and soldier
 * counts.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AggregationData
    {
        public long MarchId;
        public Com.Albetro.Cod.Protocol.TileCoordinate Point;
        public int TimeSecond;
        public bool IsAllianceCenter;
        /// <summary>
        /// 当前已经有几个英雄了
        /// </summary>
        [Header("当前已经有几个英雄了")]
        public int CurrentHeroCount;

        /// <summary>
        /// 当前允许的最大英雄数量
        /// </summary>
        [Header("当前允许的最大英雄数量")]
        public int MaxHeroCount;

        /// <summary>
        /// 当前允许的最多士兵数量
        /// </summary>
        [Header("当前允许的最多士兵数量")]
        public int MaxSoldierCount;
    }
}
