/*
 * Runs the activity center window and its entry button. ActivityCenterView reads the player's
 * activities and sorts each one into a current, upcoming, special or login tab, using its
 * configured show type and its status. It shows only the tabs that have entries and fills either a
 * vertical list or a horizontally paged strip for the selected tab. Tab toggles, the
 * UpdateActivity event and Refresh all end in UpdateContent, which also recomputes the tab red
 * points. Paging the login strip depends on widths measured in Start. ActivityEnterView waits for
 * player data, shows a reward count badge and opens the center on the current tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


using DG.Tweening;

using Com.Albetro.Cod.Protocol;

using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Components;
namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    /// <summary>
    /// _selectedTapType mirrors ActivityCenterData.Type and decides which activities UpdateContent
    /// lists and which scroll view it uses.
    /// </summary>
    public class ActivityCenterView : Window<ActivityCenterModelView>
    {
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected ActivityCenterCell ActivityCellPrefab1;
        [SerializeField]
        protected LoginRewardActivityCell LoginRewardActivityCellPrefab;

        [SerializeField]
        protected GameObject ScrollView1;
        [SerializeField]
        protected GameObject ScrollView2;
        [SerializeField]
        protected Transform ViewContent1;
        [SerializeField]
        protected Transform ViewContent2;
        [SerializeField]
        protected CodToggle TogCurrActivity;
        [SerializeField]
        protected Text Tog1Text;
        [SerializeField]
        protected CodToggle TogWillOpenActivity;
        [SerializeField]
        protected Text Tog2Text;
        [SerializeField]
        protected CodToggle TogSpecialActivity;
        [SerializeField]
        protected Text Tog3Text;
        [SerializeField]
        protected CodToggle TogLoginActivity;
        [SerializeField]
        protected Text Tog4Text;

        /// <summary>
        /// Set true only at the end of Start. Until then _parentWeight is still 0, so UpdateContent
        /// does not page the login strip.
        /// </summary>
        private bool _isInit;
        /// <summary>
        /// Paging speed in units per second, set to twice the page width, so a one-page slide lasts
        /// half a second.
        /// </summary>
        private float _moveSpeed;
        /// <summary>
        /// Width of the login strip's viewport. It serves both as each login cell's preferred width
        /// and as the distance of one page step.
        /// </summary>
        private float _parentWeight;

        [SerializeField]
        protected Button RightBtn;
        [SerializeField]
        protected Button LeftBtn;
        /// <summary>
        /// Zero-based page of the login strip. The arrow handlers keep it between 0 and
        /// ViewContent2.childCount - 1.
        /// </summary>
        public int ShowIndex = 0;
        /// <summary>
        /// The running paging tween. It is killed before a new one starts and when the window is
        /// disabled.
        /// </summary>
        private Tweener _twe;

        private ActivityTapType _selectedTapType;

        private void Start()
        {
            this.RightBtn.onClick.AddListener(OnRightClick);
            this.LeftBtn.onClick.AddListener(OnLeftClick);
            ShowIndex = 0;
            this.UpdateBtn();
            // Login cells cloned from the prefab after this point are one viewport wide, so a page
            // index times this width lands on a page boundary.
            _parentWeight = ViewContent2.parent.GetComponent<RectTransform>().rect.width;
            this.LoginRewardActivityCellPrefab.GetComponent<LayoutElement>().preferredWidth = _parentWeight;
            // Example: a 600-wide viewport gives a speed of 1200, so moving one page of 600 takes
            // 0.5 seconds.
            _moveSpeed = _parentWeight * 2f;
            _isInit = true;

            // Subscribed here and removed only in OnDestroy, so the login tab can be toggled even
            // while the window is disabled.
            EventHelper.RefreshActivityCenternTogTabEnable += this.UpdateActivityCenternTogTabEnable;
        }

        private void OnEnable()
        {
            this.BackBtn.onClick.AddListener(this.OnBackBtnClick);
            EventHelper.UpdateActivity += this.UpdateContent;
            // All four toggles share one handler, which reads the tab from the toggle states
            // rather than from the argument.
            TogCurrActivity.onValueChanged = this.OnTogChange;
            TogWillOpenActivity.onValueChanged = this.OnTogChange;
            TogSpecialActivity.onValueChanged = this.OnTogChange;
            TogLoginActivity.onValueChanged = this.OnTogChange;
            TitleText.text = LangUtil.GetString("UI_Activity_ActivityCenter_Title");
            Tog1Text.text = LangUtil.GetString("UI_Activity_ActivityCenter_Current");
            Tog2Text.text = LangUtil.GetString("UI_Activity_ActivityCenter_WillOpen");
            Tog3Text.text = LangUtil.GetString("UI_Activity_ActivityCenter_Special");
            Tog4Text.text = LangUtil.GetString("UI_Activity_ActivityCenter_Login");
        }

        private void OnDisable()
        {
            this.BackBtn.onClick.RemoveListener(this.OnBackBtnClick);
            EventHelper.UpdateActivity -= this.UpdateContent;
            // Kill(false) stops the tween where it stands instead of snapping it to its end
            // position.
            if (_twe != null)
            {
                _twe.Kill(false);
            }
        }

        private void OnDestroy()
        {
            EventHelper.RefreshActivityCenternTogTabEnable -= this.UpdateActivityCenternTogTabEnable;
        }

        /// <summary>
        /// Checks the toggles in a fixed order, so if several are on, the last match wins: login
        /// over special, special over upcoming, upcoming over current.
        /// </summary>
        private void OnTogChange(bool isSelected)
        {
            var oldType = _selectedTapType;
            if (TogCurrActivity.IsOn)
            {
                _selectedTapType = ActivityTapType.Opened;
            }
            if (TogWillOpenActivity.IsOn)
            {
                _selectedTapType = ActivityTapType.WillOpen;
            }
            if (TogSpecialActivity.IsOn)
            {
                _selectedTapType = ActivityTapType.Special;
            }
            if (TogLoginActivity.IsOn)
            {
                _selectedTapType = ActivityTapType.Login;
            }
            // Events that leave the selected tab unchanged, such as a toggle turning off, do not
            // rebuild the content, so one tab switch rebuilds once.
            if (_selectedTapType != oldType)
            {
                this.ModelView.ActivityCenterData.Type = _selectedTapType;
                UpdateContent();
            }
        }

        /// <summary>
        /// The next UpdateContent call sets the login tab's visibility again from the activity
        /// data, which overrides this.
        /// </summary>
        private void UpdateActivityCenternTogTabEnable(bool isShow)
        {
            TogLoginActivity.gameObject.SetActive(isShow);
        }

        private void OnLeftClick()
        {
            // Stops at page 0, so the index never goes negative.
            if (this.ShowIndex > 0)
            {
                this.ShowIndex -= 1;
                UpdateViewContent2Pos();
                UpdateBtn();
            }
        }
        private void OnRightClick()
        {
            // Stops at the last child, so the index never passes childCount - 1.
            if (this.ViewContent2.childCount - 1 > ShowIndex)
            {
                this.ShowIndex += 1;
                UpdateViewContent2Pos();
                UpdateBtn();
            }
        }

        /// <summary>
        /// Example with three pages: index 0 shows only the right arrow, index 1 shows both and
        /// index 2 shows only the left. With zero or one page neither arrow shows.
        /// </summary>
        private void UpdateBtn()
        {
            if (this.ShowIndex <= 0)
            {
                this.LeftBtn.gameObject.SetActive(false);
                this.RightBtn.gameObject.SetActive(ViewContent2.childCount > 1);
            }
            else if (this.ShowIndex >= this.ViewContent2.childCount - 1)
            {
                this.LeftBtn.gameObject.SetActive(true);
                this.RightBtn.gameObject.SetActive(false);
            }
            else
            {
                this.LeftBtn.gameObject.SetActive(true);
                this.RightBtn.gameObject.SetActive(true);
            }
        }

        private void UpdateViewContent2Pos()
        {
            // Pages sit at multiples of the negative width. Example: width 600 and ShowIndex 2
            // gives a target x of -1200.
            var newPos = -_parentWeight * ShowIndex;
            if (_twe != null)
            {
                _twe.Kill(false);
                this._twe = null;
            }
            // Duration is the remaining distance divided by _moveSpeed, so the slide speed stays
            // constant even when a slide starts mid-tween. Example: from x = -300 to -1200 at
            // speed 1200 takes 0.75 seconds.
            this._twe = this.ViewContent2.DOLocalMoveX(newPos, System.Math.Abs(ViewContent2.localPosition.x - newPos) / _moveSpeed, false);
        }

        private void OnBackBtnClick()
        {
            // Closes without an animation.
            this.Close(WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// Rebuilds the selected tab's cells from the player's activities. It also works out which
        /// optional tabs to show, falls back to the current tab when the selected one would be
        /// empty, and finally refreshes the red points.
        /// </summary>
        private void UpdateContent()
        {
            ScrollView1.SetActive(false);
            ScrollView2.SetActive(false);
            var dic = PlayerModel.PlayerData.ActivityInfos;
            List<ActivityInfo> tempList = new List<ActivityInfo>();
            List<ActivityInfo> hasRewardTempList = new List<ActivityInfo>();
            List<ActivityTapType> tapTypeList = new List<ActivityTapType>();
            foreach (var info in dic.Values)
            {
                var actConfig = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(info.ActivityConfigId);
                // Closed and Ended activities are never listed and never make a tab visible.
                if (info.Status == ActivityStatus.Closed || info.Status == ActivityStatus.Ended)
                {
                    continue;
                }
                // 处理签到活动类型
                if (actConfig.ShowType == ActivityShowType.Special)
                {
                    if (_selectedTapType == ActivityTapType.Special)
                    {
                        if (info.RewardNum > 0)
                        {
                            hasRewardTempList.Add(info);
                        }
                        else
                        {
                            tempList.Add(info);
                        }
                    }
                    // The tab is recorded whatever tab is selected, so it stays visible while
                    // another tab is being shown.
                    tapTypeList.Add(ActivityTapType.Special);
                }
                // 处理登入活动
                else if (actConfig.ShowType == ActivityShowType.Login)
                {
                    if (_selectedTapType == ActivityTapType.Login)
                    {
                        if (info.RewardNum > 0)
                        {
                            hasRewardTempList.Add(info);
                        }
                        else
                        {
                            tempList.Add(info);
                        }
                    }
                    tapTypeList.Add(ActivityTapType.Login);
                }
                // 处理开服类型
                else if (actConfig.ShowType == ActivityShowType.None)
                {
                    // Under the current tab an activity is listed only while Processing. Under the
                    // upcoming tab it is listed only while Unopened.
                    if (_selectedTapType == ActivityTapType.Opened)
                    {
                        if (info.Status == ActivityStatus.Processing 
                            || info.Status == ActivityStatus.Ended)
                        {
                            if (info.RewardNum > 0)
                            {
                                hasRewardTempList.Add(info);
                            }
                            else
                            {
                                tempList.Add(info);
                            }
                        }
                    }
                    else if (_selectedTapType == ActivityTapType.WillOpen)
                    {
                        if (info.Status == ActivityStatus.Unopened)
                        {
                            if (info.RewardNum > 0)
                            {
                                hasRewardTempList.Add(info);
                            }
                            else
                            {
                                tempList.Add(info);
                            }
                        }
                    }
                    // For show type None, tab membership depends only on status: Unopened means
                    // upcoming, and any other remaining status means current.
                    if (info.Status == ActivityStatus.Unopened)
                    {
                        tapTypeList.Add(ActivityTapType.WillOpen);
                    }
                    else
                    {
                        tapTypeList.Add(ActivityTapType.Opened);
                    }
                }
            }
            // The current-activity toggle is never hidden here, which keeps it available as the
            // fallback tab.
            TogLoginActivity.gameObject.SetActive(false);
            TogWillOpenActivity.gameObject.SetActive(false);
            TogSpecialActivity.gameObject.SetActive(false);
            foreach (var type in tapTypeList)
            {
                if (type == ActivityTapType.Special)
                {
                    TogSpecialActivity.gameObject.SetActive(true);
                }
                else if (type == ActivityTapType.WillOpen)
                {
                    TogWillOpenActivity.gameObject.SetActive(true);
                }
                else if (type == ActivityTapType.Login)
                {
                    TogLoginActivity.gameObject.SetActive(true);
                }
            }
            // Each group is sorted by config id, then the rewarded group goes first. Example:
            // rewarded [9, 3] and unrewarded [5, 2] become [3, 9, 2, 5].
            tempList.Sort(SortSequenceList);
            hasRewardTempList.Sort(SortSequenceList);
            //把奖励排到前面
            tempList.InsertRange(0, hasRewardTempList);
            // An empty non-current tab switches to the current tab and rebuilds. The recursion
            // stops there because the current tab never meets this condition.
            if (tempList.Count < 1 && _selectedTapType != ActivityTapType.Opened)
            {
                TogCurrActivity.IsOn=true;
                _selectedTapType = ActivityTapType.Opened;
                UpdateContent();
                return;
            }
            // Login activities are shown as full-width pages in ScrollView2. All other tabs use
            // the vertical list in ScrollView1.
            if (_selectedTapType == ActivityTapType.Login)
            {
                ScrollView2.SetActive(true);
                Utility.DestroyAllChildren(ViewContent2);
                foreach (var info in tempList)
                {
                    var cell = Utility.AddChildAsLastSibling(LoginRewardActivityCellPrefab, ViewContent2);
                    cell.SetData(_selectedTapType, info);
                }
                // Once Start has run, each rebuild returns the pager to its first page and updates
                // the arrows for the new child count.
                if (_isInit)
                {
                    ShowIndex = 0;
                    UpdateViewContent2Pos();
                    UpdateBtn();
                }
            }
            else
            {
                ScrollView1.SetActive(true);
                Utility.DestroyAllChildren(ViewContent1);
                foreach (var info in tempList)
                {
                    var cell = Utility.AddChildAsLastSibling(ActivityCellPrefab1, ViewContent1);
                    cell.SetData(_selectedTapType, info);
                }
            }


            // Runs after every rebuild, so badges track the latest RewardNum values.
            CheckRedPoint();
        }

        /// <summary>
        /// Orders ascending by ActivityConfigId. Equal ids return 0, so their relative order is not
        /// fixed.
        /// </summary>
        private static int SortSequenceList(ActivityInfo a, ActivityInfo b)
        {
            if (a.ActivityConfigId > b.ActivityConfigId)
            {
                return 1;
            }
            else if (a.ActivityConfigId < b.ActivityConfigId)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Sums RewardNum per tab over every activity. Unlike UpdateContent, it does not skip
        /// Closed or Ended activities. A tab shows its red point when its sum is above 0.
        /// </summary>
        private void CheckRedPoint()
        {
            var dic = PlayerModel.PlayerData.ActivityInfos;
            var isCurrActivityTabRedPoint = 0;
            var isSpecialActivityTabRedPoint = 0;
            var isLoginActivityRedPoint = 0;

            // Activities whose show type is neither Special nor Login count toward the current tab
            // unless they are Unopened, so the upcoming tab never gets a red point.
            foreach (var info in dic.Values)
            {
                var actConfig = NoObjSingleton<ActivityManager>.Instance.GetActivityInfo(info.ActivityConfigId);
                // 处理签到活动类型
                if (actConfig.ShowType == ActivityShowType.Special)
                {
                    isSpecialActivityTabRedPoint += info.RewardNum;
                }
                // 处理登入活动
                else if (actConfig.ShowType == ActivityShowType.Login)
                {
                    isLoginActivityRedPoint += info.RewardNum;
                }
                // 处理开服类型
                else if (info.Status != ActivityStatus.Unopened)
                {
                    isCurrActivityTabRedPoint += info.RewardNum;
                }
            }

            this.TogCurrActivity.SetRedPoint(isCurrActivityTabRedPoint > 0);
            this.TogSpecialActivity.SetRedPoint(isSpecialActivityTabRedPoint > 0);
            this.TogLoginActivity.SetRedPoint(isLoginActivityRedPoint > 0);
        }

        /// <summary>
        /// Clears all toggles, turns on the one matching the model's tab type, syncs
        /// _selectedTapType to it and rebuilds.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            var modelView = ModelView.ActivityCenterData;
            this.TogCurrActivity.IsOn = false;
            this.TogWillOpenActivity.IsOn = false;
            this.TogSpecialActivity.IsOn = false;
            this.TogLoginActivity.IsOn = false;
            switch (modelView.Type)
            {
                case ActivityTapType.Opened:
                    this.TogCurrActivity.IsOn = true;
                    _selectedTapType = ActivityTapType.Opened;
                    break;
                case ActivityTapType.WillOpen:
                   this.TogWillOpenActivity.IsOn = true;
                    _selectedTapType = ActivityTapType.WillOpen;
                    break;
                case ActivityTapType.Special:
                    this.TogSpecialActivity.IsOn = true;
                    _selectedTapType = ActivityTapType.Special;
                    break;
                case ActivityTapType.Login:
                    this.TogLoginActivity.IsOn = true;
                    _selectedTapType = ActivityTapType.Login;
                    break;
                // For an unrecognised type, no toggle is on and _selectedTapType keeps its
                // previous value.
                default:
                    break;
            }
            UpdateContent();
        }
    }

	/// <summary>
	/// Entry button for the activity center, with a badge showing the pending reward count.
	/// </summary>
	public class ActivityEnterView : MonoBehaviour
	{

        [SerializeField]
        protected GameObject RewardTipsObj;
        [SerializeField]
        protected Text RewardNumText;
        [SerializeField]
        protected Button EnterBtn;
        void Start()
		{
            EnterBtn.onClick.AddListener(OnEnterBtnClick);
            // The badge is filled only once player data is ready. Later updates come from the
            // UpdateActivity event.
            StartCoroutine(InitData());
            EventHelper.UpdateActivity += OnUpdateActivity;
        }

        private void OnDestroy()
        {
            EventHelper.UpdateActivity -= OnUpdateActivity;
        }

        /// <summary>
        /// Hides the badge first. It is shown again with the count from GetActivityRewardNum(0)
        /// only when that count is above 0.
        /// </summary>
        private void OnUpdateActivity()
        {
            if (RewardTipsObj != null)
            {
                RewardTipsObj.gameObject.SetActive(false);
                var num = NoObjSingleton<ActivityManager>.Instance.GetActivityRewardNum(0);
                if (num > 0)
                {
                    RewardTipsObj.gameObject.SetActive(true);
                    RewardNumText.text = num.ToString();
                }
            }
        }

        private IEnumerator InitData()
        {
            // Polls once per frame until the player data flag is set.
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }
            OnUpdateActivity();
        }

        private void OnEnterBtnClick()
        {
            // The center always opens on the current-activity tab. Refresh then selects it from
            // this Type.
            var type = new ActivityCenterData()
            {
                Type = ActivityTapType.Opened
            };
            CODWindowManager.Instance.Open(UiViewEnum.ActivityCenterView, type, WindowLayer.Window,
                WindowAni.DefaultOpen, true);
        }
    }
}
