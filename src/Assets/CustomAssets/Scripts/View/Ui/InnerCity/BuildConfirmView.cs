/*
 * Shows what placing a defence building on a chosen tile will cost and offers two ways to confirm:
 * a normal build and a paid instant build. Refresh fills in the icon, paid price, build time and
 * one resource row per cost entry. It enables the normal button only when prerequisites, items,
 * resources and a free build queue all pass. Both confirm paths first pick up the source
 * decoration named in the config, then create the building in the city view and notify the server,
 * with the instant flag true for the paid path. When points are short, the paid path opens the
 * diamond shop instead.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class BuildConfirmView : Window<BuildConfirmModelView>
    {
        [SerializeField]
        protected Text TimeTxt;

        [SerializeField]
        protected Text GoldTxt;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected ResRect Rect;

        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Button BuildBtn;

        [SerializeField]
        protected Button GoldBuildBtn;

        /// <summary>
        /// Resource rows made by the last Refresh; they are kept so the next Refresh can destroy
        /// them before adding new ones, otherwise rows would pile up in the scroll content.
        /// </summary>
        private readonly List<ResRect> _list = new List<ResRect>();

        //建造
        public void OnBuildNowClick()
        {
            // Paid path: the player's CODPoint balance is compared with ModelView.Gold, and an
            // equal balance is enough.
            if (PlayerModel.PlayerData.CODPoint >= ModelView.Gold)
            {
                // 拾取装饰物
                PickupSrcBuilding();

                // The building is placed locally first, with the current server time as its id;
                // BuildNowClick then checks the balance again, sends the instant request and
                // closes the window.
                CityView.CreateBuildingByTypeId(ModelView.Config.TypeId, ModelView.Config.Pos, Utility.GetServerTime(), true);

                BuildNowClick(ModelView.Config.TypeId, ModelView.Config.Pos);
            }
            else
            {
                // Not enough points: open the diamond shop on the item-buy tab and close this
                // window without building anything.
                DiamondShopData data = new DiamondShopData();
                data.Type = IapType.IapItemBuyDiamond;
                CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
                Close();
            }
        }

        //先建造
        public void OnBuildClick()
        {
            // These are the same two conditions Refresh uses to set BuildBtn.interactable.
            var buildingInSomeway = CheckCanCreateBuilding();//条件1：满足先决条件，资源充足
            var buildingQueueCountVaild = BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData);//条件2：建造队列空闲
            if (buildingInSomeway && buildingQueueCountVaild)
            {
                // 拾取装饰物
                PickupSrcBuilding();

                // Pickup runs before the new building is created.
                CreateNewDefenseUnit(ModelView.Config.TypeId, ModelView.Config.Pos);
            }
        }

        public void OnBackGroundClick()
        {
            Close();
        }

        private void OnEnable()
        {
            // Listeners are removed before being added on every enable, so a second enable of the
            // same instance does not add them a second time.
            BuildBtn.onClick.RemoveListener(OnBuildClick);
            GoldBuildBtn.onClick.RemoveListener(OnBuildNowClick);
            BuildBtn.onClick.AddListener(OnBuildClick);
            GoldBuildBtn.onClick.AddListener(OnBuildNowClick);
        }

        /// <summary>
        /// Removes the listeners added in OnEnable; there is no OnDisable, so they stay attached
        /// while the object is inactive.
        /// </summary>
        private void OnDestroy()
        {
            BuildBtn.onClick.RemoveListener(OnBuildClick);
            GoldBuildBtn.onClick.RemoveListener(OnBuildNowClick);
        }

        /// <summary>
        /// Runs three checks in order and stops at the first failure: prerequisite buildings, then
        /// required items, then resources, all for level 1 of the configured type. It returns true
        /// only when every check passes.
        /// </summary>
        private bool CheckCanCreateBuilding()
        {
            bool result = true;
            if (!BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, ModelView.Config.TypeId, 1))
            {
                result = false;
            }
            else if (!BuildingManager.CheckItemEnough(PlayerModel.PlayerData, ModelView.Config.TypeId, 1))
            {
                result = false;
            }
            else if (!BuildingManager.CheckResourceEnough(PlayerModel.PlayerData, ModelView.Config.TypeId, 1))
            {
                result = false;
            }

            return result;
        }

        private void PickupSrcBuilding()
        {
            // If SrcBuildingId matches no building in the city, nothing is picked up.
            BuildingBaseModelView srcBuildingModelView = CityModelView.GetBuildingBaseModelViewByUId(ModelView.Config.SrcBuildingId);
            if (srcBuildingModelView != null)
            {
                BuildingManager.PickupDecorationBuilding(PlayerModel.PlayerData, srcBuildingModelView.BuildingInfo.BuildingId);
            }
        }

        private void CreateNewDefenseUnit(int typeId, TileCoordinate pos)
        {
            var constData = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(typeId);
            var strPara = LangUtil.GetString(constData.Name);

            var udid = Utility.GetServerTime(); //使用时间戳作为新增建筑的唯一id

            // The queue is checked again here. With a free slot, the building is created and the
            // server is told with the instant flag false, and the window closes.
            if (BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData)) //可以新增建筑
            {
                CityView.CreateBuildingByTypeId(typeId, pos, udid, true);
                //发送防守建筑变更通知
                PlayerNetManager.NotifyExchangeBuilding(typeId, pos.X, pos.Z, BuildingDirection.Down, false, ModelView.Config.BuildingId, ModelView.Config.SrcBuildingId);
                Close();
            }
            else
            {
                // Queue full: the player is asked whether to build instantly instead. Confirming
                // creates the building and goes through BuildNowClick, which either sends the paid
                // request or opens the shop.
                var messageBoxInfo = new MessageBoxInfo
                {
                    Title = LangUtil.GetString("UI_Message_Title_Attention"),
                    Contents = LangUtil.GetString("UI_Message_Text_Building_Queue_Full_Build_Now", strPara),
                    ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                    CancelText = LangUtil.GetString("UI_Common_Cancel"),
                    ConfirnAction = () =>
                    {
                        CityView.CreateBuildingByTypeId(typeId, pos, udid, true);
                        BuildNowClick(typeId, pos);
                    },
                    CancelAction = MessageBoxManager.BoxHide,
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        /// <summary>
        /// Sends the instant build (flag true) only when the balance covers ModelView.Gold, and
        /// otherwise opens the diamond shop; the window closes in both cases.
        /// </summary>
        private void BuildNowClick(int typeId, TileCoordinate pos)
        {
            if (PlayerModel.PlayerData.CODPoint >= ModelView.Gold)
            {
                //发送消息
                PlayerNetManager.NotifyExchangeBuilding(typeId, pos.X, pos.Z, BuildingDirection.Down, true, ModelView.Config.BuildingId, ModelView.Config.SrcBuildingId);
            }
            else
            {
                DiamondShopData data = new DiamondShopData();
                data.Type = IapType.IapItemBuyDiamond;
                CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
            Close();
        }

        /// <summary>
        /// Rebuilds the whole view from ModelView on each call, using the level-1 config of the
        /// configured type.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            //判断是否能完成
            var canCreate = CheckCanCreateBuilding();//条件1：满足先决条件，资源充足
            var buildingQueueCountVaild = BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData);//条件2：建造队列空闲

            GoldTxt.text = CommonUtils.Num_K(ModelView.Gold);

            var buildingBasic = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(ModelView.Config.TypeId, 1);
            // If there is no level-1 config entry, the icon keeps its previous sprite.
            if (buildingBasic != null)
            {
                Icon.sprite = CODUtil.GetSpriteByName(buildingBasic.Icon);
            }
            //清空所有资源
            foreach (var resRect in _list)
            {
                Destroy(resRect.gameObject);
            }
            _list.Clear();

            var buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(ModelView.Config.TypeId, 1);

            //更新资源消耗
            string[] resList = buildingLevel.ResourceCost.Split('|');
            for (int i = 0; i < resList.Length; i++)
            {
                var split = resList[i].Split(';');
                var type = (ResourceType)int.Parse(split[0]);
                int val = int.Parse(split[1]);
                // Each row is a copy of the Rect template, added as the last child of the scroll
                // content and then given the type, the cost and the player's current total of that
                // resource through the SetData overloads.
                var rect = Utility.AddChildAsLastSibling<ResRect>(Rect, Scroll.content);
                rect.SetData(type);
                rect.SetData(val);
                rect.SetData(PlayerModel.PlayerData.GetAllResourceByResourceType(type));
                _list.Add(rect);
            }

            int buildTime = buildingLevel.BuildTime;
            TimeTxt.text = Utility.FormatTimeFromSeconds(buildTime);

            // Only the normal build button is gated; GoldBuildBtn stays clickable and deals with a
            // short balance itself.
            BuildBtn.interactable = canCreate && buildingQueueCountVaild;
        }

    }
}
