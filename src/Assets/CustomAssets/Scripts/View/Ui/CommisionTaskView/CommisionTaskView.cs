/*
 * Window that lists every commission task of the player as a horizontal row of CommisionTaskRect
 * cards. Start and each CommissionUpdate event rebuild the row: old cards are destroyed, and one
 * card is cloned and filled per task. The title shows today's commission count against the daily
 * limit from setting row 1, plus a countdown to the next refresh that restarts whenever
 * UpdateTitleTxt runs. Event subscriptions exist only between OnEnable and OnDisable, and
 * OnDisable also stops the countdown.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

using System;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommisionTaskView : Window<CommisionTaskModelView>
    {
        [SerializeField]
        protected Button BackBtn;


        [SerializeField]
        protected Text TimesTxt;

        [SerializeField]
        protected Text TeamsTxt;

        [SerializeField]
        protected Text CountDownTimeTxt;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected CommisionTaskRect Item;

        /// <summary>
        /// Cards currently in the scroll content, tracked so FillData can destroy them before
        /// rebuilding.
        /// </summary>
        private readonly List<CommisionTaskRect> _list = new List<CommisionTaskRect>();

        private int _refleshTime;
        private int _refleshTotalTime;
        private Coroutine _countdowncor;
        void OnEnable()
        {
            // Paired with the removals in OnDisable, so reopening the window never adds a second
            // handler.
            EventHelper.CommissionUpdate += CommissionUpdate;
            EventHelper.CommissionRateUpdate += CommissionRateUpdate;
            
        }

        void OnDisable()
        {
            EventHelper.CommissionUpdate -= CommissionUpdate;
            EventHelper.CommissionRateUpdate -= CommissionRateUpdate;
            if (_countdowncor != null)
            {
                _countdowncor.UtilityStopCoroutine();
            }
            
        }

        private void CommissionRateUpdate()
        {
            UpdateTitleTxt();
        }

        private void CommissionUpdate()
        {
            FillData();
        }


	    // Use this for initialization
	    void Start ()
	    {
            BackBtn.onClick.AddListener(OnBackClick);
	        BackBtn.tag = "BackBtn";
            FillData();
            
	    }

        void FillData()
        {
            // With no tasks, the error is logged and the window closes before any UI is touched.
            if (PlayerModel.PlayerData.GetCommanderTaskList().Count <= 0)
            {
                EDebug.LogError("没有悬赏任务数据!!!!!");
                Close(WindowAni.CloseAniNone);
                return;
            }
            UpdateTitleTxt();
	        foreach (var temp in _list)
	        {
	            Destroy(temp.gameObject);
	        }
            _list.Clear();
            foreach (var temp in PlayerModel.PlayerData.GetCommanderTaskList())
	        {
                var rect = Item.AddChildAsLastSibling(Scroll.content);
                rect.SetData(temp);
                _list.Add(rect);
	        }
            // Content width is 460 per card and height 0; e.g. three tasks give 1380.
            Scroll.content.sizeDelta =new Vector2(460*_list.Count,0);
        }
     
        void UpdateTitleTxt()
        {
            // Milliseconds until NextRefreshTime become whole seconds for the title countdown.
            _refleshTime = (int)((PlayerModel.PlayerData.CommisionTaskRelate.NextRefreshTime - Utility.GetServerTime()) / 1000L);
            _refleshTotalTime = _refleshTime;
            StartCountDown();
            var total = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).CommissionCountPerDay;
            TimesTxt.text = LangUtil.GetString("UI_Commission_Text_DailyLimit") + PlayerModel.PlayerData.CommisionTaskRelate.CommissionCount + "/" + total;
        }

        void StartCountDown()
        {
            if (_countdowncor != null)
            {
                // Stops any running countdown, so rate updates never leave two timers decrementing
                // _refleshTime.
                _countdowncor.UtilityStopCoroutine();
            }
            _countdowncor = CountDown().UtilityStartCoroutine();
        }

        IEnumerator CountDown()
        {
            while (true)
            {
                UpdateCountDownTxt();
                yield return new WaitForSeconds(1.0f);
            }
        }

        void UpdateCountDownTxt()
        {
            // Decrements before display and has no lower bound.
            _refleshTime--;
            CountDownTimeTxt.text = Utility.FormatTimeFromSeconds(_refleshTime);
        }

        void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {

        }


	}
}
