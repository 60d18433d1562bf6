/*
 * Renders a hero's talent tree and tracks which talent slot is selected. SetData looks up the
 * hero's talent set for its star level and binds each TalentRect slot to the talent at its
 * position. It marks learned positions Complete, then makes a Normal slot Able when all of its
 * prerequisite slots are Complete, and it enables only the lines leaving Complete slots. Clicking
 * a slot moves a single highlight and broadcasts that slot's talent through ChangeTalentViewInfo,
 * and closing the study popup clears the highlight. A level-up event plays each slot's fly
 * animation in array order, 0.2 s apart. All subscriptions are added in OnEnable and removed in
 * OnDisable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroDetailPotentialGroup : MonoBehaviour
    {
        [SerializeField] protected TalentLine[] Lines;
        [SerializeField] protected TalentRect[] Steps;
        [SerializeField] protected Text StudyEffectText;

        /// <summary>
        /// Static, so every instance and every listener shares this one event, and each click in
        /// any group reaches all subscribers.
        /// </summary>
        public static Action<HeroTalent> ChangeTalentViewInfo;

        /// <summary>
        /// Built from Steps and Lines on first use and then reused for every lookup.
        /// </summary>
        private readonly Dictionary<int, TalentRect> _stepDic = new Dictionary<int, TalentRect>();
        private readonly Dictionary<int, List<TalentLine>> _lineDic = new Dictionary<int, List<TalentLine>>();

        /// <summary>
        /// Once these flags are set, the dictionaries are not rebuilt, so they keep whatever Steps
        /// and Lines held at the first lookup.
        /// </summary>
        private bool _stepinit;
        private bool _lineinit;

        private ProtoHero _ph;
        /// <summary>
        /// Set by clicks, and also by SetData to the last slot found Able, though SetData does not
        /// highlight that slot.
        /// </summary>
        private TalentRect _currentSelectRect;

        private void OnEnable()
        {

            EventHelper.OnHeroTalentLevelUpAniAction += PlanFlyAni;
            TalentRect.OnTalentRectClick += OnTalentRectClick;

            HeroStudyPopupView.StudyClose += StudyClose;
        }

        private void OnDisable()
        {
            EventHelper.OnHeroTalentLevelUpAniAction -= PlanFlyAni;
            TalentRect.OnTalentRectClick -= OnTalentRectClick;

            HeroStudyPopupView.StudyClose -= StudyClose;
        }

        private void StudyClose()
        {
            if (_currentSelectRect != null)
            {
                _currentSelectRect.SetSelect(false);
            }
        }


        /// <summary>
        /// Only one slot stays highlighted: the previous one is turned off before the clicked one
        /// is turned on and its talent data is posted.
        /// </summary>
        private void OnTalentRectClick(TalentRect tr)
        {
            if (_currentSelectRect != null)
            {
                _currentSelectRect.SetSelect(false);
            }
            _currentSelectRect = tr;
            _currentSelectRect.SetSelect(true);

            Utility.SafePostEvent(ChangeTalentViewInfo, _currentSelectRect.GetData());
        }

        /// <summary>
        /// Maps PosId to slot; a PosId that appears twice in Steps makes Dictionary.Add throw on
        /// the first call, and an unknown position yields null.
        /// </summary>
        private TalentRect GetStepByPos(int posid)
        {
            if (!_stepinit)
            {
                _stepDic.Clear();
                foreach (var talentRect in Steps)
                {
                    _stepDic.Add(talentRect.PosId, talentRect);
                }
                _stepinit = true;
            }
            return _stepDic.ContainsKey(posid) ? _stepDic[posid] : null;
        }

        /// <summary>
        /// Groups lines by the slot they start from; an unknown position gets a fresh empty list,
        /// so callers can loop over it without a null check.
        /// </summary>
        private List<TalentLine> GetLineByPos(int posid)
        {
            if (!_lineinit)
            {
                _lineDic.Clear();
                foreach (var talentLine in Lines)
                {
                    if (_lineDic.ContainsKey(talentLine.FromId))
                    {
                        _lineDic[talentLine.FromId].Add(talentLine);
                    }
                    else
                    {
                        var list = new List<TalentLine>();
                        list.Add(talentLine);
                        _lineDic.Add(talentLine.FromId, list);
                    }
                }

                _lineinit = true;
            }
            return _lineDic.ContainsKey(posid) ? _lineDic[posid] : new List<TalentLine>();
        }

        public void SetData(ProtoHero ph)
        {
            _ph = ph;
            var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            var steps = GdsManager.Instance.GetGds<GdsHeroTalent>().GetItemList(hero.HeroTalentType, ph.Star);

            foreach (var talentLine in Lines)
            {
                talentLine.gameObject.SetActive(true);
            }

            foreach (var talentRect in Steps)
            {
                talentRect.gameObject.SetActive(true);
                // Data is cleared first so a slot with no talent at its position ends with null
                // data; when several talents match, the first one wins.
                talentRect.SetData(null);
                foreach (var heroTalent in steps)
                {
                    if (talentRect.PosId == heroTalent.PointPosition)
                    {
                        talentRect.SetData(heroTalent);
                        break;
                    }
                }
                // Learned positions become Complete and all others are reset to Normal, so a
                // second SetData call leaves no state from the previous hero.
                if (ph.TalentPositions.Contains(talentRect.PosId))
                {
                    talentRect.SetType(TalentType.Complete);
                }
                else
                {
                    talentRect.SetType(TalentType.Normal);
                }
            }

            // A second pass is needed because Able depends on the final Complete or Normal state
            // of other slots, which the first pass sets.
            foreach (var talentRect in Steps)
            {
                switch (talentRect.GetTalentType())
                {
                    case TalentType.Normal:
                        var find = true;
                        // Example: front ids {1, 2} with 1 Complete and 2 Normal set find to
                        // false, so the slot stays Normal. A front id with no slot also blocks it.
                        // A slot with no front ids becomes Able.
                        foreach (var frontId in talentRect.GetFrontIds())
                        {
                            var step = GetStepByPos(frontId);
                            if (step == null || step.GetTalentType() != TalentType.Complete)
                            {
                                find = false;
                                break;
                            }
                        }
                        if (find)
                        {
                            talentRect.SetType(TalentType.Able);
                            _currentSelectRect = talentRect;
                        }

                        // Lines leaving a slot that is not learned are drawn as unavailable.
                        var nextlines = GetLineByPos(talentRect.PosId);
                        foreach (var line in nextlines)
                        {
                            line.SetAble(false);
                        }
                        break;
                    case TalentType.Able:
                        var nextlines1 = GetLineByPos(talentRect.PosId);
                        foreach (var line in nextlines1)
                        {
                            line.SetAble(false);
                            _currentSelectRect = talentRect;
                        }
                        break;
                    case TalentType.Complete:
                        // Only lines leaving a learned slot are drawn as available.
                        var nextlines2 = GetLineByPos(talentRect.PosId);
                        foreach (var line in nextlines2)
                        {
                            line.SetAble(true);
                        }
                        break;
                }
            }

            var toLearn = HeroManager.GetCurrentTalentCanLearn(_ph);
        }

        private int flyIdx;
        /// <summary>
        /// Restarts from the first slot and calls FlyAni at once, then every 0.2 s. With 5 slots it
        /// runs at 0, 0.2, 0.4, 0.6 and 0.8 s.
        /// </summary>
        private void PlanFlyAni()
        {
            flyIdx = 0;
            InvokeRepeating("FlyAni", 0f, 0.2f);
        }

        private void FlyAni()
        {
            if (flyIdx < Steps.Count())
            {
                // Lines that start at the animated slot are hidden, so they disappear one step at
                // a time.
                Steps[flyIdx].FlyAni();
                foreach (var line in Lines)
                {
                    if (line.FromId == Steps[flyIdx].PosId)
                    {
                        line.gameObject.SetActive(false);
                    }
                }
            }
            flyIdx++;
            // Stops the repeating call after the last slot has been animated.
            if (flyIdx == Steps.Count())
            {
                CancelInvoke("FlyAni");
            }
        }
    }
}
