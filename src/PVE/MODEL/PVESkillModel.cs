/*
 * Wraps one skill's configuration together with its caster and decides when the skill fires. Init
 * stores both and parses the anti-army string into AntiDic for the damage formula. CanTrigger
 * requires the timing to equal the configured TriggerTiming and both configured conditions to
 * pass. It then resets the counters those conditions used, so hit-count and death-count triggers
 * restart from zero after firing.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using FixedMath;

namespace PVE.MODEL
{
    public class PVESkillModel
    {
        public PVESkillModel()
        {
        }

        public UFramework.PvESkill PVESkillGDS
        {
            get;
            private set;
        }

        public PVEHeroModel Caster
        {
            get;
            private set;
        }

        /// <summary>
        /// Maps army type to a bonus in ten-thousandths; the damage formula reads it as (10000 +
        /// bonus) / 10000.
        /// </summary>
        public Dictionary<int, Fix32> AntiDic
        {
            get;
            private set;
        }

        public void Init(UFramework.PvESkill pveSkill, PVEHeroModel heroModel)
        {
            PVESkillGDS = pveSkill;
            Caster = heroModel;
            AntiDic = new Dictionary<int, Fix32>();

            if (!string.IsNullOrEmpty(PVESkillGDS.AntiArmyRate))
            {
                string str = PVESkillGDS.AntiArmyRate;
                // Entries are split by '|', and each entry is "type;value". For example,
                // "1;2000|3;-1000" gives {1: 2000, 3: -1000}. A repeated type makes Dictionary.Add
                // throw, and a non-integer part makes int.Parse throw.
                string[] strArray = str.Split('|');
                foreach (string anti in strArray)
                {
                    string[] antiDetail = anti.Split(';');
                    int type = int.Parse(antiDetail[0]);
                    int value = int.Parse(antiDetail[1]);
                    AntiDic.Add(type, (Fix32)value);
                }
            }
        }

        public int SortFactor
        {
            get
            {
                // The ordering key is the configured TriggerSequence.
                return PVESkillGDS.TriggerSequence;
            }
        }

        public bool CanTrigger(PVESkillTriggerTiming timing)
        {
            if(PVESkillGDS != null && (int)timing == PVESkillGDS.TriggerTiming)
            {
                BattleLogicHelper.Log(String.Format("{0}技能触发条件1  {1}, 参数1 {2}，条件2，{3}， 参数2，{4}", PVESkillGDS.Id, PVESkillGDS.Trigger1, PVESkillGDS.TriggerPara1, PVESkillGDS.Trigger2, PVESkillGDS.TriggerPara2));
                // Both conditions are evaluated every time, so a probability condition still rolls
                // when the other condition fails.
                bool result1 = CheckTriggerCondition(PVESkillGDS.Trigger1, PVESkillGDS.TriggerPara1);
                bool result2 = CheckTriggerCondition(PVESkillGDS.Trigger2, PVESkillGDS.TriggerPara2);
                if(result1 && result2)
                {
                    ClearAfterTrigger();
                    return true;
                }  
            }
            return false;
        }

        bool CheckTriggerCondition(int trigger, int para)
        {
            //无配置，
            if(trigger == (int)PVESkillTriggerCondition.None)
            {
                return true;
            }
            //概率触发
            else if(trigger == (int)PVESkillTriggerCondition.Probability)
            {
                // Example: para 2500 passes when the roll is below 2500.
                int rndNumber = PVEModelSettings.RandomNext(1, 10001); //+0.001 -> 闭上 10001随机概率产生的数字 {1,10000}
                if (rndNumber < para) //说明小于随机概率值
                {
                    BattleLogicHelper.Log(string.Format("{0}技能, 概率触发成功，参数概率是{1},随机的概率是{2}", PVESkillGDS.Id, para, rndNumber));
                    return true;
                }
                return false;
            }
            //触发剩余血量万分比
            else if(trigger == (int)PVESkillTriggerCondition.HpPercent)
            {
                // Example: para 3000 fires at 30% health or below, since 3000/10000 = 0.3.
                Fix32 rate = Caster.Entity.Hp / Caster.Entity.HpMax;
                if (rate <= (Fix32)para / (Fix32)10000)
                {
                    BattleLogicHelper.Log(string.Format("{0}技能, 剩余血量万分比触发成功", PVESkillGDS.Id));
                    return true;
                }
                return false;
            }
            //自身死亡
            else if(trigger == (int)PVESkillTriggerCondition.SelfDead)
            {
                if (Caster.Entity.IsDead)
                {
                    BattleLogicHelper.Log(string.Format("{0}技能, 自身死亡触发成功", PVESkillGDS.Id));
                    return true;
                }
                return false;
            }
            //自身受到攻击X后触发
            else if(trigger == (int)PVESkillTriggerCondition.SelfHitCount)
            {
                // ClearAfterTrigger resets HitCount when the skill fires, so the skill fires again
                // only once HitCount climbs back to para.
                if (Caster.Entity.HitCount >= para)
                {
                    BattleLogicHelper.Log(string.Format("{0}技能, 自身死亡触发成功", PVESkillGDS.Id));
                    return true;
                }
                return false;
            }
            //我方，友方每死亡x个触发
            else if(trigger == (int)PVESkillTriggerCondition.FriendDeadCount)
            {
                // The death counters are static in PVEModelSettings and shared by every skill on
                // that side; the first skill to fire resets the counter for all of them.
                if (Caster.Entity.BattleSide == BattleSide.Red)
                {
                    if (PVEModelSettings.RedDeadCount >= para)
                    {
                        BattleLogicHelper.Log(string.Format("{0}技能, 我方，友方每死亡x个触发成功", PVESkillGDS.Id));
                        return true;
                    }
                }
                else
                {
                    if (PVEModelSettings.BlueDeadCount >= para)
                    {
                        BattleLogicHelper.Log(string.Format("{0}技能, 敌方，友方每死亡x个触发成功", PVESkillGDS.Id));
                        return true;
                    }
                }
            }

            // Unknown condition ids and unmet death counts fall through to false.
            return false;
        }
        
        void ClearAfterTrigger()
        {
            if(PVESkillGDS.Trigger1 == (int)PVESkillTriggerCondition.SelfHitCount || PVESkillGDS.Trigger2 == (int)PVESkillTriggerCondition.SelfHitCount)
            {
                // Resets only the counters that the fired conditions read, and only for the
                // caster's side.
                Caster.Entity.ClearHitCount();
            }
            if (PVESkillGDS.Trigger1 == (int)PVESkillTriggerCondition.FriendDeadCount || PVESkillGDS.Trigger2 == (int)PVESkillTriggerCondition.FriendDeadCount)
            {
                if (Caster.Entity.BattleSide == BattleSide.Red)
                {
                    PVEModelSettings.RedDeadCount = 0;
                }
                else
                {
                    PVEModelSettings.BlueDeadCount = 0;
                }
            }
        }
    }
}
