/*
 * Holds the PvP battle HUD's manager reference, damage records and kill map. It exposes the side
 * being viewed. SetData stores the BattleManagerLogic param, empties all collections and calls
 * SafePostDataChangeEvent, so each new battle starts with no records.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// One damage record: the attacking and target PlayerLogic, the amount and a time value.
    /// </summary>
    public class PvpDamageInfo
    {
        public PlayerLogic From;
        public PlayerLogic Target;
        public int Damage;
        public float Time;
    }

    /// <summary>
    /// 战争HUD_MV
    /// </summary>
    public class PvpHudModelView : WindowModelViewBase
    {
        /// <summary>
        /// Replaced on every SetData call.
        /// </summary>
        public BattleManagerLogic BattleManagerLogic;

        /// <summary>
        /// 输出列表
        /// </summary>
        public List<PlayerLogic> FromHeroList = new List<PlayerLogic>();

        /// <summary>
        /// 伤害列表
        /// </summary>
        public readonly List<PvpDamageInfo> PvpDamageInfos = new List<PvpDamageInfo>();

        /// <summary>
        /// 击杀记录
        /// </summary>
        public readonly Dictionary<PlayerLogic, PlayerLogic> KillTargetHero =
            new Dictionary<PlayerLogic, PlayerLogic>();

        /// <summary>
        /// 取得哪一方意志
        /// </summary>
        public BattleSide SelfSide
        {
            get { return BattleLogicHelper.GetSelfSide(); }
        }

        public override void SetData(object param)
        {
            // A wrong param type throws InvalidCastException before the collections are cleared.
            BattleManagerLogic = (BattleManagerLogic) param;
            // The collections are cleared in place, so external references to them stay valid. The
            // kill map holds one entry per key PlayerLogic.
            FromHeroList.Clear();
            PvpDamageInfos.Clear();
            KillTargetHero.Clear();
            SafePostDataChangeEvent();
        }
    }
}
