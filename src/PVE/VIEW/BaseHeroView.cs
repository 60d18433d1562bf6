/*
 * Shows one hero's squad of soldier views in PvE: skills fired at ground points or at other
 * heroes, popup numbers, forward movement and units dropping as HP falls. A fire call starts
 * several things in parallel: a hit coroutine that waits BulletDelayTime and spawns a pooled
 * bullet, an immediate muzzle effect, a per-unit attack sequence staggered by FireInternalTime,
 * and a three-second IsInSkill flag. Skill data is looked up by id in the PvESkill table on every
 * use. Subclasses fill _playerViewList and _playerCount. Targeting, movement and death handling
 * all share that list, and death handling removes entries from it.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using System.Collections;
using System.Collections.Generic;
using UFramework;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using UnityEngine;

namespace PVE.VIEW
{
    public class BaseHeroView : MonoBehaviour
    {
        /// <summary>
        /// Set by CheckInSkill for three seconds after each fire. With overlapping fires, the
        /// earliest coroutine clears it. For example, fires at t=0 and t=2 leave it false from t=3.
        /// </summary>
        public bool IsInSkill { get; private set; }
        /// <summary>
        /// Squad size when the squad was created. Units that die do not reduce it, and
        /// SomePlayerDead uses it as the full-HP baseline.
        /// </summary>
        protected int _playerCount;
        private bool _leftSide;
        /// <summary>
        /// One list is reused by every fire call and cleared by SelectActionPlayers. A fire that
        /// overlaps a running attack sequence therefore changes the list that sequence is
        /// iterating.
        /// </summary>
        private List<PVEPlayerView> selectActionPlayerList;
        protected List<PVEPlayerView> _playerViewList = new List<PVEPlayerView>();
        /// <summary>
        /// The distance per second of walk time, scaled by 0.6 in MoveForward.
        /// </summary>
        protected float MoveSpeed = 1f;
        public virtual void CreateAllPlayerView(int armyId, bool leftSide, Action loadDoneCallBack)
        {
            _leftSide = leftSide;
        }

        /// <summary>
        /// Spawns a popup that follows this hero 0.6 units above it. Damage text gets a minus sign
        /// and healing a plus sign, so 120 damage shows "-120".
        /// </summary>
        public virtual void OnHit(int effectValue, bool isDamage)
        {
            FollowParam followParam = new FollowParam();
            followParam.FollowCamera = WinEventManager.Instance.GetMainCamera();
            followParam.Target = gameObject;
            followParam.Offset = new Vector3(0, 0.6f, 0);
            followParam.uiViewName = isDamage ? "PVEPopHpText" : "PVEPopCureText";
            var findUi = SceneUIManager.Instance.AddFollowUi(followParam);
            var hpTextPop = findUi.GetComponentInChildren<PVEPopText>();

            string hpStr = isDamage ? ("-" + effectValue.ToString()) : ("+" + effectValue.ToString());
            hpTextPop.SetText(hpStr);
        }

        public void FireToGround(int skillId, Vector3 toPosition, List<ViewEffectPair> effectPairs)
        {
            StartCoroutine(ShowHitGroundDamageEffect(skillId, toPosition, effectPairs));
            // The muzzle effect appears at once, while the hit effect waits BulletDelayTime in its
            // own coroutine.
            ShowFireEffect(skillId, toPosition, Quaternion.identity);
            StartCoroutine(ShowBulletEffect(skillId, true, null, toPosition));
            StartCoroutine(CheckInSkill());
        }

        public void FireToHero(int skillId, BaseHeroView heroTarget, int effectValue = 0, bool isDamage = true)
        {
            StartCoroutine(ShowHitHeroDamageEffect(skillId, heroTarget, effectValue, isDamage));
            // The target's rotation is passed so a muzzle effect placed on the target, when
            // FireHangPoint is 2, matches its facing.
            ShowFireEffect(skillId, heroTarget.transform.position, heroTarget.transform.rotation);
            StartCoroutine(ShowBulletEffect(skillId, false, heroTarget, Vector3.zero));
            StartCoroutine(CheckInSkill());
        }

        IEnumerator ShowHitGroundDamageEffect(int skillId, Vector3 toPosition, List<ViewEffectPair> effectPairs)
        {
            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            // The skill name pops when the ground bullet launches, not when the skill starts.
            yield return new WaitForSeconds(pveSkill.BulletDelayTime);

            var groundBullet = PVEViewPool.Instance.Spawn(PVEViewPool.PVEGroundBullet);
            PVEGroundBullet pveGroundBullet = groundBullet.GetComponent<PVEGroundBullet>();
            pveGroundBullet.Init(effectPairs);
            pveGroundBullet.InitBullet(this.transform.position, toPosition, skillId);

            PopSkillText(skillId);
        }

        private void ShowFireEffect(int skillId, Vector3 targetPosition, Quaternion targetQuaternion)
        {
            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            // FireHangPoint 1 places the effect on this hero and 2 places it on the target. Value
            // 0 is handled per unit by PVEPlayerView.FireEffect, and other values show nothing
            // here.
            if (pveSkill.FireHangPoint == 1 && !string.IsNullOrEmpty(pveSkill.FireEffect))
            {
                PVEViewUtil.CreateFireEffect(pveSkill.FireEffect, transform.position, transform.rotation);
            }
            if (pveSkill.FireHangPoint == 2 && !string.IsNullOrEmpty(pveSkill.FireEffect))
            {
                PVEViewUtil.CreateFireEffect(pveSkill.FireEffect, targetPosition, targetQuaternion);
            }
        }

        IEnumerator ShowBulletEffect(int skillId, bool isHitGround, BaseHeroView heroTarget, Vector3 targetPosition)
        {
            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);

            // 选取攻击的单位，也就是谁做做举枪动画的
            SelectActionPlayers(pveSkill);

            // 火箭筒表现方式不一样
            if (pveSkill.BulletFly == 4)
            {
                // Rocket skills: each selected unit animates and shows its muzzle effect in turn,
                // from the end of the list, FireInternalTime apart. After BulletDelayTime, a
                // single pooled effect is placed at the target and despawned after 3 seconds.
                for (int i = selectActionPlayerList.Count - 1; i >= 0; i--)
                {
                    // The shared list can shrink during the waits when another fire call clears
                    // and refills it.
                    if (i >= selectActionPlayerList.Count)
                    {
                        continue;
                    }

                    PVEPlayerView player = selectActionPlayerList[i];
                    player.AttackAnimation(skillId);
                    player.FireEffect(skillId);
                    yield return new WaitForSeconds(pveSkill.FireInternalTime);
                }

                yield return new WaitForSeconds(pveSkill.BulletDelayTime);

                GameObject aircraftEffectGo = PVEViewPool.Instance.Spawn(pveSkill.BulletEffect);
                if (aircraftEffectGo)
                {
                    Vector3 angle = Vector3.zero;
                    // The effect faces 180 degrees for the right-hand side, but a row-hitting
                    // skill overrides this with 90 degrees.
                    if (!_leftSide)
                    {
                        angle = new Vector3(0, 180, 0);
                    }

                    if (PVEViewUtil.HitRow(skillId))
                    {
                        angle = new Vector3(0, 90, 0);
                    }

                    aircraftEffectGo.transform.rotation = Quaternion.Euler(angle);
                    aircraftEffectGo.transform.position = targetPosition;
                    aircraftEffectGo.transform.localScale = Vector3.one;
                    SingletonUnity<GameObjectPoolMgr>.Instance.Despawn(aircraftEffectGo, 3f);
                }

                var bullet = PVEViewPool.Instance.Spawn(PVEViewPool.PVEPlayerBullet);
                var bulletScript = bullet.GetComponent<PVEBullet>();
                if (bulletScript == null)
                {
                    bulletScript = aircraftEffectGo.AddComponent<PVEBullet>();
                }
                bulletScript.InitBullet(this.transform.position, targetPosition, skillId);
                yield break;
            }

            for (int i = selectActionPlayerList.Count - 1; i >= 0; i--)
            {
                // 怕被销毁
                if (i >= selectActionPlayerList.Count)
                {
                    continue;
                }

                PVEPlayerView player = selectActionPlayerList[i];
                // A hero target gives each unit a new random squad member's position, so shots
                // spread across the squad.
                Vector3 toPosition = isHitGround ? targetPosition : heroTarget.GetOneTarget();

                // 攻击
                bool needLookAt = heroTarget == this ? false : true;
                player.Fire(skillId, toPosition, needLookAt);
                player.FireEffect(skillId);
                yield return new WaitForSeconds(pveSkill.FireInternalTime);
            }
        }

        IEnumerator CheckInSkill()
        {
            IsInSkill = true;
            yield return new WaitForSeconds(3f);
            IsInSkill = false;
        }

        IEnumerator ShowHitHeroDamageEffect(int skillId, BaseHeroView heroTarget, int effectValue, bool isDamage)
        {
            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            yield return new WaitForSeconds(pveSkill.BulletDelayTime);

            // With an effect value of 0 or less, no bullet is spawned and no skill text pops.
            if (effectValue > 0)
            {
                var heroBullet = PVEViewPool.Instance.Spawn(PVEViewPool.PVEHeroBullet);
                PVEHeroBullet pveHeroBullet = heroBullet.GetComponent<PVEHeroBullet>();
                pveHeroBullet.Init(heroTarget, effectValue, isDamage);
                pveHeroBullet.InitBullet(this.transform.position, heroTarget.transform.position, skillId);
                PopSkillText(skillId);
            }
        }

        /// <summary>
        /// Does nothing here; PVEHeroView overrides it to show the skill name.
        /// </summary>
        protected virtual void PopSkillText(int skillId)
        {
        }

        private void SelectActionPlayers(PvESkill pveSkill)
        {
            if (selectActionPlayerList == null)
            {
                selectActionPlayerList = new List<PVEPlayerView>();
            }

            selectActionPlayerList.Clear();

            // The number of acting units is the ceiling of squad size times FireUnitPercent, taken
            // from the end of the list. For example, 5 units at 0.3 gives ceil(1.5)=2. When the
            // result is 0, the loop still adds the last unit before it breaks.
            int playerCountAttackSelect = Mathf.CeilToInt(_playerViewList.Count * pveSkill.FireUnitPercent);
            if (playerCountAttackSelect == 0)
            {
                BattleLogicHelper.LogError(string.Format("PveSkill.FireUnitPercent 配置为0，将没有技能表现，请确定是否填表正确, 技能ID {0}", pveSkill.Id));
            }

            for (int i = _playerViewList.Count - 1; i >= 0; i--)
            {
                // The quota drops for every index visited, so null or destroyed entries use up a
                // slot without being added.
                playerCountAttackSelect--;

                // 怕被销毁
                if (i < _playerViewList.Count)
                {
                    PVEPlayerView player = _playerViewList[i];
                    if (player != null)
                    {
                        selectActionPlayerList.Add(player);
                    }
                }

                if (playerCountAttackSelect <= 0)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 随机找一个队员当做目标
        /// </summary>
        /// <returns></returns>
        public Vector3 GetOneTarget()
        {
            // With an empty squad or a destroyed pick, the hero's own position is returned.
            if (_playerViewList.Count == 0)
            {
                return transform.position;
            }

            // The integer Range excludes its upper bound, so the index is always valid.
            int playerIndex = UnityEngine.Random.Range(0, _playerViewList.Count);
            PVEPlayerView player = _playerViewList[playerIndex];
            if (player == null)
            {
                return transform.position;
            }

            return player.transform.position;
        }

        public void MoveForward(float walkTime, Action finishCallBack = null)
        {
            // Walking 2 seconds at speed 1 moves the hero root 1.2 units at once, toward +x for
            // the left side and -x for the right. The units then walk over time.
            float offsetX = walkTime * MoveSpeed * 0.6f;
            Vector3 direction = _leftSide ? Vector3.right : Vector3.left;
            transform.position = transform.position + direction * offsetX;
            _moveForwardCallBack = finishCallBack;

            // Each unit reports to OnPlayerMoveDone when its walk finishes. An empty squad calls
            // it once directly, so the callback still fires.
            _moveDoneCount = 0;
            foreach (PVEPlayerView player in _playerViewList)
            {
                player.move.MoveToTarget(player.transform.forward, walkTime, OnPlayerMoveDone);
            }
            if (_playerViewList.Count == 0)
            {
                OnPlayerMoveDone();
            }
            return;
        }
        private Action _moveForwardCallBack;
        private Vector3 _moveForward;
        private int _moveDoneCount;

        void OnPlayerMoveDone()
        {
            _moveDoneCount++;
            // If units die during the walk, the count can pass the list size; the callback still
            // fires, and only once per walk.
            if (_moveDoneCount >= _playerViewList.Count)
            {
                if (_moveForwardCallBack != null)
                {
                    // The field is cleared before the call, so a callback that starts a new
                    // MoveForward keeps its own new callback.
                    Action callBack = _moveForwardCallBack;
                    _moveForwardCallBack = null;
                    callBack();
                }
            }
        }

        public void MoveStop()
        {
            foreach (var player in _playerViewList)
            {
                // Only the animation is changed: each unit cross-fades to idle over 0.1 seconds.
                player.animator.CrossFade(AnimatorType.Both, PVEPlayerViewAnimator.IdleNameHash, 0.1f);
            }
        }

        public bool IsDead { get; private set; }

        // 会有一个人没死的情况，外部控制全死
        public virtual void SomePlayerDead(float hpPercent)
        {
            // The product is the number of units to keep, rounded up. For example, 10 units at 43%
            // HP keeps ceil(4.3)=5, so with 8 alive, 3 random units die. Any HP above zero keeps
            // at least one unit.
            float deadPercent = hpPercent * _playerCount;
            double raiseValue = Math.Ceiling(deadPercent);

            int currentLiveCount = _playerViewList.Count;
            if (currentLiveCount - raiseValue > 0)
            {
                for (double i = currentLiveCount - raiseValue; i > 0; i--)
                {
                    System.Random random = new System.Random();
                    int t = random.Next(0, _playerViewList.Count);
                    PVEPlayerView player = _playerViewList[t];

                    player.OnDead();
                    // Removing the unit keeps it out of later targeting, selection and movement
                    // counts.
                    _playerViewList.Remove(player);
                }
            }
        }

        public virtual void AllPlayerDead()
        {
            // Iterates backwards so that removal does not skip entries. Null entries stay in the
            // list.
            for (int i = _playerViewList.Count - 1; i >= 0; i--)
            {
                PVEPlayerView player = _playerViewList[i];
                if (player != null)
                {
                    _playerViewList.Remove(player);
                    player.OnDead();
                }
            }
        }

        public virtual void OnDead()
        {
            IsDead = true;
        }
    }
}
