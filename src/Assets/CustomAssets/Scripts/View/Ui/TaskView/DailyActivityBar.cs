/*
 * Draws the daily activity bar: a countdown, the player's activity total, and per tier from the
 * GdsDailyActivity table one reward box, one fill segment and one DailyActivityItem. FillData
 * rebuilds all of it on enable and on each TaskActivityUpdate event. It takes tiers in the
 * dictionary's enumeration order, so box i, segment i and item i refer to the same tier. The total
 * is the server's DailyActivity plus a local offset set through SetDailyCount, and CheckCanOpen
 * compares it with a tier's ActivityNeed. Box clicks arrive through SingleRewardBox.ClickBox and
 * are passed on through OnActivityDetailClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class DailyActivityBar : MonoBehaviour
    {
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected RectTransform Box;
        [SerializeField] protected DailyActivityItem Item;
        [SerializeField] protected RewardBoxes BoxGroup;
        [SerializeField] protected List<GameObject> FillList;

        /// <summary>
        /// Raised with the clicked tier and whether its reward can be claimed now.
        /// </summary>
        public static Action<DailyActivity, bool> OnActivityDetailClick;

        /// <summary>
        /// Local offset added to the player's DailyActivity wherever the total is computed.
        /// </summary>
        private int _dailyCount;
        /// <summary>
        /// Seconds left on the countdown, decremented once per UpdateTimeTxt tick.
        /// </summary>
        private int _currentTime;
        private readonly List<DailyActivityItem> _list = new List<DailyActivityItem>();
        private List<DailyActivity> ActivityList = new List<DailyActivity>();
        /// <summary>
        /// Tier table, loaded on first use and then kept, because it is only loaded while empty.
        /// </summary>
        private Dictionary<int, DailyActivity> DailyActivityDic = new Dictionary<int, DailyActivity>();
        private void OnEnable()
        {
            EventHelper.TaskActivityUpdate += FillData;
            SingleRewardBox.ClickBox += OnClickBox;
            FillData();
        }

        private void OnDisable()
        {
            EventHelper.TaskActivityUpdate -= FillData;
            SingleRewardBox.ClickBox -= OnClickBox;
            CancelInvoke(nameof(UpdateTimeTxt));
        }

        private void FillData()
        {
            // Restarts the countdown before rebuilding, so each refresh resyncs it with the latest
            // CdTime.
            StartCountDown(PlayerModel.PlayerData.TaskActivityInfo.CdTime);

            // Items are destroyed and recreated on every fill rather than pooled.
            foreach (var item in _list)
            {
                Destroy(item.gameObject);
            }

            int curCount = _dailyCount + PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity;
            _list.Clear();
            ActivityList.Clear();

            if (DailyActivityDic.Count == 0)
            {
                DailyActivityDic = GdsManager.Instance.GetGds<GdsDailyActivity>().GetAllItem();
            }
            foreach (var keyValuePair in DailyActivityDic)
            {
                ActivityList.Add(keyValuePair.Value);
            }
            
            int count = DailyActivityDic.Count;

            // Boxes are created only on the first fill; later fills reuse the existing BoxList.
            if (BoxGroup.BoxList.Count == 0)
                BoxGroup.SetCount(count);
            // The bar spans 0 to the ActivityNeed of the last tier in enumeration order.
            BoxGroup.SetValue(new BarValue
                              {
                                  min = 0, max =DailyActivityDic.ElementAt(count-1).Value.ActivityNeed,
                                  current = 0
                              });
            var list = BoxGroup.BoxList;
            // Fills segment i from the previous tier's threshold to this tier's. With thresholds
            // 20 and 40 and a total of 30, segment 0 is full and segment 1 is (30 - 20) / (40 -
            // 20) = 0.5. FillList and BoxList need at least as many entries as there are tiers.
            for (var i = 0; i < DailyActivityDic.Count; i++)
            {
                var item = DailyActivityDic.ElementAt(i).Value;
                var lastItem = i == 0 
                    ? DailyActivityDic.ElementAt(i).Value 
                    : DailyActivityDic.ElementAt(i-1).Value;
                
                list[i].SetValue(item.ActivityNeed);
                list[i].SetStatus(CheckCanOpen(item));
                list[i].SetPosition(i);
                list[i].SetShowStar(false);
                if (i == 0)
                {
                    // The first segment runs from 0, so it is curCount / ActivityNeed, capped at 1
                    // once the total passes the threshold.
                    FillList[i].GetComponent<Slider>().value =
                        curCount > item.ActivityNeed
                            ?1:(float)curCount / item.ActivityNeed;
                }
                else
                {
                    float value;
                    if (curCount <= lastItem.ActivityNeed)
                    {
                        value = 0;
                    }
                    else if (curCount >=  item.ActivityNeed)
                    {
                        value = 1;
                    }
                    else
                    {
                        value = ((float)curCount-lastItem.ActivityNeed) / (item.ActivityNeed - lastItem.ActivityNeed);

                    }
                    FillList[i].GetComponent<Slider>().value = value;
                }
            }

            foreach (var item in DailyActivityDic)
            {
                var activityItem = Foundation.Common.Utility.AddChildAsLastSibling<DailyActivityItem>(Item, Box);
                // count starts at the tier total, so only the first tier passes true as the
                // hide-line flag.
                if ((--count) == (DailyActivityDic.Count-1))
                {
                    activityItem.SetData(item.Value, true);
                }
                else
                {
                    activityItem.SetData(item.Value, false);
                }
                _list.Add(activityItem);
            }
            UpdateCount();
        }

        /// <summary>
        /// Converts a millisecond time to whole seconds, so 90500 ms becomes 90 s, and ticks
        /// UpdateTimeTxt every second starting now. Cancelling first keeps only one repeating
        /// timer.
        /// </summary>
        private void StartCountDown(long time)
        {
            CancelInvoke(nameof(UpdateTimeTxt));

            _currentTime = (int)(time / 1000);
            InvokeRepeating(nameof(UpdateTimeTxt), 0, 1);
        }

        /// <summary>
        /// Shows the value before decrementing, so the first tick displays the full remaining
        /// seconds.
        /// </summary>
        private void UpdateTimeTxt()
        {
            TimeTxt.text = Utility.FormatTimeFromSeconds(_currentTime);
            _currentTime--;
        }

        /// <summary>
        /// Shows the total and passes it, with each item's position, to every item so each picks
        /// its claimed, claimable or locked look.
        /// </summary>
        private void UpdateCount()
        {
            int count = _dailyCount + PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity;
            CountTxt.text = count.ToString();

            int index = 0;
            if (_list.Count > 0)
            {
                foreach (var item in _list)
                {
                    item.SetGetActivity(count,index);
                    index++;
                }
            }
        }

        /// <summary>
        /// Sets the local offset and redraws the count and items, without rebuilding boxes or
        /// segments.
        /// </summary>
        public void SetDailyCount(int count)
        {
            _dailyCount = count;
            UpdateCount();
        }

        /// <summary>
        /// pos indexes tiers in the same dictionary order used by FillData. Already-claimed tiers
        /// show a float tip. Otherwise the detail event fires with true when the tier can be
        /// claimed and false when it cannot.
        /// </summary>
        public void OnClickBox(int pos)
        {
            if (DailyActivityDic.Count == 0)
            {
                DailyActivityDic = GdsManager.Instance.GetGds<GdsDailyActivity>().GetAllItem();
            }
            var data = DailyActivityDic.ElementAt(pos).Value;
            var i = CheckCanOpen(data);
            switch (i)
            {
                case SingleRewardBox.BoxStatus.AlreadyOpen:
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Mission_Text_Received"));
                    break;
                case SingleRewardBox.BoxStatus.CanNotOpen:
                    OnActivityDetailClick.SafePostEvent(data,false);
                    break;
                case SingleRewardBox.BoxStatus.CanOpen:
                    OnActivityDetailClick.SafePostEvent(data,true);
                    break;
            }
        }

        /// <summary>
        /// The received-record check comes first, so a claimed tier reports AlreadyOpen even when
        /// the total still meets ActivityNeed.
        /// </summary>
        public SingleRewardBox.BoxStatus CheckCanOpen(DailyActivity activity)
        {
            if (PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds.Contains(activity.Id))
            {
                return SingleRewardBox.BoxStatus.AlreadyOpen;
            }
            
            int curCount = _dailyCount + PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity;
            if (curCount >= activity.ActivityNeed)
            {
                return SingleRewardBox.BoxStatus.CanOpen;
            }

            return SingleRewardBox.BoxStatus.CanNotOpen;
        }
    }
}
