/*
 * Drives a soldier training panel: it shows one unit type's stats, per-unit resource costs, a
 * count slider, training time and gold, then sends a normal or instant training request for the
 * building it was given. SetData(BuildingBaseModelView) must come first, because queue events and
 * requests read the building id. SetData(int, int) then loads the unit row and rebuilds the cost
 * rows. After that, every slider move, button click and resource push flows through OnDragChange
 * to recompute the labels. Army queue events only decide whether TrainBtn is clickable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using LangUtil = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil;
using ArmyQueueInfo = Com.Albetro.Cod.Protocol.ArmyQueueInfo;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierProductionRect : MonoBehaviour
    {
        [SerializeField]
        protected Text AttackValue;
        [SerializeField]
        protected Slider AttackBar;
        [SerializeField]
        protected Text DefenceValue;
        [SerializeField]
        protected Slider DefenceBar;
        [SerializeField]
        protected Text HpValue;
        [SerializeField]
        protected Slider HpBar;
        [SerializeField]
        protected Text BarCount;
        [SerializeField]
        protected Slider Bar;
        [SerializeField]
        protected Button AddBtn;
        [SerializeField]
        protected Button JianBtn;
        [SerializeField]
        protected Button MinBtn;
        [SerializeField]
        protected Button MaxBtn;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected ResRect Item;

        [SerializeField]
        protected Button TrainBtn;
        [SerializeField]
        protected Button TrainNowBtn;
        [SerializeField]
        protected Text TrainTimeTxt;
        [SerializeField]
        protected Text TrainNowGoldTxt;
        [SerializeField]
        protected GameObject LockObj;
        [SerializeField]
        protected GameObject OpenObj;
        [TooltipAttribute("解锁条件提示")]
        [SerializeField]
        protected Text TxtLockTip;
        [SerializeField]
        protected Image LockTipIcon;
        [SerializeField]
        protected Text MinArmyTxt;
        [SerializeField]
        protected Text MaxArmyTxt;
        /// <summary>
        /// Source of the building id for queue lookups and train requests. It stays null until
        /// SetData(BuildingBaseModelView), and UpdateBtns returns early while it is null.
        /// </summary>
        private BuildingBaseModelView _building;

        /// <summary>
        /// Unit row loaded by SetData(int, int). OnDragChange, Send and ProduceSureNow read its Id,
        /// Time, Type and Name.
        /// </summary>
        private ArmsData _ad;
        private int _maxCount;
        /// <summary>
        /// Holds one ResRect per entry in the unit's ResourcesCost. Each SetData(int, int) destroys
        /// the rows and builds them again.
        /// </summary>
        private readonly List<ResRect> _res = new List<ResRect>();
       
        // Use this for initialization
        void Start()
        {
            // The Add, Jian, Min and Max buttons only assign Bar.value. Their effect reaches the
            // labels through the onValueChanged listener registered below. Unity's Slider clamps
            // to its range, so Jian at 1 or Add at the max changes nothing.
            AddBtn.onClick.AddListener(OnAddClick);
            JianBtn.onClick.AddListener(OnJianClick);
            MinBtn.onClick.AddListener(OnMinClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            TrainBtn.onClick.AddListener(OnTrainClick);
            TrainNowBtn.onClick.AddListener(OnTrainNowClick);
            Bar.onValueChanged.AddListener(OnDragChange);
            UpdateBtns();
        }

        private void OnEnable()
        {
            // Unity calls OnEnable before Start, so the panel is subscribed before the listeners
            // in Start exist. The cancel and list-init events go through wrappers that drop their
            // arguments.
            EventHelper.ArmyQueueAddedAction += UpdateBtns;
            EventHelper.ArmyQueueStatusChangedAction += UpdateBtns;
            EventHelper.ArmyQueueFinishedAction += UpdateBtns;
            EventHelper.ArmyQueueCanceledAction += ArmyQueueCancelAction;
            EventHelper.InitArmyQueueListAction += InitArmyQueueListAction;
            EventHelper.ResourceUpdate += ResourceUpdate;
            UpdateBtns();
        }

        private void OnDisable()
        {
            EventHelper.ArmyQueueAddedAction -= UpdateBtns;
            EventHelper.ArmyQueueStatusChangedAction -= UpdateBtns;
            EventHelper.ArmyQueueFinishedAction -= UpdateBtns;
            EventHelper.ArmyQueueCanceledAction -= ArmyQueueCancelAction;
            EventHelper.InitArmyQueueListAction -= InitArmyQueueListAction;
            EventHelper.ResourceUpdate -= ResourceUpdate;
            // Also drops a pending buy-resource callback, so a purchase finished after the panel
            // is hidden does not start training.
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
        }

        /// <summary>
        /// Refreshes each row's owned amount, then replays the current slider value so costs and
        /// gold are recomputed against the new holdings.
        /// </summary>
        private void ResourceUpdate(PushResourceType obj)
        {
            foreach (var res in _res)
            {
                res.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(res.ResType));
            }
            OnDragChange(Bar.value);
        }

        private void InitArmyQueueListAction(Dictionary<long, ArmyQueueInfo> obj)
        {
            UpdateBtns();
        }

        private void ArmyQueueCancelAction()
        {
            UpdateBtns();
        }

        /// <summary>
        /// Only TrainBtn is managed here. It is clickable only while this building has no training
        /// queue, and TrainNowBtn is left as SetData set it.
        /// </summary>
        private void UpdateBtns(ArmyQueueInfo obj = null)
        {
            if (_building == null)
            {
                return;
            }
            // The building id comes from _building, so SetData(BuildingBaseModelView) has to be called
            // before queue events can change the button.
            var queue = PlayerModel.PlayerData.GetTrainingArmyQueueByBuildingUid(_building.Id);
            TrainBtn.interactable = queue == null;
        }

        private void OnJianClick()
        {
            Bar.value = Bar.value - 1;
        }

        private void OnAddClick()
        {
            Bar.value = Bar.value + 1;
        }

        private void OnMinClick()
        {
            Bar.value = Bar.minValue;
        }

        private void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }

        private void OnDragChange(float arg0)
        {
            // The float is truncated to an int. The same count drives the cost rows, the gold
            // label, the count label and the time.
            int value = (int)arg0;
            for (int i = 0; i < _res.Count; i++)
            {
                var res = _res[i];
                res.SetSoldierDrag(value);
            }

            // "n0" formats the gold with group separators and no decimals.
            TrainNowGoldTxt.text = ArmyManager.GetCostGold(PlayerModel.PlayerData, _ad.Id, value).ToString("n0");

            BarCount.text = value.ToString();
            // Passes the unmodified total time, for example Time 30 × count 10 = 300, together
            // with the unit type. The returned seconds are then formatted.
            int traintime = ArmyManager.GetTrainTime(PlayerModel.PlayerData, _ad.Time * value, _ad.Type);
            TrainTimeTxt.text = Utility.FormatTimeFromSeconds(traintime);
        }

        private void OnTrainNowClick()
        {
            Send(true);
        }

        private void OnTrainClick()
        {
            Send(false);
        }

        private void Send()
        {
            Send(true);
        }
        private void Send(bool isfast)
        {
            long gold;
            // The returned cost is what the confirm popup shows. The out gold value decides the
            // branch: above zero means resources are short.
            var cost = ArmyManager.GetCostGold(PlayerModel.PlayerData, _ad.Id, (int)Bar.value, out gold);

            //如果金币不足，去到资源不足界面
            if (gold > 0)
            {
                // Normal training with a shortfall opens the resource purchase window for the
                // missing amounts. Training then starts only through OnBuyResourceSuccess.
                if (!isfast)
                {
                    // Added once (a cancelled purchase leaves it on) and removed in OnBuyResourceSuccess
                    // and OnDisable, so a purchase made after the panel is hidden does not start training.
                    BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
                    BuyResourceBoxView.BuyResouceSuccessAction+= OnBuyResourceSuccess;
                    CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, ArmyManager.GetNotEnoughResourceDic(PlayerModel.PlayerData, _ad.Id, (int)Bar.value), WindowLayer.Popup);
                }
                else
                {
                    // Per-player PlayerPrefs key holding a time value. 0, the default, means no
                    // value is stored, so the popup is shown.
                    float t = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip",0);

                    if (t > 0)
                    {
                        var nowDate = Utility.ConvertIntDateTime(Utility.GetServerTime());
                        var oldDate = Utility.ConvertIntDateTime(t).Date;
                        // Only the calendar dates are compared. If the stored time falls on the
                        // same day as the server time, instant training proceeds without asking
                        // again.
                        if (nowDate.Date.Equals(oldDate))
                        {
                            ProduceSureNow();
                            return;
                        }
                    }
                    // Confirming calls the parameterless ProduceSureNow, which always trains
                    // instantly.
                    ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam param =
                      new ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam
                      {
                          ConfirmAction = ProduceSureNow,
                          ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                          ContentText = LangUtil.GetString("UI_Message_Text_Train_Use_Gold"),
                          Gold = cost

                      };
                    CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param, WindowLayer.Popup);
                }
            }
            else
            {
                // With no shortfall, the chosen mode is sent directly.
                Produce(isfast);
            }
        }

        /// <summary>
        /// One-shot handler: it unsubscribes before producing, so a later purchase does not train
        /// again. It always uses normal training.
        /// </summary>
        private void OnBuyResourceSuccess()
        {
            BuyResourceBoxView.BuyResouceSuccessAction-= OnBuyResourceSuccess;
            Produce(false);
        }

        private void Produce(bool isfast)
        {
            ProduceSureNow(isfast);
        }


        private void ProduceSureNow()
        {
            ProduceSureNow(true);
        }

        private void ProduceSureNow(bool isfast)
        {

            //是否测试可用士兵
            if (PlayerModel.PlayerData.IsFakeSoldier)
            {
                var _armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_ad.Id);
                var item = new ArmyQueueInfo();
                item.Id = -2;
                item.ArmyId = _ad.Id;
                item.ArmyType = _armsData.Type;
                item.TotalTime = 2000;
                item.PassTime = 0;
                item.TotalCount = (int)Bar.value;
                item.StartTime = Utility.GetServerTime();
                item.EndTime = item.StartTime + 1000;
                item.TotalCount = (int)Bar.value;
                item.LeftCount = item.TotalCount;
                item.QueueType = 0;
                item.HostBuildingUid = _building.Id;
                _building.Working = true;

                PlayerModel.PlayerData.UpdateArmyQueueInfo(item);

                return;
            }
            // Greys out TrainBtn at once. The count is read before SetData resets the slider.
            TrainBtn.interactable = false;
            var count = (int)Bar.value;
            PlayerNetManager.RequestTrainArmy(_ad.Id, count, _building.Id, isfast);
            // Rebuilds the panel for the same unit and maximum. This resets the slider to the max
            // and reruns UpdateBtns against the current queues.
            SetData(_ad.Id, (int)Bar.maxValue);

            // After a normal request, shows a floating tip with the unit name and count, then
            // closes the production window. An instant request leaves the window open.
            if (!isfast)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(
                 LangUtil.GetString("IDS_Name_TrainTips_StartTips",
                    LangUtil.GetString(_ad.Name),
                    count.ToString()));
                CODWindowManager.Instance.CloseWindow(UiViewEnum.SoldierProductionView);
            }
        }

        void ShowPopulationMsg()
        {
            MessageBoxUtils.ShowMessageBox(LangUtil.GetString("UI_Message_Text_Costlow"), LangUtil.GetString("UI_Message_Title_Population_Lack"));
        }

        /// <summary>
        /// Must be called before queue events or training requests, since both read _building.Id.
        /// </summary>
        public void SetData(BuildingBaseModelView bb)
        {
            _building = bb;
        }
        /// <summary>
        /// Clears the old cost rows first, so a reload never duplicates them. A missing unit row
        /// shows the locked view and returns before the slider or labels are touched.
        /// </summary>
        public void SetData(int id, int maxcount)
        {
            _maxCount = maxcount;
            foreach (var res in _res)
            {
                Destroy(res.gameObject);
            }
            _res.Clear();
            MinArmyTxt.text = "1";

            _ad = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(id);

            if (_ad == null)
            {
                LockObj.SetActive(true);
                OpenObj.SetActive(false);
                //btn不可点击
                TrainBtn.interactable = false;
                TrainNowBtn.interactable = false;
                return;
            }
            AttackValue.text = _ad.Attack.ToString();
            // Each bar is the stat's share of its limit; the 1f factor forces float division. For
            // example, Attack 40 with AttackLimit 200 fills the bar to 0.2.
            AttackBar.value = _ad.Attack * 1f / _ad.AttackLimit * 1f;
            HpValue.text = _ad.HP.ToString();
            HpBar.value = _ad.HP * 1f / _ad.HPLimit * 1f;
            DefenceValue.text = _ad.Defense.ToString();
            DefenceBar.value = _ad.Defense * 1f / _ad.DefenseLimit * 1f;

            int requirementBuildingID = 0;
            int requirementBuildingLevel = 0;
            // On failure, the out values give the required building type id and level used for the
            // lock tip.
            bool isunlock = ArmyManager.CheckUnlock(PlayerModel.PlayerData, id,out requirementBuildingID,out requirementBuildingLevel);
            if (isunlock)
            {
                TrainBtn.interactable = true;
                TrainNowBtn.interactable = true;
                TrainBtn.transform.parent.gameObject.SetActive(true);
                TrainNowBtn.transform.parent.gameObject.SetActive(true);

                LockObj.SetActive(false);
                OpenObj.SetActive(true);
                    // Entries are separated by '|' and hold "typeId;amount". The type id is cast
                    // to ResourceType, and the amount goes through GetTrainRes before display.
                    // int.Parse throws on a malformed entry.
                    var rr = _ad.ResourcesCost.Split('|');
                    foreach (var s in rr)
                    {

                        var value = s.Split(';');
                        ResourceType type = (ResourceType)int.Parse(value[0]);
                        int count = int.Parse(value[1]);
                    //加成
                    count = ArmyManager.GetTrainRes(PlayerModel.PlayerData,count);
                   
                    // Each cost row is instantiated as the last child of the scroll content, in
                    // ResourcesCost order.
                    var res = Item.AddChildAsLastSibling(Scroll.content);
                        res.SetData(type, count, PlayerModel.PlayerData.GetAllResourceByResourceType(type));
                        _res.Add(res);
                }

                // The range runs from 1 to maxcount, and the slider starts at the max.
                // OnDragChange is called explicitly because the slider raises onValueChanged only
                // when the value actually changes.
                Bar.minValue = 1;
                Bar.maxValue = maxcount;
                Bar.value = maxcount;
                OnDragChange(maxcount);
                MaxArmyTxt.text = maxcount.ToString();

                // Runs after TrainBtn is enabled above, so an existing queue on the building
                // disables it again.
                UpdateBtns();
            }
            else
            {
                //锁上
                LockObj.SetActive(true);
                OpenObj.SetActive(false);
                // When locked, the buttons' parent objects are hidden as well as disabled.
                TrainBtn.transform.parent.gameObject.SetActive(false);
                TrainNowBtn.transform.parent.gameObject.SetActive(false);
                //btn不可点击
                TrainBtn.interactable = false;
                TrainNowBtn.interactable = false;
                // TxtLockTip and LockTipIcon are optional and checked for null. The tip shows the
                // required building's localized name and level.
                if (TxtLockTip != null)
                {
                    TxtLockTip.text = LangUtil.GetString("UI_Train_Text_Requirement", LangUtil.GetString(BuildingManager.GetBuildingNameByTypeId(requirementBuildingID)), requirementBuildingLevel.ToString());
                }

                if (LockTipIcon != null)
                {
                    // The icon comes from the building level row keyed by type id and level. If no
                    // row exists, the sprite is left unchanged.
                    var buildinglevel= GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(requirementBuildingID,requirementBuildingLevel);
                    if(buildinglevel!=null)
                    LockTipIcon.sprite = buildinglevel.Icon.GetSpriteByName();
                }
            }
        }
    }
}
