/*
 * Groups every hero view placed for one army id on one side and treats them as a single battle
 * unit. It keeps the army's starting troop count for loss ratios and a short random cooldown that
 * RunArpgSkill uses to decide when to ask the battle logic for a target. A moving flag blocks
 * firing for two army types. Hurt turns a remaining-troop fraction into how many views to kill
 * outright, plus a partial loss for the next view.
 */
namespace PVP
{
    using System.Collections.Generic;
    using System.Globalization;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using UFramework;
    using UnityEngine;

    public class PVPBattleUnit
    {
        public PVPBattleSide Side { get; private set; }

        public int TotalArmyCount { get; private set; }

        private int _armyId;
        private bool _isMoving;

        private float _cd;
        private float _now;

        private List<PVPHeroView> _heroViewList = new List<PVPHeroView>();

        public void Init(int armyId, PVPBattleSide side, int totalArmyCount)
        {
            Side = side;
            _armyId = armyId;
            TotalArmyCount = totalArmyCount;
            // Random.Range on floats gives 0.5 to 0.7 seconds, so units do not all fire on the
            // same frame.
            _cd = 0.5f + Random.Range(0, 0.2f);
        }

        public void Add(PVPHeroView view)
        {
            _heroViewList.Add(view);
        }

        /// <summary>
        /// Example: 0.62 gives hp 62, spec 3.1 and aliveSolders about 1.9. The integer part 1 kills
        /// the first view, the fraction of about 0.9 goes to SomePlayerDead on the second, and then
        /// the loop stops. A fraction of 1 gives 0, which only passes 0 to the first view.
        /// </summary>
        public void Hurt(float hpPercent)
        {
            int hp = Mathf.CeilToInt(hpPercent * 100);
            float spec = hp / 20f;

            float aliveSolders = 5 - spec;
            // The invariant culture keeps '.' as the decimal separator, so the split yields the
            // integer part in lefts[0].
            string[] lefts = aliveSolders.ToString(CultureInfo.InvariantCulture).Split('.');
            int left = int.Parse(lefts[0]);
            float more = aliveSolders - left;
            foreach (PVPHeroView hero in _heroViewList)
            {
                if (left > 0)
                {
                    if (!hero.IsDead)
                    {
                        hero.OnDead();
                        hero.AllPlayerDead();
                    }

                    left--;
                }
                else if (left == 0)
                {
                    hero.SomePlayerDead(more);
                    break;
                }
            }
        }

        public void Dead()
        {
            IsDead = true;
            foreach (PVPHeroView hero in _heroViewList)
            {
                hero.AllPlayerDead();
            }
        }

        public bool IsDead { get; private set; }

        public void Fire(PVPBattleUnit battleUnit)
        {
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_armyId);

            // Units with SecondType 1 or 2 cannot fire while walking; other types fire during the
            // move.
            if (_isMoving)
            {
                if (armsData.SecondType == 1 || armsData.SecondType == 2)
                {
                    return;
                }
            }

            // Each read of HeroView picks a new random living view, so the view checked and the
            // view that fires may differ. The call is skipped when either side has no living view.
            if (HeroView != null && battleUnit.HeroView != null)
            {
                HeroView.FireToHero(armsData.ArmySkillId, battleUnit.HeroView);
            }
        }

        public void MoveForward(float time)
        {
            foreach (PVPHeroView heroView in _heroViewList)
            {
                heroView.MoveForward(time);
            }

            _isMoving = true;
            Utility.UtilityStartCoroutine(MoveStop(time));
        }

        private System.Collections.IEnumerator MoveStop(float time)
        {
            yield return new WaitForSeconds(time);

            _isMoving = false;
        }

        public PVPHeroView HeroView
        {
            get
            {
                List<PVPHeroView> list = new List<PVPHeroView>();
                foreach (PVPHeroView view in _heroViewList)
                {
                    if (!view.IsDead)
                    {
                        list.Add(view);
                    }
                }

                if (list.Count == 0)
                {
                    return null;
                }

                var index = Random.Range(0, list.Count);

                return list[index];
            }
        }

        public void RunArpgSkill(float delta, System.Action<PVPBattleUnit> runSkillAction)
        {
            _now += delta;
            // The comparison is strictly greater. The counter restarts at 0, so time beyond the
            // cooldown is dropped.
            if (_now > _cd)
            {
                _now = 0f;

                if (runSkillAction != null)
                {
                    runSkillAction(this);
                }
            }
        }
    }
}
