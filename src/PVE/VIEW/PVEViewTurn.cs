/*
 * Turns battle logic skill events into visuals. Init subscribes to the run-skill, ARPG run-skill
 * and skip events on PVEEventHelper, and once skip arrives every later skill event is ignored. For
 * a turn skill, the config's BulletHitType chooses between one ground shot at a position derived
 * from the first affected hero and one shot per affected hero; a selection ring then marks the
 * attacker. An ARPG skill fires a single shot at one defender with a zero amount. Rings are loaded
 * on first use under the root set by SetRoot, which must be called first.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using PVE.MODEL;
using UFramework;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEViewTurn
    {
        private Transform _root;

        private Dictionary<long, PVEHeroView> _heroViewDic;

        /// <summary>
        /// Set by the skip event and not cleared in this class, so skipping lasts for the rest of
        /// this instance's life.
        /// </summary>
        private bool _isSkip;

        /// <summary>
        /// One ring per side, created once and then moved and toggled.
        /// </summary>
        private GameObject _selectRedEffect;
        private GameObject _selectBlueEffect;

        public void SetRoot(Transform root)
        {
            _root = root;
        }

        public void Init(Dictionary<long, PVEHeroView> heroViewDic)
        {
            _heroViewDic = heroViewDic;
            PVEEventHelper.OnRunSkill += OnRunSkill;
            PVEEventHelper.OnArpgRunskill += OnArpgRunskill;
            PVEEventHelper.OnSkipPve += OnSkipPve;
        }

        private void OnSkipPve()
        {
            _isSkip = true;
        }

        /// <summary>
        /// 释放技能
        /// 技能因为打在地上和打在某个目标身上是不一样的机制, 这里其实应该进行区分, 单独使用表格中的BulletHitType字段进行区分, 使用OnHitGround 和 OnHitHero 进行处理.
        /// 现在会产生一个问题, 打在地上的技能如果要显示在不同的效果,则需要在地上的子弹中进行switch判断来修改特效位置,后续技能扩展会很费劲.
        /// </summary>
        /// <param name="skillId"></param>
        /// <param name="effects"></param>
        /// <param name="attacker"></param>
        private void OnRunSkill(long attacker, int skillId, List<EffectPair> effects)
        {
            if (_isSkip)
            {
                return;
            }
            // An unknown attacker Id is logged; a destroyed attacker view is skipped silently,
            // with no shot and no ring.
            if (_heroViewDic.ContainsKey(attacker))
            {
                var attackerView = _heroViewDic[attacker];
                if (attackerView)
                {
                    var pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
                    // Any BulletHitType other than HitGround is treated as hitting heroes.
                    if (pveSkill.BulletHitType == (int) BulletHitType.HitGround)
                    {
                        OnHitGround(attackerView, pveSkill, effects);
                    }
                    else
                    {
                        OnHitHero(attackerView, skillId, effects);
                    }
                    ShowSelectEffect(attackerView);
                }
            }
            else
            {
                BattleLogicHelper.LogError(string.Format("显示列表中没有找到对应的英雄ID {0}", attacker));
            }
        }

        private void OnHitGround(PVEHeroView attackerView, PvESkill pveSkill, List<EffectPair> effects)
        {
            // Only the first effect's hero sets the anchor: its slot index, row, line and side. If
            // there are no effects or that hero has no view, the indexes stay 0, the side stays
            // Blue and the anchor stays Vector3.zero. Effects whose hero has no view are left out
            // of the pairs.
            var blockIndex = 0;
            var rowIndex = 0;
            var lineIndex = 0;
            Vector3 targetPos = Vector3.zero;
            Vector3 firstTargetPos = Vector3.zero;
            BattleSide side = BattleSide.Blue;
            var viewPairs = new List<ViewEffectPair>();
            if (null != effects && effects.Count > 0)
            {
                var effectHeroId = effects[0].heroId;
                if (_heroViewDic.ContainsKey(effectHeroId))
                {
                    var effectHeroView = _heroViewDic[effectHeroId];
                    blockIndex = effectHeroView.HeroModel.Entity.PositionIndex;
                    rowIndex = effectHeroView.HeroModel.Entity.RowInFormation;
                    lineIndex = effectHeroView.HeroModel.Entity.LineInFormation;
                    side = effectHeroView.HeroModel.Entity.BattleSide;
                    // The first target's slot position, offset by side.
                    firstTargetPos = PVEViewData.GetPos(blockIndex, side);
                    targetPos = firstTargetPos;
                }
                foreach (var effectPair in effects)
                {
                    if (_heroViewDic.ContainsKey(effectPair.heroId))
                    {
                        var viewPair = new ViewEffectPair();
                        viewPair.defender = _heroViewDic[effectPair.heroId];
                        viewPair.effectValue = effectPair.value;
                        viewPair.isDamage = effectPair.isDamage;
                        viewPairs.Add(viewPair);
                    }
                }
            }

            // All lookups use the first target's side. Line-wide cases read key 1000 + lineIndex,
            // so lineIndex 2 reads 1002. Row-wide cases read rowIndex * 1000 + 1, so rowIndex 3
            // reads 3001, and whole-side cases read 1001. These keys must have been added with
            // AddPos, or the shot goes to Vector3.zero. Every other case, including unknown
            // values, uses the first target's position.
            switch (pveSkill.ActionTarget)
            {
                case 1://己方前排
                    targetPos = firstTargetPos;
                    break;
                case 2://己方所有一线位置(中排)
                    targetPos = PVEViewData.GetPos(1000+lineIndex,side);
                    break;
                case 3://己方所有兄弟位置(本排)
                    targetPos = PVEViewData.GetPos(rowIndex*1000+1,side);
                    break;
                case 4://己方当前位置(自身)
                    targetPos = firstTargetPos;
                    break;
                case 5://己方所有位置(敌方也是如此)
                    targetPos = PVEViewData.GetPos(1001, side);
                    break;
                case 6://敌方前排
                    targetPos = firstTargetPos;
                    break;
                case 7://敌方所有兄弟位置（本排）
                    targetPos = PVEViewData.GetPos(rowIndex*1000+1, side);
                    break;
                case 8://敌方当前位置（与目标一致）
                    targetPos = firstTargetPos;
                    break;
                case 21://2倍
                    targetPos = firstTargetPos;
                    break;
                case 22://2倍
                    targetPos = PVEViewData.GetPos(1000+lineIndex, side);
                    break;
                case 23://2倍
                    targetPos = PVEViewData.GetPos(rowIndex*1000+1, side);
                    break;
                case 24://2倍
                    targetPos = firstTargetPos;
                    break;
                case 25://2倍
                    targetPos = PVEViewData.GetPos(1001, side);
                    break;
                case 26://2倍
                    targetPos = firstTargetPos;
                    break;
                case 27://2倍
                    targetPos = firstTargetPos;
                    break;
                default:

                    targetPos = firstTargetPos;
                    break;
            }
            // A single shot is fired, however many heroes are affected.
            attackerView.FireToGround(pveSkill.Id, targetPos, viewPairs);
        }

        /// <summary>
        /// Fires one shot per effect whose hero has a live view, each with its own amount cast to
        /// int and its own damage flag; the other effects are skipped.
        /// </summary>
        private void OnHitHero(PVEHeroView attackerView, int skillId, List<EffectPair> effects)
        {
            foreach (var pair in effects)
            {
                var defenderId = pair.heroId;
                var effectValue = (int) pair.value;
                var isDamage = pair.isDamage;
                if (_heroViewDic.ContainsKey(defenderId))
                {
                    var defenderView = _heroViewDic[defenderId];
                    if (defenderView)
                    {
                        attackerView.FireToHero(skillId, defenderView, effectValue, isDamage);
                    }
                }
            }
        }

        /// <summary>
        /// ARPG作战释放技能
        /// </summary>
        /// <param name="casterId"></param>
        /// <param name="skillId"></param>
        /// <param name="defenderId"></param>
        private void OnArpgRunskill(long casterId, int skillId, long defenderId)
        {
            if (_isSkip)
            {
                return;
            }
            // An unknown caster Id is ignored silently, unlike in OnRunSkill.
            if (_heroViewDic.ContainsKey(casterId))
            {
                var attackerView = _heroViewDic[casterId];
                if (attackerView)
                {
                    // A caster already in a skill ignores the request, so overlapping ARPG casts
                    // are dropped rather than queued.
                    if (attackerView.IsInSkill)
                    {
                        return;
                    }
                    // Like the caster, an unknown defender Id is ignored.
                    PVEHeroView defenderView;
                    if (_heroViewDic.TryGetValue(defenderId, out defenderView) && defenderView)
                    {
                        attackerView.FireToHero(skillId, defenderView, 0, true);
                    }
                }
            }
        }

        private void ShowSelectEffect(PVEHeroView attackerView)
        {
            // A red attacker shows the blue ring, and an attacker of any other side shows the red
            // ring. The other colour is hidden so only one ring is visible, and it is placed at
            // the attacker.
            if (attackerView.HeroModel.Entity.BattleSide == BattleSide.Red)
            {
                if (null == _selectBlueEffect)
                {
                    var curEffect = CODAssetManager.Load<GameObject>("Zd_Root_Blue_Circle");
                    _selectBlueEffect = MonoBehaviour.Instantiate(curEffect, _root);
                }
                _selectBlueEffect.SetActive(true);
                if (null != _selectRedEffect)
                {
                    _selectRedEffect.SetActive(false);
                }
                _selectBlueEffect.transform.position = attackerView.transform.position;
            }
            else
            {
                if (null == _selectRedEffect)
                {
                    var curEffect = CODAssetManager.Load<GameObject>("Zd_Root_Red_Circle");
                    _selectRedEffect = MonoBehaviour.Instantiate(curEffect, _root);
                }
                _selectRedEffect.SetActive(true);
                if (null != _selectBlueEffect)
                {
                    _selectBlueEffect.SetActive(false);
                }
                _selectRedEffect.transform.position = attackerView.transform.position;
            }
        }
    }
}
