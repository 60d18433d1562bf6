/*
 * Shows yes/no confirm buttons for either a pending road edit or a building being placed or moved,
 * and routes each click by ModelView.Type. A road confirm turns the selected tiles into a
 * TileCoordinate list, sends a build or destroy request, and raises the static OnRoadEditDone
 * action. A building confirm sends a move or a new build request, opening a resource purchase
 * window first when a cod point cost is reported. Purchase results come back through static
 * BuyResourceBoxView actions, which are subscribed just before that window opens and removed again
 * by both the success and cancel handlers. The player's IsLimitRoad and IsLimitBuild flags demand
 * specific road tiles and refuse cancelling a build.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Road;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.RoadConfirm
{
    public class RoadConfirmView : ViewBase<RoadConfirmModelView>
    {
        #region Unity组件
        [SerializeField]
        protected Button YesButton;

        [SerializeField]
        protected Button NoButton;

        [SerializeField]
        protected Text TitleTxt;

        /// <summary>
        /// Static, so its subscribers are shared across instances. It is posted at the end of every
        /// road confirm that passes the limit check.
        /// </summary>
        public static System.Action OnRoadEditDone;
        #endregion

        #region 基础方法
        /// <summary>
        /// Only the buttons and the title are redrawn; dataChangedInfos is not used.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshTesButton();
        }
        #endregion

        #region 事件监听
        protected void OnEnable()
        {
            YesButton.onClick.AddListener(OnYesButtonClick);
            NoButton.onClick.AddListener(OnNoButtonClick);
            // DestroyConfirmViewAction is static on BuildingBaseModelView. Its handler is
            // therefore added on enable and removed on disable, so a disabled view does not
            // receive it.
            BuildingBaseModelView.DestroyConfirmViewAction += OnMovingBuildingChange;
            // No is disabled only when both limits are on. For example, IsLimitBuild true with
            // IsLimitRoad false still leaves it clickable, and BuildingNoButtonClick then shows a
            // tip instead of cancelling.
            NoButton.interactable = !PlayerModel.PlayerData.IsLimitBuild || !PlayerModel.PlayerData.IsLimitRoad;
        }
        
        private void OnDisable()
        {
            YesButton.onClick.RemoveListener(OnYesButtonClick);
            NoButton.onClick.RemoveListener(OnNoButtonClick);
            BuildingBaseModelView.DestroyConfirmViewAction -= OnMovingBuildingChange;
        }
        
        /// <summary>
        /// Cancels a building that is still in its initial, not yet built placement. Buildings that
        /// already exist need nothing here.
        /// </summary>
        private void OnMovingBuildingChange()
        {
            if (ModelView.BuildingBaseModel.Init)
            {
                CityView.CancelInitBuilding();
            }
        }
        #endregion

        #region 按钮点击事件

        private void OnYesButtonClick()
        {
            // Types other than Building and Road do nothing.
            switch (ModelView.Type)
            {
                case ConfirmType.Building:
                    BuildingYesButtonClick();
                    break;
                case ConfirmType.Road:
                    RoadYesButtonClick();
                    break;
            }

            
        }

        private void OnNoButtonClick()
        {
            // As with Yes, any other type does nothing.
            switch (ModelView.Type)
            {
                case ConfirmType.Road:
                    RoadNoButtonClick();
                    break;
                case ConfirmType.Building:
                    BuildingNoButtonClick();
                    break;
            }
        }

        #region 道路建造点击回调

        /// <summary>
        /// Under the road limit, every required position from GetLimitRoadPos must be in the
        /// selection, looked up by RoadManager.GetRoadIndex(x, y). The first missing position shows
        /// a tip and returns before any request is sent. Extra selected tiles beyond the required
        /// set are allowed.
        /// </summary>
        private void RoadYesButtonClick()
        {
            if (PlayerModel.PlayerData.IsLimitRoad)
            {
                Dictionary<int, HashSet<int>> pos = PlayerModel.PlayerData.GetLimitRoadPos();
                foreach(var item in pos)
                {
                    foreach(var item2 in item.Value)
                    {
                        if(!ModelView.RoadRootModelView.CurSelectRoadDic.ContainsKey(RoadManager.GetRoadIndex(item.Key, item2)))
                        {
                            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Guide_Explain_1001"));
                            return;
                        }
                    }
                }
            }
            
            // Each selected road's CoordPos is copied with XCoord into X and YCoord into Z.
            List<TileCoordinate> posList = new List<TileCoordinate>();
            foreach (var item in ModelView.RoadRootModelView.CurSelectRoadDic.Values)
            {
                TileCoordinate tile = new TileCoordinate();
                tile.X = item.CoordPos.XCoord;
                tile.Z = item.CoordPos.YCoord;
                posList.Add(tile);
            }
            
            // Paving is checked first, so if both flags were set only the build request is sent.
            // If neither is set, no request goes out, but OnRoadEditDone is still posted.
            if (RoadRootModelView.IsEditorBuildRoad)
            {
                PlayerNetManager.NotifyRoadBuild(posList);
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_PaveRoad.ToString());
            }
            else if (RoadRootModelView.IsEditorDestroyRoad)
            {
                Model.NetManager.PlayerNetManager.NotifyRoadDestroy(posList);
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_SplitRoad.ToString());
            }

            Utility.SafePostEvent(OnRoadEditDone);
        }
        #endregion

        #region 道路建造取消回调
        /// <summary>
        /// Drops the whole selection, then asks the RoadRootView on the same object, if there is
        /// one, to refresh its confirm view against the now empty selection.
        /// </summary>
        private void RoadNoButtonClick()
        {
            ModelView.RoadRootModelView.ClearAllSelectData();
            RoadRootView rootView = ModelView.RoadRootModelView.GetComponent<RoadRootView>();
            if (rootView != null)
            {
                rootView.RefreshRoadConfirmView();
            }
        }
        #endregion

        #region 建筑建造
        /// <summary>
        /// Acts only while the building is in move mode, with three cases. An existing building
        /// that can be placed and moved is sent as a move. A new building (Init) goes through the
        /// resource check and then OnBuildClick. An upgrading building is moved without the
        /// CanPlace and CanMove checks. In any other case, such as an existing building on a
        /// blocked spot, move mode stays on and nothing is sent.
        /// </summary>
        private void BuildingYesButtonClick()
        {
            if (ModelView.BuildingBaseModel.IsInMoveMode)
            {
                if (!ModelView.BuildingBaseModel.Init && !ModelView.BuildingBaseModel.WaitToPlace 
                                                      && ModelView.BuildingBaseModel.CanPlace 
                                                      && ModelView.BuildingBaseModel.CanMove)
                {
                    Model.NetManager.PlayerNetManager.NotifyBuildingMove(ModelView.BuildingBaseModel.Id, ModelView.BuildingBaseModel.MovingXCoord, ModelView.BuildingBaseModel.MovingYCoord, ModelView.BuildingBaseModel.BuildingDirection);
                    AudioUtil.PlayEffect(AudioNameEnum.City_Default_PlacingBuilding.ToString());
                    ModelView.BuildingBaseModel.IsInMoveMode = false;
                }
                else if (ModelView.BuildingBaseModel.Init)
                {
                    // The cost is asked for one building of this type. A value above zero opens
                    // the purchase window listing the missing resources instead of building now.
                    long needCodPoint = BuildingManager.GetResourceNeedCodPoint(PlayerModel.PlayerData,
                        ModelView.BuildingBaseModel.BuildingTypeId,1);
                    if (needCodPoint > 0)
                    {
                        // Both handlers are added before the window opens, so either outcome finds
                        // them. Each handler removes both, so a later purchase does not trigger
                        // this build again.
                        BuyResourceBoxView.BuyResouceSuccessAction += OnBuildClick;
                        BuyResourceBoxView.CancelBuyResourceAction += OnCancelClick;
                        
                        CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView,
                        BuildingManager.GetNotEnoughResources(PlayerModel.PlayerData,
                            ModelView.BuildingBaseModel.BuildingTypeId,1),
                        WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    }
                    else
                    {
                        OnBuildClick();
                        // Under the build limit, the building is deselected after OnBuildClick has
                        // run.
                        if (PlayerModel.PlayerData.IsLimitBuild)
                        {
                            ModelView.BuildingBaseModel.Select = false;
                        }
                    }
                }
                else if (ModelView.BuildingBaseModel.IsUpgrading) //升级不用判断是否可建造
                {
                    Model.NetManager.PlayerNetManager.NotifyBuildingMove(ModelView.BuildingBaseModel.Id, ModelView.BuildingBaseModel.MovingXCoord, ModelView.BuildingBaseModel.MovingYCoord, ModelView.BuildingBaseModel.BuildingDirection);
                    AudioUtil.PlayEffect(AudioNameEnum.City_Default_PlacingBuilding.ToString());
                    ModelView.BuildingBaseModel.IsInMoveMode = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Cancel is refused under the build limit. A new building only leaves move mode and
        /// re-enables other UI. An existing building has its moving coordinates reset to its stored
        /// XCoord and YCoord before it leaves move mode, so it returns to where it stood.
        /// </summary>
        private void BuildingNoButtonClick()
        {
            if (PlayerModel.PlayerData.IsLimitBuild)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Guide_Explain_1003"));
                return;
            }
            if (ModelView.BuildingBaseModel.Init)
            {
                ModelView.BuildingBaseModel.IsInMoveMode = false;
                Utility.SafePostEvent(EventHelper.EnableUIAction);
            }
            else
            {
                ModelView.BuildingBaseModel.SetMovingCoord(ModelView.BuildingBaseModel.XCoord, ModelView.BuildingBaseModel.YCoord);
                ModelView.BuildingBaseModel.IsInMoveMode = false;
            }
        }
        #endregion

        #region 刷新按钮组件表现
        /// <summary>
        /// For roads, Yes follows SelectRoadsCanPlace while paving and is always enabled while
        /// removing. For buildings, Yes follows CanPlace, and a new building is also put into move
        /// mode with No enabled, overriding the value set in OnEnable.
        /// </summary>
        private void RefreshTesButton()
        {
            switch (ModelView.Type)
            {
                case ConfirmType.Road:
                    if (RoadRootModelView.IsEditorBuildRoad)
                    {
                        YesButton.interactable = ModelView.RoadRootModelView.SelectRoadsCanPlace;
                    }
                    else if (RoadRootModelView.IsEditorDestroyRoad)
                    {
                        YesButton.interactable = true;
                    }

                    TitleTxt.text = LangUtil.GetString("UI_Button_Road_Pave");
                    break;
                case ConfirmType.Building:
                    BuildingBaseModelView temp = ModelView.BuildingBaseModel;
                    YesButton.interactable = temp.CanPlace;
                    if (temp.Init)
                    {
                        temp.IsInMoveMode = true;
                        NoButton.interactable = true;
                    }
                    TitleTxt.text = LangUtil.GetString("UI_Place_Building");
                    break;
            }
        }

        #endregion

        #region 首都购买资源回调
        /// <summary>
        /// Purchase cancelled: only the two handlers are removed, and the building stays in move
        /// mode.
        /// </summary>
        private void OnCancelClick()
        {
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuildClick;
            BuyResourceBoxView.CancelBuyResourceAction -= OnCancelClick;
        }

        /// <summary>
        /// Runs directly when no cod points are needed, or after a purchase succeeds. If the build
        /// queue has room, the stored coordinates are set to the moving ones before the request, so
        /// the request carries the placed position. If the queue is full, a message box offers
        /// BuildNowClick.
        /// </summary>
        private void OnBuildClick()
        {
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuildClick;
            BuyResourceBoxView.CancelBuyResourceAction -= OnCancelClick;
            
            if (BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData))
            {
                int movingXCoord = ModelView.BuildingBaseModel.MovingXCoord;
                int movingYCoord = ModelView.BuildingBaseModel.MovingYCoord;
                ModelView.BuildingBaseModel.SetCoord(movingXCoord, movingYCoord);
                Model.NetManager.PlayerNetManager.NotifyBuildingBuild(ModelView.BuildingBaseModel.BuildingTypeId,
                    ModelView.BuildingBaseModel.XCoord, ModelView.BuildingBaseModel.YCoord,
                    ModelView.BuildingBaseModel.BuildingDirection, false);
                AudioUtil.PlayEffect(AudioNameEnum.City_Default_BuildEstablished.ToString());
                ModelView.BuildingBaseModel.IsInMoveMode = false;
                Utility.SafePostEvent(EventHelper.EnableUIAction);
                // Reports the BuildClick step to ForceGuideManager.
                Singleton<ForceGuideManager>.Instance.SetClick("BuildClick");
            }
            else
            {
                MessageBoxInfo info = new MessageBoxInfo();
                info.Title = LangUtil.GetString("UI_Message_Title_Attention");
                info.Contents = LangUtil.GetString("UI_Message_Text_Building_Queue_Full_Build_Now",ModelView.BuildingBaseModel.BuildingName);
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.CancelText = LangUtil.GetString("UI_Common_Cancel");
                info.ConfirnAction = BuildNowClick;
                info.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(info);
            }
        }

        /// <summary>
        /// Same steps as the queued build in OnBuildClick, but it passes true as the last argument
        /// of NotifyBuildingBuild and does not post EnableUIAction.
        /// </summary>
        private void BuildNowClick()
        {
            int movingXCoord = ModelView.BuildingBaseModel.MovingXCoord;
            int movingYCoord = ModelView.BuildingBaseModel.MovingYCoord;
            ModelView.BuildingBaseModel.SetCoord(movingXCoord,movingYCoord);
            Model.NetManager.PlayerNetManager.NotifyBuildingBuild(ModelView.BuildingBaseModel.BuildingTypeId, ModelView.BuildingBaseModel.XCoord, ModelView.BuildingBaseModel.YCoord, ModelView.BuildingBaseModel.BuildingDirection,true);
            AudioUtil.PlayEffect(AudioNameEnum.City_Default_BuildEstablished.ToString());
            ModelView.BuildingBaseModel.IsInMoveMode = false;
            Singleton<ForceGuideManager>.Instance.SetClick("BuildClick");
        }
        #endregion
    }
}
