/*
 * Owns the active skills of one unit and decides which one casts. Each UpdateSkillManagerLogic
 * fires the fight-begin trigger on the first update only, then the attack-range and time-interval
 * triggers, and skills that fire are queued by ascending Priority. When nothing is casting,
 * CastSkill tries queued skills front to back until one casts, and the update drives that single
 * casting skill until its effect time ends. SkillLogic instances come from a static pool shared by
 * every manager and go back to it in ResetFromPool.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic;
using Assets.CustomAssets.Scripts.Model.BattleModel.Tools.ObjectPool;

namespace Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.SkillLogic
{
    public class SkillManagerLogic
    {
        public PlayerLogic PlayerLogic { get; private set; }

        public SkillLogic CastingSkillLogic;
        private Dictionary<int, SkillLogic> _skillLogics = new Dictionary<int, SkillLogic>();
        private SkillLogic _normalSkill;
        private List<SkillLogic> _skillLogicCache = new List<SkillLogic>();
        /// <summary>
        /// Starts true and is set true again by ResetFromPool, so the fight-begin trigger fires
        /// once per unit lifetime.
        /// </summary>
        private bool _isFightBeing = true;

        public void InitSkillManagerLogic(PlayerLogic playerLogic)
        {
            PlayerLogic = playerLogic;
            CreateAllSkill();

            if (_normalSkill == null)
            {
                BattleLogicHelper.LogError("战斗单位没有普攻技能" + PlayerLogic.Entity.PvpArmyConfig.ArmyId);
            }
        }

        public void ResetFromPool()
        {
            _normalSkill = null;
            PlayerLogic = null;
            CastingSkillLogic = null;
            foreach (var skillLogic in _skillLogics.Values)
            {
                SkillPool.Store(skillLogic);
            }
            _skillLogics.Clear();
            _skillLogicCache.Clear();
            _isFightBeing = true;
        }

        /// <summary>
        /// Offers the trigger to every skill and queues each one that fires. Skills already queued,
        /// casting or cooling down refuse inside SkillLogic.TriggerSkill, so no skill enters the
        /// queue twice.
        /// </summary>
        public void TriggerSkill(TriggerLogicType triggerLogicType, object param = null) //技能系统尝试触发技能的地方
        {
            foreach (var skillLogic in _skillLogics.Values)
            {
                if (skillLogic.TriggerSkill(triggerLogicType, param))
                {
                    AddSkillLogicToCache(skillLogic);
                }
            }
        }

        public void AddSkillLogicToCache(SkillLogic skillLogic)
        {
            skillLogic.IsInCache = true;
            _skillLogicCache.Add(skillLogic);
            // Subtracting priorities sorts ascending, so a lower Priority value casts first;
            // queued priorities 3 and 1 reorder to 1, 3.
            _skillLogicCache.Sort((a, b) => a.PvpNewSkill.Priority - b.PvpNewSkill.Priority); //按照优先级排序
        }

        /// <summary>
        /// Every skill it tries leaves the queue whether it casts or not; failures are dropped and
        /// can be queued again by a later trigger. It stops at the first success and leaves the
        /// rest queued: with [A, B, C], where A finds no target and B casts, C stays.
        /// </summary>
        public void CastSkill()
        {
            if (!CheckCanCastSkill())
            {
                return;
            }

            var castResult = false;
            do
            {
                var skillLogic = _skillLogicCache[0];
                castResult = skillLogic.CastSkill();

                if (castResult)
                {
                    CastingSkillLogic = skillLogic;
                    if (BattleLogicHelper.IsNeedDump())
                    {
                        BattleLogicHelper.Log(string.Format("{0}释放了技能:{1}", PlayerLogic.Entity.PlayerType, skillLogic.PvpNewSkill.Id));
                    }
                }
                skillLogic.IsInCache = false;
                _skillLogicCache.RemoveAt(0);
            } while (castResult == false && _skillLogicCache.Count != 0); //前面的技能因为一些条件没有释放成功，就继续尝试释放下一个技能
        }

        /// <summary>
        /// The finished skill's cooldown still counts from its cast start, since OnSkillOver leaves
        /// the timers alone.
        /// </summary>
        public void StopCastingSkill()
        {
            if (CastingSkillLogic != null)
            {
                CastingSkillLogic.OnSkillOver();
                CastingSkillLogic = null;
            }
        }

        /// <summary>
        /// Ignores cooldown and casting state and only checks whether the normal attack's
        /// attack-range condition holds now. Both this and GetNormalSkillAttackRange need a normal
        /// attack skill to have been created.
        /// </summary>
        public bool CheckNormalSkillCanTrigger()
        {
            return _normalSkill.ForceTriggerSkill(TriggerLogicType.AttackRange, null);
        }

        public void ClearSkillCacheList()
        {
            _skillLogicCache.Clear();
        }

        public bool IsCastSkillOver()
        {
            return CastingSkillLogic == null;
        }



        public bool CheckCanCastSkill()
        {

            if (CastingSkillLogic != null)
            {
                return false; //如果已经存在正在投射的技能，就不再继续释放技能
            }

            if (_skillLogicCache.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Triggers run before the casting skill is advanced, and the finished check runs after, so
        /// a skill that ends this tick is cleared in the same tick.
        /// </summary>
        public void UpdateSkillManagerLogic()  //每一帧进行更新
        {
            if (_isFightBeing)
            {
                TriggerSkill(TriggerLogicType.FightBeginChance);
                _isFightBeing = false;
            }

            TriggerSkill(TriggerLogicType.AttackRange); //被动触发型技能
            TriggerSkill(TriggerLogicType.TimeInterval); //时间间隔型技能

            //这时候已经统计完所有的可以释放的技能了

            if (CastingSkillLogic != null)
            {
                CastingSkillLogic.UpdateSkillLogic(); //正在释放技能的时候一直更新技能效果
            }
            
            //技能已经处理完了，再处理技能释放的流程
            if (CastingSkillLogic != null && CastingSkillLogic.IsCastSkillOver())
            {
                StopCastingSkill();
            }

        }

        public FixedMath.Fix32 GetNormalSkillAttackRange()
        {

            return _normalSkill.TargetLogic.GetAttackRange(); //返回普通技能的最大攻击距离

        }

        private void CreateAllSkill() //根据服务器下发的技能列表，创建技能
        {

            var skillList = PlayerLogic.Entity.PvpArmyConfig.Skill;
            foreach (var skill in skillList)
            {
                CreateSkill(skill);
            }
        }

        /// <summary>
        /// Skips missing rows and passive skills, builds the rest from the pool, and records a
        /// SkillType 1 skill as the normal attack; if several appear, it logs an error and keeps
        /// the last. Dictionary.Add throws if the same skill id is listed twice.
        /// </summary>
        private void CreateSkill(int skillId)
        {
            var skillData = BattleGds.Instance.GetGds<Gds.GdsPvpNewSkill>().GetItemById(skillId);
            if (skillData == null)
            {
                BattleLogicHelper.LogError(string.Format("从{0}中未加载到技能ID为{1}的技能数据表", "PvpNewSkill", skillId));
                return;
            }

            if (skillData.SkillTypeFlag == 2) //2代表被动技能，被动技能在玩家逻辑初始化的时候处理
            {
                return;
            }

            var skillLogic = SkillPool.New();
            skillLogic.InitSkillLogic(skillData, this);
            _skillLogics.Add(skillId, skillLogic);
            if (skillData.SkillType == 1)
            {
                if (_normalSkill != null)
                {
                    BattleLogicHelper.LogError("检测到创建了多个普攻技能");
                }
                _normalSkill = skillLogic;
            }
        }

        private static readonly ObjectPool<SkillLogic> SkillPool = new ObjectPool<SkillLogic>();
    }
}
