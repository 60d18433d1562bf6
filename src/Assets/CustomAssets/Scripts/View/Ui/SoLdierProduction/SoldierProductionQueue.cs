/*
 * Shows the current training queue of one building: unit name, total count, a progress bar and
 * remaining time, with buttons to speed up or cancel. SetData binds the building, and UpList
 * fetches that building's training queue from PlayerData and passes it, or null, to SetQueue,
 * which stores it in _aq. Update calls FlashTxt every frame to move the bar and countdown against
 * server time. When no whole second is left, FlashTxt posts ArmyQueueFinishedAction, whose handler
 * leads back into UpList. While enabled, the queue events also trigger UpList, and once a building
 * is set, events for other buildings are skipped.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierProductionQueue : MonoBehaviour
    {
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected Button SpeedUpBtn;
        [SerializeField] protected Button CancleBtn;
        [SerializeField] protected Text TrainingText;
        [SerializeField] protected Text TrainArmyNumText;
        /// <summary>
        /// Queue currently shown; while it is null, FlashTxt does nothing and the bar and timer are
        /// left as SetQueue set them.
        /// </summary>
        protected ArmyQueueInfo _aq;
        protected Coroutine _cor;
        /// <summary>
        /// Subscribes to the queue events and loads the current queue at once; UpList returns early
        /// until SetData has set a building.
        /// </summary>
        protected virtual void OnEnable()
        {
            EventHelper.ArmyQueueSingleFinishedAction += ArmyQueueSingleFinishedAction;
            EventHelper.ArmyQueueAddedAction += ArmyQueueAddedAction;
            EventHelper.ArmyQueueStatusChangedAction += ArmyQueueStatusChangedAction;
            EventHelper.ArmyQueueFinishedAction += ArmyQueueFinishedAction;
            EventHelper.ArmyQueueCanceledAction += ArmyQueueCancelAction;
            EventHelper.InitArmyQueueListAction += InitArmyQueueListAction;
            UpList();
        }
        protected virtual void OnDisable()
        {
            if (null != _cor)
            {
                _cor.UtilityStopCoroutine();
            }
            EventHelper.ArmyQueueSingleFinishedAction -= ArmyQueueSingleFinishedAction;
            EventHelper.ArmyQueueAddedAction -= ArmyQueueAddedAction;
            EventHelper.ArmyQueueStatusChangedAction -= ArmyQueueStatusChangedAction;
            EventHelper.ArmyQueueFinishedAction -= ArmyQueueFinishedAction;
            EventHelper.ArmyQueueCanceledAction -= ArmyQueueCancelAction;
            EventHelper.InitArmyQueueListAction -= InitArmyQueueListAction;
        }
        protected void InitArmyQueueListAction(Dictionary<long, ArmyQueueInfo> obj)
        {
            UpList();
        }
        /// <summary>
        /// Unlike the other handlers, this one uses the event's queue directly. FlashTxt first
        /// updates the view for the old _aq, then SetQueue switches to aq. The building filter
        /// applies only once a building is set, so before that a queue from any building is shown.
        /// </summary>
        protected virtual void ArmyQueueSingleFinishedAction(ArmyQueueInfo aq)
        {
            if(null!=_building && aq.HostBuildingUid!=_building.Id)
            {
                return;
            }
            FlashTxt();
            SetQueue(aq);
        }
        protected void ArmyQueueAddedAction(ArmyQueueInfo aq)
        {
            if (null!=_building && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }
        protected void ArmyQueueStatusChangedAction(ArmyQueueInfo aq)
        {
            if (null != _building && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }
        protected void ArmyQueueFinishedAction(ArmyQueueInfo aq)
        {
            if (null != _building && aq.HostBuildingUid != _building.Id)
            {
                return;
            }
            UpList();
        }
        protected void ArmyQueueCancelAction()
        {
            UpList();
        }

        public virtual void Start()
        {
            SpeedUpBtn.onClick.AddListener(OnSpeedUpClick);
            CancleBtn.onClick.AddListener(OnCancleClick);
        }

        /// <summary>
        /// Queue times are divided by 1000 into seconds before being passed to the speed-up
        /// selection window. EndTime and StartTime are cast to int after the division, so 90500
        /// becomes 90.
        /// </summary>
        protected virtual void OnSpeedUpClick()
        {
            var data = new ItemSpeedOpen();
            data.EndTime = (int)(_aq.EndTime / 1000);
            data.StartTime = (int)(_aq.StartTime / 1000);
            data.TotalTime = _aq.TotalTime / 1000;
            data.Sender = SpeedUpSender.SoldierProduction;
            data.SpeedItemType = SpeedItemType.Army;
            data.ExchangeType = ExchangeType.ExchangeProductTime;
            data.Id = _aq.Id;
            var param = new SelectItemParam();
            param.SelectItemType = SelectItemType.SpeedItem;
            param.CurrentSpeedData = data;
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param, WindowLayer.Window);
        }

        /// <summary>
        /// A null queue resets the view to zero time and an empty bar and disables speed-up.
        /// Otherwise, QueueType 0 shows ArmyId and 1 shows TargetArmyId. Any other type returns
        /// before the texts change, with _aq already replaced and the coroutine already stopped.
        /// </summary>
        protected virtual void SetQueue(ArmyQueueInfo aq)
        {
            _aq = aq;
            if (null != _cor)
            {
                _cor.UtilityStopCoroutine();
            }
            if (null == aq)
            {
                TimeTxt.text = "00:00:00";
                Bar.maxValue = 1;
                Bar.minValue = 0;
                Bar.value = 0;
                TrainArmyNumText.text = string.Empty;
                SpeedUpBtn.interactable = false;
                return;
            }

            int id;
            if (aq.QueueType == 0)
            {
                id = aq.ArmyId;
            }
            else if (aq.QueueType == 1)
            {
                id = aq.TargetArmyId;
            }
            else
            {
                id = -1;
            }
            if (id==-1)
            {
                return;
            }
            var _gaDate = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(id);
            if (_gaDate!=null)
            {
                TitleTxt.text = LangUtil.GetString(_gaDate.Name);
                TrainingText.text = LangUtil.GetString(_gaDate.Name) + " " + LangUtil.GetString("UI_Army_Text_Training");
            }
            
            var s = Utility.GetServerTime();

            Bar.minValue = 0f;

            // Completes and removes any DOTween tween on the slider so it cannot overwrite the
            // values set here and in FlashTxt.
            Bar.DOKill(true);

            // Speed-up is enabled only while EndTime is still ahead of server time; otherwise the
            // timer shows zero and the bar empties.
            if (aq.EndTime > s)
            {
                SpeedUpBtn.interactable = true;
            }
            else
            {
                TimeTxt.text = Utility.FormatTimeFromSeconds(0);
                SpeedUpBtn.interactable = false;
                Bar.value = 0f;
            }
            TrainArmyNumText.text = CommonUtils.Num_CMD(aq.TotalCount);
        }

        private void Update()
        {
            FlashTxt();
        }
        /// <summary>
        /// Example: with TotalTime 60000 and 15000 left, remainTime is 15 and the bar is
        /// (60000-15000)/60000 = 0.75. With 800 left, the integer division already gives remainTime
        /// 0 and the finished event is posted. Once EndTime has passed, val stays 1 and the event
        /// is posted on each call.
        /// </summary>
        protected virtual void FlashTxt()
        {
            if (null==_aq)
            {
                return;
            }
            int remainTime = 0;
            var s = Utility.GetServerTime();
            var tall = _aq.TotalTime;
            float val = 1;
            if(_aq.EndTime>s)
            {
                remainTime = (int)(_aq.EndTime - s)/1000;
                val = (tall -(_aq.EndTime - s))*1f / tall;
            }
            Bar.value = val;
            TimeTxt.text = Utility.FormatTimeFromSeconds(remainTime);

            if (remainTime<=0)
            {
                Utility.SafePostEvent<ArmyQueueInfo>(EventHelper.ArmyQueueFinishedAction, _aq);
            }
        }

        private BuildingBaseModelView _building;

        /// <summary>
        /// Binds the building whose queue is shown and loads its queue at once; calling it again
        /// switches to another building.
        /// </summary>
        public void SetData(BuildingBaseModelView bb)
        {
            _building = bb;
            UpList();

        }
        protected virtual void UpList()
        {
            if (null==_building)
            {
                return;
            }
            var arms = PlayerModel.PlayerData.GetTrainingArmyQueueByBuildingUid(_building.Id);
            if (null == arms)
            {
                SetQueue(null);
            }
            else
            {
                SetQueue(arms);
            }
        }

        /// <summary>
        /// Looks the building's training queue up again in PlayerData instead of using _aq and asks
        /// the server to cancel it. Does nothing without a building or a queue.
        /// </summary>
        private void OnCancleClick()
        {
            if (null == _building)
            {
                return;
            }
            var arms = PlayerModel.PlayerData.GetTrainingArmyQueueByBuildingUid(_building.Id);
            if (null != arms)
            {
                PlayerNetManager.CancelTrainArmy(arms.Id);
            }
        }
    }
}
