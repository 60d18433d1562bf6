/*
 * Holds a unit's callbacks: per-instance hooks for action-type changes and new effects, plus one
 * static damage hook shared by every instance.
 */
using System;
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule
{

    public class PlayerEventLogic
    {
        public Action<ActionLogicType> OnActionLogicTypeChange;
        public Action<EffectLogic> OnCreateEffect; //有新的效果触发时
        public static Action<EffectLogic> OnTakeDamage; //受到伤害时
    }
}
