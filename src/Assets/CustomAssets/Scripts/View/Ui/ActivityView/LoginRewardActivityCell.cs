/*
 * Shows one activity entry in the activity list and, for the Login tab, its claim button and
 * reward icons. SetData must run first: it stores the tab and ActivityInfo and fills the name,
 * icon and duration, then for the Login tab hands over to UpdataLoginRewarActivity. That method
 * sets the claim button state and rebuilds the reward row through InitReward and AddItem. Update
 * runs each frame to tick a start or end countdown, which also moves the activity status forward
 * in player data, and a countdown on the button. Clicks send a claim request or open a description
 * popup, and an EventHelper event re-runs the login refresh.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.DiamonShop;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class LoginRewardActivityCell : MonoBehaviour
    {
        [SerializeField]
        protected GameObject RewardTipsObj = null;
        [SerializeField]
        protected Text DurationText = null;
        [SerializeField]
        protected Text TimeText = null;
        [SerializeField]
        protected Text NameText = null;
        [SerializeField]
        protected Text DesText = null;
        [SerializeField]
        protected Image ActivityImage = null;
        [SerializeField]
        protected Button EnterButton = null;
        [SerializeField]
        protected Text ButtonText = null;
        [SerializeField]
        protected Text ButtonTimeText = null;
        [SerializeField]
        protected Button InfoButton = null;
        [SerializeField]
        protected Transform RewardItemsContent;
        [SerializeField]
        protected DiamondShopItemRect ItemRectPrefab;

        /// <summary>
        /// Tab this cell was shown under. Only ActivityTapType.Login gets the claim-state button,
        /// the button countdown, the description text and the reward row.
        /// </summary>
        private ActivityTapType _tapType;
        /// <summary>
        /// Activity shown by this cell, set in SetData. The click handlers read it without a null
        /// check, so SetData has to run before any click. Update changes its Status in place and
        /// writes it back to player data.
        /// </summary>
        private ActivityInfo _activityInfo;
        private float _timeDelta = 0f;

        /// <summary>
        /// Listeners are added here and removed in OnDisable in matching pairs. A hidden cell
        /// therefore gets no refresh event, and re-enabling the cell does not register a handler
        /// twice.
        /// </summary>
        private void OnEnable()
        {
            EnterButton.onClick.AddListener(OnEnterButton);
            EventHelper.RefreshLoginRewarActivity += UpdataLoginRewarActivity;
            InfoButton.onClick.AddListener(OnInfoButton);
        }

        private void OnDisable()
        {
            EnterButton.onClick.RemoveListener(OnEnterButton);
            EventHelper.RefreshLoginRewarActivity -= UpdataLoginRewarActivity;
            InfoButton.onClick.RemoveListener(OnInfoButton);
        }

        private void Update()
        {
            // The countdown block runs only while TimeText is active. Once the block hides
            // TimeText after a negative delta, later frames skip it until SetData shows TimeText
            // again. For the Login tab, UpdataLoginRewarActivity hides TimeText, so this block
            // stays idle there.
            if (TimeText != null && TimeText.gameObject.activeSelf)
            {
                _timeDelta += Time.deltaTime;
                if (_activityInfo != null)
                {
                    if (_activityInfo.ReFreshNum >= 1)//代表活动刚开启过。 刷新过客户端才会处理时间
                    {
                        // Returning here skips the status changes as well as the text update
                        // below.
                        return;
                    }
                    // Seconds left. StartTime, CloseTime and server time are in milliseconds, so
                    // the difference is divided by 1000 and truncated toward zero. Example:
                    // StartTime 10,000,000 and server time 9,940,000 give 60.
                    long delta = 0;
                    long serverTime = Foundation.Common.Utility.GetServerTime();
                    if (_activityInfo.Status == ActivityStatus.Unopened)//开始倒计时
                    {
                        delta = (_activityInfo.StartTime - serverTime) / 1000;
                        // Zero counts as reached, and because of the truncation a start up to 999
                        // ms in the past still gives 0. After the change, the next frame takes the
                        // Processing branch and counts down to CloseTime instead.
                        if (delta <= 0)
                        {
                            _activityInfo.Status = ActivityStatus.Processing;
                            //刷新持久化数据
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Processing)
                    {
                        delta = (_activityInfo.CloseTime - serverTime) / 1000;
                        if (delta <= 0)
                        {
                            //计算是正常结束的还是强制结束的。
                            bool IsNormalFinish = _activityInfo.EndTime == _activityInfo.CloseTime;
                            // A CloseTime equal to EndTime means the activity ran its full term
                            // and becomes Ended. Any other CloseTime sends it straight to Closed.
                            _activityInfo.Status = IsNormalFinish ? ActivityStatus.Ended : ActivityStatus.Closed;
                            //刷新持久化数据
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Ended)
                    {
                        delta = (_activityInfo.CloseTime - serverTime) / 1000;
                        if (delta <= 0)
                        {
                            //正常结束的活动到了closetime应该消失了
                            _activityInfo.Status = ActivityStatus.Closed;
                            //刷新持久化数据
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Closed)
                    {
                        //刷新持久化数据
                        PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                    }
                    // The timer is hidden first and shown again only for a non-negative delta, so
                    // a passed deadline removes it. The Closed branch leaves delta at 0, so a
                    // Closed activity shows a zero timer and writes player data again on every
                    // frame.
                    TimeText.gameObject.SetActive(false);
                    if (delta >= 0)
                    {
                        string languageKey = "UI_Activity_StartTimeText";
                        if (_activityInfo.Status != ActivityStatus.Unopened)
                        {
                            languageKey = "UI_Activity_LastTimeText";
                        }
                        TimeText.gameObject.SetActive(true);
                        TimeText.text = CommonUtils.ConvertTimeToDDHHmmss(delta);
                    }
                }
            }

            if (ButtonTimeText != null && ButtonTimeText.gameObject.activeSelf)
            {
                // ButtonTimeText is only visible after UpdataLoginRewarActivity swaps it in for a
                // disabled claim button.
                if (_tapType == ActivityTapType.Login)
                {
                    //零点00: 00: 00
                    int delta = 86400 - CommonUtils.GetDaySeconds((int)(Foundation.Common.Utility.GetServerTime() / 1000));
                    ButtonTimeText.text = CommonUtils.ConvertTimeToDDHHmmss(delta);
                }
            }
        }

        /// <summary>
        /// Claims the reward through PlayerNetManager. Activity types other than
        /// LoginRewardActivity fall through the switch and do nothing.
        /// </summary>
        private void OnEnterButton()
        {
            ActivityType type = _activityInfo.Type;
            switch (type)
            {
                case ActivityType.LoginRewardActivity:
                    {
                        PlayerNetManager.ReqAwardLoginActivity(_activityInfo.ActivityConfigId);
                        break;
                    }
            }
        }

        private void OnInfoButton()
        {
            // The description comes from the activity config looked up by ActivityConfigId, not
            // from ActivityInfo.
            var simpleData = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityInfo.ActivityConfigId);
            NormalDescriptionParam param = new NormalDescriptionParam();
            param.Title = LangUtil.GetString("UI_Activity_ActivityCenter_Detail");
            param.Contents = LangUtil.GetString(LangUtil.GetString(simpleData.Description));
            param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            param.CancelText = LangUtil.GetString("UI_Common_Cancel");
            CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param, Foundation.UI.WindowLayer.Popup, Foundation.UI.WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Resets every part of the cell to the generic activity layout, so values from an earlier
        /// call do not carry over. For the Login tab, UpdataLoginRewarActivity then overrides that
        /// layout.
        /// </summary>
        public void SetData(ActivityTapType tapType, ActivityInfo activityInfo)
        {
            _tapType = tapType;
            _activityInfo = activityInfo;
            RewardTipsObj.SetActive(false);
            var simpleData = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityInfo.ActivityConfigId);
            NameText.text = LangUtil.GetString(simpleData.Name);
            ActivityImage.sprite = CODUtil.GetSpriteByName(simpleData.Icon, CODUtil.DefaultEventIcon);
            // The image is hidden when neither the icon name nor the fallback yields a sprite.
            ActivityImage.gameObject.SetActive(ActivityImage.sprite != null);
            TimeText.gameObject.SetActive(true);
            if (ButtonText != null)
            {
                ButtonText.gameObject.SetActive(true);
                ButtonText.text = LangUtil.GetString("UI_Activity_Login_ReceiveBtn");
            }
            if (ButtonTimeText != null)
            {
                ButtonTimeText.gameObject.SetActive(false);
            }
            if (DurationText != null)
            {
                DurationText.gameObject.SetActive(true);
                // Start and end times are milliseconds and are converted to seconds before
                // formatting, as in the countdown.
                string timeStart = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.StartTime / 1000); ;
                string timeEnd = CommonUtils.TimeFormatYYYY_M_D(_activityInfo.EndTime / 1000);
                DurationText.text = LangUtil.GetString("UI_Activity_DurationText", timeStart, timeEnd);
            }
            if (DesText != null)
                DesText.gameObject.SetActive(false);

            if (RewardTipsObj != null)
                RewardTipsObj.SetActive(false);

            // The button is enabled by default; only the Login-tab path below can disable it.
            EnterButton.interactable = true;
            if (_tapType == ActivityTapType.Login)
            {
                UpdataLoginRewarActivity();
            }
        }

        /// <summary>
        /// Handles the RefreshLoginRewarActivity event and also forms the tail of SetData; it does
        /// nothing outside the Login tab. It re-reads RewardNum on every call, so a refresh after a
        /// claim can disable and gray the button.
        /// </summary>
        private void UpdataLoginRewarActivity()
        {
            if (_tapType == ActivityTapType.Login)
            {
                TimeText.gameObject.SetActive(false);

                if (DurationText != null)
                {
                    DurationText.gameObject.SetActive(false);
                }
                // The button can be pressed only while RewardNum is above zero; a null activity
                // also disables it.
                EnterButton.interactable = _activityInfo != null && _activityInfo.RewardNum > 0;
                Image img = EnterButton.GetComponent<Image>();
                UiEffectTool.SetImageGray(img, !EnterButton.interactable);
                // The disabled state gets a gray tint on top of SetImageGray; the enabled state
                // restores white.
                img.color = EnterButton.interactable ? Color.white : new Color(0.5019608f, 0.5019608f, 0.5019608f, 255);

                // With nothing to claim, the label is swapped for ButtonTimeText, whose countdown
                // Update fills each frame. Nothing here swaps it back; SetData shows the label
                // again.
                if (!EnterButton.interactable && ButtonTimeText != null)
                {
                    ButtonText.gameObject.SetActive(false);
                    ButtonTimeText.gameObject.SetActive(true);
                }
                InitReward();

                // The description is read from row 1 of the login-reward description table, the
                // same row for every activity.
                LoginRewardDescription desGds = GdsManager.Instance.GetGds<GdsLoginRewardDescription>().GetItemById(1);
                if (DesText != null)
                {
                    DesText.gameObject.SetActive(true);
                    DesText.text = LangUtil.GetString(desGds.Description);
                }
            }
        }

        /// <summary>
        /// Rebuilds the reward row from the drop row given by RewardId. Old children are destroyed
        /// first, then one cell is added per positive currency amount, then one per listed item.
        /// Without a content transform nothing happens; without a drop row the row stays empty.
        /// </summary>
        private void InitReward()
        {
            if (RewardItemsContent == null)
            {
                return;
            }
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);

            DropShow drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_activityInfo.RewardId);
            if (drop == null)
            {
                return;
            }

            int rewardNum = 0;

            // Each currency uses a fixed item id with count 1 for its icon, and SetCountForExp
            // then puts the real amount on the cell. Zero or negative amounts add no cell.
            if (drop.PlayerExp > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1001, 1);
                item.SetCountForExp(drop.PlayerExp);
                rewardNum++;
            }

            if (drop.Gold > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 18, 1);
                item.SetCountForExp(drop.Gold);
                rewardNum++;
            }

            if (drop.Can > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1, 1);
                item.SetCountForExp(drop.Can);
                rewardNum++;
            }
            if (drop.Steel > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 2, 1);
                item.SetCountForExp(drop.Steel);
                rewardNum++;
            }

            if (drop.Oil > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 3, 1);
                item.SetCountForExp(drop.Oil);
                rewardNum++;
            }

            if (drop.Powder > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 4, 1);
                item.SetCountForExp(drop.Powder);
                rewardNum++;
            }

            // ItemType, ItemId and Count are parallel lists read at the same index, so ItemType
            // and Count need at least as many entries as ItemId.
            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i]);
            }
        }

        /// <summary>
        /// Creates a new cell as the last child of RewardItemsContent from the diamond-shop item
        /// prefab, scaled to 0.9, with a PointerResponser added before SetPointerResponser runs.
        /// Cells are not reused; InitReward destroys the old ones before calling this.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            RewardInfo reward = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num,
            };
            DiamondShopItemRect item = Utility.AddChildAsLastSibling<DiamondShopItemRect>(ItemRectPrefab, RewardItemsContent);
            item.SetNew(false);
            item.SetData(reward);
            item.transform.localScale = new Vector3(0.9f, 0.9f, 1);
            item.gameObject.AddComponent<PointerResponser>();
            item.SetPointerResponser();
            item.gameObject.SetActive(true);
            return item;
        }
    }
}
