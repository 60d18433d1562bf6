/*
 * Shows a soldier upgrade screen that compares a current and a target army type, lets the player
 * pick how many units to upgrade with a slider, and sends the upgrade request. FillData fills both
 * sides and sets the slider range. It builds the resource rows in _res once, then refreshes the
 * owned amounts and calls OnDragChange. OnDragChange recomputes the per-row totals, gold price and
 * training time for the chosen count whenever the slider moves. Send picks between upgrading at
 * once, opening a resource purchase first, or asking to confirm a gold-paid fast upgrade. Upgrade
 * sends the request, then either refills the view or closes every window.
 */
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierUpgradeView : Window<SoldierUpgradeModelView>
    {
        [SerializeField] protected Text CurrentName;
        [SerializeField] protected Text TargetName;
        [SerializeField] protected Text CurrentLevel;
        [SerializeField] protected Text TargetLevel;
        [SerializeField] protected Text CurrentPower;
        [SerializeField] protected Text TargetPower;
        [SerializeField] protected Image CurrentIcon;
        [SerializeField] protected Image TargetIcon;
        /// <summary>
        /// Boards that show the stats of the current and the target army data side by side.
        /// </summary>
        [SerializeField] protected SoldierIndexBoard CurrentBoard;
        [SerializeField] protected SoldierIndexBoard TargetBoard;
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button UpgradeBtn;
        [SerializeField] protected Button UpgradeNowBtn;

        [SerializeField] protected Slider Bar;
        [SerializeField] protected Button AddBtn;
        [SerializeField] protected Button JianBtn;
        [SerializeField] protected Button MinBtn;
        [SerializeField] protected Button MaxBtn;

        [SerializeField] protected Text BarCountText;

        [SerializeField] protected ScrollRect Scroll;
        /// <summary>
        /// Template row that is copied under Scroll.content once for each resource type in the cost
        /// list.
        /// </summary>
        [SerializeField] protected ResRect Item;
        [SerializeField] protected Text MinNumTxt;
        [SerializeField] protected Text MaxNumTxt;

        [SerializeField] protected Text TrainTimeTxt;
        [SerializeField] protected Text TrainNowGoldTxt;
        /// <summary>
        /// Rows created by FillData, one for each cost entry; they are kept for the life of the
        /// view so later FillData calls reuse them.
        /// </summary>
        private readonly List<ResRect> _res = new List<ResRect>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            FillData();
        }

        public void FillData()
        {
            CurrentName.text = LangUtil.GetString(ModelView.CurrentArmyData.Name);
            TargetName.text = LangUtil.GetString(ModelView.TargetArmyData.Name);
            CurrentLevel.text = ModelView.CurrentArmyData.TypeId.ToString();
            TargetLevel.text = ModelView.TargetArmyData.TypeId.ToString();
            CurrentPower.text = ModelView.CurrentArmyData.Power.ToString();
            TargetPower.text = ModelView.TargetArmyData.Power.ToString();
            CurrentIcon.sprite = CODUtil.GetSpriteByName(ModelView.CurrentArmyData.IconS, CODUtil.DefaultItemIcon);
            TargetIcon.sprite = CODUtil.GetSpriteByName(ModelView.TargetArmyData.IconS, CODUtil.DefaultItemIcon);

            CurrentBoard.SetData(ModelView.CurrentArmyData);
            TargetBoard.SetData(ModelView.TargetArmyData);

            // The slider's upper bound comes from how many units of the current type the player
            // owns; with no army info the owned count stays 0.
            var ai = PlayerModel.PlayerData.GetArmyInfoByArmsId(ModelView.CurrentArmyData.Id);
            var size = 0;
            if (ai != null)
                size = ai.Count;

            var buildInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId(ModelView.CurrentArmyData.HostBuilding);
            // The capacity comes from the host building's type and level, so the player can
            // upgrade at most what one queue of that building holds.
            var containSize = ArmyManager.GetArmyQueueCapcityFromBuildingTypeId(PlayerModel.PlayerData,
                buildInfo.TypeId, buildInfo.Level, ModelView.CurrentArmyData.Type);
            Bar.minValue = 1;
            // The maximum is the smaller of owned count and capacity: owning 30 with a capacity of
            // 20 gives a range of 1 to 20.
            Bar.maxValue = size < containSize ? size : containSize;
            // Setting the value fires onValueChanged while the listeners from OnEnable are
            // attached, which runs OnDragChange.
            Bar.value = 1;

            MinNumTxt.text = Bar.minValue.ToString();
            MaxNumTxt.text = Bar.maxValue.ToString();

            var currentCostList = FunUtil.GetIntListFromString(ModelView.CurrentArmyData.ResourcesCost);
            var targetCostList = FunUtil.GetIntListFromString(ModelView.TargetArmyData.ResourcesCost);
            // Both cost lists are padded the same way because the loop below pairs their entries
            // by index and takes the resource type from the current list.
            ArmyManager.AddEmptyResource(currentCostList);
            ArmyManager.AddEmptyResource(targetCostList);

            // Rows are only built the first time, so per-unit amounts are not recomputed when
            // FillData runs again after a fast upgrade.
            if (_res.Count == 0)
            {
                for (var i = 0; i < currentCostList.Count; i++)
                {
                    var currentType = (ResourceType)currentCostList[i][0];
                    // Per-unit cost is the target cost minus half the current cost, truncated to
                    // int: target 100 and current 60 give 100 - 30 = 70 before GetTrainRes adjusts
                    // it.
                    var currentRes = (int)(targetCostList[i][1] - currentCostList[i][1]*0.5);
                    currentRes = ArmyManager.GetTrainRes(PlayerModel.PlayerData, currentRes);
                    var resrect = Item.AddChildAsLastSibling<ResRect>(Scroll.content);
                    resrect.SetData(currentType);
                    resrect.SetData(currentRes);
                    resrect.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(currentType));
                    _res.Add(resrect);
                }
            }
            // ResourceUpdate already calls OnDragChange, but it skips everything when there are no
            // rows; the explicit OnDragChange(1) still sets the labels and buttons in that case.
            ResourceUpdate();
            OnDragChange(1);
        }

        public void OnEnable()
        {
            AddBtn.onClick.AddListener(OnAddClick);
            JianBtn.onClick.AddListener(OnJianClick);
            MinBtn.onClick.AddListener(OnMinClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            // Slider moves and the button handlers that assign Bar.value all go through this
            // listener, so every count change recomputes cost and time.
            Bar.onValueChanged.AddListener(OnDragChange);
            BackButton.onClick.AddListener(OnBackButtonClick);
            UpgradeBtn.onClick.AddListener(OnUpgradeBtnClick);
            UpgradeNowBtn.onClick.AddListener(OnUpgradeNowBtnClick);
            // A static event outlives the view, so it must be unsubscribed in OnDisable to stop
            // callbacks reaching a disabled window.
            EventHelper.ResourceUpdate += ResourceUpdate;
        }

        public void OnDisable()
        {
            AddBtn.onClick.RemoveListener(OnAddClick);
            JianBtn.onClick.RemoveListener(OnJianClick);
            MinBtn.onClick.RemoveListener(OnMinClick);
            MaxBtn.onClick.RemoveListener(OnMaxClick);
            Bar.onValueChanged.RemoveListener(OnDragChange);
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            UpgradeBtn.onClick.RemoveListener(OnUpgradeBtnClick);
            UpgradeNowBtn.onClick.RemoveListener(OnUpgradeNowBtnClick);
            EventHelper.ResourceUpdate -= ResourceUpdate;
        }

        private void OnDragChange(float arg0)
        {
            var size = (int)arg0;
            foreach (var item in _res)
            {
                item.SetDrag(size);
            }
            BarCountText.text = size.ToString();

            // Per-unit time is the target time minus 80% of the current time: 100 and 50 give 60
            // seconds.
            var time = ModelView.TargetArmyData.Time - ModelView.CurrentArmyData.Time*0.8;
            // "n0" formats the gold price with group separators and no decimals.
            TrainNowGoldTxt.text = ArmyManager.GetUpgradeCostGold(PlayerModel.PlayerData, ModelView.CurrentArmyData.Id, ModelView.TargetArmyData.Id, size).ToString("n0");
            // Only the per-unit time is cast to int before it is multiplied by the count, so 60.5
            // seconds for 5 units becomes 60 * 5 = 300 before GetTrainTime adjusts it.
            var trainTime = ArmyManager.GetTrainTime(PlayerModel.PlayerData, (int) time * size, ModelView.CurrentArmyData.Type);
            TrainTimeTxt.text = Utility.FormatTimeFromSeconds(trainTime);
            CheckUpgradeCondition();
        }

        private void OnJianClick()
        {
            // Slider clamps assigned values to its range, so stepping below the minimum or above
            // the maximum has no effect.
            Bar.value -= 1;
        }

        private void OnAddClick()
        {
            Bar.value += 1;
        }

        private void OnMinClick()
        {
            Bar.value = Bar.minValue;
        }

        private void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }

        private void OnBackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Same body as the parameterless overload; the subscription in OnEnable binds whichever
        /// overload matches the event's delegate type.
        /// </summary>
        private void ResourceUpdate(PushResourceType obj)
        {
            if (_res != null && _res.Count != 0)
            {
                foreach (var item in _res)
                {
                    // Only the owned amount is refreshed; each row keeps its per-unit cost and
                    // resource type from FillData.
                    item.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(item.ResType));
                }
                // Recomputing with the current count lets the rows and prices reflect the new
                // holdings.
                OnDragChange(Bar.value);
            }
        }

        private void ResourceUpdate()
        {
            if (_res != null && _res.Count != 0)
            {
                foreach (var item in _res)
                {
                    item.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(item.ResType));
                }
                OnDragChange(Bar.value);
            }
        }

        private void OnUpgradeBtnClick()
        {
            Send(false);
        }

        private void OnUpgradeNowBtnClick()
        {
            Send(true);
        }

        private void Send(bool isfast)
        {
            long goldNum;
            // The out value decides the path: above zero goes to purchase or confirmation,
            // otherwise the upgrade is sent directly.
            var cost = ArmyManager.GetUpgradeCostGold(PlayerModel.PlayerData, ModelView.CurrentArmyData.Id,
                ModelView.TargetArmyData.Id, (int)Bar.value, out goldNum);
            if (goldNum > 0)
            {
                if (!isfast)
                {
                    // Added once (a cancelled purchase leaves it on) and removed in
                    // OnBuyResourceSuccess, so one purchase sends one upgrade.
                    BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
                    BuyResourceBoxView.BuyResouceSuccessAction += OnBuyResourceSuccess;
                    CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, ArmyManager.GetNotEnoughUpgradeResourceDic(PlayerModel.PlayerData, ModelView.CurrentArmyData.Id, ModelView.TargetArmyData.Id, (int)Bar.value), WindowLayer.Popup);
                }
                else
                {
                    // Reads a per-player timestamp stored under the player id; the default of 0
                    // means no stored value and always leads to the confirmation popup.
                    var tipFloat = PlayerPrefs.GetFloat(PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId + "_UseGoldTip", 0);
                    if (tipFloat > 0)
                    {
                        var now = Utility.ConvertIntDateTime(Utility.GetServerTime()).Date;
                        var tipTime = Utility.ConvertIntDateTime(tipFloat).Date;
                        // When the stored time falls on the same calendar day as the server time,
                        // the confirmation is skipped and the fast upgrade goes through straight
                        // away.
                        if (now.Equals(tipTime))
                        {
                            Upgrade(true);
                            return;
                        }
                    }
                    // Confirming the popup runs UpgradeNow, which performs a fast upgrade; the
                    // popup shows the gold price computed above.
                    var param = new NormalRemindPopModelView.NormalRemindPopParam()
                    {
                        ConfirmAction = UpgradeNow,
                        ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                        ContentText = LangUtil.GetString("UI_Message_Text_Train_Use_Gold"),

                        Gold = cost,
                    };
                    CODWindowManager.Instance.Open(UiViewEnum.NormalRemindPopView, param, WindowLayer.Popup);
                }
            }
            else
            {
                Upgrade(isfast);
            }
        }

        private void OnBuyResourceSuccess()
        {
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuyResourceSuccess;
            Upgrade(false);
        }

        private void Upgrade(bool isFast)
        {
            // The request needs the building instance id, found through the host building's type
            // id.
            var buildingInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId(ModelView.CurrentArmyData.HostBuilding);
            //重铸士兵
            PlayerNetManager.RequestUpgradeArmy(ModelView.CurrentArmyData.Id, ModelView.TargetArmyData.Id,
                (int)Bar.value, buildingInfo.BuildingId, isFast);
            // After a fast upgrade the window stays open and is refilled for another upgrade; a
            // normal upgrade closes every window and popup.
            if (isFast)
            {
                FillData();
            }
            else
            {
                CODWindowManager.Instance.CloseAllWindowAndPopup();
            }
        }

        private void UpgradeNow()
        {
            Upgrade(true);
        }

        private void CheckUpgradeCondition()
        {
            // The buttons stay enabled for any positive count; a count of zero or less disables
            // both.
            if (Bar.value <= 0)
            {
                UpgradeBtn.interactable = false;
                UpgradeNowBtn.interactable = false;
            }
            else
            {
                UpgradeBtn.interactable = true;
                UpgradeNowBtn.interactable = true;
            }
        }
    }
}
