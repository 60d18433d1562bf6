using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;

namespace PVE.MODEL
{
    /// <summary>
    /// One hero's result from a skill: the amount, and whether it is damage or healing.
    /// </summary>
    public class EffectPair
    {
        public long heroId;
        public FixedMath.Fix32 value;
        public bool isDamage;
    }

    /// <summary>
    /// PVE的事件帮助类
    /// </summary>
    public class PVEEventHelper
    {
        /// <summary>
        /// 点击战斗
        /// </summary>
        public static Action OnClickFight;

        /// <summary>
        /// 主角释放技能（回合）
        /// </summary>
        public static Action<long, int, List<EffectPair>> OnRunSkill;

        /// <summary>
        /// 主角释放技能（ARPG）
        /// </summary>
        public static Action<long, int, long> OnArpgRunskill;

        /// <summary>
        /// 造成伤害的一方
        /// </summary>
        public static Action<BattleSide> OnDamage;

        /// <summary>
        /// 战斗结束
        /// </summary>
        public static Action<bool> OnPVEBattleOverAction;
        /// <summary>
        /// 更新英雄的血量
        /// </summary>
        public static Action<long> OnViewUpdateHeroHp;

        /// <summary>
        /// 通知视图关闭加速
        /// </summary>
        public static Action OnCameraViewChange;

        /// <summary>
        /// 通知界面震动
        /// </summary>
        public static Action OnShake;


        /// <summary>
        /// 跳过PVE
        /// </summary>
        public static System.Action OnSkipPve;
    }
}
