/*
 * Holds the PVE battle HUD's damage and kill records and exposes the side being viewed. SetData
 * ignores its param and does not call base.SetData. It empties all three collections and then
 * calls SafePostDataChangeEvent, so every SetData starts from no records.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using PVE.MODEL;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// One damage record: the attacker, the target, the amount and a time value. The PlayerLogic
    /// types are named in full.
    /// </summary>
    public class PVEDamageInfo
    {
        public Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogic From;
        public Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogic Target;
        public int Damage;
        public float Time;
    }

    /// <summary>
    /// 战争HUD_MV
    /// </summary>
    public class PVEHudModelView : WindowModelViewBase
    {
        /// <summary>
        /// 输出列表
        /// </summary>
        public List<PVEHeroModel> FromHeroList = new List<PVEHeroModel>();

        /// <summary>
        /// 伤害列表
        /// </summary>
        public readonly List<PVEDamageInfo> PvpDamageInfos = new List<PVEDamageInfo>();

        /// <summary>
        /// 击杀记录
        /// </summary>
        public readonly Dictionary<PVEHeroModel, PVEHeroModel> KillTargetHero =
            new Dictionary<PVEHeroModel, PVEHeroModel>();

        /// <summary>
        /// 取得哪一方意志
        /// </summary>
        public BattleSide SelfSide
        {
            // Computed on every read, not stored.
            get { return BattleLogicHelper.GetSelfSide(); }
        }

        public override void SetData(object param)
        {
            // The damage and kill collections are readonly fields, so they are cleared in place
            // rather than replaced. References held elsewhere therefore stay valid.
            FromHeroList.Clear();
            PvpDamageInfos.Clear();
            KillTargetHero.Clear();
            SafePostDataChangeEvent();
        }
    }
}
