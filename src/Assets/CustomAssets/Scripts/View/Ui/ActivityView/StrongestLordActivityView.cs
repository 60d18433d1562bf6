/*
 * Shows the main Strongest Lord activity window. Refresh resolves the activity, resets to tab 1,
 * draws from the player's cached activity data, and then asks the server for fresh data. The
 * server response is stored in the player data and triggers a redraw. UpdateContent re-reads the
 * cached info, looks up the current stage config, and redraws both panels: the left panel shows
 * ranks and scores, and the right panel shows dates and five stage indicators. It then rebuilds
 * the list for the selected tab. Update runs every frame to refresh the countdown, the current
 * stage's progress bar and the current stage's label. Two buttons open the reward popup and the
 * points-info popup.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordActivityView : Window<ActivityCommonModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Text TitleText;

        [SerializeField] protected Image LordIconImage;
        [SerializeField] protected Button InfoButton;
        [SerializeField] protected Text TotalRankText;
        [SerializeField] protected Text TotalRankValueText;
        [SerializeField] protected Text PointText;
        [SerializeField] protected Text PointValueText;
        [SerializeField] protected Text CurrRankText;
        [SerializeField] protected Text CurrRankValueText;
        [SerializeField] protected Text CurrPointText;
        [SerializeField] protected Text CurrPointValueText;
        [SerializeField] protected Transform StageRankContent;
        [SerializeField] protected StrongestLordStageRankSmallRect StageRankRect;
        
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text DateTimeText;
        [SerializeField] protected Text LastTimeText;
        [SerializeField] protected Button ShowRankRwardButton;
        [SerializeField] protected Text ShowRankRwardButtonText;
        [SerializeField] protected Image[] StageImageArr;
        [SerializeField] protected Text[] StageTipsArr;
        [SerializeField] protected Slider[] StageProgressArr;

        
        [SerializeField] protected View.Components.CodToggle Toggle1;
        [SerializeField] protected View.Components.CodToggle Toggle2;
        [SerializeField] protected View.Components.CodToggle Toggle3;

        [SerializeField] protected GameObject Tab1Content;
        [SerializeField] protected Transform TargetContent;
        [SerializeField] protected StrongestLordActivityCell TargetCell;

        [SerializeField] protected GameObject Tab2Content;
        [SerializeField] protected Transform StageHistoryRankContent;
        [SerializeField] protected StrongestLordStageRankRect StageHistoryRankRect;

        [SerializeField] protected GameObject Tab3Content;
        [SerializeField] protected Transform TotalRankContent;
        [SerializeField] protected StrongestLordHistoryRankCell TotalRankCell;

        /// <summary>
        /// This points at the tip text of the current stage and is chosen in UpdateRightContent.
        /// Update rewrites it every frame, and it stays null until the right panel has been drawn
        /// once.
        /// </summary>
        private Text _currStageText = null;
        private int _mainTabType;
        private ActivityInfo _activityInfo;
        private StrongestLordActivityInfo _lordActivityInfo;
        private long _activityConfigId;
        private MightiestGeneralList _gdsStageData;
        /// <summary>
        /// Stages are numbered 1 to 5, and the stage arrays are indexed by stage minus one (0 to
        /// 4).
        /// </summary>
        private readonly int _maxStage = 5;

        private void Start()
        {
            Toggle1.SetText(LangUtil.GetString("UI_Activity_StrongestLord_Tap1"));
            Toggle2.SetText(LangUtil.GetString("UI_Activity_StrongestLord_Tap2"));
            Toggle3.SetText(LangUtil.GetString("UI_Activity_StrongestLord_Tap3"));
            TotalRankText.text = LangUtil.GetString("UI_Activity_StrongestLord_TotalRank");
            PointText.text = LangUtil.GetString("UI_Activity_StrongestLord_Point");
            CurrRankText.text = LangUtil.GetString("UI_Activity_StrongestLord_CurrRank");
            CurrPointText.text = LangUtil.GetString("UI_Activity_StrongestLord_CurrPoint");
            ShowRankRwardButtonText.text = LangUtil.GetString("UI_Activity_StrongestLord_RwardRankBtn");

            Toggle1.onValueChanged = OnTogChange;
            Toggle2.onValueChanged = OnTogChange;
            Toggle3.onValueChanged = OnTogChange;
        }

        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
            InfoButton.onClick.AddListener(OnInfoButtonClick);
            ShowRankRwardButton.onClick.AddListener(OnShowRankRwardButtonClick);
            // The refresh event is subscribed here and removed in OnDisable, so the handler is
            // attached only while the window is enabled.
            EventHelper.RefreshStrongestLordActivity += UpdateLordActivity;
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            InfoButton.onClick.RemoveListener(OnInfoButtonClick);
            ShowRankRwardButton.onClick.RemoveListener(OnShowRankRwardButtonClick);
            EventHelper.RefreshStrongestLordActivity -= UpdateLordActivity;
        }

        /// <summary>
        /// This only re-reads the cached info by its own config id and does not redraw. It does
        /// nothing until UpdateContent has loaded the info once.
        /// </summary>
        private void UpdateLordActivity()
        {
            if (_lordActivityInfo == null)
            {
                return;
            }

            _lordActivityInfo = PlayerModel.PlayerData.GetActivityDataById<StrongestLordActivityInfo>(_lordActivityInfo.ActivityConfigId);
        }


        private void Update()
        {
            if (_activityInfo != null)
            {
                // Once the activity has ended, lastTime is negative, and the countdown text keeps
                // its last value.
                long curTime = Utility.GetServerTime();
                long lastTime = _activityInfo.EndTime - curTime;

                if (lastTime >= 0)
                {
                    LastTimeText.text = Foundation.Utils.CommonUtils.ConvertTimeToDDHHmmss(lastTime / 1000);
                }
                
                // Only stage types 1 to 4 get a live bar. For example, with a total time of 10000
                // and a lastTime of 2500, per = 1 - 0.25 = 0.75.
                if (_gdsStageData != null && _gdsStageData.StageType < _maxStage && _gdsStageData.StageType >= 1)
                {
                    long totalTime = _activityInfo.EndTime - _activityInfo.StartTime;
                    float per = 1 - lastTime * 1.0f / totalTime;
                    StageProgressArr[_gdsStageData.StageType - 1].value = per;
                }
                
                if (_gdsStageData != null && _currStageText != null && _lordActivityInfo != null)
                {
                    // This countdown uses the stage's own EndTime, not the activity's. The stage's
                    // ActivityName string is a format that receives the formatted remaining time.
                    long currStageTime = _lordActivityInfo.EndTime - curTime;
                    _currStageText.text = LangUtil.GetString(_gdsStageData.ActivityName,
                        Foundation.Utils.CommonUtils.ConvertTimeToDDHHmmss(currStageTime / 1000));
                }
            }
        }


        /// <summary>
        /// The toggles are tested in order, so the highest-numbered toggle that is on decides the
        /// tab. The content is redrawn only when the tab actually changes.
        /// </summary>
        private void OnTogChange(bool flag)
        {
            int oldMainTabType = this._mainTabType;
            if (Toggle1.IsOn)
            {
                _mainTabType = 1;
            }

            if (Toggle2.IsOn)
            {
                _mainTabType = 2;
            }

            if (Toggle3.IsOn)
            {
                _mainTabType = 3;
            }

            if (_mainTabType != oldMainTabType)
            {
                UpdateContent();
            }
        }

        private void UpdateContent()
        {
            // The info is re-read on every call, so the display reflects the latest data stored by
            // the server callback. If the info is missing, the method returns early and the
            // previous display stays as it was.
            _lordActivityInfo = PlayerModel.PlayerData.GetActivityDataById<StrongestLordActivityInfo>
                (_activityConfigId);
            if (_lordActivityInfo == null)
            {
                return;
            }

            TitleText.text = LangUtil.GetString(_activityInfo.Name);
            // This stage config is shared by the left panel, the right panel and tab 1.
            _gdsStageData = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                .GetItemById(_lordActivityInfo.StageConfigId);

            UpdateLefetContent();
            UpdateRightContent();

            // All three tabs are hidden first, so only the selected tab is shown after the switch.
            Tab1Content.gameObject.SetActive(false);
            Tab2Content.gameObject.SetActive(false);
            Tab3Content.gameObject.SetActive(false);

            switch (_mainTabType)
            {
                case 1:
                    Tab1Content.gameObject.SetActive(true);
                    CODUtil.ClearAllChild(TargetContent.gameObject);
                    // PersonalTarget and PersonalTargetReward are read at the same index, so each
                    // target row is paired with the reward at the same position.
                    for (int i = 0; i < _gdsStageData.PersonalTarget.Count; i++)
                    {
                        var cell = Utility.AddChildAsLastSibling(TargetCell, TargetContent);
                        cell.SetData(i, _lordActivityInfo.ActivityConfigId, _gdsStageData.PersonalTarget[i],
                            _gdsStageData.PersonalTargetReward[i]);
                    }

                    break;
                case 2:
                    Tab2Content.gameObject.SetActive(true);
                    CODUtil.ClearAllChild(StageHistoryRankContent.gameObject);
                    // The stage ranks are copied into a local list so they can be sorted by stage
                    // type without touching the message's own list.
                    List<StrongestLordActivityInfo.Types.StrongestLordStageRank> tmpList =
                        new List<StrongestLordActivityInfo.Types.StrongestLordStageRank>();
                    foreach (var stageInfo in _lordActivityInfo.StageRankList)
                    {
                        tmpList.Add(stageInfo);
                    }

                    tmpList.Sort(SortByStage);
                    foreach (var stageInfo in tmpList)
                    {
                        var cell = Utility.AddChildAsLastSibling(StageHistoryRankRect, StageHistoryRankContent);
                        cell.SetData(stageInfo);
                    }

                    break;
                case 3:
                    Tab3Content.gameObject.SetActive(true);
                    CODUtil.ClearAllChild(TotalRankContent.gameObject);
                    // Total-rank rows are shown in the order the data holds them.
                    foreach (var rankInfo in _lordActivityInfo.TotalRankList)
                    {
                        var cell = Utility.AddChildAsLastSibling(TotalRankCell, TotalRankContent);
                        cell.SetData(rankInfo);
                    }

                    break;
            }
        }

        /// <summary>
        /// This compares the StageType of each entry's config. For example, stage 3 against stage 1
        /// returns 1, so stage 1 is listed first, and equal stage types return 0.
        /// </summary>
        private int SortByStage(StrongestLordActivityInfo.Types.StrongestLordStageRank a,
            StrongestLordActivityInfo.Types.StrongestLordStageRank b)
        {
            var aData = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                .GetItemById(a.StageConfigId);
            var bData = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                .GetItemById(b.StageConfigId);

            if (aData.StageType > bData.StageType)
            {
                return 1;
            }
            else if (aData.StageType < bData.StageType)
            {
                return -1;
            }

            return 0;
        }

        private void UpdateLefetContent()
        {
            
            LordIconImage.sprite =
                CODUtil.GetSpriteByName(PlayerModel.PlayerData.Icon, CODUtil.DefaultPlayerIcon);
            // A rank of 0 or less shows "--", 37 shows "37", and 612 shows "500+". The total score
            // below likewise shows "--" when it is 0 or less.
            string rankValue = "--";
            if (_lordActivityInfo.CurTotalRank > 0)
            {
                if (_lordActivityInfo.CurTotalRank > 500)
                {
                    rankValue = "500+";
                }
                else
                {
                    rankValue = _lordActivityInfo.CurTotalRank.ToString();
                }
            }

            TotalRankValueText.text = rankValue;
            PointValueText.text =
                _lordActivityInfo.CurTotalScore <= 0 ? "--" : _lordActivityInfo.CurTotalScore.ToString();
            
            string currRankValue = "--";
            // The current stage's rank is taken from CurRankMap, which is keyed by stage config
            // id. A missing key or a rank of 0 or less shows "--".
            if (_lordActivityInfo.CurRankMap.ContainsKey(_lordActivityInfo.StageConfigId))
            {
                var value = _lordActivityInfo.CurRankMap[_lordActivityInfo.StageConfigId];

                if (value > 500)
                {
                    currRankValue = "500+";
                }
                else
                {
                    currRankValue = value > 0 ? value.ToString() : currRankValue;
                }
            }

            CurrRankValueText.text = currRankValue;
            CurrPointValueText.text = _lordActivityInfo.CurScore <= 0 ? "--" : _lordActivityInfo.CurScore.ToString();

            // The per-stage rank strip is shown only on tab 2. This is one reason UpdateContent
            // redraws the left panel on every tab change.
            StageRankContent.gameObject.SetActive(false);
            if (_mainTabType == 2)
            {
                StageRankContent.gameObject.SetActive(true);
                // rankDic maps a stage type to a rank. If two config ids share a stage type, the
                // later entry overwrites the earlier one.
                Dictionary<int, int> rankDic = new Dictionary<int, int>();
                MightiestGeneralList config = null;
                foreach (var curRankInfo in _lordActivityInfo.CurRankMap)
                {
                    config = GdsManager.Instance.GetGds<Model.Gds.GdsMightiestGeneralList>()
                        .GetItemById(curRankInfo.Key);

                    rankDic[config.StageType] = curRankInfo.Value;
                }

                CODUtil.ClearAllChild(StageRankContent.gameObject);
                var titleCell =  Utility.AddChildAsLastSibling(StageRankRect, StageRankContent);
                // A header row is added first, then one row per stage from 1 to 5. A stage with no
                // entry gets rank 0.
                titleCell.SetData(0, 0, true);
                for (int i = 1; i <= _maxStage; i++)
                {
                    var cell =  Utility.AddChildAsLastSibling(StageRankRect, StageRankContent);

                    if (rankDic.ContainsKey(i))
                    {
                        cell.SetData(i, rankDic[i]);
                    }
                    else
                    {
                        cell.SetData(i, 0);
                    }
                }
            }
        }

        private void UpdateRightContent()
        {
            NameText.text = LangUtil.GetString(_activityInfo.Name);

            // Both times are divided by 1000 before being passed to the date formatter.
            long startTime = _activityInfo.StartTime / 1000;
            long endTime = _activityInfo.EndTime / 1000;
            DateTimeText.text =
                Foundation.Utils.CommonUtils.TimeFormatDD_MM_YYYY1(startTime)
                + "-" +
                Foundation.Utils.CommonUtils.TimeFormatDD_MM_YYYY1(endTime);

            // Stages before the current one are in full colour, have their tip hidden and their
            // bar filled. The current stage is in full colour and has its tip shown. Later stages
            // are greyed, with the tip hidden and the bar at 0. For example, with StageType 3,
            // stages 1 and 2 are done, stage 3 is current, and stages 4 and 5 are grey.
            for (var i = 1; i <= _maxStage; i++)
            {
                int index = i - 1;
                if (_gdsStageData.StageType >= i)
                {
                    UiEffectTool.SetImageGray(StageImageArr[index], false);
                    if (_gdsStageData.StageType > i)
                    {
                        StageTipsArr[index].transform.parent.gameObject.SetActive(false);
                        StageProgressArr[index].value = 100f;
                    }
                    else if (_gdsStageData.StageType == i)
                    {
                        // Update is run once here so the countdown and progress bar are set
                        // without waiting for the next frame.
                        Update();
                        _currStageText = StageTipsArr[index];
                        _currStageText.transform.parent.gameObject.SetActive(true);
                    }
                }
                else
                {
                    UiEffectTool.SetImageGray(StageImageArr[index], true);
                    StageTipsArr[index].transform.parent.gameObject.SetActive(false);
                    // The array length is checked only before this assignment to a later stage's
                    // bar.
                    if (StageProgressArr.Length > index)
                    {
                        StageProgressArr[index].value = 0f;
                    }
                }
            }
        }

        private void OnShowRankRwardButtonClick()
        {
            var commonData = new ActivityCommonData();
            // The reward popup receives this activity's config id, and it uses that id in its
            // Refresh to look up the player's Strongest Lord info.
            commonData.ActivityId = _activityInfo.ActivityConfigId;

            CODWindowManager.Instance.Open(UiViewEnum.StrongestLordActivityRewardView, commonData,
                WindowLayer.Popup,
                WindowAni.DefaultOpen);
        }

        private void OnInfoButtonClick()
        {
            var data = new ActivityPointsData();
            // The points view receives the current stage's config id rather than the activity id,
            // together with the activity type.
            data.ActivityId = _lordActivityInfo.StageConfigId;
            data.ActivityType = ActivityType.StrongestLordsActivity;

            CODWindowManager.Instance.Open(UiViewEnum.CirculationActivityPointsView, data,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void GetCurrentActivityData()
        {
            // The first callback receives an already built activity message and redraws. The
            // second callback parses the raw response bytes and stores them in the player data
            // before redrawing. That storing must come first, because UpdateContent reads from the
            // player data and not from the parsed message.
            PlayerNetManager.GetActivityInfo<ReqStrongestLordActivityInfo, ResStrongestLordActivityInfo>(
                CmdType.ReqStrongestLordActivityInfo, _activityConfigId, new ReqStrongestLordActivityInfo
                {
                    ActivityConfigId = _activityConfigId
                },
                (activityId, activity) =>
                {
                    EventChangeState(activity);
                },
                (cmd, byteData) =>
                {
                    var resTmp = ResStrongestLordActivityInfo.Parser.ParseFrom(byteData);
                    if (resTmp != null)
                    {
                        PlayerModel.PlayerData.UpdateStrongestLordActivityInfo(resTmp.ActivityInfo);
                        EventChangeState(resTmp.ActivityInfo);
                    }
                });
        }

        /// <summary>
        /// The message is only tested for null. The redraw itself re-reads the player data.
        /// </summary>
        private void EventChangeState(IMessage activity)
        {
            if (activity != null)
            {
                UpdateContent();
            }
        }


        /// <summary>
        /// The config id must be stored before UpdateContent uses it. The cached data is drawn
        /// first, and then a request is sent so the server response can redraw with fresh values.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            var commonData = ModelView.ActivityCommonData;
            this._activityConfigId = commonData.ActivityId;
            _activityInfo = NoObjSingleton<Model.Activity.ActivityManager>.Instance.GetActivityInfo(this._activityConfigId);

            _mainTabType = 1;
            Toggle1.IsOn = true;
            Toggle2.IsOn = false;
            Toggle3.IsOn = false;

            UpdateContent();

            GetCurrentActivityData();
        }
    }
}
