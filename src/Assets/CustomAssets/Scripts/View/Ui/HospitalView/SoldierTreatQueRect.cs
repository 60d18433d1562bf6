/*
 * Shows the wounded-soldier treatment queue: the head queue with a progress bar and per-second
 * countdown, the following queues in wait cards, and the total soldiers still queued. Treatment
 * events from EventHelper all end in UpList, which rereads the queue from PlayerModel.PlayerData,
 * hides the panel when it is empty and passes the head to SetQueue. SetQueue stores the head in
 * _aq, restarts the TimeEvent coroutine that calls FlashTxt once a second, and animates the bar.
 * The speed-up button opens the item picker with the head queue's times converted to seconds.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.SoldierProduction;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HospitalView
{
    public class SoldierTreatQueRect : MonoBehaviour
    {
        [Tooltip("等待队列")]
        [SerializeField]
        protected SoldierTrainCard[] WaitSoldierTrainCards;

        [Tooltip("队列总数")]
        [SerializeField]
        protected Text TxtNumWait;

        [SerializeField]
        protected Text TitleTxt;

        [SerializeField]
        protected RectTransform Trans;

        [SerializeField]
        protected Slider Bar;
        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        protected Button SpeedUpBtn;

        [SerializeField]
        protected SoldierTrainCard TrainingCard;
        [SerializeField]
        protected SoldierTrainCard WaitingCard;

        /// <summary>
        /// Head queue read by FlashTxt on each tick; null when nothing is being treated.
        /// </summary>
        protected HospitalQueueInfo _aq;
        protected Coroutine _cor;
        private BuildingBaseModelView _building;
        /// <summary>
        /// Compared with the head queue's id in SetQueue to decide whether the countdown coroutine
        /// is restarted.
        /// </summary>
        private long _lastQid;

        public void SetData(BuildingBaseModelView building)
        {
            _building = building;
            UpList();
        }

        protected void Awake()
        {
            // Queue events stay subscribed while hidden so the panel can show itself again;
            // events for other buildings are ignored once a building is set.
            EventHelper.TreatSoldierSingleFinishedAction += ArmyQueueSingleFinishedAction;
            EventHelper.TreatSoldierAddedAction += ArmyQueueAddedAction;
            EventHelper.TreatSoldierStatusChangedAction += ArmyQueueStatusChangedAction;
            EventHelper.TreatSoldierFinishedAction += ArmyQueueFinishedAction;
            EventHelper.InitHospitalQueueListAction += InitArmyQueueListAction;
        }


        /// <summary>
        /// Stops the countdown while the panel is hidden; SetQueue starts it again.
        /// </summary>
        protected void OnDisable()
        {
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
        }

        protected void OnDestroy()
        {
            EventHelper.TreatSoldierSingleFinishedAction -= ArmyQueueSingleFinishedAction;
            EventHelper.TreatSoldierAddedAction -= ArmyQueueAddedAction;
            EventHelper.TreatSoldierStatusChangedAction -= ArmyQueueStatusChangedAction;
            EventHelper.TreatSoldierFinishedAction -= ArmyQueueFinishedAction;
            EventHelper.InitHospitalQueueListAction -= InitArmyQueueListAction;
        }

        protected void InitArmyQueueListAction(Dictionary<long, HospitalQueueInfo> obj)
        {
            UpList();
        }

        protected void ArmyQueueSingleFinishedAction(HospitalQueueInfo aq)
        {
            // With no building set, events from every building are accepted.
            if (_building != null && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            // The finished queue is shown first, then UpList replaces it with whatever is now at
            // the head.
            FlashTxt();
            SetQueue(aq);
            TrainingCard.SetTreatQueue(aq);
            UpList();
        }


        protected void ArmyQueueAddedAction(HospitalQueueInfo aq)
        {
            if (_building != null && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }


        protected void ArmyQueueStatusChangedAction(HospitalQueueInfo aq)
        {
            if (_building != null && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }


        protected void ArmyQueueFinishedAction(HospitalQueueInfo aq)
        {
            if (_building != null && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }

        protected void ArmyQueueCancelAction()
        {
            UpList();
        }

        // Use this for initialization
        public virtual void Start()
        {
            SpeedUpBtn.onClick.AddListener(OnSpeedUpClick);
        }

        protected void OnSpeedUpClick()
        {
            ItemSpeedOpen isp = new ItemSpeedOpen();
            // If the queue is empty, the picker still opens, with an ItemSpeedOpen left at its
            // defaults.
            var q = PlayerModel.PlayerData.GetNextTreatSoldierQueue();
            if (q.Count > 0)
            {
                var info = q[0];
                if (info != null)
                {
                    var offsettime = PlayerModel.PlayerData.GetTotalTreatLeft(0, info.Id);
   
                    // Times are in milliseconds and divided by 1000, and the end is pushed back by
                    // the offset from GetTotalTreatLeft: an EndTime of 125000 plus 5000 gives 130.
                    isp.EndTime = (int) ((info.EndTime + offsettime)/1000);
                    isp.StartTime = (int)(info.StartTime / 1000);
                    isp.TotalTime = info.TotalTime/1000;
                    isp.Sender = SpeedUpSender.WoundedSoldier;
                    isp.SpeedItemType = SpeedItemType.Wounded;
                    isp.ExchangeType = ExchangeType.ExchangeRecoverTime;
                    isp.Id = info.Id;
                }
            }
            SelectItemParam param = new SelectItemParam
            {
                SelectItemType = SelectItemType.SpeedItem,
                CurrentSpeedData = isp
            };

            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param);
        }

        protected void UpList()
        {
            var list = PlayerModel.PlayerData.GetNextTreatSoldierQueue();
            // Hiding the panel on an empty queue also triggers OnDisable, which stops the
            // countdown.
            gameObject.SetActive(list.Count > 0);
            if (list.Count <= 0)
            {
                TrainingCard.gameObject.SetActive(false);
                SetQueue(null);
            }
            else
            {
                TrainingCard.gameObject.SetActive(true);
                TrainingCard.SetTreatQueue(list[0]);
                SetQueue(list[0]);
            }
            if (WaitSoldierTrainCards != null)
            {
                // Wait card i shows queue i + 1, and only if that queue still has soldiers left:
                // with 3 queues and 2 cards, card 0 shows queue 1 and card 1 shows queue 2.
                for (int i = 0; i < WaitSoldierTrainCards.Length; i++)
                {
                    int index = i + 1;
                    if (list.Count > index)
                    {
                        if (list[index].LeftCount > 0)
                        {
                            WaitSoldierTrainCards[i].gameObject.SetActive(true);
                            WaitSoldierTrainCards[i].SetTreatQueue(list[index]);
                        }
                        else
                        {
                            WaitSoldierTrainCards[i].gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        WaitSoldierTrainCards[i].gameObject.SetActive(false);
                    }
                }
            }
            if (TxtNumWait != null)
            {
                // The total adds the LeftCount of every queue, the head included.
                int waitCount = 0;
                foreach (HospitalQueueInfo t in list)
                {
                    waitCount += t.LeftCount;
                }
                TxtNumWait.text = waitCount.ToString();
            }
        }

        protected void SetQueue(HospitalQueueInfo aq)
        {
            _aq = aq;
            // isnew holds when the id equals _lastQid or _lastQid is 0; the old coroutine is then
            // stopped so only one countdown runs.
            var isnew = (_aq!=null && _lastQid == _aq.Id) || _lastQid == 0;
            if (isnew && _cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
            if (aq == null)
            {
                // With no queue, the bar is reset to empty and speed-up is disabled.
                TimeTxt.text = "00:00:00";
                Bar.maxValue = 1;
                Bar.minValue = 0;
                Bar.value = 0;
                SpeedUpBtn.interactable = false;
            }
            else
            {
                long nowservertime = Utility.GetServerTime();
                if (isnew)
                {
                    _cor = Utility.UtilityStartCoroutine(TimeEvent());
                }

                // The bar counts seconds over the total treatment time, and its value is the total
                // minus the time left, so it fills as time runs out: 600000 ms total with 450 s
                // left animates to 150.
                Bar.maxValue = PlayerModel.PlayerData.GetTotalTreatTime()*0.001f;
                Bar.minValue = 0;
                // Milliseconds round up to whole seconds: 1200 ms gives 2.
                int timeleft = Mathf.CeilToInt(PlayerModel.PlayerData.GetTotalTreatLeft(_aq.EndTime - nowservertime,_aq.Id) * 0.001f);

                // DOKill(true) completes any running tween before the new one-second linear move
                // starts.
                Bar.DOKill(true);
                Bar.DOValue(Bar.maxValue - timeleft, 1).SetEase(Ease.Linear);

                SpeedUpBtn.interactable = true;
            }
        }

        /// <summary>
        /// Loops until the coroutine is stopped through _cor.
        /// </summary>
        protected IEnumerator TimeEvent()
        {
            while (true)
            {
                FlashTxt();
                yield return new WaitForSeconds(1f);
            }
        }

        protected void FlashTxt()
        {
            if (_aq == null)
            {
                return;
            }
            int timeleft = 0;
            var nowservertime = Utility.GetServerTime();
            // Once the end time has passed, timeleft stays 0, the text shows zero and the bar
            // moves to full.
            if (_aq.EndTime > nowservertime)
            {
                timeleft =
                    Mathf.CeilToInt(PlayerModel.PlayerData.GetTotalTreatLeft(_aq.EndTime - nowservertime,_aq.Id) * 0.001f);
            }
            Bar.DOKill(true);
            Bar.DOValue(Bar.maxValue - timeleft, 1).SetEase(Ease.Linear);
            TimeTxt.text = Utility.FormatTimeFromSeconds(timeleft);
        }
    }
}
