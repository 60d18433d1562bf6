/*
 * Window for a circulation activity with three tabs: points, rank and exchange. Refresh reads the
 * activity id from the model view, draws at once from the cached player data and then asks the
 * server for fresh data. Either request callback ends in EventChangeState, which re-reads the
 * cached info, looks up the personal-activity config row for it and redraws. UpdateContent hides
 * every panel, shows the parts for the selected tab, and uses the config's RewardType to choose
 * whether the rank or the exchange tab and header appear; UpdateScroll then rebuilds the selected
 * tab's list. On the point tab, Update counts down to the end time and, once it runs out,
 * re-requests data up to three times before closing the window.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.Components;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class CirculationActivityView : Window<ActivityCommonModelView>
    {
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected CodToggle TogPoint;
        [SerializeField]
        protected Text Tog1Text;
        [SerializeField]
        protected CodToggle TogRank;
        [SerializeField]
        protected Text Tog2Text;
        [SerializeField]
        protected CodToggle TogExchange;
        [SerializeField]
        protected Text Tog3Text;

        [SerializeField]
        protected GameObject GroupContent;
        [SerializeField]
        protected GameObject PointViewObj;
        [SerializeField]
        protected GameObject RankViewObj;
        [SerializeField]
        protected GameObject ExchangeViewObj;
        [SerializeField]
        protected Transform PointViewContent;
        [SerializeField]
        protected CirculationActivityCell PointCellPrefab;
        [SerializeField]
        protected Transform RankViewContent;
        [SerializeField]
        protected CirculationActivityRankCell RankCellPrefab;
        [SerializeField]
        protected Transform ExchangeViewContent;
        [SerializeField]
        protected CirculationActivityExchangeCell ExchangeCellPrefab;
        [SerializeField]
        protected GameObject TopGameObject;
        [SerializeField]
        protected Text ContentTitleText;
        [SerializeField]
        protected Text ContentText;
        [SerializeField]
        protected Text ActivityTimeText;
        [SerializeField]
        protected Text ActivityTimeValueText;
        [SerializeField]
        protected Button GetPointBtn;
        [SerializeField]
        protected Text GetPointBtnText;

        [SerializeField]
        protected GameObject ExhchangeGameObject;
        [SerializeField]
        protected Text StarText;
        [SerializeField]
        protected Text StarValueText;

        [SerializeField]
        protected GameObject RankGameObject;
        [SerializeField]
        protected Text PlayerRankText;
        [SerializeField]
        protected Text PlayerRankValueText;
        [SerializeField]
        protected Image PlayerIcon;
        [SerializeField]
        protected Text PlayerNameText;
        [SerializeField]
        protected Text PointsText;
        [SerializeField]
        protected Text PointsValueText;
        [SerializeField]
        protected Button RankRewradBtn;
        [SerializeField]
        protected Text RankRewradBtnText;

        /// <summary>
        /// Activity id taken from the model view in Refresh; it is the key for the ActivityManager
        /// lookup, the PlayerData lookup and the server request.
        /// </summary>
        private long _activityConfigId;
        /// <summary>
        /// Latest player-side state for this activity, or null until PlayerData holds an entry; the
        /// click handlers, Update and UpdateScroll all return early or clear when it is null.
        /// </summary>
        private CirculationActivityInfo _activityInfo;
        /// <summary>
        /// Personal config id seen on the last server update; a change in it resets _reqNumbers so
        /// a new cycle gets its own expiry retries.
        /// </summary>
        private int _lastPersionalConfigId;
        private CirculationActivityTabType _selectedTapType; //选项卡类型
        /// <summary>
        /// Config row for the current PersionalConfigId, set only in EventChangeState; RewardType 1
        /// enables the rank tab and header, 2 the exchange tab and header, and while it is null
        /// neither appears.
        /// </summary>
        private PersonalActivity _activityGdsData;

        /// <summary>
        /// Requests sent since the countdown reached zero; Update closes the window once it hits 3.
        /// </summary>
        private int _reqNumbers = 0;

        #region 生命周期事件
        void OnEnable()
        {
            //UI事件
            EventHelper.UpdateCirculationActivity += OnUpdateCirculationActivity;

            GetPointBtn.onClick.AddListener(OnGetPointBtnClick);
            RankRewradBtn.onClick.AddListener(OnRankRewradBtnClick);
            BackBtn.onClick.AddListener(OnBackBtnClick);

            // Toggle handlers are assigned with =, which replaces any earlier handler, so repeated
            // enables do not stack them; OnDisable leaves them in place.
            TogPoint.onValueChanged = OnTogChange;
            TogRank.onValueChanged = OnTogChange;
            TogExchange.onValueChanged = OnTogChange;

            ActivityTimeText.text = LangUtil.GetString("UI_Activity_Circulation_ActivityTime");
            Tog1Text.text = LangUtil.GetString("UI_Activity_Circulation_TabPoint");
            Tog2Text.text = LangUtil.GetString("UI_Activity_Circulation_TabRank");
            Tog3Text.text = LangUtil.GetString("UI_Activity_Circulation_TabExchange");
            RankRewradBtnText.text = LangUtil.GetString("UI_Activity_Circulation_RankRewardBtn");
            GetPointBtnText.text = LangUtil.GetString("UI_Activity_Circulation_GetPointBtn");
            StarText.text = LangUtil.GetString("UI_Activity_Circulation_CurrStar");
            PointsText.text = LangUtil.GetString("UI_Activity_Circulation_CurrPoints");
            PlayerRankText.text = LangUtil.GetString("UI_Activity_Circulation_CurrRank");
        }

        void OnDisable()
        {
            //UI事件
            EventHelper.UpdateCirculationActivity -= OnUpdateCirculationActivity;

            GetPointBtn.onClick.RemoveListener(OnGetPointBtnClick);
            RankRewradBtn.onClick.RemoveListener(OnRankRewradBtnClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
        }
		#endregion

        private void OnUpdateCirculationActivity()
        {
            UpdateContent();
        }

        /// <summary>
        /// Clears the title first, so a missing view or an unknown activity id leaves an empty
        /// title and no other change.
        /// </summary>
        private void UpdateContent()
        {
            TitleText.text = string.Empty;

            if (PointViewObj == null)
            {
                return;
            }

            var gdsActivity = ActivityManager.Instance.GetActivityInfo(_activityConfigId);
            if (gdsActivity == null)
            {
                return;
            }
            TitleText.text = LangUtil.GetString(gdsActivity.Name);

            // Every tab panel, header block, the points button and the timer are hidden first, so
            // only the parts for the selected tab are switched back on below.
            PointViewObj.SetActive(false);
            RankViewObj.SetActive(false);
            ExchangeViewObj.SetActive(false);

            TopGameObject.SetActive(false);
            RankGameObject.SetActive(false);
            ExhchangeGameObject.SetActive(false);

            GetPointBtn.gameObject.SetActive(false);
            ActivityTimeText.gameObject.SetActive(false);
            ActivityTimeValueText.gameObject.SetActive(false);

            switch (_selectedTapType)
            {
                // Only the point tab shows the description header, the points button and the
                // countdown; the rank tab shows just its list.
                case CirculationActivityTabType.PointTab:
                    ContentTitleText.text = LangUtil.GetString("UI_Activity_Circulation_ContentTipsTitle");
                    ContentText.text = LangUtil.GetString("UI_Activity_Circulation_ContentTips");
                    TopGameObject.SetActive(true);
                    PointViewObj.SetActive(true);
                    GetPointBtn.gameObject.SetActive(true);
                    ActivityTimeText.gameObject.SetActive(true);
                    ActivityTimeValueText.gameObject.SetActive(true);
                    break;
                case CirculationActivityTabType.RankTab:
                    RankViewObj.SetActive(true);
                    break;
                case CirculationActivityTabType.ExchangeTab:
                    ContentTitleText.text = LangUtil.GetString("UI_Activity_Circulation_ExchangeContentTipsTitle");
                    ContentText.text = LangUtil.GetString("UI_Activity_Circulation_ExchangeContentTips");
                    TopGameObject.SetActive(true);
                    ExchangeViewObj.SetActive(true);
                    break;
            }
            // Rank and exchange toggles are hidden by default and only the one that matches
            // RewardType comes back, so with no config row only the point toggle stays visible.
            // The header values fall back to "0" while _activityInfo is null.
            TogRank.gameObject.SetActive(false);
            TogExchange.gameObject.SetActive(false);
            if (_activityGdsData != null)
            {
                if (_activityGdsData.RewardType == 1)
                {
                    TogRank.gameObject.SetActive(true);
                    RankGameObject.SetActive(true);
                    PlayerNameText.text = PlayerModel.PlayerData.Name;
                    PointsValueText.text = _activityInfo == null ? "0" : _activityInfo.CurPoint.ToString();
                    PlayerRankValueText.text = _activityInfo == null ? "0" : _activityInfo.CurRank.ToString();
                    PlayerIcon.sprite = CODUtil.GetSpriteByName(PlayerModel.PlayerData.Icon, CODUtil.DefaultPlayerIcon);
                }
                else if (_activityGdsData.RewardType == 2)
                {
                    TogExchange.gameObject.SetActive(true);
                    ExhchangeGameObject.SetActive(true);
                    StarValueText.text = _activityInfo == null ? "0" : _activityInfo.CurStar.ToString();
                }
            }

            UpdateScroll();
        }

        /// <summary>
        /// With no activity info all three lists are emptied; otherwise only the selected tab's
        /// list is rebuilt, and the other lists keep whatever children they had.
        /// </summary>
        private void UpdateScroll()
        {
            if (_activityInfo == null)
            {
                CODUtil.ClearAllChild(PointViewContent.gameObject);
                CODUtil.ClearAllChild(RankViewContent.gameObject);
                CODUtil.ClearAllChild(ExchangeViewContent.gameObject);
                return;
            }

            //解析循环活动数据
            var personalActivity = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(_activityInfo.PersionalConfigId);

            switch (_selectedTapType)
            {
                case CirculationActivityTabType.PointTab:
                    CODUtil.ClearAllChild(PointViewContent.gameObject);
                    // One cell per ';'-separated entry of PersonalTarget, and each cell gets only
                    // the activity id and its index: "a;b;c" gives three cells with indices 0, 1
                    // and 2.
                    string[] strTemp = personalActivity.PersonalTarget.Split(';');
                    for (int i = 0; i < strTemp.Length; i++)
                    {
                        var circulationActivityCell = PointCellPrefab.AddChildAsLastSibling(PointViewContent);
                        circulationActivityCell.SetData(_activityInfo.ActivityConfigId, i);
                    }
                    break;
                case CirculationActivityTabType.RankTab:
                    CODUtil.ClearAllChild(RankViewContent.gameObject);
                    // One rank cell per entry of the server's rank list, in the list's order.
                    var rankProtoInfos = _activityInfo.RankList;
                    foreach (var item in rankProtoInfos)
                    {
                        var circulationActivityRankCell = RankCellPrefab.AddChildAsLastSibling(RankViewContent);
                        circulationActivityRankCell.SetData(_activityInfo.ActivityConfigId, _activityInfo.PersionalConfigId, item);
                    }
                    break;
                case CirculationActivityTabType.ExchangeTab:
                    CODUtil.ClearAllChild(ExchangeViewContent.gameObject);
                    // Each ';'-separated piece of ExchangeGroups is parsed as an int id: "101;102"
                    // gives two cells with 101 and 102. int.Parse throws FormatException on any
                    // non-numeric or empty piece.
                    var exchangeGroupStrTemp = personalActivity.ExchangeGroups.Split(';');
                    foreach (var item in exchangeGroupStrTemp)
                    {
                        var circulationActivityExchangeCell = ExchangeCellPrefab.AddChildAsLastSibling(ExchangeViewContent);
                        circulationActivityExchangeCell.SetData(_activityInfo.ActivityConfigId, int.Parse(item));
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the points popup keyed by PersionalConfigId, not by ActivityConfigId.
        /// </summary>
        private void OnGetPointBtnClick()
        {
            if (_activityInfo == null)
            {
                return;
            }

            var data = new ActivityPointsData();
            data.ActivityId = _activityInfo.PersionalConfigId;
            data.ActivityType = ActivityType.CircleActivity;
            
            CODWindowManager.Instance.Open(UiViewEnum.CirculationActivityPointsView, data, WindowLayer.Popup);
        }

        private void OnRankRewradBtnClick()
        {
            if (_activityInfo == null)
            {
                return;
            }

            //有资格领奖
            int rankRewardId = ActivityManager.Instance.GetCirculationActivityRankRewardId(_activityInfo.PersionalConfigId, _activityInfo.CurRank);
            if (rankRewardId != 0)
            {
                ActivityAwardData data = new ActivityAwardData
                {
                    ActivityId = _activityInfo.ActivityConfigId,
                    ActivityType = ActivityType.CircleActivity,
                    RewardDropId = rankRewardId,
                };
                CODWindowManager.Instance.Open(UiViewEnum.ActivityAwardView, data, WindowLayer.Popup);
            }
            else
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = "   ";
                messageBoxInfo.Contents = LangUtil.GetString("UI_Activity_Circulation_RankRewardTips");
                messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.CancelAction = () => { };
                messageBoxInfo.ConfirnAction = () => { };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        /// <summary>
        /// Ignores isSelected and reads all three toggles; if more than one is on, the later check
        /// wins (exchange over rank over point). It redraws only when the resulting tab differs
        /// from the previous one, so a toggle event that leaves the tab unchanged does nothing.
        /// </summary>
        private void OnTogChange(bool isSelected)
        {
            CirculationActivityTabType lastTapType = _selectedTapType;
            if (TogPoint.IsOn)
            {
                _selectedTapType = CirculationActivityTabType.PointTab;
            }
            if (TogRank.IsOn)
            {
                _selectedTapType = CirculationActivityTabType.RankTab;
            }
            if (TogExchange.IsOn)
            {
                _selectedTapType = CirculationActivityTabType.ExchangeTab;
            }
            if (_selectedTapType != lastTapType)
            {
                UpdateContent();
            }
        }

        /// <summary>
        /// Requests current activity info for _activityConfigId. The first callback passes the
        /// received activity straight to EventChangeState. The second parses the raw bytes and
        /// writes them into PlayerData first, because EventChangeState reads from PlayerData and
        /// not from the message it receives.
        /// </summary>
        private void GetCurrentActivityData()
        {
            PlayerNetManager.GetActivityInfo<ReqCirculationActivityInfo, ResCirculationActivityInfo>(CmdWrapper.Types.CmdType.ReqCirculationActivityInfo, _activityConfigId, new ReqCirculationActivityInfo() { ActivityConfigId = _activityConfigId }, (activityId, activity) =>
             {
                 EventChangeState(activity);
             }, (cmd, byteData) =>
             {
                 var res = ResCirculationActivityInfo.Parser.ParseFrom(byteData);
                 if (res != null)
                 {
                     PlayerModel.PlayerData.UpdateCirculationActivity(res.ActivityInfo);
                     EventChangeState(res.ActivityInfo);
                 }
             });
        }

        /// <summary>
        /// The message is only checked for null; the state itself is re-read from PlayerData, which
        /// is assumed to return an entry whenever the message is non-null. The redraw runs even
        /// when the message is null.
        /// </summary>
        private void EventChangeState(Google.Protobuf.IMessage activity)
        {
            if (activity != null)
            {
                _activityInfo = PlayerModel.PlayerData.GetActivityDataById<CirculationActivityInfo>(_activityConfigId);
                if (_lastPersionalConfigId != _activityInfo.PersionalConfigId)
                {
                    _reqNumbers = 0;
                }
                _lastPersionalConfigId = _activityInfo.PersionalConfigId;
                _activityGdsData = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(_activityInfo.PersionalConfigId);

            }
            UpdateContent();
        }

        /// <summary>
        /// Runs every frame, but only on the point tab and only while activity info exists.
        /// </summary>
        private void Update()
        {
            if (_activityInfo == null)
            {
                return;
            }

            if (_selectedTapType == CirculationActivityTabType.PointTab)
            {
                // deltaTime below zero leaves the last shown countdown text in place.
                long time = Utility.GetServerTime();
                // EndTime and server time are in milliseconds. The difference is divided by 1000
                // before the cast to int. Example: 90_500 ms left gives 90 s.
                int deltaTime = (int)((_activityInfo.EndTime - time) / 1000);
                if (deltaTime >= 0)
                {
                    ActivityTimeValueText.text = CommonUtils.SecondToString(deltaTime);
                }

                // Once time is up, one request goes out per frame until three have been sent. For
                // example, if no reply arrives, frames 1 and 2 each send one (count 1, then 2),
                // frame 3 sends the third and the check below closes the window in that same
                // frame. A reply with a new PersionalConfigId resets the count through
                // EventChangeState.
                int maxReqNumber = 3;
                if (deltaTime <= 0 && _reqNumbers < maxReqNumber)
                {
                    GetCurrentActivityData();
                    _reqNumbers++;
                }
                
                if(_reqNumbers >= maxReqNumber)
                {
                    Close(WindowAni.CloseAniNone);
                }
            }
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Draws at once from cached data and then requests fresh data. _activityGdsData is not set
        /// here, so the rank or exchange parts stay hidden until the first EventChangeState.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _activityConfigId = ModelView.ActivityCommonData.ActivityId;
            _activityInfo = PlayerModel.PlayerData.GetActivityDataById<CirculationActivityInfo>(_activityConfigId);
            UpdateContent();
            GetCurrentActivityData();
        }
    }
}
