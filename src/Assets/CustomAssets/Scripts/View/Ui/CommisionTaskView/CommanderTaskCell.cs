/*
 * Shows one commission task in the task list, with its name, rarity, status text and red point.
 * SetData stops any running countdown, fills the name, rarity and configured duration from config,
 * then sets the status by task state: blank when not started, a per-second countdown to FinishTime
 * when running with heroes, and completed or failed when done. Tapping the cell broadcasts the
 * task through OnCommanderClickEvent. Every enabled cell listens to that event and shows its
 * selection mark only when the entity ids match.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Type = System.Type;

// 委托任务界面委托任务类

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderTaskCell : MonoBehaviour
    {
        [SerializeField]
        protected Image[] RareImg; //稀有度

        [SerializeField]
        protected Text NameTxt; //委托名字

        [SerializeField]
        protected Text StatusTxt; //状态 

        [SerializeField]
        protected Button TouchButton; //点击了 容器

        [SerializeField]
        protected GameObject SelectFlag; //是否已选中的标记

        [SerializeField]
        protected GameObject RedPointFlag; //红点标记


        /// <summary>
        /// SetData must run before any click or select event reaches this cell, because both read
        /// this field.
        /// </summary>
        private CommissionTaskInfo _ci; //协议数据

        private Coroutine _countdown; //倒计时协同程序
        private int _counttime; // 当前任务倒计时
        private int _countTotalTime; //总共的时间
        private bool _isCom;
        private void OnEnable()
        {
            EventHelper.OnCommanderClickEvent += OnSelectEvent;
        }

        private void OnDisable()
        {
            EventHelper.OnCommanderClickEvent -= OnSelectEvent;
        }

        /// <summary>
        /// 选中某个委托任务队列
        /// </summary> 
        private void OnSelectEvent(CommissionTaskInfo taskInfo)
        {
            // Every cell gets the same broadcast, so only the cell whose EntityId matches shows
            // the selection mark.
            SelectFlag.SetActive(taskInfo.EntityId == _ci.EntityId);
        }

        private void Start()
        {
            TouchButton.onClick.AddListener(OnTouchClick);
        }

        /// <summary>
        /// 触发单个容器, 由事件中心广播器 进行广播该事件
        /// </summary>
        private void OnTouchClick()
        {
            EDebug.Log("OnTouchClick");
            Utility.SafePostEvent<CommissionTaskInfo>(EventHelper.OnCommanderClickEvent, _ci);
        }

        /// <summary>
        /// 设置协议数据源
        /// </summary>
        public void SetData(CommissionTaskInfo ci)
        {
            _ci = ci;
            // Stops the countdown of any earlier task so a reused cell does not keep ticking the
            // old timer.
            if (_countdown != null)
            {
                StopCoroutine(_countdown);
                _countdown = null;
            }
            // Writes the configured duration into StatusTxt and clears the selection mark; the
            // state cases below may then overwrite the text. A running task with no heroes keeps
            // the configured duration.
            RefleshGdsData();
            switch (_ci.State)
            {
                case 0:
                    StatusTxt.text = string.Empty;
                    StatusTxt.color = Color.white; 
                    break;
                case 1:
                    if (ci.HeroEntityId.Count > 0)
                    {
                        // The times are treated as milliseconds and integer division truncates;
                        // for example, 90,500 ms remaining gives 90 seconds. A finish time already
                        // past gives a negative value, which the first tick clamps to 0.
                        _counttime = (int)((_ci.FinishTime - Utility.GetServerTime()) / 1000);
                        _countTotalTime = _counttime;
                        StartCountDown();
                        StatusTxt.color = Color.white;
                    }
                    break;
                case 2:
                    StatusTxt.text = LangUtil.GetString(_ci.Success == 1 ? "UI_CommissionQuests_Text_CommissionStatus_Completed" : "UI_CommissionQuests_Text_CommissionStatus_failed");
                    // The same color RefleshDoingTime uses when a countdown reaches zero.
                    StatusTxt.color = new Color(1f, (213 / 255f), (67 / 255f), 1);
                    break;
            }

            Checkpoint();
        }

        private void Checkpoint()
        {
            // The red point marks tasks in state 2, which is where the completed or failed text is
            // set.
            RedPointFlag.SetActive(_ci.State == 2);
        }

        /// <summary>
        /// 刷新表数据
        /// </summary>
        private void RefleshGdsData()
        {
            CommissionCondition condidata = GdsManager.Instance.GetGds<GdsCommissionCondition>().GetItemById(_ci.ConfId);
            // The duration row is looked up by the task's Quality, not by its ConfId.
            CommissionTimes timedata = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(_ci.Quality);
            NameTxt.text = LangUtil.GetString(condidata.Name);
            RefleshTime(timedata);
            SelectFlag.SetActive(false);
            var rareCount = RareImg.Length;
            for (int i = 0; i < rareCount; i++)
            {
                // Quality is 1-based: quality 3 shows only RareImg[2], and a quality outside 1 to
                // RareImg.Length shows none.
                RareImg[i].gameObject.SetActive(i == _ci.Quality - 1);
            }
        }

        /// <summary>
        /// 刷新时间
        /// </summary>
        private void RefleshTime(UFramework.CommissionTimes timeconfig)
        {
            StatusTxt.text = Utility.FormatTimeFromSeconds(timeconfig.Times);
        }

        /// <summary>
        /// 开始 倒计时
        /// </summary>
        void StartCountDown()
        {
            if (_countdown != null)
            {
                StopCoroutine(_countdown);
            }

            // Any earlier countdown is stopped first so that only one runs per cell.
            _countdown = StartCoroutine(CountDown());
        }

        /// <summary>
        /// 倒计时 
        /// </summary>
        /// <returns></returns>
        private IEnumerator CountDown()
        {
            // Loops once per second until RefleshDoingTime stops it at zero or Unity stops it when
            // the GameObject is deactivated.
            while (true)
            {
                RefleshDoingTime();
                yield return new WaitForSeconds(1F);
            }
        }

        /// <summary>
        /// 一直刷新 时间
        /// </summary>
        private void RefleshDoingTime()
        {
            // The decrement happens before the first display, so a 90 second countdown shows 89
            // immediately and then one second less each tick.
            _counttime--;
            if (_counttime <= 0)
            {
                _counttime = 0;
            }
            StatusTxt.text = Utility.FormatTimeFromSeconds(_counttime);
            if (_counttime <= 0)
            {
                _isCom = true;
               // At zero the status switches to the same completed or failed text shown for state
               // 2.
               StatusTxt.text = LangUtil.GetString(_ci.Success == 1 ? "UI_CommissionQuests_Text_CommissionStatus_Completed" : "UI_CommissionQuests_Text_CommissionStatus_failed");
               StatusTxt.color = new Color(1f, (213 / 255f), (67 / 255f), 1);
                if (_countdown != null)
                {
                    // Stopping the coroutine from inside itself ends the loop after this tick.
                    StopCoroutine(_countdown);
                }
            }
        }
    }
}
