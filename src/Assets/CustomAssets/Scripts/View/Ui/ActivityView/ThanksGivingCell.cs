/*
 * Shows one Thanksgiving exchange entry: its condition text, how many times it has been exchanged
 * against its limit, the owned count against the cost, and the reward. SetData stores the config
 * row and the server's exchange state, and Refresh derives every label and the exchange button
 * state from those two. Pressing exchange sends a request, and the response replaces this cell's
 * state. The cell then broadcasts that state through the static ThanksGivingItemsAction, so every
 * other enabled cell copies the updated item counts before refreshing. Listeners are added in
 * OnEnable and removed in OnDisable, so only active cells take part.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    using System;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.BackPack;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.Network.Socket;
    using Assets.CustomAssets.Scripts.Model.Player;
    using static Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView.BoxItemDetailModelView;
    using Assets.CustomAssets.Scripts.View.UiManager;
    using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
    using Com.Albetro.Cod.Protocol;
    using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
    using UFramework;
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// Thanks giving cell.
    /// </summary>
    public class ThanksGivingCell : MonoBehaviour
    {
        /// <summary>
        /// The task des text.
        /// </summary>
        [SerializeField]
        protected Text TaskDesText;

        /// <summary>
        /// The remain exchange times text.
        /// </summary>
        [SerializeField]
        protected Text RemainExchangeTimesText;

        /// <summary>
        /// The get item count text.
        /// </summary>
        [SerializeField]
        protected Text GetItemCountText;

        /// <summary>
        /// The prefab of the item rect.
        /// </summary>
        [SerializeField]
        protected ItemRect ItemRectPrefab;

        /// <summary>
        /// The cost icon.
        /// </summary>
        [SerializeField]
        protected Image CostIcon;

        /// <summary>
        /// The exchange button.
        /// </summary>
        [SerializeField]
        protected Button ExchangeButton;

        /// <summary>
        /// The box detail button.
        /// </summary>
        [SerializeField]
        protected Button BoxDetailButton;

        /// <summary>
        /// The on show button.
        /// </summary>
        [SerializeField]
        protected Button OnShowButton;

        /// <summary>
        /// The thanks giving items action.
        /// </summary>
        public static Action<ExchangeItemInfo> ThanksGivingItemsAction;

        /// <summary>
        /// The activity config id.
        /// </summary>
        private long _activityConfigId;

        /// <summary>
        /// The thanks giving exchange info.
        /// </summary>
        private ExchangeItemInfo _info;

        /// <summary>
        /// The model info.
        /// </summary>
        private ThanksGiving _xmlInfo;

        /// <summary>
        /// The activity item.
        /// </summary>
        private ActivityItem _activityItem;

        /// <summary>
        /// This method is called when the object becomes enabled and active.
        /// </summary>
        private void OnEnable()
        {
            ExchangeButton.onClick.AddListener(OnExchangeBtnClick);
            BoxDetailButton.onClick.AddListener(OnBoxItemDetailClick);
            OnShowButton.onClick.AddListener(OnShowBtnClick);
            // The action is static and shared by all cells, so every enabled cell receives each
            // broadcast.
            ThanksGivingItemsAction += ChangeThanksGivingItems;
        }

        /// <summary>
        /// This method is called when the behaviour becomes disabled
        /// </summary>
        private void OnDisable()
        {
            ExchangeButton.onClick.RemoveListener(OnExchangeBtnClick);
            BoxDetailButton.onClick.RemoveListener(OnBoxItemDetailClick);
            OnShowButton.onClick.RemoveListener(OnShowBtnClick);
            // Unsubscribing here keeps disabled or destroyed cells out of the shared static
            // delegate.
            ThanksGivingItemsAction -= ChangeThanksGivingItems;
        }

        /// <summary>
        /// Changes the thanks giving items.
        /// </summary>
        private void ChangeThanksGivingItems(ExchangeItemInfo info)
        {
            if (info == null || _info == null)
            {
                return;
            }

            // The cell that sent the broadcast already holds this exact info, so it skips it. Any
            // other cell with the same CfgId skips too.
            if (info.CfgId == _info.CfgId)
            {
                return;
            }

            // Only item ids this cell already tracks are updated. Ids it has never seen are
            // ignored, because Items is indexed only when ContainsKey succeeds.
            foreach (var item in info.Items)
            {
                if (_info.Items.ContainsKey(item.Key))
                {
                    _info.Items[item.Key] = item.Value;
                }
            }

            Refresh();
        }

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="activityConfigId">Activity config id.</param>
        /// <param name="info">Info.</param>
        /// <param name="xmlInfo">Thanks giving info.</param>
        public void SetData(long activityConfigId, ExchangeItemInfo info, ThanksGiving xmlInfo)
        {
            _activityConfigId = activityConfigId;
            // A null config row leaves any earlier _xmlInfo and _info in place, while the activity
            // id is still updated.
            if (xmlInfo == null)
            {
                return;
            }

            _xmlInfo = xmlInfo;
            // info may be null when the server has no record for this entry. Refresh then shows
            // zero defaults and CheckCondition disables the button.
            _info = info;
            Refresh();
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        private void Refresh()
        {
            if (_xmlInfo == null)
            {
                return;
            }

            // The cost currency is the activity item named by ItemId. If it is missing, Refresh
            // returns before touching any text or the button.
            _activityItem = GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(_xmlInfo.ItemId);
            if (_activityItem == null)
            {
                return;
            }

            if (_info != null)
            {
                // For example, HadExchangeNum 2 with RewardLimit 5 shows "2/5".
                RemainExchangeTimesText.text = string.Format("{0}/{1}", _info.HadExchangeNum, _xmlInfo.RewardLimit);
                // Owned count is green when it covers the cost and red otherwise. For example, 3
                // owned against a cost of 5 shows a red 3 followed by "/5".
                if (GetItemCount(_xmlInfo.ItemId) >= _xmlInfo.Cost)
                {
                    GetItemCountText.text = string.Format("<color=#00FF00FF>{0}</color>/{1}",
                        GetItemCount(_xmlInfo.ItemId), _xmlInfo.Cost);
                }
                else
                {
                    GetItemCountText.text = string.Format("<color=#FF0000FF>{0}</color>/{1}",
                        GetItemCount(_xmlInfo.ItemId), _xmlInfo.Cost);
                }
            }
            else
            {
                // Without a server record, both counters start at 0, and the owned 0 is drawn
                // green.
                RemainExchangeTimesText.text = string.Format("0/{0}", _xmlInfo.RewardLimit);
                GetItemCountText.text = string.Format("<color=#00FF00FF>0</color>/{0}", _xmlInfo.Cost);
            }

            var condStr = string.Empty;
            // Only "CampLevel" and "VIPLevel" produce text. Any other condition leaves the
            // description empty.
            switch (_xmlInfo.Condition)
            {
                case "CampLevel":
                    condStr = LangUtil.GetString("IDS_Activity_ThanksGiving_Condition_Camp", _xmlInfo.ConditionLevel.ToString());
                    break;
                case "VIPLevel":
                    condStr = LangUtil.GetString("IDS_Activity_ThanksGiving_Condition_VIP", _xmlInfo.ConditionLevel.ToString());
                    break;
            }

            TaskDesText.text = condStr;
            ExchangeButton.interactable = CheckCondition();

            if (CostIcon != null)
            {
                CostIcon.sprite =
                    CODUtil.GetSpriteByName(_activityItem.IconName);
            }

            if (ItemRectPrefab != null)
            {
                // The reward is set on the serialized ItemRect itself rather than on a copy.
                ItemRectPrefab.SetItemId(_xmlInfo.Reward);
            }
        }

        /// <summary>
        /// Gets the count of the item.
        /// </summary>
        /// <returns>The item count.</returns>
        private int GetItemCount(int itemId)
        {
            if (_info == null)
            {
                return 0;
            }

            // A missing item id counts as zero owned.
            if (_info.Items.ContainsKey(itemId))
            {
                return _info.Items[itemId];
            }

            return 0;
        }

        /// <summary>
        /// Raises the box item detail click event.
        /// </summary>
        private void OnBoxItemDetailClick()
        {
            if (_xmlInfo == null)
            {
                return;
            }

            var boxItemDetailModelView = new BoxItemDetailItem
            {
                ItemId = _xmlInfo.Reward,
            };
            CODWindowManager.Instance.Open(UiViewEnum.BoxItemDetailView, boxItemDetailModelView, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Raises the exchange button click event.
        /// </summary>
        private void OnExchangeBtnClick()
        {
            if (_xmlInfo == null)
            {
                return;
            }

            // Disabled before sending so repeated taps cannot send duplicate requests. It is
            // enabled again only when a later Refresh finds CheckCondition true.
            ExchangeButton.interactable = false;
            var req = new ReqThanksgivingExchangeItem()
            {
                ActivityConfigId = _activityConfigId,
                ConfigId = _xmlInfo.Id,
            };

            // The reply is handled by ResThanksgivingItem, which updates this cell and then the
            // others.
            NoObjSingleton<PomeloClient>.Instance.Request(
                CmdType.ReqThanksgivingExchangeItem,
                req,
                 ResThanksgivingItem);
        }

        /// <summary>
        /// Raises the show button click event.
        /// </summary>
        private void OnShowBtnClick()
        {
            if (_activityItem == null)
            {
                return;
            }

            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // The info window shows the cost item with a fixed count of 1, not the owned amount.
            var itemAgent = new ItemAgent
            {
                ActivityItemData = new ProtoItem() { ItemId = _activityItem.Id, Count = 1 }
            };

            CODWindowManager.Instance.Open(UiViewEnum.TaskItemInfoView, itemAgent, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Checks the condition.
        /// </summary>
        /// <returns><c>true</c>, if condition was checked, <c>false</c> otherwise.</returns>
        private bool CheckCondition()
        {
            // Checks run in order: state present, limit not reached, enough items owned, and then
            // the level condition.
            if (_xmlInfo == null || _info == null)
            {
                return false;
            }

            if (_info.HadExchangeNum >= _xmlInfo.RewardLimit)
            {
                return false;
            }

            if (GetItemCount(_xmlInfo.ItemId) < _xmlInfo.Cost)
            {
                return false;
            }

            switch (_xmlInfo.Condition)
            {
                case "CampLevel":
                    // "CampLevel" compares against the CommandCenter building level. For example,
                    // level 10 meets a ConditionLevel of 10.
                    return PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.CommandCenter) >= _xmlInfo.ConditionLevel;
                case "VIPLevel":
                    return PlayerModel.PlayerData.VipLevel >= _xmlInfo.ConditionLevel;
                default:
                    // An unrecognized condition does not block the exchange once the limit and
                    // cost checks pass.
                    return true;
            }
        }

        /// <summary>
        /// Ress the thanksgiving item.
        /// </summary>
        /// <param name="res">Result.</param>
        private void ResThanksgivingItem(byte[] res)
        {
            var response = ResThanksgivingExchangeItem.Parser.ParseFrom(res);
            if (response == null)
            {
                return;
            }

            // The whole exchange state is replaced with the server's version, including counts and
            // HadExchangeNum.
            _info = response.ExchangeItemInfo;
            // The broadcast goes out before this cell refreshes. This cell's own handler returns
            // early because the CfgId matches.
            Utility.SafePostEvent(ThanksGivingItemsAction, _info);
            Refresh();
        }
    }
}
