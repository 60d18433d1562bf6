/*
 * Shows one trap type for a trap-producing building and lets the player choose a quantity, then
 * start, speed up or cancel production. SetData(BuildingBaseModelView) must run before SetData(int
 * id). SetData(int id) rebuilds the whole panel from player data and game tables and picks which
 * of the locked, idle and in-production groups to show. It runs again whenever trap queue or trap
 * data events fire while the component is enabled. The slider value drives the cost, gold and time
 * labels and is the count sent in the production request. Update animates the progress bar from
 * server time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.View.TrapView
{
    /// <summary>
    /// Every serialized reference except GotoBtn, GotoBtnText and LockTipIcon is used without a
    /// null check, so the prefab must assign them.
    /// </summary>
    public class TrapProductionRect : MonoBehaviour
    {
        [SerializeField] protected Image TrapImage;
        [SerializeField] protected Image TrapImageLock;

        [SerializeField] protected Text NameText;

        [SerializeField] protected Text LevelText;

        [SerializeField] protected Text ProductionCurrText;

        [SerializeField] protected Text ProductionLimitText;

        /// <summary>
        ///     战斗力
        /// </summary>
        [SerializeField] protected Text PowerValue;
        /// <summary>
        /// 攻击标题
        /// </summary>
        [SerializeField] protected Text AttackTitle;

        /// <summary>
        ///     攻击
        /// </summary>
        [SerializeField] protected Text AttackValue;

        /// <summary>
        ///     攻击描述
        /// </summary>
        [SerializeField] protected Text AttackDescription;

        [SerializeField] protected Button DestroyBtn;
        /// <summary>
        /// 销毁按钮文字
        /// </summary>
        [SerializeField] protected Text DestroyBtnText;

        /// <summary>
        /// Shown only when CheckUnlock reports the trap as locked.
        /// </summary>
        [SerializeField] protected GameObject LockObj;

        /// <summary>
        /// Visible only when the trap is unlocked and the building has no active queue; it holds
        /// the quantity slider, cost rows and create buttons.
        /// </summary>
        [Tooltip("未建造")]
        [SerializeField] protected GameObject OpenNormalGroup;

        [SerializeField] protected Text BarCount;

        /// <summary>
        /// Quantity slider. Its minimum is 1 and its maximum is recomputed in SetData(int). Its
        /// value is truncated to int wherever a count is needed.
        /// </summary>
        [SerializeField] protected Slider Bar;

        [SerializeField] protected Button AddBtn;

        [SerializeField] protected Button JianBtn;

        [SerializeField] protected Button MinBtn;

        [SerializeField] protected Button MaxBtn;

        [SerializeField] protected ScrollRect Scroll;

        /// <summary>
        /// Template row cloned into Scroll.content, one clone per resource in the trap's cost.
        /// </summary>
        [SerializeField] protected ResRect Item;

        [SerializeField]
        protected Button CreateBtn;
        [SerializeField] protected Text CreateBtnText;
        [SerializeField]
        protected Button CreateNowBtn;
        [SerializeField] protected Text CreateNowBtnText;

        /// <summary>
        ///     募集时间
        /// </summary>
        [SerializeField]
        protected Text TrainTimeTxt;

        /// <summary>
        ///     立即募集所需金币
        /// </summary>
        [SerializeField]
        protected Text TrainNowGoldTxt;

        /// <summary>
        /// Visible while the building's trap queue has a remaining count. Update hides it when the
        /// queue's end time passes.
        /// </summary>
        [Tooltip("建造中")]
        [SerializeField] protected GameObject OpenCreattingGroup;

        /// <summary>
        ///     标题说明
        /// </summary>
        [SerializeField]
        protected Text ProgressTitleText;

        [SerializeField]
        protected Slider ProgressBar;

        [SerializeField]
        protected Text ProgressTimeText;

        [SerializeField]
        protected Button SpeedUpBtn;

        [SerializeField] protected Text SpeedUpBtnText;

        [SerializeField]
        protected Button CancelCreateBtn;

        /// <summary>
        ///     募集总数
        /// </summary>
        [SerializeField]
        protected Text TotalNumText;

        /// <summary>
        /// Filled only in the locked branch, with the required building name and level.
        /// </summary>
        [Tooltip("未解锁提示")]
        [SerializeField] protected Text TxtLockTip;
        [SerializeField] protected Image LockTipIcon;

        [SerializeField]
        protected Button GotoBtn;
        [SerializeField] protected Text GotoBtnText;
        /// <summary>
        /// 最小数量
        /// </summary>
        [SerializeField]
        protected Text MinArmyTxt;
        /// <summary>
        /// 最大数量
        /// </summary>
        [SerializeField]
        protected Text MaxArmyTxt;

        /// <summary>
        /// 训练中文字
        /// </summary>
        [SerializeField] protected Text TrainingText;
        /// <summary>
        /// 现有数量
        /// </summary>
        [SerializeField] protected Text _currentTrapNum;

        /// <summary>
        /// Rows cloned from Item. They are destroyed and rebuilt on each SetData(int) call, so the
        /// list only ever holds the current trap's cost rows.
        /// </summary>
        private readonly List<ResRect> _res = new List<ResRect>();
        /// <summary>
        /// Its Id keys every queue, capacity and limit lookup. SetData(int) and Update do nothing
        /// while it is null.
        /// </summary>
        private BuildingBaseModelView _building;

        /// <summary>
        /// Game data row for the trap on display. The event handlers reuse its TrapId to refresh
        /// the same trap.
        /// </summary>
        private Trap _trapGds;

        /// <summary>
        /// Per-order cap from GetCanCreateTrapMaxNum; it limits the slider maximum together with
        /// the building's free room.
        /// </summary>
        private int _canProductionNum;

        // Use this for initialization
        void Start()
        {
            // Registered once. The plus, minus, min and max buttons only change Bar.value, so
            // onValueChanged routes them all through OnDragChange.
            AddBtn.onClick.AddListener(OnAddClick);
            JianBtn.onClick.AddListener(OnJianClick);
            MinBtn.onClick.AddListener(OnMinClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            CreateBtn.onClick.AddListener(OnProductionClick);
            CreateNowBtn.onClick.AddListener(OnProductionNowClick);
            DestroyBtn.onClick.AddListener(OnDestroyBtnClick);
            // GotoBtn and its text are optional in the prefab, hence the null checks here and
            // below.
            if (GotoBtn != null)
            {
                GotoBtn.onClick.AddListener(OnGotoBtnClick);
            }
            SpeedUpBtn.onClick.AddListener(OnSpeedUpBtnClick);
            CancelCreateBtn.onClick.AddListener(OnCancelCreateBtnClick);
            Bar.onValueChanged.AddListener(OnDragChange);

            // Static labels are localized once at start. Per-trap labels are set in SetData(int).
            AttackTitle.text = LangUtil.GetString("UI_Trap_Attribute_Damage");
            CreateBtnText.text = LangUtil.GetString("UI_Button_Train");
            CreateNowBtnText.text = LangUtil.GetString("UI_Button_Trainnow");
            DestroyBtnText.text = LangUtil.GetString("UI_Button_Destroy");
            SpeedUpBtnText.text = LangUtil.GetString("UI_Button_Speedup");
            if (GotoBtnText != null)
            {
                GotoBtnText.text = LangUtil.GetString("UI_Button_Check");
            }
        }

        public void SetData(BuildingBaseModelView bb)
        {
            _building = bb;
        }

        /// <summary>
        /// Rebuilds the panel for a trap id. The order is: clear old cost rows, read the limits,
        /// fill the labels, pick the visible groups, build the cost rows and slider, then set the
        /// button states last.
        /// </summary>
        public void SetData(int id)
        {
            if (_building == null)
            {
                return;
            }
            // Old rows are destroyed first; without this, every refresh would stack duplicate cost
            // rows under the scroll content.
            foreach (var res in _res)
            {
                Destroy(res.gameObject);
            }
            _res.Clear();
            // maxNumBuilding is the total trap limit, shown as "current/limit". can is the
            // separate per-order cap stored for the slider.
            int maxNumBuilding = TrapManager.GetCanCreateTrapMaxNumBuilding(PlayerModel.PlayerData, _building.Id);
            var can = TrapManager.GetCanCreateTrapMaxNum(PlayerModel.PlayerData, _building.Id);
            _canProductionNum = can;
            _trapGds = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(id);
            // With an unknown id the old rows are already gone, but the labels keep their previous
            // text.
            if (_trapGds == null)
            {
                return;
            }
            TrapImage.sprite = CODUtil.GetSpriteByName(_trapGds.TrapIcon);
            PowerValue.text = _trapGds.TrapCombatPower.ToString();
            ProductionCurrText.text = PlayerModel.PlayerData.GetCurrTrapCount(0).ToString();
            ProductionLimitText.text = "/" + maxNumBuilding;
            NameText.text = LangUtil.GetString(_trapGds.TrapName);
            LevelText.text = string.Empty;
            AttackValue.text = _trapGds.TrapAttack.ToString();
            AttackDescription.text =LangUtil.GetString(_trapGds.TrapDescription);
            MinArmyTxt.text = 1.ToString();
            TrapInfo trapInfoByTrapId = PlayerModel.PlayerData.GetTrapInfoByTrapId(_trapGds.TrapId);
            // Destroy is enabled only when the player owns at least one of this trap. The button
            // image is grayed to match.
            if (trapInfoByTrapId == null || trapInfoByTrapId.Count <=0)
            {
                DestroyBtn.interactable = false;
                _currentTrapNum.text = 0.ToString();
            }
            else
            {
                DestroyBtn.interactable = true;
                _currentTrapNum.text = trapInfoByTrapId.Count.ToString();
            }
            DestroyBtn.GetComponent<Image>().SetImageGray(!DestroyBtn.interactable);
            int level = 0;
            int open = 0;
            // All three groups are hidden first, so only the branches below decide what is
            // visible.
            LockObj.SetActive(false);
            OpenCreattingGroup.SetActive(false);
            OpenNormalGroup.SetActive(false);
            bool trapQueueState = false;
            var queue = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_building.Id);
            // A queue with a remaining count means the building is busy. The queued trap's name is
            // shown, and it can differ from the trap being viewed.
            if (queue != null && queue.LeftCount > 0)
            {
                OpenCreattingGroup.SetActive(true);

                Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(queue.TrapId);
                ProgressTitleText.text = LangUtil.GetString(trap.TrapName);
                TotalNumText.text = queue.TotalCount.ToString();
                TrainingText.text = LangUtil.GetString(trap.TrapName) + " " + LangUtil.GetString("UI_Army_Text_Training");
                trapQueueState = true;
            }
            // Besides the result, CheckUnlock fills level, used below as the building type id, and
            // open, used as the required building level for the lock tip.
            var isOpen = TrapManager.CheckUnlock(PlayerModel.PlayerData, _trapGds.TrapId, out level, out open);
            if (isOpen)
            {
                // If the trap is unlocked but the building is busy, the idle group stays hidden
                // and only the progress group shows.
                if (!trapQueueState)
                {
                    TrapImage.SetImageGray(false);
                    TrapImageLock.gameObject.SetActive(false);
                    OpenNormalGroup.SetActive(true);
                    CreateBtn.interactable = true;
                    CreateNowBtn.interactable = true;

                    // ResourcesCost is parsed as entries split by '|', each "type;amount". For
                    // example, "1;100|2;50" gives two rows, each amount adjusted by
                    // GetCreateTrapRes before display.
                    var resourceString = _trapGds.ResourcesCost.Split('|');
                    foreach (var res in resourceString)
                    {
                        var rows = res.Split(';');
                        ResourceType type = (ResourceType)int.Parse(rows[0]);
                        int cost = int.Parse(rows[1]);
                        cost = TrapManager.GetCreateTrapRes(PlayerModel.PlayerData, cost);
                        var cur = this.Item.AddChildAsLastSibling(Scroll.content);
                        cur.SetData(type, cost, PlayerModel.PlayerData.GetAllResourceByResourceType(type));
                        _res.Add(cur);
                    }
                    // The slider maximum is the free room under the building limit, floored at 0
                    // and capped by _canProductionNum. With limit 500, 480 built and can 50: n =
                    // 20, so q = 20.
                    int n = maxNumBuilding - PlayerModel.PlayerData.GetCurrTrapCount(0);
                    n = n < 0 ? 0 : n;
                    var q = n > _canProductionNum ? _canProductionNum : n;
                    Bar.minValue = 1;
                    Bar.maxValue = q;
                    // The slider starts at its maximum. OnDragChange is also called directly
                    // because Unity's Slider raises onValueChanged only when the value actually
                    // changes, and the labels must refresh even when it doesn't.
                    Bar.value = q;
                    OnDragChange(q);
                    MaxArmyTxt.text = Bar.maxValue.ToString();
                }
            }
            else
            {
                // Locked branch: the icon is grayed, the lock overlay and tip are shown, and the
                // create buttons are disabled.
                TrapImage.SetImageGray();
                TrapImageLock.gameObject.SetActive(true);
                LockObj.SetActive(true);
                OpenNormalGroup.SetActive(false);
                CreateBtn.interactable = false;
                CreateNowBtn.interactable = false;
                TxtLockTip.text = LangUtil.GetString("UI_Train_Text_Requirement",
                    LangUtil.GetString(BuildingManager.GetBuildingNameByTypeId(level)),
                    open.ToString());

                // The building level row is looked up by type id and required level to show its
                // icon in the tip; a missing row or tip icon leaves the sprite unchanged.
                BuildingLevel buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(level, open);
                if (buildingLevel != null && LockTipIcon != null)
                {
                    LockTipIcon.sprite = CODUtil.GetSpriteByName(buildingLevel.Icon);
                }
            }
            // Runs last and overrides the create buttons' interactable state set above, based only
            // on the trap count versus the building limit.
            UpdateBtns();
        }

        /// <summary>
        /// Subscriptions are paired with OnDisable. Queue updates and queue cancellations share one
        /// handler that rebuilds the panel.
        /// </summary>
        void OnEnable()
        {
            EventHelper.TrapQueueUpdateAction += TrapQueueUpdateAction;
            EventHelper.TrapQueueCanceledAction += TrapQueueUpdateAction;
            EventHelper.TrapDataUpdateAction += TrapDataUpdate;
            EventHelper.ResourceUpdate += ResourceUpdate;
        }

        void OnDisable()
        {
            EventHelper.TrapQueueUpdateAction -= TrapQueueUpdateAction;
            EventHelper.TrapQueueCanceledAction -= TrapQueueUpdateAction;
            EventHelper.TrapDataUpdateAction -= TrapDataUpdate;
            EventHelper.ResourceUpdate -= ResourceUpdate;
            // BuyResouceSuccessAction is subscribed only in Send. It is removed here too, so a
            // pending purchase callback cannot reach a disabled panel.
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
        }

        /// <summary>
        /// A resource push updates each row's owned amount, then re-runs OnDragChange so the gold
        /// cost matches the current slider count.
        /// </summary>
        private void ResourceUpdate(PushResourceType obj)
        {
            foreach (var res in _res)
            {
                res.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(res.ResType));
            }
            OnDragChange(Bar.value);
        }

        /// <summary>
        /// A full rebuild recomputes counts, limits, the queue state and the cost rows.
        /// </summary>
        private void TrapDataUpdate()
        {
            SetData(_trapGds.TrapId);
        }

        private void TrapQueueUpdateAction(TrapQueueInfo obj = null)
        {
            SetData(_trapGds.TrapId);
        }

        /// <summary>
        /// Enables the create buttons and all quantity controls only while the current trap count
        /// is below the building limit. For example, 500 of 500 disables them all and grays both
        /// create buttons.
        /// </summary>
        private void UpdateBtns(TrapQueueInfo obj = null)
        {
            var num = PlayerModel.PlayerData.GetCurrTrapCount(0);
            var maxNumBuilding = TrapManager.GetCanCreateTrapMaxNumBuilding(PlayerModel.PlayerData, _building.Id);
            var open = maxNumBuilding > num;
            CreateBtn.interactable = open;
            CreateNowBtn.interactable = open;
            CreateBtn.GetComponent<Image>().SetImageGray(!open);
            CreateNowBtn.GetComponent<Image>().SetImageGray(!open);
            Bar.interactable = open;
            AddBtn.interactable = open;
            JianBtn.interactable = open;
            MinBtn.interactable = open;
            MaxBtn.interactable = open;
        }

        /// <summary>
        /// The instant path checks queue capacity before Send, so the capacity message appears
        /// before any gold prompt.
        /// </summary>
        private void OnProductionNowClick()
        {
            // When the queue lacks room, the population message is shown and no request is sent.
            bool isEnough = TrapManager.CheckTrapQueueCapcityBuilding(PlayerModel.PlayerData, _building.Id, (int) Bar.value);
            if (!isEnough)
            {
                ShowPopulationMsg();
                return;
            }
            Send(true);
        }

        /// <summary>
        /// The normal path has no capacity check here; Produce performs it after the resource check
        /// in Send.
        /// </summary>
        private void OnProductionClick()
        {
            Send(false);
        }

        /// <summary>
        /// The destroy dialog receives only the trap id; it works out quantities itself.
        /// </summary>
        private void OnDestroyBtnClick()
        {
            TrapDestroyData data = new TrapDestroyData();
            data.TrapId = _trapGds.TrapId;
            CODWindowManager.Instance.Open(UiViewEnum.DestroyTrapView, data, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Opens this building's upgrade view. CityView's UI mode is switched to Building before
        /// the window opens.
        /// </summary>
        private void OnGotoBtnClick()
        {
            int level, open;
            TrapManager.CheckUnlock(PlayerModel.PlayerData, _trapGds.TrapId, out level, out open);
            BuildingDetailData data = new BuildingDetailData();
            data.BuildingBaseModelView = _building;
            data.Type = BuildingDetailType.Upgrade;
            CityView.CurUiModelType = UIModelType.Building;
            CODWindowManager.Instance.Open(UiViewEnum.BuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Queue times are divided by 1000 before they go to the speed-up item selector, the same
        /// scale Update uses when it formats leftTime / 1000 as seconds. Nothing opens when the
        /// building has no queue.
        /// </summary>
        private void OnSpeedUpBtnClick()
        {
            ItemSpeedOpen itemSpeedOpen = new ItemSpeedOpen();
            TrapQueueInfo trainInfo = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_building.Id);
            if (trainInfo != null)
            {
                itemSpeedOpen.EndTime = (int)(trainInfo.EndTime / 1000);
                itemSpeedOpen.StartTime = (int)(trainInfo.StartTime / 1000);
                itemSpeedOpen.TotalTime = (int)(trainInfo.TotalTime / 1000);
                itemSpeedOpen.Sender = SpeedUpSender.TrapProduction;
                itemSpeedOpen.SpeedItemType = SpeedItemType.Trap;
                itemSpeedOpen.ExchangeType = ExchangeType.ExchangeCreatetrapTime;
                itemSpeedOpen.Id = trainInfo.Id;
                SelectItemParam param = new SelectItemParam();
                param.SelectItemType = SelectItemType.SpeedItem;
                param.CurrentSpeedData = itemSpeedOpen;
                CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param,
              WindowLayer.Window, WindowAni.DefaultOpen);
            }
        }

        /// <summary>
        /// Asks for confirmation first. Cancel is a no-op; confirm goes to OnConfirmClick.
        /// </summary>
        private void OnCancelCreateBtnClick()
        {
            MessageBoxInfo info = new MessageBoxInfo();
            info.Contents = LangUtil.GetString("UI_Message_Text_CancelCreate");
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.CancelText = LangUtil.GetString("UI_Common_Cancel");
            info.ConfirnAction = OnConfirmClick;
            info.CancelAction = () => {};
            Singleton<MessageBoxManager>.Instance.Show(info);
        }

        private void OnConfirmClick()
        {
            // The queue is read again at confirm time because it may have finished while the box
            // was open. With no queue, nothing is sent.
            TrapQueueInfo trainInfo = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_building.Id);
            if (trainInfo == null)
            {
                return;
            }
            PlayerNetManager.NotifyTrapQueueCancel(trainInfo.Id);
        }

        /// <summary>
        /// GetCostGold returns the total gold for an instant order and sets cost through its out
        /// parameter. A positive cost takes the shortfall branches: the normal path opens the
        /// resource purchase view, and the instant path asks for gold confirmation. Otherwise
        /// Produce runs directly.
        /// </summary>
        private void Send(bool isfast)
        {
            long cost = 0;
            long allGold = TrapManager.GetCostGold(PlayerModel.PlayerData, _trapGds.TrapId,(int) Bar.value, out cost);
            if (cost > 0)
            {
                if (!isfast)
                {
                    // Removing the handler before adding it keeps exactly one subscription, so
                    // repeated clicks still trigger only one Produce per purchase.
                    BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
                    BuyResourceBoxView.BuyResouceSuccessAction += OnBuyResourceSuccess;
                    CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, TrapManager.GetNotEnoughResourceDic(PlayerModel.PlayerData, _trapGds.TrapId, (int) Bar.value),
                        WindowLayer.Popup, WindowAni.DefaultOpen);
                }
                else
                {
                    // A stored timestamp keyed by player id is read. If it falls on the same
                    // server date as now, the gold popup is skipped and the instant request goes
                    // out at once. The default of 0 always shows the popup.
                    var timeStamp = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);
                    if (timeStamp > 0)
                    {
                        DateTime now = Utility.ConvertIntDateTime(Utility.GetServerTime());
                        DateTime nowDay = now.Date;
                        if (nowDay.Equals(Utility.ConvertIntDateTime(timeStamp).Date))
                        {
                            ProduceSureNow();
                            return;
                        }
                    }

                    // The popup shows the total gold, and its confirm calls the parameterless
                    // ProduceSureNow, which sends an instant request. Capacity was already checked
                    // in OnProductionNowClick.
                    Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam param =
                        new Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView.NormalRemindPopModelView.NormalRemindPopParam();
                    param.ConfirmAction = ProduceSureNow;
                    param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    param.ContentText = LangUtil.GetString("UI_Message_Text_Coin_Build_Trap");
                    param.Gold = allGold;
                    CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param,
                        WindowLayer.Popup, WindowAni.DefaultOpen);
                }

            }
            else
            {
                // With no shortfall, Produce is called with the chosen mode.
                Produce(isfast);
            }
        }

        /// <summary>
        /// 生产，判断人口是否满足
        /// </summary>
        private void Produce(bool isfast)
        {
            // The queue capacity is checked against the slider count. If it fails, the population
            // message replaces the request.
            bool isEnough = TrapManager.CheckTrapQueueCapcityBuilding(PlayerModel.PlayerData, _building.Id, (int)Bar.value);
            if (isEnough)
            {
                ProduceSureNow(isfast);
            }
            else
            {
                ShowPopulationMsg();
            }
        }

        /// <summary>
        /// 确定生产
        /// </summary>
        private void ProduceSureNow()
        {
            // This overload is the popup ConfirmAction and always sends an instant request.
            ProduceSureNow(true);
        }

        private void OnBuyResourceSuccess()
        {
            // It unsubscribes itself, so one purchase triggers one retry. The retry goes through
            // Produce, which still checks capacity.
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
            //继续购买
            Produce(false);
        }

        private void ProduceSureNow(bool isfast)
        {
            // The request carries the trap id, the slider count truncated to int, the building id
            // and the instant flag.
            PlayerNetManager.ReqCreateTrap(_trapGds.TrapId,(int) Bar.value, _building.Id, isfast);
        }

        private void ShowPopulationMsg()
        {
            // Shared by both production paths when queue capacity is too low.
            MessageBoxUtils.ShowMessageBox(LangUtil.GetString("UI_Message_Text_Costlow"),LangUtil.GetString("UI_Message_Title_Population_Lack")); 
        }

        private void OnDragChange(float arg0)
        {
            // The slider value is truncated to a whole count. Each cost row, the gold label, the
            // count label and the time label all use this same count.
            int curr = (int)arg0;
            foreach (var res in _res)
            {
                res.SetSoldierDrag(curr);
            }
            // "n0" formats the gold with thousands separators and no decimals. For example, 12345
            // becomes "12,345" under a comma-grouping culture.
            TrainNowGoldTxt.text = TrapManager.GetCostGold(PlayerModel.PlayerData, _trapGds.TrapId, curr).ToString("n0");
            BarCount.text = curr.ToString();
            // The base time is the per-trap requirement times the count, then adjusted by trap
            // type. A requirement of 30 and a count of 20 passes 600 in.
            int costTime = TrapManager.GetCreateTrapTime(PlayerModel.PlayerData, _trapGds.TrapTimeRequirement * curr, _trapGds.TrapType);
            TrainTimeTxt.text = Utility.FormatTimeFromSeconds(costTime);
        }

        private void OnJianClick()
        {
            // Unity's Slider clamps the value to its range, so minus at the minimum or plus at the
            // maximum changes nothing. Any real change fires OnDragChange.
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

        // Update is called once per frame
        void Update()
        {
            if (this._building == null)
            {
                return;
            }
            // Runs only while the progress group is visible. Progress is elapsed over total time:
            // with TotalTime 60000 and 15000 left, current is 45000, so the bar shows 0.75 and the
            // text shows 15 seconds.
            if (OpenCreattingGroup.activeSelf)
            {
                TrapQueueInfo trapQueue = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_building.Id);
                if (trapQueue != null)
                {
                    long time = Utility.GetServerTime();
                    long leftTime = trapQueue.EndTime - time;
                    if (leftTime > 0)
                    {
                        long current = trapQueue.TotalTime - leftTime;
                        ProgressBar.value = current * 1.0f / trapQueue.TotalTime;
                        ProgressTimeText.text = Utility.FormatTimeFromSeconds((int)leftTime / 1000);
                    }
                    else
                    {
                        // When the end time passes, only the group visibility flips locally.
                        // SetData is not called, so the cost rows and slider keep whatever state
                        // they had.
                        OpenNormalGroup.SetActive(true);
                        OpenCreattingGroup.SetActive(false);
                    }
                }
            }
        }
    }
}
