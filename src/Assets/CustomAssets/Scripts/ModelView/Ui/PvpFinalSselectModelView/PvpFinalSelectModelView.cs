/*
 * Holds the march parameters for the final troop-selection window. It computes BaseMaxSoldier from
 * command-center and effect bonuses. SetData stores the data, resets BaseMaxSoldier with zero hero
 * soldiers and then calls SafePostDataChangeEvent. Callers re-run UpdateBaseMaxSoldier with a
 * hero's soldier count to get the adjusted cap.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView
{
    public class PvpFinalSelectData
    {
        public AttackType Type;
        [Header("消耗能量数量")]
        public int EnergyNum;
        [Header("目标点")]
        public Com.Albetro.Cod.Protocol.TileCoordinate Point;
        /// <summary>
        /// Defaults to 99999 until a caller assigns the real march time.
        /// </summary>
        [Header("行军的时间")]
        public int MarchTime = 99999;
        [Header("行军目的，集结也会用到")]
        public Com.Albetro.Cod.Protocol.MarchAction ThisMarchaction;
        [Header("当前允许的最多士兵数量,-1不限制")]
        public int MaxSoldierCount = -1;
        [Header("参与集结的队列id")]
        public long MarchId;
        [Header("当前已经有多少士兵了")]
        public int CurrentSoldierCount;
        [Header("发起集结的时间")] 
        public int TimeSecond;
        [Header("是否打野")] 
        public bool IsMonsterMarch;
        [Header("剩余资源数量")]
        public long RemainResource;

    }

    public class PvpFinalSelectModelView : WindowModelViewBase
    {
        public PvpFinalSelectData Data;

        /// <summary>
        /// Written only by UpdateBaseMaxSoldier.
        /// </summary>
        public int BaseMaxSoldier;
        public override void SetData(object param)
        {
            Data = (PvpFinalSelectData) param;            
            // Computed before the post, so the view reads a cap without any hero soldiers.
            UpdateBaseMaxSoldier(0);
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Returns false only for MassJoin and SupportPlayer. Every other march action allows hero
        /// selection.
        /// </summary>
        public bool SelectHeroAble()
        {
            if (Data.ThisMarchaction == Com.Albetro.Cod.Protocol.MarchAction.MassJoin)
                return false;
            if (Data.ThisMarchaction == Com.Albetro.Cod.Protocol.MarchAction.SupportPlayer)
                return false;
            return true;
        }
        
        public void UpdateBaseMaxSoldier(int herosoldier)
        {
            int result = PlayerModel.PlayerData.GetBuildingBaseEffectByType(Com.Albetro.Cod.Protocol.BuildingType.CommandCenter, Com.Albetro.Cod.Protocol.EffectType.EtTroopsMarchLimit);
            result += herosoldier;
            // The percent is in units where 10000 means 100%, and integer division truncates. For
            // example, base 1000 plus 200 hero soldiers gives 1200. A 1500 percent adds
            // 1200*1500/10000 = 180, giving 1380. A flat 50 then gives 1430.
            result += result * PlayerModel.PlayerData.GetEffectPercentValue(Com.Albetro.Cod.Protocol.EffectType.EtTroopsMarchLimit) / 10000;
            result += PlayerModel.PlayerData.GetEffectValue(Com.Albetro.Cod.Protocol.EffectType.EtTroopsMarchLimit);
            BaseMaxSoldier = result;
        }
    }
}
