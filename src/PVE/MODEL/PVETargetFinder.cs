/*
 * Chooses the targets of a PVE skill from the hero lists in the shared model data. Positions are
 * encoded as row*1000 + column, with rows 0, 1000 and 2000 and columns 0 to 2. GetDefault picks
 * one living hero by scanning rows in a fixed order, starting at the caster's column and moving
 * outward. The line, row and neighbour shapes are built around that hero. Get reads the skill's
 * ActionTarget, switches to the caster's own side for friendly shapes, and falls back to the first
 * living hero on the target side when a shape finds nobody.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using FixedMath;
using UFramework;

namespace PVE.MODEL
{
    public class PVETargetFinder
    {
        PVEModelData _data;
        public PVETargetFinder()
        {
        }

        /// <summary>
        /// Must run before Get; only the two hero lists of the data are read.
        /// </summary>
        public void init(PVEModelData data)
        {
            _data = data;
        }
        public List<PVEHeroModel> Get(PVEHeroModel caster,int skillId)
        {
            BattleSide selfSide = caster.Entity.BattleSide;
            // The enemy side is the default; the friendly branches below overwrite it with the
            // caster's side.
            BattleSide sideTarget = selfSide == BattleSide.Red ?  BattleSide.Blue : BattleSide.Red;

            List<PVEHeroModel> targetList = new List<PVEHeroModel>();

            //获得技能配置
            PvESkill skillGDS = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);

            int actionTarget = skillGDS.ActionTarget;
            
            BattleLogicHelper.Log(String.Format("开始选择目标，技能选择行动目标的配置ID {0}", actionTarget));

            //1.设置默认目标，单体， 近战-靠近城
            if(actionTarget == (int)PVESKillActionTarget.FrontRowOneEnemy)
            {
                SetDefault(caster, targetList, sideTarget);
            }
            //2.设置直线， 近战-靠近城
            else if(actionTarget == (int)PVESKillActionTarget.LineEnemy)
            {
                SetLine(caster, targetList, sideTarget);
            }
            //3，设置一排， 近战-靠近城
            else if (actionTarget == (int)PVESKillActionTarget.FrontRowEnemy)
            {
                SetRow(caster, targetList, sideTarget);
            }
            //4.设置相邻， 近战-靠近城
            else if (actionTarget == (int)PVESKillActionTarget.NeighborEnemy)
            {
                SetNeighbor(caster, targetList, sideTarget);
            }
            //5，全部人，，近战-靠近城
            else if(actionTarget == (int)PVESKillActionTarget.AllEnemy)
            {
                SetAll(targetList, sideTarget);
            }
            //6.设置默认目标单体，远程-靠近城
            else if (actionTarget == (int)PVESKillActionTarget.BackRowOneEnemy)
            {
                SetDefault(caster, targetList, sideTarget, false);
            }
            //7,设置一排远程
            else if(actionTarget == (int)PVESKillActionTarget.BackRowEnemy)
            {
                SetRow(caster, targetList, sideTarget, false);
            }
            //8,随机X个目标 ， 近战-靠近城
            else if(actionTarget == (int)PVESKillActionTarget.RandomXEnemy)
            {
                SetRandomX(skillGDS, targetList, sideTarget);
            }
            //21.设置默认目标，单体， 近战-自身
            else if (actionTarget == (int)PVESKillActionTarget.Self)
            {
                // Returns the caster alone. sideTarget is still set, so the fallback below would
                // search the caster's side.
                sideTarget = caster.Entity.BattleSide;
                targetList.Add(caster);
            }
            //22.设置直线， 近战-自身
            else if (actionTarget == (int)PVESKillActionTarget.SelfLine)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetLine(caster, targetList, sideTarget);
            }
            //23，设置一排， 近战-自身
            else if (actionTarget == (int)PVESKillActionTarget.SelfRow)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetRow(caster, targetList, sideTarget);
            }
            //24.设置相邻， 近战-自身
            else if (actionTarget == (int)PVESKillActionTarget.SelfAndNeighbor)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetNeighbor(caster, targetList, sideTarget);
            }
            //25，全部人，，近战-自身
            else if (actionTarget == (int)PVESKillActionTarget.AllFriend)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetAll(targetList, sideTarget);
            }
            //26.设置生命最小的X个目标- 仅限于友方, 治疗用的
            else if (actionTarget == (int)PVESKillActionTarget.HpMinXFriend)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetHpMinXFriend(skillGDS, targetList, sideTarget);
            }
            //27,随机X个目标，仅限于友方， 如治疗，加buff
            else if(actionTarget == (int)PVESKillActionTarget.RandomXFriend)
            {
                sideTarget = caster.Entity.BattleSide; //设置成队友目标
                SetRandomX(skillGDS, targetList, sideTarget);
            }
            else
            {
                //其它以后添加，目前默认处理
                SetDefault(caster, targetList, sideTarget, true);
            }

            //容错评判
            if (targetList.Count == 0)
            {
                BattleLogicHelper.Log(string.Format("没有找到行动目标，将默认找一个，行动目标配置ID是 {0}", actionTarget));
                //bug容错：如果经过剔除死亡，目标为空，说明有BUG，请再一次检查计算到敌人队伍大家都没有找到，强制换一个目标 #强制原因     战场演出，以目标受击帧为准，强制死亡，无论有什么buff
                List<PVEHeroModel> tempList = HeroList(sideTarget);
                foreach (PVEHeroModel hero in tempList)
                {
                    if (!hero.Entity.IsDead)
                    {
                        targetList.Add(hero);
                        break;
                    }
                }
                // The list is returned empty, and EffectSkill treats an empty list as the end of
                // the battle.
                if (targetList.Count == 0)
                {
                    BattleLogicHelper.Log(string.Format("敌人已经被杀光,所以没有可选择的目标，应该结束战斗"));
                    //敌方已经杀光，这里是BUG,应该在上一层停止战斗
                }
            }

            return targetList;
        }

        /// <summary>
        /// isFrontRow true scans rows from 2000 down to 0; false scans from 0 up to 2000.
        /// </summary>
        void SetDefault(PVEHeroModel caster, List<PVEHeroModel> targetList, BattleSide targetSide, bool isFrontRow = true)
        {
            //首先找到同一列
            List<PVEHeroModel> heroList = HeroList(targetSide);
            PVEHeroModel heroModel = GetDefault(caster, heroList, isFrontRow);  //true前三排，false后三排

            if (heroModel != null)
            {
                targetList.Add(heroModel);
            }
        }

        void SetLine(PVEHeroModel caster, List<PVEHeroModel> targetList, BattleSide targetSide)
        {
            List<PVEHeroModel> heroList = HeroList(targetSide);
            PVEHeroModel defaultModel = GetDefault(caster, heroList);
            if (defaultModel == null)
            {
                return;
            }
            int[] posArray = new int[3];
            int posIndex = defaultModel.Entity.PositionIndex;
            // Fills one column across all three rows: 1002 gives {2002, 1002, 2}. Dead or empty
            // slots are skipped, so 1 to 3 heroes are added, in list order rather than position
            // order.
            if (posIndex >= 2000) //后一排
            {
                posArray[0] = posIndex;
                posArray[1] = posIndex - 1000;
                posArray[2] = posIndex - 2000;
            }
            else if (posIndex < 2000 && posIndex >= 1000) //中间一排
            {
                posArray[0] = posIndex + 1000;
                posArray[1] = posIndex;
                posArray[2] = posIndex - 1000;
            }
            else //前一排
            {
                posArray[0] = posIndex + 2000;
                posArray[1] = posIndex + 1000;
                posArray[2] = posIndex;
            }

            foreach (PVEHeroModel hero in heroList)
            {
                foreach(int pos in posArray)
                {
                    if (!hero.Entity.IsDead && pos == hero.Entity.PositionIndex)
                    {
                        targetList.Add(hero);
                    }
                }
            }
        }

        void SetRow(PVEHeroModel caster, List<PVEHeroModel> targetList, BattleSide targetSide, bool isFront = true)
        {
            List<PVEHeroModel> heroList = HeroList(targetSide);
            PVEHeroModel defaultModel = GetDefault(caster, heroList,isFront);
            if (defaultModel == null)
            {
                return;
            }
            int[] posArray = new int[3];
            int posIndex = defaultModel.Entity.PositionIndex;
            int posStart = 0;
            // The row start is the thousands part of the index: 1001 gives 1000, 1001 and 1002.
            if (posIndex >= 2000) 
            {
                posStart = 2000;
            }
            else if (posIndex < 2000 && posIndex >= 1000) //中间一排
            {
                posStart = 1000;
            }
            else //前一排
            {
                posStart = 0;
            }
            for(int i = 0;i<3;i++)
            {
                posArray[i] = posStart + i;
            }
            
            foreach (PVEHeroModel hero in heroList)
            {
                foreach (int pos in posArray)
                {
                    if (!hero.Entity.IsDead && pos == hero.Entity.PositionIndex)
                    {       
                        targetList.Add(hero);
                    }
                }
            }
        }

        void SetNeighbor(PVEHeroModel caster, List<PVEHeroModel> targetList, BattleSide targetSide)
        {
            List<PVEHeroModel> heroList = HeroList(targetSide);
            PVEHeroModel defaultModel = GetDefault(caster, heroList);
            if (defaultModel == null)
            {
                return;
            }
            List<int> posArray = new List<int>();
            int posIndex = defaultModel.Entity.PositionIndex;
            posArray.Add(posIndex);
            //判断当前位置能不能往上
            int l = (posIndex + 1000) % 1000;
            if (l + 1 <= 2)
            {
                posArray.Add(posIndex + 1);
            }
            if (l - 1 >= 0)
            {
                posArray.Add(posIndex - 1);
            }
            if ((posIndex - 1000) >= 0)
            {
                posArray.Add(posIndex - 1000);
            }
            
            
            foreach (PVEHeroModel hero in heroList)
            {
                foreach (int pos in posArray)
                {
                    if (!hero.Entity.IsDead && pos == hero.Entity.PositionIndex)
                    {
                        targetList.Add(hero);
                    }
                }
            }
        }

        void SetAll(List<PVEHeroModel> targetList, BattleSide targetSide)
        {
            List<PVEHeroModel> heroList = HeroList(targetSide);
            foreach (PVEHeroModel hero in heroList)
            {
                if (!hero.Entity.IsDead)
                {
                    targetList.Add(hero);
                }
            }
        }

        /// <summary>
        /// 设置随机的多个目标
        /// </summary>
        /// <param name="skillGDS"></param>
        /// <param name="targetList"></param>
        /// <param name="targetSide"></param>
        void SetRandomX(PvESkill skillGDS, List<PVEHeroModel> targetList, BattleSide targetSide)
        {
            List<PVEHeroModel> heroList = HeroList(targetSide);
            // A TargetNum of zero or less means one target.
            int times = 1; //至少1个目标
            if (skillGDS.TargetNum > 0)
            {
                times = skillGDS.TargetNum;
            }
            RandomX(targetList, heroList, times);
        }

        void SetHpMinXFriend(PvESkill skillGDS, List<PVEHeroModel> targetList, BattleSide targetSide)
        {
            int rCount = 1; //至少1个目标
            if (skillGDS.TargetNum > 0)
            {
                rCount = skillGDS.TargetNum;
            }
            List<PVEHeroModel> heroList = HeroList(targetSide);

            //排序
            heroList.Sort((PVEHeroModel a, PVEHeroModel b) =>
            {
                return a.Entity.HpPercent - b.Entity.HpPercent;
            });

            //然后按顺序取存活的生命最小的X个
            foreach (PVEHeroModel hero in heroList)
            {
                // Stops after rCount living heroes; dead heroes are skipped and do not use up the
                // count.
                if (rCount <= 0)
                {
                    break;
                }
                if (hero != null && !hero.Entity.IsDead)
                {
                    targetList.Add(hero);
                    rCount--;
                }
            }
        }

        //RCount 随机产生的数量
        void RandomX(List<PVEHeroModel> targetList, List<PVEHeroModel> targetHeroList, int rCount)
        {
            //开始随机筛选数量
            List<PVEHeroModel> newList = new List<PVEHeroModel>();
            foreach (PVEHeroModel hero in targetHeroList)
            {
                if (hero != null && !hero.Entity.IsDead)
                {
                    newList.Add(hero);
                }
            }
            //如果存货的数量少于 配置需要随机数量 直接返回存货的目标
            if (rCount >= newList.Count)
            {
                targetList.AddRange(newList);
            }
            else
            {
                //有足够的目标
                while (rCount > 0)
                {
                    int rndIndex = PVEModelSettings.RandomNext(0, newList.Count);
                    if (rndIndex < newList.Count)
                    {
                        PVEHeroModel toForceHero = newList[rndIndex];
                        if (!targetList.Contains(toForceHero))
                        {
                            targetList.Add(toForceHero);
                            rCount--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same single-enemy choice as FrontRowOneEnemy, returned directly. It returns null when
        /// the enemy list is empty or no enemy at the scanned positions is alive.
        /// </summary>
        public PVEHeroModel GetArpgTarget(PVEHeroModel caster)
        {
            BattleSide selfSide = caster.Entity.BattleSide;
            BattleSide sideTarget = selfSide == BattleSide.Red ? BattleSide.Blue : BattleSide.Red;

            //首先找到同一列
            List<PVEHeroModel> heroList = HeroList(sideTarget);

            return GetDefault(caster, heroList);
        }

        PVEHeroModel GetDefault(PVEHeroModel Caster, List<PVEHeroModel> targetHeroList, bool isFrontRow = true)
        {
            if (targetHeroList == null || targetHeroList.Count == 0)
            {
                BattleLogicHelper.LogError("敌人列表为空，找不到行动目标");
                return null;
            }
            // The caster's LineInFormation is the column the search starts from.
            int line = Caster.Entity.LineInFormation;
            List<int> posList = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                // Row order is 2000, 1000, 0 for the front and 0, 1000, 2000 for the back.
                int startIndex = isFrontRow ? 2000 - i * 1000 : (i * 1000);
                //相同的行，加入列表
                posList.Add(startIndex + line);

                //相邻的位置，加入列表
                for (int j = 0; j < 3; j++)
                {
                    int posNoAdd = line + (j + 1);
                    if (posNoAdd <= 2)
                    {
                        posList.Add(startIndex + posNoAdd);
                    }
                    int posNoJian = line - (j + 1);
                    if (posNoJian >= 0)
                    {
                        posList.Add(startIndex + posNoJian);
                    }
                }
            }

            //开始对比
            foreach (int pos in posList)
            {
                for (int i = 0; i < targetHeroList.Count; i++)
                {
                    PVEHeroModel hero = targetHeroList[i];
                    if (!hero.Entity.IsDead && hero.Entity.PositionIndex == pos)
                    {
                        return hero;
                    }
                }
            }
            BattleLogicHelper.Log("没有找到默认目标, 可以认为敌方已经死光了");
            return null;
        }

        List<PVEHeroModel> HeroList(BattleSide side)
        {
            // Returns the list objects from _data themselves, so an in-place change such as the
            // sort in SetHpMinXFriend affects the shared data.
            return side == BattleSide.Red ? _data.RedHeroList : _data.BlueHeroList;
        }

    }

}
