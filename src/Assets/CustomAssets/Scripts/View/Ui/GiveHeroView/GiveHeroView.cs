/*
 * Popup window for the next-day hero gift, which the entry view opens while time remains. Refresh
 * looks up the activity settings for the player's gift and shows its icon and the localized hero
 * name. It keeps the settings so the detail button can open that hero's info popup. While enabled,
 * UpdataCD counts down once a second. Close, Cancel and Confirm all close the window without
 * animation.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Assets.CustomAssets.Scripts.View.UiManager;
using DG.Tweening;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

using MarchInfo = Com.Albetro.Cod.Protocol.MarchInfo;
using HeroDrawInfoParam = Assets.CustomAssets.Scripts.ModelView.Ui.Hero.HeroDrawInfoParam;
using GiveHeroModelView = Assets.CustomAssets.Scripts.ModelView.Ui.GiveHeroView.GiveHeroModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.GiveHeroView
{
    public class GiveHeroView : Window<GiveHeroModelView>
    {
        [SerializeField]
        protected Image IconImage;
        [SerializeField]
        protected Text TimeText;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Button DetailBtn;
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected Button CancelBtn;
        [SerializeField]
        protected Button ConfirmBtn;

        /// <summary>
        /// Set by Refresh and read by OnClickDetailBtn for the hero id. It keeps its last value
        /// when Refresh returns early.
        /// </summary>
        private ActivitySetting _activitySettingData;

        /// <summary>
        /// Returns before touching any widget when the player has no gift record or the activity
        /// has no settings row, so the previous contents stay on screen.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (PlayerModel.PlayerData.MorrowHeroInfo == null)
            {
                return;
            }

            _activitySettingData = GdsManager.Instance.GetGds<GdsActivitySetting>().GetItemById(PlayerModel.PlayerData.MorrowHeroInfo.ActivityId);
            if (_activitySettingData == null)
            {
                return;
            }

            IconImage.sprite = CODUtil.GetSpriteByName(_activitySettingData.SecondDayHeroIcon);

            // The hero id comes from the activity settings, not from the gift record. A missing
            // hero row leaves the name text unchanged.
            HeroList mHeroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_activitySettingData.SecondDayReceivedHero);
            if (mHeroList != null)
            {
                NameText.text = LangUtil.GetString(mHeroList.Name);
            }
        }

        void Start()
        {
            DetailBtn.onClick.AddListener(OnClickDetailBtn);
            CloseBtn.onClick.AddListener(OnClickCloseBtn);
            CancelBtn.onClick.AddListener(OnClickCloseBtn);
            // Confirm is wired to the same handler as Close and Cancel, so it only closes the
            // window.
            ConfirmBtn.onClick.AddListener(OnClickCloseBtn);
        }
        void OnEnable()
        {
            // Cancelling first stops a re-enable from stacking a second repeating call. The string
            // name must match UpdataCD exactly.
            CancelInvoke("UpdataCD");
            InvokeRepeating("UpdataCD", 0, 1);
        }
        void OnDisable()
        {
            CancelInvoke("UpdataCD");
        }

        void OnClickCloseBtn()
        {
            Close(WindowAni.CloseAniNone);
        }
        void OnClickDetailBtn()
        {
            HeroDrawInfoParam param = new HeroDrawInfoParam();
            param.HeroId = _activitySettingData.SecondDayReceivedHero;
            CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, param, WindowLayer.Popup);
        }

        void UpdataCD()
        {
            if (PlayerModel.PlayerData.MorrowHeroInfo == null)
            {
                return;
            }

            long endTime = PlayerModel.PlayerData.MorrowHeroInfo.EndTime;
            long serverTime = Utility.GetServerTime();
            int time = (int)(endTime - serverTime) / 1000;
            // Unlike the entry view, an expired timer leaves the last text in place. Because of
            // truncation, a gap of -500 ms still yields 0 and shows zero, and updates stop only a
            // full second past the end.
            if (time < 0)
            {
                return;
            }
            else if (TimeText != null)
            {
                TimeText.text = Utility.FormatTimeFromSeconds(time);
            }
        }
    }
}
