/*
 * Shows an entry button for the next-day hero gift, with a countdown and a claim path. Start wires
 * the button and starts InitData, which waits frame by frame until player data is ready and then
 * sets the icon from the activity settings. While enabled, UpdataCD runs once a second to show the
 * remaining time and reveal Ani once it reaches zero. A click opens the detail window while time
 * remains; once time has run out it sends a claim request, and the callback updates player state
 * and opens a reward window.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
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
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.View.Ui.GiveHeroView
{
    public class GiveHeroEnterView : MonoBehaviour
    {
        [SerializeField]
        protected Image IconImage;
        [SerializeField]
        protected Text TimeText;
        [SerializeField]
        protected Button DetailBtn;
		[SerializeField]
		protected Transform Ani;

        /// <summary>
        /// True from sending the claim request until its response arrives, so clicks on an expired
        /// timer cannot send a second request while one is pending.
        /// </summary>
        private bool requestFlag;


        void Start()
        {
            DetailBtn.onClick.AddListener(OnClickDetail);
            Utility.UtilityStartCoroutine(InitData());
        }

        IEnumerator InitData()
        {
            // Yields one frame at a time until PlayerModel reports the data ready, since the icon
            // lookup below reads PlayerData.
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            if (PlayerModel.PlayerData.MorrowHeroInfo != null)
            {
                ActivitySetting data = GdsManager.Instance.GetGds<GdsActivitySetting>().GetItemById(PlayerModel.PlayerData.MorrowHeroInfo.ActivityId);
                // With no settings row for the activity, the icon keeps whatever sprite the prefab
                // gave it.
                if (data == null)
                {
                    yield break;
                }

                if (IconImage != null)
                {
                    IconImage.sprite = CODUtil.GetSpriteByName(data.SecondDayHeroIcon);
                }
            }
        }

        private void OnClickDetail()
        {
            if (PlayerModel.PlayerData.MorrowHeroInfo == null)
            {
                return;
            }

            long endTime = PlayerModel.PlayerData.MorrowHeroInfo.EndTime;
            long serverTime = Utility.GetServerTime();
            // The end and server times are treated as milliseconds, and integer division truncates
            // toward zero. 5500 ms left gives 5, and anything from -999 to 999 ms gives 0, which
            // counts as expired here.
            int time = (int)(endTime - serverTime) / 1000;
            if (time <= 0)
            {
                if (requestFlag)
                {
                    return;
                }
                RequestReciveHero();
            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.GiveHeroView, null, WindowLayer.Popup);
            }
            
        }

        private void RequestReciveHero()
        {
            requestFlag = true;
            var request = new ReqReceiveHeroPresent();
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveHeroPresent, request, ResReciveHero);
        }

        private void ResReciveHero(byte[] data)
        {
            // Cleared before parsing, so even a response with no reward lets the player click and
            // request again.
            requestFlag = false;
            var response = ResReceiveHeroPresent.Parser.ParseFrom(data);
            if(response==null || response.RewardInfo == null)
                return;
            // Player state is updated and the event posted before any window opens, whatever the
            // reward type.
            PlayerModel.PlayerData.RefreshMorrowHeroInfo(null, Utility.GetServerTime());
            PlayerModel.PlayerData.RemoveGiveHeroMarch();
            Utility.SafePostEvent(EventHelper.OnPushHero2NewPlayerAction);
            // A hero reward opens the hero info window. Any other reward type goes to the generic
            // rewards popup as a one-element list.
            if (response.RewardInfo.RewardType == RewardType.Hero)
            {
                HeroDrawInfoParam param = new HeroDrawInfoParam();
                param.HeroId = response.RewardInfo.Id;
                CODWindowManager.Instance.Open(UiViewEnum.GachaCheckHeroInfoView, param, WindowLayer.Window);
            }
            else
            {
                var param = new GetRewardParam();
                param.Rewards = new RepeatedField<RewardInfo>()
                {
                    response.RewardInfo
                };
                CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup);
            }

        }

        void OnEnable()
        {
            // Cancelling first stops a re-enable from stacking a second repeating call. The method
            // is invoked by its name string, so renaming UpdataCD stops the timer without a
            // compile error.
            CancelInvoke("UpdataCD");
            InvokeRepeating("UpdataCD", 0, 1);
        }
        void OnDisable()
        {
            CancelInvoke("UpdataCD");
        }
        void UpdataCD()
        {
            // UpdataCD starts at enable time, possibly before InitData has finished waiting, so
            // early ticks do nothing.
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            if (PlayerModel.PlayerData.MorrowHeroInfo == null)
            {
                return;
            }

            long endTime = PlayerModel.PlayerData.MorrowHeroInfo.EndTime;
            long serverTime = Utility.GetServerTime();
            int time = (int)(endTime - serverTime) / 1000;
            // Once expired, the label is pinned at zero and Ani is shown on each tick. This
            // matches the click handler's switch to claiming.
            if (time <= 0)
            {
                if (Ani != null)
                {
                    Ani.gameObject.SetActive(true);
                }
                if (TimeText != null)
                {
                    TimeText.text = Utility.FormatTimeFromSeconds(0);
                }
            }
            else if (TimeText != null)
            {
                TimeText.text = Utility.FormatTimeFromSeconds(time);
            }
        }
    }
}
