/*
 * Renders one entry in the activity center list and drives that entry's lifecycle while it is on
 * screen. SetData takes the entry's tab type and ActivityInfo, fills name, icon, dates, reward
 * badge and reward icons, and hides or shows parts for the share and strongest-lord activity
 * types. Every frame, Update counts down to the next status boundary using server time, advances
 * the status, and notifies the local player data and the server, throttled by an elapsed-time
 * counter. Button handlers and OnApplicationFocus then use the stored ActivityInfo to open windows
 * or send requests, so SetData must run before any click.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class ActivityCenterCell : MonoBehaviour
    {
        [SerializeField]
        protected GameObject RewardTipsObj;
        [SerializeField]
        protected GameObject BottomBgObj;
        [SerializeField]
        protected Text RewardNumText;
        [SerializeField]
        protected Text DurationText;
        [SerializeField]
        protected Text TimeText;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Image ActivityImage;
        [SerializeField]
        protected Button EnterButton;
        [SerializeField]
        protected Button InfoButton;
        [SerializeField]
        protected Text TipsText;
        [SerializeField]
        protected GameObject ActivityRewardContent;//奖励盒子
        [SerializeField]
        protected Transform RewardItemsContent;
        [SerializeField]
        protected ItemRect ActivityRewardItemsRect;
        [SerializeField]
        protected Text ActivityRewardText;
        [SerializeField]
        protected Button ActivityRankButton;
        [SerializeField]
        protected Text ActivityRankButtonText;

        [SerializeField]
        protected GameObject FBGameObj;
        [SerializeField]
        protected Text FBTxtReward;

        /// <summary>
        /// Both fields are set only by SetData; the click handlers read them without null checks.
        /// </summary>
        private ActivityTapType _tapType;
        private ActivityInfo _activityInfo;

        /// <summary>
        /// 累积更新数据
        /// </summary>
        private float _timeDelta = 0f;

        /// <summary>
        /// The rank button label is set once here rather than in SetData, so it does not change
        /// when the cell is reused for another activity.
        /// </summary>
        private void Start()
        {
            ActivityRankButtonText.text = LangUtil.GetString("UI_Activity_StrongestLord_BestRank");
        }
        /// <summary>
        /// Listeners are added here and removed in OnDisable, so a cell that is enabled more than
        /// once never holds duplicate handlers. EnterButton is required; the other two buttons are
        /// optional.
        /// </summary>
        private void OnEnable()
        {
            EnterButton.onClick.AddListener(OnEnterButton);
            if (InfoButton != null)
            {
                InfoButton.onClick.AddListener(OnInfoButton);
            }
            if (ActivityRankButton != null)
            {
                ActivityRankButton.onClick.AddListener(OnActivityRankButtonClick);
            }
        }

        private void OnDisable()
        {
            EnterButton.onClick.RemoveListener(OnEnterButton);
            if (InfoButton != null)
            {
                InfoButton.onClick.RemoveListener(OnInfoButton);
            }
            if (ActivityRankButton != null)
            {
                ActivityRankButton.onClick.RemoveListener(OnActivityRankButtonClick);
            }
        }

        /// <summary>
        /// Counts down to the next status boundary only while the time label is visible.
        /// </summary>
        private void Update()
        {
            if (TimeText != null && TimeText.gameObject.activeSelf)
            {
                // Seconds accumulated since the last server notification;
                // NotifyServerUpdateActivityInfo sends nothing until this reaches one second.
                _timeDelta += Time.deltaTime;
                if (_activityInfo != null)
                {
                    // After the first server notification raises ReFreshNum to 1, this cell stops
                    // all countdown and status work for the activity.
                    if (_activityInfo.ReFreshNum >= 1)
                    {
                        return;
                    }
                    long dis = 0L;
                    long serverTime = Utility.GetServerTime();
                    if (_activityInfo.Status == ActivityStatus.Unopened)
                    {
                        // Times are in milliseconds and are truncated to whole seconds. With 1500
                        // ms left, dis is 1 and nothing changes; with 999 ms left, or 500 ms past
                        // the start, dis is 0 and the status advances.
                        dis = (_activityInfo.StartTime - serverTime) / 1000L;
                        if (dis <= 0)
                        {
                            // The new status is written into the shared ActivityInfo, so on the
                            // next frame the Processing branch counts down to EndTime.
                            _activityInfo.Status = ActivityStatus.Processing;
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                            NotifyServerUpdateActivityInfo();
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Processing)
                    {
                        dis = (_activityInfo.EndTime - serverTime) / 1000L;
                        if (dis <= 0)
                        {
                            // When EndTime equals CloseTime there is no ended-but-visible phase,
                            // so the activity goes straight to Closed. Only that case notifies the
                            // server here; the Ended case notifies later, once CloseTime passes.
                            bool isClose = _activityInfo.EndTime == _activityInfo.CloseTime;
                            _activityInfo.Status = isClose ? ActivityStatus.Closed : ActivityStatus.Ended;
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                            if (_activityInfo.Status == ActivityStatus.Closed)
                            {
                                NotifyServerUpdateActivityInfo();
                            }
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Ended)
                    {
                        dis = (_activityInfo.CloseTime - serverTime) / 1000L;
                        if (dis <= 0)
                        {
                            _activityInfo.Status = ActivityStatus.Closed;
                            PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                            NotifyServerUpdateActivityInfo();
                        }
                    }
                    else if (_activityInfo.Status == ActivityStatus.Closed)
                    {
                        // A Closed activity keeps refreshing local data and trying to notify on
                        // each frame until the one-second throttle lets a notification through and
                        // Update's ReFreshNum check stops it.
                        PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                        NotifyServerUpdateActivityInfo();
                    }
                    // The label is hidden first and shown again only for a non-negative remainder.
                    // In the Closed branch dis stays 0, so the label shows a zero duration.
                    TimeText.gameObject.SetActive(false);//客户端不确定，先隐藏
                    if (dis >= 0)
                    {
                        string key = "UI_Activity_StartTimeText"; //开始
                        if (_activityInfo.Status != ActivityStatus.Unopened)
                        {
                            key = "UI_Activity_LastTimeText";//结束
                        }
                        TimeText.gameObject.SetActive(true);
                        TimeText.text = CommonUtils.ConvertTimeToDDHHmmss(dis);
                    }
                }
            }
        }

        /// <summary>
        /// Login tab entries never notify. Any other call sends at most one notification per
        /// accumulated second, and while ReFreshNum is 2 or less. Each send resets the counter and
        /// raises ReFreshNum, so at most three sends can happen in total.
        /// </summary>
        private void NotifyServerUpdateActivityInfo()
        {
            if (_tapType == ActivityTapType.Login)
            {
                return;
            }
            if (_timeDelta >= 1.0f)
            {
                _timeDelta = 0f;
                if (_activityInfo.ReFreshNum <= 2)
                {
                    _activityInfo.ReFreshNum += 1;
                    //刷新前端
                    PlayerModel.PlayerData.UpdateActivityInfo(_activityInfo, true);
                    //通知后端
                    PlayerNetManager.NotifyActivityInfo(_activityInfo.ActivityConfigId);
                }
            }
        }

        /// <summary>
        /// 进入按钮响应
        /// </summary>
        private void OnEnterButton()
        {
            // Most types open a dedicated window keyed by the activity config id. The login types
            // send a request instead, and the share type asks for confirmation first; any type not
            // listed here does nothing.
            switch (_activityInfo.Type)
            {
                case ActivityType.ExchangeReward:
                    {
                        //打开UI
                        ActivityCommonData activityData = new ActivityCommonData();
                        activityData.ActivityId = _activityInfo.ActivityConfigId;
                        CODWindowManager.Instance.Open(UiViewEnum.ExchangeRewardActivityView, activityData, WindowLayer.Window, WindowAni.DefaultOpen, true);
                        break;
                    }
                case ActivityType.BootCampActivity:
                    {
                        //打开UI
                        ActivityCommonData activityData = new ActivityCommonData();
                        activityData.ActivityId = _activityInfo.ActivityConfigId;
                        CODWindowManager.Instance.Open(UiViewEnum.BootCampActivityView, activityData, WindowLayer.Window, WindowAni.DefaultOpen, true);
                        break;
                    }
                case ActivityType.CircleActivity:
                    {
                        ActivityCommonData activityData = new ActivityCommonData();
                        activityData.ActivityId = _activityInfo.ActivityConfigId;
                        CODWindowManager.Instance.Open(UiViewEnum.CirculationActivityView, activityData, WindowLayer.Window, WindowAni.DefaultOpen, true);
                        break;
                    }
                case ActivityType.ThanksgivingActivity:
                    {
                        ActivityCommonData activityData = new ActivityCommonData();
                        activityData.ActivityId = _activityInfo.ActivityConfigId;
                        CODWindowManager.Instance.Open(UiViewEnum.ThanksGivingView, activityData, WindowLayer.Window, WindowAni.DefaultOpen, true);
                        break;
                    }
                case ActivityType.LoginRewardActivity:
                    {
                        PlayerNetManager.ReqAwardLoginActivity(_activityInfo.ActivityConfigId);
                        break;
                    }
                case ActivityType.CumulativeLoginActivity:
                    {
                        ReqCumulativeLoginActivityInfo reqCumulativeLoginActivityInfo = new ReqCumulativeLoginActivityInfo();
                        reqCumulativeLoginActivityInfo.ActivityConfigId = _activityInfo.ActivityConfigId;
                        // The reply is handled by GetLoginDataBack, which opens the calendar
                        // window.
                        NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCumulativeLoginActivityInfo, reqCumulativeLoginActivityInfo, GetLoginDataBack, null, true);
                        break;
                    }
                case ActivityType.StrongestLordsActivity://最强领主活动
                    {
                        // The strongest-lord window opens only while the activity is running;
                        // clicks in any other status are ignored.
                        if (_activityInfo.Status == ActivityStatus.Processing)
                        {
                            ActivityCommonData activityData = new ActivityCommonData();
                            activityData.ActivityId = _activityInfo.ActivityConfigId;
                            CODWindowManager.Instance.Open(UiViewEnum.StrongestLordActivityView, activityData, WindowLayer.Window, WindowAni.DefaultOpen, true);
                        }
                        break;
                    }
                    case ActivityType.ShareFacebookActivity:
                    {
                        MessageBoxUtils.ShowMessageBox(LangUtil.GetString("IDS_Activity_Facebook_Attention_Jump"),
                            () =>
                            {
                                // The flag is set only if the user confirms. OnApplicationFocus
                                // uses it to claim the share reward when the player returns to the
                                // app after leaving for the external page.
                                _isFBExitApp = true;
                                Application.OpenURL("https://www.facebook.com/examplegamepage");
                            },
                            () =>
                            {

                            }, string.Empty);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Passes the raw response bytes to the calendar window together with this cell's
        /// ActivityInfo; the window receives them still encoded.
        /// </summary>
        private void GetLoginDataBack(byte[] obj)
        {
            LoginCalendarData data = new LoginCalendarData();
            data.Data = _activityInfo;
            data.Bytess = obj;
            CODWindowManager.Instance.Open(UiViewEnum.LoginCalendarView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// 详情按钮响应
        /// </summary>
        private void OnInfoButton()
        {
            // The description comes from the ActivityManager record for this config id, not from
            // the ActivityInfo passed to SetData.
            var a_info = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityInfo.ActivityConfigId);
            NormalDescriptionParam param = new NormalDescriptionParam();
            param.Title = LangUtil.GetString("UI_Activity_ActivityCenter_Detail");
            param.Contents = LangUtil.GetString(LangUtil.GetString(a_info.Description));
            param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            param.CancelText = LangUtil.GetString("UI_Common_Cancel");
            CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnActivityRankButtonClick()
        {
            ActivityCommonData activityData = new ActivityCommonData();
            activityData.ActivityId = _activityInfo.ActivityConfigId;
            CODWindowManager.Instance.Open(UiViewEnum.StrongestLordActivityRankView, activityData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Resets the optional parts first (tips, reward box, reward badge) so that a reused cell
        /// does not keep state from its previous activity.
        /// </summary>
        public void SetData(ActivityTapType tapType, ActivityInfo activityInfo)
        {
            _tapType = tapType;
            _activityInfo = activityInfo;

            TipsText.gameObject.SetActive(false);
            ActivityRewardContent.gameObject.SetActive(false);
            RewardTipsObj.SetActive(false);
            // Name and icon come from the ActivityManager record for the config id, while dates,
            // status and reward id come from the ActivityInfo that was passed in.
            ActivityInfo a_info = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(_activityInfo.ActivityConfigId);
            NameText.text = LangUtil.GetString(a_info.Name);
            ActivityImage.sprite = CODUtil.GetSpriteByName(a_info.Icon, CODUtil.DefaultEventIcon);
            // The icon is hidden when no sprite is returned.
            ActivityImage.gameObject.SetActive(ActivityImage.sprite != null);
            TimeText.gameObject.SetActive(true);

            var isFB = IsFBActivity();
            FBGameObj.SetActive(isFB);
            if (isFB)
            {
                // Placeholder shown when the drop table has no entry for RewardId; otherwise the
                // entry's Gold value is shown.
                var rewardStr = "300?";
                var itemInfo = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_activityInfo.RewardId);
                if (itemInfo != null)
                {
                    rewardStr = itemInfo.Gold.ToString();
                }

                FBTxtReward.text = rewardStr;
            }

            // Share entries show their own reward panel instead of the bottom date area, so the
            // two are mutually exclusive.
            var bottomIsShow = !isFB;
            // Calls SetActive only when the state actually differs.
            if (BottomBgObj.activeSelf != bottomIsShow)
                BottomBgObj.gameObject.SetActive(bottomIsShow);

            if (DurationText != null && bottomIsShow)
            {
                DurationText.gameObject.SetActive(true);
                // Start and end times are in milliseconds, so they are divided by 1000 to get
                // seconds before formatting.
                string startStr = CommonUtils.TimeFormatDD_MM_YYYY(_activityInfo.StartTime / 1000L);
                string endstr = CommonUtils.TimeFormatDD_MM_YYYY(_activityInfo.EndTime / 1000L);
                DurationText.text = LangUtil.GetString("UI_Activity_DurationText", startStr, endstr);
            }
            EnterButton.interactable = true;

            // The reward count badge is shown only on these three tabs, and only when the count is
            // positive.
            if (_tapType == ActivityTapType.Opened || _tapType == ActivityTapType.Special || _tapType == ActivityTapType.Login)
            {
                int num = NoObjSingleton<ActivityManager>.Instance.GetActivityRewardNum(_activityInfo.ActivityConfigId);
                if (num > 0)
                {
                    RewardTipsObj.SetActive(true);
                    RewardNumText.text = num.ToString();
                }
            }
            UpdateStrongestLord();
        }

        /// <summary>
        /// For strongest-lord activities, shows the ranking reward box. A running activity hides
        /// both the tip and the rank button; any other status shows both. Param1 equal to "1" then
        /// forces the rank button hidden whatever the status.
        /// </summary>
        private void UpdateStrongestLord()
        {
            if (_activityInfo.Type == ActivityType.StrongestLordsActivity)
            {
                ActivityRewardText.text = LangUtil.GetString("UI_Activity_StrongestLord_RankReward");
                ActivityRewardContent.gameObject.SetActive(true);
                if (_activityInfo.Status == ActivityStatus.Processing)//活动中
                {
                    TipsText.gameObject.SetActive(false);
                    ActivityRankButton.gameObject.SetActive(false);
                }
                else
                {
                    ActivityRankButton.gameObject.SetActive(true);
                    TipsText.gameObject.SetActive(true);
                    TipsText.text = LangUtil.GetString("UI_Activity_StrongestLord_WillOpen");
                }
                if (_activityInfo.Param1 == "1")
                {
                    ActivityRankButton.gameObject.SetActive(false);
                }
                InitReward();
            }
        }

        /// <summary>
        /// 初始化奖励
        /// </summary>
        private void InitReward()
        {
            // Without a content parent there is nowhere to place icons, so the reward list is
            // skipped.
            if (RewardItemsContent == null)
            {
                return;
            }
            // Old icons are cleared before the lookup, so an unknown RewardId leaves the list
            // empty rather than stale.
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);
            DropShow gdsDropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_activityInfo.RewardId);
            if (gdsDropShow == null)
            {
                return;
            }
            int num = 0;
            if (gdsDropShow.PlayerExp > 0)
            {
                // Each positive resource amount becomes one item icon with count 1, and
                // SetCountForExp then shows the actual amount. Resources come first, in this fixed
                // order, followed by the listed items.
                ItemRect itemRect = this.AddItem(RewardType.Item, 1001, 1);
                itemRect.SetCountForExp(gdsDropShow.PlayerExp);
                num++;
            }
            if (gdsDropShow.Gold > 0)
            {
                ItemRect itemRect2 = this.AddItem(RewardType.Item, 18, 1);
                itemRect2.SetCountForExp(gdsDropShow.Gold);
                num++;
            }
            if (gdsDropShow.Can > 0)
            {
                ItemRect itemRect3 = this.AddItem(RewardType.Item, 1, 1);
                itemRect3.SetCountForExp(gdsDropShow.Can);
                num++;
            }
            if (gdsDropShow.Steel > 0)
            {
                ItemRect itemRect4 = this.AddItem(RewardType.Item, 2, 1);
                itemRect4.SetCountForExp(gdsDropShow.Steel);
                num++;
            }
            if (gdsDropShow.Oil > 0)
            {
                ItemRect itemRect5 = this.AddItem(RewardType.Item, 3, 1);
                itemRect5.SetCountForExp(gdsDropShow.Oil);
                num++;
            }
            if (gdsDropShow.Powder > 0)
            {
                ItemRect itemRect6 = this.AddItem(RewardType.Item, 4, 1);
                itemRect6.SetCountForExp(gdsDropShow.Powder);
                num++;
            }
            // ItemType, ItemId and Count are read at the same index, so the three lists must have
            // equal length; ItemId sets the loop bound.
            for (int i = 0; i < gdsDropShow.ItemId.Count; i++)
            {
                AddItem((RewardType)gdsDropShow.ItemType[i], gdsDropShow.ItemId[i], gdsDropShow.Count[i]);
            }
        }

        /// <summary>
        /// Clones the template as the last child of RewardItemsContent, fills it from a RewardInfo
        /// built from the arguments, scales it down to fit the cell, adds pointer handling and
        /// shows it. Callers that need a custom count label use the returned ItemRect.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            RewardInfo info = new RewardInfo
            {
                RewardType = rt,
                Id = id,
                Value = num
            };
            ItemRect itemRect = Utility.AddChildAsLastSibling<ItemRect>(ActivityRewardItemsRect, RewardItemsContent, null);
            itemRect.SetNew(false);
            itemRect.SetData(info);
            itemRect.transform.localScale = new Vector3(0.46f, 0.46f, 1f);
            itemRect.gameObject.AddComponent<PointerResponser>();
            itemRect.SetPointerResponser();
            itemRect.gameObject.SetActive(true);
            return itemRect;
        }

        private bool IsFBActivity()
        {
            if (_activityInfo == null)
            {
                return false;
            }

            return _activityInfo.Type == ActivityType.ShareFacebookActivity;
        }

        /// <summary>
        /// Set by the share confirmation in OnEnterButton and cleared when the reward request is
        /// sent.
        /// </summary>
        private bool _isFBExitApp;
        protected void OnApplicationFocus(bool hasFocus)
        {
            // Fires only on regaining focus after the share confirmation. The flag is cleared
            // before sending, so later focus changes do not send the reward request again.
            if (hasFocus && IsFBActivity() && _isFBExitApp)
            {
                _isFBExitApp = false;
                PlayerNetManager.ReqShareFacebookActReward(_activityInfo.ActivityConfigId);
            }
        }
    }
}
