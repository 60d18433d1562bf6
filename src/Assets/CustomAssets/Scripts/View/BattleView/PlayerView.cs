/*
 * One unit of a team. InitPlayerView connects its sub-modules, finds components on the prefab,
 * loads its weapon, and adds a follow arrow and a looping 3D sound. PlayerTeamView drives it each
 * tick through UpdatePlayerView. Hits only kill the unit when the team's size-based death counter
 * allows it; death plays an effect or the Dead action, waits, removes the unit from the team and
 * destroys it. The aim helpers turn the body toward the current attack target.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.View.PvpBattle.Entities;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule;
using Assets.CustomAssets.Scripts.View.BattleView.PlayerViewModule.WeaponSystem.Bullets;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using System.Collections;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule;

namespace Assets.CustomAssets.Scripts.View.BattleView
{
    public class PlayerView : MonoBehaviour
    {
        #region Properties

        /// <summary>
        /// Set in InitPlayerView; PlayerLogic reads through it, so every unit of a team shares one
        /// logic player.
        /// </summary>
        public PlayerTeamView PlayerTeamView { get; private set; }

        public PlayerLogic PlayerLogic
        {
            get
            {
                return PlayerTeamView.PlayerLogic;
            }
        }
        #endregion

        #region Varitales

        [HideInInspector]
        public PlayerEntityView PlayerEntityView;


        [HideInInspector]
        public HangPointCtrl HangPointCtrl;

        [HideInInspector]
        public PlayerViewModule.WeaponSystem.WeaponManager WeaponManager;


        [HideInInspector]
        public AutoWeaponRotater AutoWeaponRotater;

        [HideInInspector]
        public TrailController TrailController;
        

        public readonly PlayerViewMove PlayerViewMove = new PlayerViewMove();
        public readonly PlayerViewAnimation PlayerViewAnimation = new PlayerViewAnimation();
        public readonly ActionManagerView ActionManagerView = new ActionManagerView();
        public readonly AiManagerView AiManagerView = new AiManagerView();
        public readonly PlayerViewSelector PlayerViewSelector = new PlayerViewSelector();

        private GameObject _followUi;
        private GameObject _circleGo;
        #endregion

        #region Init

        /// <summary>
        /// The prefab must carry PlayerEntityView and HangPointCtrl. The follow UI needs the
        /// "eff_upon" hang point, and the sound reads AudioInfo, so both come after the components
        /// are found.
        /// </summary>
        public void InitPlayerView(PlayerTeamView playerTeamView)
        {
            PlayerTeamView = playerTeamView;
            PlayerViewMove.InitPlayerViewMove(this);
            PlayerViewAnimation.InitPlayerViewAmimation(this);
            ActionManagerView.InitActionManagerView(this);
            AiManagerView.InitAiManagerView(this);
            PlayerViewSelector.InitPlayerViewSelector(this);

            PlayerEntityView = GetComponent<PlayerEntityView>();
            HangPointCtrl = GetComponent<HangPointCtrl>();
            AutoWeaponRotater = GetComponentInChildren<AutoWeaponRotater>();
            TrailController = GetComponentInChildren<TrailController>();

            PlayerEntityView.InitPlayerEntityView(this);

            LoadWeaponManager();
            CreateFollowUi();

            // Looping sound that follows this transform for the unit's lifetime.
            AudioManager.Instance.PlayAudio3DFollow(AudioTemplateType.Battle,
                PlayerEntityView.AudioInfo.PermanentAudioName, transform, new AudioParam() {isLoop = true});
        }

        private void LoadWeaponManager()
        {
            // Relies on the name having been set to the bare prefab name, as PlayerTeamView does
            // for the formation and casemate models it creates.
            var weaponPrefab = Resources.Load<GameObject>("Prefabs/Pvp/Weapons/" + gameObject.name + "_Weapon");
            var weapon = Instantiate(weaponPrefab, transform);
            WeaponManager = weapon.GetComponent<PlayerViewModule.WeaponSystem.WeaponManager>();
            WeaponManager.InitWeaponManager(this);
        }
        #endregion

        public void UpdatePlayerView()
        {
            ActionManagerView.UpdateFsmManager();
            AiManagerView.UpdateFsmManager();
            PlayerViewAnimation.UpdatePlayerAnimation();
        }

        /// <summary>
        /// Removes the follow arrow from the scene UI manager.
        /// </summary>
        private void OnDestroy()
        {
            SceneUIManager.Instance.RemoveFollowUI(_followUi);
        }

        #region GetHurt

        /// <summary>
        /// A hit only kills this unit if the team's visible count has dropped below the units still
        /// alive; otherwise it is only visual. Already-dead units ignore hits and do not use up the
        /// counter.
        /// </summary>
        public void OnHit(BulletType bulletType)
        {
            if (IsDead())
            {
                return;
            }
            if (!PlayerTeamView.Entity.CheckAndUseDeathCount())
            {
                return;
            }
            OnPlayerDead(bulletType);
        }

        public bool IsDead()
        {
            if (PlayerEntityView.IsDead)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Aim

        /// <summary>
        /// Compares the horizontal facing and the horizontal direction to the target; anything
        /// under 5 degrees counts as aimed.
        /// </summary>
        public bool IsAimedTarget()
        {
            if (PlayerEntityView.CurrentAttackPlayer == null)
            {
                return false;
            }
            var currPos = transform.forward;
            currPos.y = 0;
            var targetPos = PlayerEntityView.CurrentAttackPlayer.transform.position - transform.position;
            targetPos = targetPos.normalized;
            targetPos.y = 0;
            var angle = Vector3.Angle(currPos, targetPos);
            return Mathf.Abs(angle) < 5;
        }
        /// <summary>
        /// Units with an AutoWeaponRotater never turn their body and always return false. Others
        /// turn at up to 360 degrees per second and return true only once aimed.
        /// </summary>
        public bool AimToCurrentAttackTarget()
        {
            if (PlayerEntityView.CurrentAttackPlayer == null)
            {
                return false;
            }
            if (AutoWeaponRotater != null)
            {
                return false;
            }
            if (IsAimedTarget())
            {
                return true;
            }
            var target = PlayerEntityView.CurrentAttackPlayer.transform;
            var targetRotation = Quaternion.LookRotation((target.position - transform.position).normalized);
            targetRotation = Quaternion.RotateTowards(transform.rotation, targetRotation, 360 * Time.deltaTime);
            transform.rotation = targetRotation;
            return false;
        }
        #endregion

        #region Ui
        /// <summary>
        /// The circle is created once and reused after that. Blue-side teams load the red-circle
        /// prefab and other sides the blue one; soldiers get half scale.
        /// </summary>
        public void ShowCircle()
        {
            if (_circleGo != null)
            {
                _circleGo.SetActive(true);
                return;
            }
            if (PlayerTeamView.PlayerLogic.Entity.BattleSide == BattleSide.Blue)
            {
                var circlePrefab = Resources.Load<GameObject>("Prefabs/Pvp/Circle/Zd_Root_Red_Circle");
                var go = GameObject.Instantiate(circlePrefab, transform);
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
                go.transform.localScale = Vector3.one;
                if (PlayerTeamView.PlayerLogic.Entity.PlayerType == PlayerType.Soldier)
                {
                    go.transform.localScale = Vector3.one * 0.5f;
                }
                _circleGo = go;
            }
            else
            {
                var circlePrefab = Resources.Load<GameObject>("Prefabs/Pvp/Circle/Zd_Root_Blue_Circle");
                var go = GameObject.Instantiate(circlePrefab, transform);
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
                go.transform.localScale = Vector3.one;
                if (PlayerTeamView.PlayerLogic.Entity.PlayerType == PlayerType.Soldier)
                {
                    go.transform.localScale = Vector3.one * 0.5f;
                }
                _circleGo = go;
            }
        }

        public void HideCircle()
        {
            if (_circleGo != null)
            {
                _circleGo.SetActive(false);
            }
        }

        #endregion

        #region Ui

        /// <summary>
        /// The arrow prefab depends on whether the team is on the local player's side. Soldiers get
        /// a 0.7 scale.
        /// </summary>
        private void CreateFollowUi()
        {
            string viewName = null;
            if (BattleLogicHelper.IsSelfSide(PlayerTeamView.PlayerLogic))
            {
                viewName = "Battle_Arrow1";
            }
            else
            {
                viewName = "Battle_Arrow2";
            }
            FollowParam param = new FollowParam { Target = HangPointCtrl.GetHangPointByName("eff_upon").gameObject, uiViewName = viewName, FollowCamera = Singleton<WinEventManager>.Instance.GetMainCamera() };
            _followUi = SceneUIManager.Instance.AddFollowUi(param);
            if (PlayerTeamView.PlayerLogic.Entity.PlayerType == PlayerType.Soldier)
            {
                _followUi.transform.localScale = new Vector3(0.7f, 0.7f, 1);
            }
        }
        #endregion

        #region Player Die


        /// <summary>
        /// The IsDead flag makes a second call a no-op. With a DeadEffect the effect plays and the
        /// unit is removed after a zero wait. Otherwise the bullet type goes to the Dead action
        /// through FsmParametersDic and removal waits DeadAnimTime.
        /// </summary>
        private void OnPlayerDead(BulletType bulletType)
        {
            if (PlayerEntityView.IsDead)
            {
                return;
            }
            PlayerEntityView.IsDead = true;

            if (TrailController != null)
            {
                TrailController.DetachTrail();
            }
            if (PlayerEntityView.DeadEffect)
            {
                var go = Instantiate(PlayerEntityView.DeadEffect, transform.position, transform.rotation);
                Destroy(go, PlayerEntityView.DeadEffectTime);
                StartCoroutine(PlayerDeadCoroutine(0));
            }
            else
            {
                ActionManagerView.FsmParametersDic["BulletType"] = bulletType;
                ActionManagerView.ChangeAction(ActionViewType.Dead);
                StartCoroutine(PlayerDeadCoroutine(PlayerEntityView.DeadAnimTime));
            }
        }

        /// <summary>
        /// Removes itself from the team list before destruction so team loops never reach a
        /// destroyed unit.
        /// </summary>
        private IEnumerator PlayerDeadCoroutine(float deadTime)
        {
            yield return new WaitForSeconds(deadTime);
            PlayerTeamView.OnPlayerViewDead(this);
            Destroy(gameObject);
        }
        #endregion
    }
}
