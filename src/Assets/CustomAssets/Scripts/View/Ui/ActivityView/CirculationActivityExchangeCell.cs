/*
 * Shows one star-exchange tier of a circulation activity, with a claim button and its reward
 * icons. SetData stores the exchange config id and the player's activity record, which
 * OnRewardButtonClick later uses to send the claim request. SetData then sets the star cost,
 * title, button state and icons. AddItem builds icons from a prefab at 0.78 scale and attaches
 * item details to item-type rewards.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView {
    public class CirculationActivityExchangeCell : MonoBehaviour {
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Text StarText;

        [SerializeField]
        protected Button RewardButton;

        [SerializeField]
        protected Text RewardButtonText;

        [SerializeField]
        protected Transform ViewContent;

        [SerializeField]
        protected ItemRect ItemRectPrefab;

        private CirculationActivityInfo _activityInfo;

        /// <summary>
        /// Holds the exchange group config id from the last SetData, which is sent with the claim
        /// request.
        /// </summary>
        private int _exchangeConfig;

        private void OnEnable() {
            RewardButton.onClick.AddListener(OnRewardButtonClick);
        }

        private void OnDisable() {
            RewardButton.onClick.RemoveListener(OnRewardButtonClick);
        }

        public void SetData(long activityId, int exchangeConfig) {
            _exchangeConfig = exchangeConfig;
            _activityInfo = PlayerModel.PlayerData.GetActivityDataById<CirculationActivityInfo>(activityId);
            var exchangeGroup = GdsManager.Instance.GetGds<GdsExchangeGroups>().GetItemById(exchangeConfig);
            StarText.text = exchangeGroup.RequireStarCount.ToString();
            TitleText.text = LangUtil.GetString(exchangeGroup.GroupName);
            // The button is live only when enough stars are collected and the tier is not yet
            // taken; a tier absent from StarRewardRecord counts as not taken. With
            // RequireStarCount 5, CurStar 7 and no record, the button is enabled and not grayed.
            // Once the record holds true, it is disabled, grayed and labelled as rewarded.
            var isReward = exchangeGroup.RequireStarCount <= _activityInfo.CurStar;
            var isTake = false;
            if (_activityInfo.StarRewardRecord.ContainsKey(exchangeConfig)) {
                isTake = _activityInfo.StarRewardRecord[exchangeConfig];
            }

            RewardButton.interactable = isReward && !isTake;
            UiEffectTool.SetImageGray(RewardButton.GetComponent<Image>(), !RewardButton.interactable);
            RewardButtonText.text = LangUtil.GetString(isTake
                ? "UI_Activity_Circulation_ExchangeRewarded"
                : "UI_Activity_Circulation_ExchangeReward");

            
            // Here the null check comes before clearing, so a missing drop config keeps the icons
            // from the previous SetData on this cell.
            var dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(exchangeGroup.ExchangeDropID);
            if (dropShow == null) return;
            CODUtil.ClearAllChild(ViewContent.gameObject);
            // Currency cells come first, each built with count 1 and then given its amount. The
            // listed items follow, read from ItemType, ItemId and Count at matching positions.
            if (dropShow.PlayerExp > 0) {
                var rect = AddItem(RewardType.Item, 1001, 1);
                rect.SetCountForExp(dropShow.PlayerExp);
            }
            if (dropShow.Gold > 0) {
                var rect = AddItem(RewardType.Item, 18, 1);
                rect.SetCountForExp(dropShow.Gold);
            }
            if (dropShow.Can > 0) {
                var rect = AddItem(RewardType.Resource, 1, 1);
                rect.SetCountForExp(dropShow.Can);
            }
            if (dropShow.Steel > 0) {
                var rect = AddItem(RewardType.Resource, 2, 1);
                rect.SetCountForExp(dropShow.Steel);
            }
            if (dropShow.Oil > 0) {
                var rect = AddItem(RewardType.Resource, 3, 1);
                rect.SetCountForExp(dropShow.Oil);
            }
            if (dropShow.Powder > 0) {
                var rect = AddItem(RewardType.Resource, 4, 1);
                rect.SetCountForExp(dropShow.Powder);
            }
            for (int i = 0; i < dropShow.ItemId.Count; i++) {
                AddItem((RewardType)dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
            }
        }

        private ItemRect AddItem(RewardType rt, int id, int num) {
            var rewardInfo = new RewardInfo {
                RewardType = rt,
                Id = id,
                Value = num
            };
            var rect = ItemRectPrefab.AddChildAsLastSibling(ViewContent);
            rect.SetNew(false);
            rect.SetData(rewardInfo);
            rect.transform.localScale = new Vector3(0.78f, 0.78f, 1);
            // Only item rewards get an ItemAgent wrapping a ProtoItem with the same id and count;
            // resource rewards carry just the RewardInfo.
            if (rewardInfo.RewardType == RewardType.Item) {
                var item = new ItemAgent {
                    Type = RewardType.Item,
                    ItemData = new ProtoItem {
                        ItemId = rewardInfo.Id,
                        Count = rewardInfo.Value
                    }
                };
                rect.SetItemInfoData(item);
            }
            return rect;
        }

        /// <summary>
        /// Only sends the request; nothing in this cell changes until SetData runs again.
        /// </summary>
        private void OnRewardButtonClick() {
            PlayerNetManager.ReqAwardCirculationActivityStar(_activityInfo.ActivityConfigId,_exchangeConfig);
        }
    }
}
