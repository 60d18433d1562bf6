/*
 * Executes a list of skills one after another for the PVE battle model, applying damage or
 * healing, stat and action-order events, with a timed pause between skills. Run resets the index
 * and RunSkill advances it. EffectSkill resolves one skill through PVETargetFinder, then either
 * arms a delay that OnUpdate counts down or calls Effect at once, and Effect calls RunSkill for
 * the next skill. The done callback fires once the index passes the last skill. If a skill finds
 * no targets, the battle-over event is raised and the chain stops there without the callback.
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
    public  class PVESkillBuffer
    {
        PVEModelData _data;
        Fix32 _passTime;
        Fix32 _delayTime;
        /// <summary>
        /// Set while a skill's pause is running; OnUpdate only advances time while it is true.
        /// </summary>
        bool _runDelay = false;
        PVESkillModel[] _skillModelAry;
        System.Action _doneCallBack;
        /// <summary>
        /// Starts at -1 so that the first RunSkill increment selects element 0.
        /// </summary>
        int _skillIndex;
        PVETargetFinder _finder;

        public PVESkillBuffer()
        {
        }

        /// <summary>
        /// Must be called before Run; the finder reads its hero lists from the same model data.
        /// </summary>
        public void Init(PVEModelData data)
        {
            _data = data;
            _finder = new PVETargetFinder();
            _finder.init(data);
        }

        public void Run(PVESkillModel[] skills, System.Action doneCallBack)
        {
            // Null or empty input completes synchronously: the callback runs at once and no field
            // is changed.
            if (skills == null || skills.Length == 0)
            {
                if (doneCallBack !=null)
                {
                    doneCallBack.Invoke();
                }
                return;
            }
            _skillIndex = -1;
            _doneCallBack = doneCallBack;
            _skillModelAry = skills;
            RunSkill();
        }

        void RunSkill()
        {
            _skillIndex++;
            // Once the index passes the last element the callback runs; for a three-skill array it
            // fires on the fourth call, with index 3.
            if (_skillIndex <= (_skillModelAry.Length - 1))
            {
                EffectSkill(_skillModelAry[_skillIndex]);
            }
            else
            {
                if (_doneCallBack != null)
                {
                    _doneCallBack();
                }
            }
        }

        void EffectSkill(PVESkillModel skill)
        {
            _passTime = Fix32.Zero;
            PVEHeroModel caster = skill.Caster;
            // A dead caster gets no targets, no events and no pause; Effect moves straight on to
            // the next skill.
            if(caster.Entity.IsDead)
            {
                BattleLogicHelper.Log(String.Format("{0}已经死亡，跳过技能执行", caster.Entity.PveHeroInfo.Id));
                Effect();  //死亡，并不会停止循环，所以这里要做一次结束技能的调用
                return;
            }

            PvESkill skillGDS = skill.PVESkillGDS;
            
            // Pause length in seconds, in the range 2.2 to just under 3.0, drawn from a new
            // System.Random rather than from PVEModelSettings.RandomNext.
            double d = (2.2f + 0.8f * new System.Random().NextDouble());
            _delayTime = (Fix32)d;

            List<PVEHeroModel> targetList = _finder.Get(caster,skill.PVESkillGDS.Id);
            if (targetList != null&&targetList.Count>0)
            {
                List<EffectPair> effectList = new List<EffectPair>();
                foreach (PVEHeroModel heroModel in targetList)
                {
                    // Damage above zero selects the damage path for every target; zero or negative
                    // selects healing, whose formula negates Damage.
                    if(skillGDS.Damage>0)
                    {
                        Fix32 damageValue = CalculateSkillDamage(skill, caster, heroModel);
                        heroModel.TakeDamage(damageValue);

                        EffectPair e1 = new EffectPair();
                        e1.isDamage = true;
                        e1.heroId = heroModel.Entity.PveHeroInfo.Id;
                        e1.value = damageValue;
                        effectList.Add(e1);
                        BattleLogicHelper.Log(String.Format("对目标产生伤害，{0}攻击了{1}", caster.Entity.PveHeroInfo.Id, heroModel.Entity.PveHeroInfo.Id));
                    }
                    else
                    {
                        Fix32 cureValue = CalculateSkillCure(skill, caster, heroModel);
                        int cureReal = heroModel.TakeCure(cureValue);

                        EffectPair e1 = new EffectPair();
                        e1.isDamage = false;
                        e1.heroId = heroModel.Entity.PveHeroInfo.Id;
                        e1.value = cureValue;
                        effectList.Add(e1);
                        BattleLogicHelper.Log(String.Format("对目标产生治疗，{0}治疗了{1}", caster.Entity.PveHeroInfo.Id, heroModel.Entity.PveHeroInfo.Id));
                    }
                }

                // Raised once per skill, after all targets have been processed, with one
                // EffectPair per target.
                if (PVEEventHelper.OnRunSkill != null)
                {
                    PVEEventHelper.OnRunSkill(caster.Entity.PveHeroInfo.Id, skill.PVESkillGDS.Id, effectList);
                }

                if (skillGDS.EventType == 1) //触发特殊事件
                {
                    BattleLogicHelper.Log("触发了光环特殊事件");
                    foreach (PVEHeroModel heroModel in targetList)
                    {
                        // EventPara1 picks the stat: 0 strength, 2 tenacity, 3 alertness, 4 max
                        // HP, 5 speed. Any other value, including 1, changes nothing. EventPara2
                        // is added unchanged to every target.
                        int type = skillGDS.EventPara1;
                        int value = skillGDS.EventPara2;

                        if(type == 0)
                        {
                            heroModel.Entity.AddStrength((Fix32)value);
                        }
                        else if (type == 2)
                        {
                            heroModel.Entity.AddTenacity((Fix32)value);
                        }
                        else if (type == 3)
                        {
                            heroModel.Entity.AddAlertness((Fix32)value);
                        }
                        else if (type == 4)
                        {
                            heroModel.Entity.AddHpMax((Fix32)value);
                        }
                        else if (type == 5)
                        {
                            heroModel.Entity.AddSpeed((Fix32)value);
                        }
                    }
                }
                else if (skillGDS.EventType == 4) //触发特殊事件
                {
                    BattleLogicHelper.Log("触发了特殊事件， 强制使友方随机x个单位移到行动队列最前");

                    // EventPara2 is the count of units to move; the count is 1 when EventPara2 is
                    // zero or negative.
                    int changeCount = 1; //至少1个单位
                    if (skillGDS.EventPara2 > 0)
                    {
                        changeCount = skillGDS.EventPara2; //策划配置错误 暂时改为读取数值
                    }

                    //获取施法者队伍
                    BattleSide casterBattleSide = caster.Entity.BattleSide;
                    // Acts on the caster's own side, whatever side the skill targeted.
                    List<PVEHeroModel> heroModelList = casterBattleSide == BattleSide.Red ? _data.RedHeroList : _data.BlueHeroList;
                    //找出所有存活的角色
                    List<PVEHeroModel> footModelList = new List<PVEHeroModel>();
                    foreach (PVEHeroModel hero in heroModelList)
                    {
                        if (hero != null && !hero.Entity.IsDead)
                        {
                            footModelList.Add(hero);
                        }
                    }

                    // Example: with 2 requested and 2 or fewer living allies, all of them move up.
                    // With more allies, distinct allies are drawn at random and repeats are
                    // rerolled until the count reaches zero.
                    if (changeCount >= footModelList.Count)
                    {
                        //大于单位数量， 则全部人往前提
                        foreach (PVEHeroModel forceHero in footModelList)
                        {
                            forceHero.Entity.ForceActionFirst();
                        }
                    }
                    else
                    {
                        //开始随机提前
                        List<PVEHeroModel> tempForceList = new List<PVEHeroModel>();
                        while (changeCount > 0)
                        {
                            int rndIndex = PVEModelSettings.RandomNext(0, footModelList.Count);
                            if (rndIndex < footModelList.Count)
                            {
                                PVEHeroModel toForceHero = footModelList[rndIndex];

                                if (!tempForceList.Contains(toForceHero))
                                {
                                    tempForceList.Add(toForceHero);
                                    changeCount--;
                                    //插入到下一回合的列表去
                                    toForceHero.Entity.ForceActionFirst();
                                }
                            }
                        }
                        tempForceList.Clear();
                    }
                }

                // _passTime was just reset to zero and _delayTime is at least 2.2, so this takes
                // the delay path; OnUpdate finishes the skill later.
                if (_delayTime > _passTime)
                {
                    _runDelay = true;
                }
                else
                {
                    Effect();
                }

            }
            else
            {
                BattleLogicHelper.Log("技能执行的过程中，选择目标是空的，说明对方全部死亡，直接结束战斗");
                if(PVEEventHelper.OnPVEBattleOverAction != null)
                {
                    // Passes true when the caster is on the red side.
                    bool isAttack = caster.Entity.BattleSide == BattleSide.Red ? true : false;
                    PVEEventHelper.OnPVEBattleOverAction(isAttack);
                }
                return;
            }
        }


        /// <summary>
        /// Called from outside with the elapsed frame time. When the total reaches the delay, time
        /// is reset and the next skill starts. The flag allows only one pause at a time.
        /// </summary>
        public void OnUpdate(Fix32 delta)
        {
            if (_runDelay)
            {
                _passTime += delta;
                if (_passTime >= _delayTime)
                {
                    _passTime = Fix32.Zero;
                    _runDelay = false;
                    Effect();
                }
            }
        }


        void Effect()
        {
            BattleLogicHelper.Log(String.Format("技能经过{0}秒表现", (float)_passTime));
            RunSkill();
        }

        /// <summary>
        /// 技能伤害计算 eg技能20001-效果1S=att*ab*dam1*(1+ex)*guild*cm*R
        /// </summary>
        /// <returns></returns>
        Fix32 CalculateSkillDamage(PVESkillModel skillModel, PVEHeroModel attacker, PVEHeroModel defender)
        {
            // Defence-adjusted attack: S*S/(S + T*(10000-IgnoreDef)/10000). With strength 100 and
            // tenacity 100, IgnoreDef 0 gives 10000/200 = 50. IgnoreDef 5000 gives 10000/150,
            // about 66.7.
            Fix32 strengthValue = attacker.Entity.Strength * attacker.Entity.Strength / (attacker.Entity.Strength + ((defender.Entity.Tenacity *(10000 - skillModel.PVESkillGDS.IgnoreDef))/10000)); //att
            Fix32 baseDamage = (Fix32)skillModel.PVESkillGDS.Damage / (Fix32)10000; //dam1
            Fix32 antiValue = (Fix32)10000;
            // AntiDic holds per-army-type bonuses in ten-thousandths. An entry of 2000 for the
            // defender's type makes this factor 1.2; a type with no entry leaves it at 1.0.
            if (skillModel.AntiDic.ContainsKey(defender.Entity.ArmsData.Type))
            {
                antiValue += skillModel.AntiDic[defender.Entity.ArmsData.Type];
            }
            antiValue /= 10000; //ab
            Fix32 extendDamage = (Fix32)10000;
            if (skillModel.PVESkillGDS.EventType == 2)  //触发额外的伤害
            {
                int rndNumber = PVEModelSettings.RandomNext(1,10001); //+0.001 -> 闭上 10001随机概率产生的数字 {1,10000}
                // On a successful roll the chance itself becomes the bonus: EventPara2 3000 adds
                // 3000, giving a factor of 1.3.
                if (rndNumber < skillModel.PVESkillGDS.EventPara2) //说明小于随机概率值
                {
                    extendDamage += skillModel.PVESkillGDS.EventPara2;
                }
            }
            extendDamage /= 10000; //ex
            // Scales with the attacker's own health: 1.0 at full HP, 0.75 at half, 0.5 at zero.
            Fix32 guildValue = ((attacker.Entity.HpMax+attacker.Entity.Hp)/ (attacker.Entity.HpMax*2)); //guild 士气万分比
            Fix32 cmValue = (Fix32)10000;

            //会心或闪避
            Fix32 hitRate = 2000 * attacker.Entity.Alertness / (defender.Entity.Alertness + defender.Entity.Tenacity);
            Fix32 rnd = (Fix32)PVEModelSettings.RandomNext(1, 10001);
            //会心一击
            if (rnd < hitRate || rnd >= 8000)
            {
                cmValue = 17500;
            }
            //闪避
            else
            {
                Fix32 miss = 2000 * defender.Entity.Alertness / (attacker.Entity.Alertness + attacker.Entity.Strength);
                Fix32 missRnd = (Fix32)PVEModelSettings.RandomNext(1, 10001);
                if (missRnd < miss || missRnd >= 5000)
                {
                    cmValue = 5000;
                }
            }
            cmValue /= 10000; //cm
            // Spread factor: RandomNext(9500, 10501) divided by 10000, so roughly 0.95 to 1.05.
            Fix32 randomValue = ((Fix32)PVEModelSettings.RandomNext(9500, 10501)) / (Fix32)10000; //R
            
            BattleLogicHelper.Log(String.Format("strengthValue {0} baseDamage {1} antiValue {2} extendDamage {3} guildValue {4} cmValue {5} randomValue {6}", 
                (float)strengthValue,(float)baseDamage,(float)antiValue,(float)extendDamage,(float)guildValue,(float)cmValue,(float)randomValue));
            Fix32 damageValue = strengthValue * baseDamage * antiValue * extendDamage * guildValue * cmValue * randomValue;
            // Only red-side attackers get the extra multiplier (enemyDamageBonus + 10000) *
            // enemyDamageCount / 10000. With bonus 0 and count 1 the damage is unchanged.
            if (attacker.Entity.BattleSide == BattleSide.Red)
            {
                Fix32 count = (PVEModelSettings.enemyDamageBonus + 10000) * PVEModelSettings.enemyDamageCount / 10000;
                damageValue = damageValue * count;
            }
            // Every hit deals at least 1, including dodged hits and tiny results.
            if (damageValue < (Fix32)1)
            {
                damageValue = (Fix32)1;
            }

            BattleLogicHelper.Log(String.Format("{0}技能伤害值是{1}", skillModel.PVESkillGDS.Id, ((float)damageValue)));

            return damageValue;
        }

        /// <summary>
        /// 技能治疗计算
        /// </summary>
        /// <returns></returns>
        Fix32 CalculateSkillCure(PVESkillModel skillModel, PVEHeroModel attacker, PVEHeroModel defender)
        {
            // Healing uses half the attacker's strength and negates Damage, so Damage -5000 gives
            // 0.5. Example: strength 200 at full HP heals about 100 * 0.5 = 50 before the spread.
            Fix32 strengthValue = attacker.Entity.Strength / 2; 
            Fix32 baseDamage = (Fix32)skillModel.PVESkillGDS.Damage / (Fix32)(-10000); //dam1
            Fix32 extendDamage = (Fix32)1;
            if (skillModel.PVESkillGDS.EventType == 2)  //触发额外的治疗
            {
                int rndNumber = PVEModelSettings.RandomNext(1, 10001); //+0.001 -> 闭上 10001随机概率产生的数字 {1,10000}
                if (rndNumber < skillModel.PVESkillGDS.EventPara2) //说明小于随机概率值
                {
                    extendDamage += (Fix32)skillModel.PVESkillGDS.EventPara2 / (Fix32)10000;
                }
            }
            // Same 0.5 to 1.0 health scaling as the damage formula, written as 0.5 + Hp/HpMax/2.
            Fix32 guildValue = (Fix32)0.5f+attacker.Entity.Hp/attacker.Entity.HpMax/2; //士气
            Fix32 randomValue = ((Fix32)PVEModelSettings.RandomNext(9500, 10501)) / (Fix32)10000; //R

            Fix32 damageValue = strengthValue * baseDamage * extendDamage * guildValue * randomValue;
            // A Damage of zero makes the product zero, so the floor turns it into a heal of 1.
            if (damageValue < (Fix32)1)
            {
                damageValue = (Fix32)1;
            }
            return damageValue;
        }
    }

}
