/*
 * Binds a PVEHeroModel to its squad view and a following head UI. Init must run first: it stores
 * the model and attaches the head UI. CreateAllPlayerView turns each child of the formation
 * transform for the hero's position and side into a soldier view, then calls the load callback.
 * OnHit adds HP-based unit loss to the base popup and kills the whole squad when the model is
 * dead. On every hit it also raises the HP-update and damage events.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.BattleView;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using Assets.CustomAssets.Scripts.View.UiManager;
using PVE.MODEL;
using System;
using UFramework;
using UnityEngine;

namespace PVE.VIEW
{
    public class PVEHeroView : BaseHeroView
    {
        private PVEHeroModel _heroModel;
        private Action _modelLoadDoneCallBack;
        private PVEHeroHeadView _heroHeadView;

        public PVEHeroModel HeroModel
        {
            get
            {
                return _heroModel;
            }
        }

        public void Init(PVEHeroModel model)
        {
            _heroModel = model;
            ShowHeroUI(model);
        }

        void ShowHeroUI(PVEHeroModel heroModel)
        {
            bool blue = heroModel.Entity.BattleSide == BattleSide.Blue;
            // A negative offset places the head UI half a unit below the hero's origin.
            float offset = -0.5f;
            FollowParam followParam = new FollowParam();
            followParam.FollowCamera = WinEventManager.Instance.GetMainCamera();
            followParam.Target = gameObject;
            followParam.Offset = new Vector3(0, offset, 0);
            followParam.uiViewName = "PVEHeroHeadView";
            var findUi = SceneUIManager.Instance.AddFollowUi(followParam);
            _heroHeadView = findUi.GetComponent<PVEHeroHeadView>();
            _heroHeadView.SetHeroData(heroModel, blue);
        }

        public BattleSide Side
        {
            get
            {
                return _heroModel.Entity.BattleSide;
            }
        }

        public override void CreateAllPlayerView(int armyId, bool leftSide, Action loadDoneCallBack)
        {
            base.CreateAllPlayerView(armyId, leftSide, loadDoneCallBack);
            _modelLoadDoneCallBack = loadDoneCallBack;

            // Clearing first means recreating the squad does not keep views from an earlier call.
            _playerViewList.Clear();
            // 建立所有的球员的View
            Transform posTrans = PVEViewData.GetTrans(_heroModel.Entity.PositionIndex, _heroModel.Entity.BattleSide);
            // With no formation transform, the squad stays empty and the load callback still runs.
            if (posTrans != null)
            {
                // The child count fixes the full-HP squad size used by SomePlayerDead.
                _playerCount = posTrans.childCount;

                foreach (Transform child in posTrans)
                {
                    var player = child.gameObject.AddComponent<PVEPlayerView>();
                    player.Init(_heroModel.Entity.PveHeroInfo.ArmyConfigId, MoveSpeed, OnePlayerOnHit);
                    _playerViewList.Add(player);
                }
            }

            if (_modelLoadDoneCallBack != null)
            {
                _modelLoadDoneCallBack();
            }
        }

        public override void OnHit(int effectValue, bool isDamage)
        {
            base.OnHit(effectValue, isDamage);
            if (isDamage)
            {
                // Float division gives the HP ratio, e.g. 300 of 1000 is 0.3. Healing skips this,
                // so units removed earlier never come back.
                float hpPercent = (float)_heroModel.Entity.Hp / (float)_heroModel.Entity.HpMax;
                SomePlayerDead(hpPercent);

                if (_heroModel.Entity.IsDead)
                {
                    OnDead();
                }
            }

            // Both events are raised for healing as well as damage.
            if (PVEEventHelper.OnViewUpdateHeroHp != null)
            {
                PVEEventHelper.OnViewUpdateHeroHp(_heroModel.Entity.PveHeroInfo.Id);
            }

            if (PVEEventHelper.OnDamage != null)
            {
                BattleSide side = HeroModel.Entity.BattleSide;
                PVEEventHelper.OnDamage(side);
            }
        }

        /// <summary>
        /// Removes the head UI together with this hero.
        /// </summary>
        void OnDestroy()
        {
            if (_heroHeadView != null)
            {
                UnityEngine.Object.Destroy(_heroHeadView.gameObject);
            }
        }

        /// <summary>
        /// Hides the head UI rather than destroying it; OnDestroy removes it later.
        /// </summary>
        public override void OnDead()
        {
            if (_heroHeadView != null)
            {
                _heroHeadView.gameObject.SetActive(false);
            }

            AllPlayerDead();
        }

        void OnePlayerOnHit()
        {
        }

        /// <summary>
        /// Pops the localised skill name with this hero's head, half a unit above it. If the skill
        /// id is not in the table, nothing is shown.
        /// </summary>
        protected override void PopSkillText(int skillId)
        {
            base.PopSkillText(skillId);

            PvESkill pveSkill = GdsManager.Instance.GetGds<GdsPvESkill>().GetItemById(skillId);
            if (pveSkill != null)
            {
                FollowParam followParam = new FollowParam();
                followParam.FollowCamera = WinEventManager.Instance.GetMainCamera();
                followParam.Target = gameObject;
                followParam.Offset = new Vector3(0, 0.5f, 0);
                followParam.uiViewName = "PVEPopSkillText";
                var findUi = SceneUIManager.Instance.AddFollowUi(followParam);
                var popSkill = findUi.GetComponentInChildren<PVEPopSkill>();

                string skillName = LangUtil.GetString(pveSkill.Name);
                popSkill.SetText(skillName);
                popSkill.SetHead(HeroModel);
            }
        }

        private void OnDrawGizmos()
        {
            if (_heroModel != null && _heroModel.Entity != null)
            {
                // The Red side is drawn in blue and every other side in red.
                Color color = _heroModel.Entity.BattleSide == BattleSide.Red ? Color.blue : Color.red;
                Gizmos.color = color;
                Gizmos.matrix = this.transform.localToWorldMatrix;
                Gizmos.DrawWireCube(Vector3.up * 0.5f, new Vector3(2.5f, 0.2f, 2.5f));
                // The matrix is reset so gizmos drawn later are not placed in this hero's local
                // space.
                Gizmos.matrix = Matrix4x4.identity;
            }
        }
    }
}
