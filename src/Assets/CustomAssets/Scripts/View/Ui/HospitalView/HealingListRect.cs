/*
 * Lists every hospital healing queue as a grid of HealingCube cells and shows a combined countdown
 * and progress bar for all of them. HospitalQueueUpdate rebuilds the cells from
 * PlayerModel.PlayerData.HospitalQueueData. It starts the first cell's own countdown, sums the
 * time still to wait across all queues, and then ticks the total once per second. The speed-up
 * button hands the summed times to the item selection window.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    /// <summary>
    /// 恢复详细列表
    /// </summary>
    public class HealingListRect : MonoBehaviour
    {
        /// <summary>
        /// 列队格子
        /// </summary>
        [SerializeField]
        protected HealingCube Cube;

        /// <summary>
        /// 空
        /// </summary>
        [SerializeField]
        protected Text EmptyTxt;

        /// <summary>
        /// 治疗队列
        /// </summary>
        [SerializeField]
        protected ScrollRect Scroll;

        /// <summary>
        /// 总时长进度条
        /// </summary>
        [SerializeField]
        protected Slider Bar;

        /// <summary>
        /// 总时间
        /// </summary>
        [SerializeField]
        protected Text TimeTxt;

        /// <summary>
        /// 底部框
        /// </summary>
        [SerializeField]
        protected GameObject DownBox;

        /// <summary>
        /// 加速按钮
        /// </summary>
        [SerializeField]
        protected Button AccBtn;

        /// <summary>
        /// 总时间
        /// </summary>
        private int _totletime;

        /// <summary>
        /// Full length of all queues combined; the bar's denominator and the speed-up end time.
        /// </summary>
        private int _alltime;

        /// <summary>
        /// Handle of the total countdown, kept so that a rebuild or disable can stop it.
        /// </summary>
        private Coroutine _cor;

        /// <summary>
        /// Cells made by the last rebuild, destroyed at the start of the next one.
        /// </summary>
        private readonly List<HealingCube> _list = new List<HealingCube>();

        protected void OnEnable()
        {
        }

        /// <summary>
        /// The loop runs through Utility, not on this component, so it has to be stopped when the
        /// view is disabled.
        /// </summary>
        protected void OnDisable()
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }

        /// <summary>
        /// The list is built once here; later queue changes are not picked up by this method.
        /// </summary>
        private void Start()
        {
            Bar.interactable = false;
            HospitalQueueUpdate();
            AccBtn.onClick.AddListener(OnAccClick);
        }

        /// <summary>
        /// Builds a speed-up request from the current totals: with _alltime 1000 and 300 seconds
        /// left, StartTime is 700, EndTime 1000 and TotalTime 300.
        /// </summary>
        private void OnAccClick()
        {
            var itemSpeedData = new ItemSpeedOpen();
            itemSpeedData.EndTime = _alltime;
            itemSpeedData.StartTime = _alltime - _totletime;
            itemSpeedData.SpeedItemType = SpeedItemType.Wounded;
            itemSpeedData.ExchangeType = ExchangeType.ExchangeRecoverTime;
            itemSpeedData.TotalTime = _totletime;
            var param = new SelectItemParam();
            param.SelectItemType = SelectItemType.SpeedItem;
            param.CurrentSpeedData = itemSpeedData;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param);
        }

        /// <summary>
        /// 治疗队列更新
        /// </summary>
        private void HospitalQueueUpdate()
        {
            // Destroys the earlier cells before new ones are cloned, so repeated calls do not
            // stack duplicates.
            foreach (var btnCube in _list)
            {
                Destroy(btnCube.gameObject);
            }

            _list.Clear();
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }

            // A null or empty queue list shows the empty text and hides the bottom box.
            if (PlayerModel.PlayerData.HospitalQueueData != null&&PlayerModel.PlayerData.HospitalQueueData.Count>0)
            {
                EmptyTxt.gameObject.SetActive(false);
                DownBox.SetActive(true);
                foreach (var paq in PlayerModel.PlayerData.HospitalQueueData)
                {
                    // Clones the Cube template as the last child of the scroll content, one clone
                    // per queue, in list order.
                    var cube = Utility.AddChildAsLastSibling(Cube, Scroll.content);
                    cube.SetQueue(paq);
                    _list.Add(cube);
                }
                // Height is one 202.7-unit row per five cells by integer division plus one row: 7
                // queues give 1+7/5 = 2 rows, so 405.4; exactly 5 queues already give 2 rows.
                Scroll.content.sizeDelta =new Vector2(0,202.7f*(1+_list.Count/5));
                
                _totletime = 0;
                _alltime = 0;
                if (_list.Count > 0)
                {
                    // Only the first queue counts down; the later ones are shown as waiting.
                    _list[0].StartCountDown();
                    // The first queue adds only its remaining time; later queues add their full
                    // TotalTime. Queues of 600 (150 passed) and 300 give 750 left out of 900.
                    _totletime = PlayerModel.PlayerData.HospitalQueueData[0].TotalTime-PlayerModel.PlayerData.HospitalQueueData[0].PassTime;
                    _alltime = PlayerModel.PlayerData.HospitalQueueData[0].TotalTime;
                }
                for (int i = 1; i < PlayerModel.PlayerData.HospitalQueueData.Count; i++)
                {
                    _totletime += PlayerModel.PlayerData.HospitalQueueData[i].TotalTime;
                    _alltime += PlayerModel.PlayerData.HospitalQueueData[i].TotalTime;
                }
                // Started after the totals are set, since each tick reads them.
                _cor = Utility.UtilityStartCoroutine(CountDown());
                
            }
            else
            {
                EmptyTxt.gameObject.SetActive(true);
                DownBox.SetActive(false);
            }
        }
        /// <summary>
        /// 帧循环
        /// </summary>
        private IEnumerator CountDown()
        {
            while (true)
            {
                UpdateTime();
                yield return new WaitForSeconds(1);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private void UpdateTime()
        {
            // Each tick takes one second off the total, writes the formatted time and sets the bar
            // to the finished share of _alltime.
            _totletime--;
            TimeTxt.text = Utility.FormatTimeFromSeconds(_totletime);
            Bar.value = (_alltime - _totletime) / (float)_alltime;
            if (_totletime <= 0 && _cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }
    }
}
