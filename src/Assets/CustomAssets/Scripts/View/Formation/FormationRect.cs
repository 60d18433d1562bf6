/*
 * A hero cell in the formation list that shows a ProtoHero's level, stars, portrait, rarity
 * background and army type icon, and turns pointer input into formation actions. Pointer down
 * raises _waitingDrag and _downFlag and stores the press time and screen position. While the cell
 * is enabled it listens to ScrollView's static drag events. It passes them on through its own
 * static events only while _waitingDrag is set, so listeners learn which hero a list drag began
 * on. Update opens the check-hero window for Ph after a still hold of over 1200 time units. A
 * quick click in campaign posts an auto-formation event for Ph.
 */
using System;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Formation
{
    public class FormationRect : MonoBehaviour
        , IPointerDownHandler, IPointerClickHandler, IPointerUpHandler
    {
        /// <summary>
        /// These are static, so they are shared by every cell, and each begin event carries the
        /// hero of the cell that was pressed.
        /// </summary>
        public static Action<ProtoHero> OnHeroCellDragBegin;
        public static Action OnHeroCellDragEnd;
        
        [SerializeField]
        protected Image QualityBgImage;

        [SerializeField]
        protected Image HeroPic;

        [SerializeField]
        protected Text LevelTxt;

        [SerializeField]
        protected Text StarTxt;

        [SerializeField]
        protected Image ArmyTypeIcon;

        /// <summary>
        /// This is set on pointer down and cleared by a click or by the end of a scroll drag.
        /// </summary>
        private bool _waitingDrag = false;

        public ProtoHero Ph
        {
            get;
            private set;
        }

        private bool _isSelect = false;

        private Vector3 _localPos;

        private long _touchTime;

        private bool _downFlag;

        protected void OnEnable()
        {
            // The subscriptions are paired with OnDisable, so hidden cells stop receiving the
            // static ScrollView events.
            View.Components.ScrollView.OnVerticalDragBegin += OnVerticalDragBegin;
            View.Components.ScrollView.OnDragEnd += DragEnd;
        }

        protected void OnDisable()
        {
            View.Components.ScrollView.OnVerticalDragBegin -= OnVerticalDragBegin;
            View.Components.ScrollView.OnDragEnd -= DragEnd;
        }

        protected void Update()
        {
            // The long press is ignored while a forced guide is running.
            if (_downFlag == true
                && Foundation.Common.Singleton<View.Ui.guide.ForceGuideManager>.Instance.GetGuiding() == false)
            {
                var time = Foundation.Common.Utility.GetServerTime() - _touchTime;
                var distance = (Input.mousePosition - _localPos).magnitude;
                if (distance > 40.0f)
                {
                    _downFlag = false;
                }
                // Example: pressed at T and now T+1300 with 5 pixels of movement gives 1300 > 1200
                // and 5 < 40, so the check view opens for Ph.
                if (time > 1200 && distance < 40.0f && View.UiManager.CODWindowManager.Instance.CheckOpenWindow(
                    View.UiManager.UiViewEnum.CampaignFormationCheckHeroView) == false)
                {
                    _downFlag = false;

                    var param = new ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CampaignHeroParam();
                    param.HeroData = Ph;
                    param.ViewType =
                        ModelView.Ui.Campaign.CampaignFormationCheckHeroModelView.CheckHeroType.CampaignView;
                    View.UiManager.CODWindowManager.Instance.Open(View.UiManager.UiViewEnum.CampaignFormationCheckHeroView,
                        param,
                        Foundation.UI.WindowLayer.Popup,
                        Foundation.UI.WindowAni.DefaultOpen);
                }
            }
        }

        private void OnVerticalDragBegin()
        {
            if (Foundation.Common.Singleton<FormationSceneMain>.Instance.IsBattle)
                return;
            if (_waitingDrag == true)
            {
                // A scroll drag starting after this cell's pointer down is reported as a drag of
                // this cell's hero.
                Foundation.Common.Utility.SafePostEvent(OnHeroCellDragBegin, Ph);
            }
        }

        private void DragEnd()
        {
            if (Foundation.Common.Singleton<FormationSceneMain>.Instance.IsBattle)
                return;
            if (_waitingDrag == true)
            {
                Foundation.Common.Utility.SafePostEvent(OnHeroCellDragEnd);
                // Clearing the flag stops later scroll drags from being reported for this cell
                // until it is pressed again.
                _waitingDrag = false;
            }
        }

        /// <summary>
        /// 设置英雄数据
        /// </summary>
        /// <param name="ph"></param>
        public void SetData(ProtoHero ph)
        {
            Ph = ph;
            // A null hero is stored, but Refresh is skipped, so the cell keeps showing its
            // previous hero.
            if (Ph == null)
            {
                return;
            }
            Refresh();
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        public void Refresh()
        {
            // Ph is read without a null check, so SetData with a non-null hero must come first.
            LevelTxt.text = Ph.Level.ToString();
            StarTxt.text = Ph.Star.ToString();
            var data = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.Gds.GdsHeroList>().GetItemById(Ph.TypeId);
            // If the hero has no config entry, level and stars update but the images keep their
            // earlier sprites.
            if (data == null)
            {
                return;
            }
            HeroPic.sprite = COD.AssetBundles.CODAssetManager.Load<Sprite>(data.Icon);
            QualityBgImage.sprite = Model.CODUtil.GetHeroRareBg(data.Rare);
            int armIndex = Model.Player.PlayerModel.PlayerData.GetProtoHeroMaxLevelArmyId(Ph);
            var d = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.Gds.GdsArmsData>().GetItemById(armIndex);
            // The army icon comes from the hero config's ArmsType.
            ArmyTypeIcon.sprite = Model.CODUtil.GetArmySecondTypeIcon(data.ArmsType);
        }

        public void SetSelect(bool value) { _isSelect = value; }

        public bool GetSelect()
        {
            return _isSelect;
        }

        public bool HaveSoldier()
        {
            return true;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // Both flags drop on any click, so a later drag end is not passed on and a long press
            // cannot still fire.
            _waitingDrag = false;
            _downFlag = false;
            if (Model.Player.PlayerModel.PlayerData.IsLimitFormation == true ||
                Foundation.Common.Singleton<FormationSceneMain>.Instance.IsBattle)
                return;
            var time = Foundation.Common.Utility.GetServerTime() - _touchTime;
            // Example: a click 200 time units after pointer down in campaign plays the landing
            // sound and posts the event, while a click after 500 does nothing.
            if (time < 300 && Model.Player.PlayerModel.PlayerData.IsInCampaign())
            {
                Foundation.Sound.Audio.AudioUtil.PlayEffect(Model.AudioNameEnum.Ui_Default_CommanderLanding.ToString());
                Foundation.Common.Utility.SafePostEvent(Model.ClientSync.EventHelper.AutoFormationOneHeroAction, Ph);
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            _waitingDrag = true;
            _touchTime = Foundation.Common.Utility.GetServerTime();
            _localPos = Input.mousePosition;
            _downFlag = true;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            _downFlag = false;
        }
    }
}
