/*
 * Assembles one battle unit from its entity data, movement, action and AI state machines, skills,
 * buffs and events, and drives them in a fixed order each tick. InitLogicPlayer wires every part
 * to this unit, and BeginBattle starts it idle and selecting a target. TakeDamage turns a damage
 * value into lost size and kill credit for the attacker; on death it enters the Dead action and
 * notifies the battle manager. ResetFromPool resets the parts so the object can be pooled.
 */
using Assets.CustomAssets.Scripts.Model.BattleModel.BattleManagerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.ActionLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.AiLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.BuffLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.SkillLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;
using Com.Albetro.Cod.Protocol;
using FixedMath;

namespace Assets.CustomAssets.Scripts.Model.BattleModel
{
    public class PlayerLogic : IObjectPoolAble
    {
        //组件
        public readonly PlayerEntityLogic Entity = new PlayerEntityLogic();
        public readonly PlayerMoveLogic MoveLogic = new PlayerMoveLogic();

        public readonly ActionManagerLogic ActionManagerLogic = new ActionManagerLogic();
        public readonly SkillManagerLogic SkillManagerLogic = new SkillManagerLogic();
        public readonly BuffManagerLogic BuffManagerLogic = new BuffManagerLogic();
        public readonly AiManagerLogic AiManagerLogic = new AiManagerLogic();

        public readonly PlayerEventLogic PlayerEventLogic = new PlayerEventLogic();
        public BattleManagerLogic BattleManagerLogic { get; private set; }

        public void ResetFromPool()
        {
            Entity.ResetFromPool();
            MoveLogic.ResetFromPool();
            AiManagerLogic.ResetFromPool();
            ActionManagerLogic.ResetFromPool();
            SkillManagerLogic.ResetFromPool();
            BuffManagerLogic.ResetFromPool();
        }

        public void InitLogicPlayer(BattleSide battleSide, PvpArmyConfig pvpArmyConfig, BattleManagerLogic battleManagerLogic)
        {
            BattleManagerLogic = battleManagerLogic; 
            MoveLogic.InitPlayerMoveLogic(this);
            Entity.InitLogicPlayerEntity(battleSide, pvpArmyConfig);
            // The action and AI managers store this unit before creating their states, because
            // each state copies PlayerLogic from its manager during init.
            ActionManagerLogic.InitActionManagerLogic(this);
            SkillManagerLogic.InitSkillManagerLogic(this);
            BuffManagerLogic.InitBuffManagerLogic(this);
            AiManagerLogic.InitAiManagerLogic(this);
        }

        public void BeginBattle()
        {
            ActionManagerLogic.ChangeAction(ActionLogicType.Idle);
            AiManagerLogic.ChangeAi(AiLogicType.SelectTarget);
        }

        /// <summary>
        /// Movement and actions update before AI, so state changes the AI makes this tick are first
        /// moved and updated on the next tick.
        /// </summary>
        public void UpdatePlayerLogic()
        {
            MoveLogic.UpdatePlayerMoveLogic();
            ActionManagerLogic.UpdateFsmManager();
            SkillManagerLogic.UpdateSkillManagerLogic();
            BuffManagerLogic.UpdateBuffManagerLogic();
            AiManagerLogic.UpdateFsmManager();
        }

        public void TakeDamage(Fix32 damage, EffectLogic damageLogic)
        {
            // A dead unit ignores further hits, so kills and the death notice are counted once.
            if (Entity.IsDead)
            {
                return;
            }

            int orignSize = Entity.Size;
            int realDamage = Entity.TakeDamage(damage);
            // Kills are measured as lost size: size 100 falling to 70 credits 30 kills.
            int killSize = orignSize - Entity.Size;
            
            damageLogic.Damage = realDamage;
            damageLogic.KillSize = killSize;
            // Damage with no attacker still fills the effect's damage and kill fields but credits
            // nobody.
            if (damageLogic.Attacker != null)
            {
                damageLogic.Attacker.Entity.Kill += killSize;
                damageLogic.Attacker.Entity.AddKillToKillMap(damageLogic.Defender.Entity.ArmsData.Id,killSize);                
            }

            if (Entity.IsDead)
            {
                //设置死亡动作
                ActionManagerLogic.ChangeState((int)ActionLogicType.Dead, false);
                // The Dead state refuses every change out of it, so the unit stays there. The
                // battle manager is then told, and IsKillTarget marks the killing effect.
                BattleManagerLogic.OnPlayerLogicDead(this);
                damageLogic.IsKillTarget = true;
            }
         }

        public void OnBattleOver()
        {
            //停止移动
            MoveLogic.StopMove();
            //设置成Idle
            ActionManagerLogic.ChangeAction(ActionLogicType.Idle);
        }
    }
}
