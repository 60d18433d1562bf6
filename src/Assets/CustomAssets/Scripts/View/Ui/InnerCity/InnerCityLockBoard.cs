/*
 * Shows what it costs and what it takes to unlock one locked inner-city area, and sends the unlock
 * request. Refresh looks up the area's config row by AreaId and fills the four resource rows, the
 * building-level condition, the reward list and the unlock time. ResourceUpdate later reuses each
 * row's ResType and NeedValue and swaps in only the player's current amounts. The unlock button
 * either unlocks at once or first opens the buy-resources window and unlocks when that window
 * reports success; the gold button unlocks with gold.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Manager = Assets.CustomAssets.Scripts.Model.ClientSync.Manager;

#pragma warning disable 0168
#pragma warning disable 0219

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityLockBoard : Window<InnerCityLockBoardModelView>
    {
        #region props

        [SerializeField]
        protected CodOriginalButton BgButton;
        [SerializeField]
        protected Button UnlockBtn;
        [SerializeField]
        protected Button UnlockNowBtn;
        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        protected Text GoldTxt;

        [SerializeField]
        protected ScrollRect NeedItemScroll;
        [SerializeField]
        protected ResRect Rect;
        [SerializeField]
        protected ScrollRect RewardScoll;//解锁完成 或者解锁后奖励
        [SerializeField]
        protected ItemRect RewardRect;
        [SerializeField]
        protected ResRect FoodRect;
        [SerializeField]
        protected ResRect MetalRect;
        [SerializeField]
        protected ResRect OilRect;
        [SerializeField]
        protected ResRect TombarthiteRect;

        [SerializeField]
        protected Text BuildingLimitText;
        private Coroutine _cor;

        private readonly List<ResRect> _list = new List<ResRect>();
        /// <summary>
        /// Reward item clones created by the latest Refresh, kept so the next Refresh can destroy
        /// them instead of stacking duplicates under the scroll content.
        /// </summary>
        private readonly List<ItemRect> _rewardList = new List<ItemRect>();
        private int _total;
        private int _current;
        #endregion

        #region lifecycle
        /// <summary>
        /// Each subscription here has a matching removal in OnDisable, so enabling and disabling
        /// the window repeatedly never attaches a handler twice.
        /// </summary>
        protected void OnEnable()
        {
            EventHelper.ResourceUpdate+=ResourceUpdate;
            UnlockBtn.onClick.AddListener(OnUnlockClick);
            UnlockNowBtn.onClick.AddListener(OnUnlockNowClick);
            CancelBtn.onClick.AddListener(OnBgButtonClick);
            LockAreaView.CloseLockAreaViewAction += OnCloseLockAreaViewAction;
            BgButton.onValueChanged += OnBgButtonClick;
        }

        protected void OnDisable()
        {
            EventHelper.ResourceUpdate-=ResourceUpdate;
            UnlockBtn.onClick.RemoveListener(OnUnlockClick);
            UnlockNowBtn.onClick.RemoveListener(OnUnlockNowClick);
            LockAreaView.CloseLockAreaViewAction -= OnCloseLockAreaViewAction;
            BgButton.onValueChanged -= OnBgButtonClick;
            CancelBtn.onClick.RemoveListener(OnBgButtonClick);
        }

        #endregion lifecycle
        
        /// <summary>
        /// CancelBtn and BgButton share this handler. It closes the board and sets the area's
        /// Select flag directly, while the unlock paths go through SetSelect(false).
        /// </summary>
        private void OnBgButtonClick()
        {
            Close();
            ModelView.LockAreaModelView.Select = false;
        }

        /// <summary>
        /// The event names one area; the reference comparison makes only the board bound to that
        /// same LockAreaModelView close.
        /// </summary>
        void OnCloseLockAreaViewAction(LockAreaModelView lockAreaModelView)
        {
            if (lockAreaModelView == this.ModelView.LockAreaModelView)
            {
                Close();
            }
        }

        /// <summary>
        /// Gold unlock: the request passes true as its second argument, where Unlock passes false.
        /// If CheckGoldEnough fails, no request is sent and a one-button message box appears
        /// instead; the area is deselected in both cases.
        /// </summary>
        private void OnUnlockNowClick()
        {
            if (Manager.AreaManager.CheckGoldEnough(PlayerModel.PlayerData))
            {
                PlayerNetManager.NotifyUnlockArea(ModelView.LockAreaModelView.AreaId, true);
            }
            else
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo
                {
                    Contents = LangUtil.GetString("UI_Doubleconfirm_Text_Coin"),
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    ConfirnAction = Empty,
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }

            ModelView.LockAreaModelView.SetSelect(false);
        }
        /// <summary>
        /// Confirm callback for the not-enough-gold box; it does nothing.
        /// </summary>
        private void Empty()
        {

        }

        /// <summary>
        /// A positive GetResourceNeedGold opens the buy-resources popup with
        /// GetNotEnoughResourcesDic, and Unlock waits for BuyResouceSuccessAction; zero or less
        /// unlocks at once.
        /// </summary>
        private void OnUnlockClick()
        {
            if (Manager.AreaManager.GetResourceNeedGold(PlayerModel.PlayerData) > 0)
            {
                // Removing before adding keeps exactly one Unlock subscription even if the button
                // is pressed several times before a purchase succeeds.
                MessageBox.BuyResourceBoxView.BuyResouceSuccessAction -= Unlock;
                MessageBox.BuyResourceBoxView.BuyResouceSuccessAction += Unlock;
                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView, Manager.AreaManager.GetNotEnoughResourcesDic(PlayerModel.PlayerData), WindowLayer.Popup);
            }
            else
            {
                Unlock();
            }
        }

        private void Unlock()
        {
            // Unsubscribes so that a later purchase does not send a second unlock for this area.
            // When Unlock is called directly this does nothing, since removing an absent handler
            // is a no-op.
            MessageBox.BuyResourceBoxView.BuyResouceSuccessAction -= Unlock;

            PlayerNetManager.NotifyUnlockArea(ModelView.LockAreaModelView.AreaId, false);

            ModelView.LockAreaModelView.SetSelect(false);
        }

        /// <summary>
        /// Runs on every resource push. It reads each row's own ResType and NeedValue back and
        /// passes them to SetData with the player's current total of that type, so only the held
        /// amount changes.
        /// </summary>
        private void ResourceUpdate(PushResourceType obj)
        {
            FoodRect.SetData(FoodRect.ResType, FoodRect.NeedValue, PlayerModel.PlayerData.GetAllResourceByResourceType(FoodRect.ResType));
            MetalRect.SetData(MetalRect.ResType, MetalRect.NeedValue, PlayerModel.PlayerData.GetAllResourceByResourceType(MetalRect.ResType));
            OilRect.SetData(OilRect.ResType, OilRect.NeedValue, PlayerModel.PlayerData.GetAllResourceByResourceType(OilRect.ResType));
            TombarthiteRect.SetData(TombarthiteRect.ResType, TombarthiteRect.NeedValue, PlayerModel.PlayerData.GetAllResourceByResourceType(TombarthiteRect.ResType));
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            GoldTxt.text = CommonUtils.Num_K(ModelView.Gold);

            // The toggles act on each button's parent object. The gold unlock button is hidden and
            // Cancel is shown in both branches; only the plain unlock button depends on CanUnLock.
            if (ModelView.LockAreaModelView.CanUnLock)
            {
                UnlockBtn.transform.parent.gameObject.SetActive(true);
                UnlockNowBtn.transform.parent.gameObject.SetActive(false);
                CancelBtn.transform.parent.gameObject.SetActive(true);
            }
            else
            {
                UnlockBtn.transform.parent.gameObject.SetActive(false);
                UnlockNowBtn.transform.parent.gameObject.SetActive(false);
                CancelBtn.transform.parent.gameObject.SetActive(true);
            }

            int areaId = ModelView.LockAreaModelView.AreaId;
            UFramework.AreaCount data = GdsManager.Instance.GetGds<GdsAreaCount>().GetItemById(areaId);
            // With no config row the method stops here. The buttons and gold text above are
            // already updated, but the resource rows, condition text, rewards and time keep what
            // an earlier Refresh set.
            if (data == null)
            {
                return;
            }

            // CostResources holds entries split by '|', each "typeId;amount"; e.g. "a;500|b;300"
            // gives two passes with needValue 500 and then 300. A malformed entry throws and
            // aborts the rest of Refresh.
            string[] allResource = data.CostResources.Split('|');
            foreach (string item in allResource)
            {
                string[] resoureArr = item.Split(';');
                ResourceType resourceType = (ResourceType)int.Parse(resoureArr[0]);
                int needValue = int.Parse(resoureArr[1]);
                // Only the four listed types map to a row, and any other type id is skipped. A row
                // whose type is missing from the string is not reset here.
                switch (resourceType)
                {
                    case ResourceType.Can:
                        FoodRect.SetData(resourceType, needValue, PlayerModel.PlayerData.GetAllResourceByResourceType(resourceType));
                        FoodRect.IsFromPop = true;
                        break;
                    case ResourceType.Steel:
                        MetalRect.SetData(resourceType, needValue, PlayerModel.PlayerData.GetAllResourceByResourceType(resourceType));
                        MetalRect.IsFromPop = true;
                        break;
                    case ResourceType.Oil:
                        OilRect.SetData(resourceType, needValue, PlayerModel.PlayerData.GetAllResourceByResourceType(resourceType));
                        OilRect.IsFromPop = true;
                        break;
                    case ResourceType.Tombarthite:
                        TombarthiteRect.SetData(resourceType, needValue, PlayerModel.PlayerData.GetAllResourceByResourceType(resourceType));
                        TombarthiteRect.IsFromPop = true;
                        break;
                }
            }

            // UnlockValue is "buildingTypeId;requiredLevel". The condition text shows when the
            // player has no building of that type or its level is lower; e.g. a requirement of 5
            // with the building at level 4 shows it, and level 5 clears it.
            string[] unlockArr = data.UnlockValue.Split(';');
            int type = int.Parse(unlockArr[0]);
            int needBuildingLevel = int.Parse(unlockArr[1]);
            BuildingInfo bi = PlayerModel.PlayerData.GetBuildingInfoByTypeId(type);
            UFramework.BuildingBasic bb = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(type);
            if (bi == null || bi.Level < needBuildingLevel)
            {
                BuildingLimitText.text = LangUtil.GetString("UI_Tower_Title_UnlockCondition", LangUtil.GetString(bb.Name), needBuildingLevel.ToString());
            }
            else
            {
                BuildingLimitText.text = string.Empty;
            }

            int time = data.Time;
            List<RewardInfo> allRewardInfo = CODUtil.GetRewardsByDropId(data.ChestPond);
            // Reward items of the previous Refresh are destroyed before the current ones are added.
            foreach (var rewardRect in _rewardList)
            {
                Destroy(rewardRect.gameObject);
            }
            _rewardList.Clear();
            foreach (RewardInfo item in allRewardInfo)
            {
                // Each reward is a clone of the RewardRect template, appended as the last child of
                // the scroll content, so display order follows the order GetRewardsByDropId
                // returns.
                ItemRect rect = Utility.AddChildAsLastSibling(RewardRect, RewardScoll.content);
                rect.SetData(item);
                _rewardList.Add(rect);
            }

            TimeTxt.text = Utility.FormatTimeFromSeconds(time);
        }
    }
}
