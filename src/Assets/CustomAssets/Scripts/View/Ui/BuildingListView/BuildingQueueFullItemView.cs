/*
 * Shows one building from the build queue: its name, its icon and the time left, plus a button to
 * speed it up. While the building is upgrading, Update re-reads the model every frame and picks
 * which button to show. The building is free to finish when its remaining seconds are under the
 * player's free-time threshold. The paid button opens the item selection window with speed-up
 * data. The free button sends a free speed-up request straight to the server.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildingQueueFullItemView : ViewBase<BuildingQueueFullItemModelView>
    {
        [SerializeField]
        protected Text BuildingSpeedNameText;
        [SerializeField]
        protected Text BuildingSpeedTimeText;
        [SerializeField]
        protected Button BuildingSpeedTimeButton;
        [SerializeField]
        protected Button BuildingFreeSpeedTimeButton;
        [SerializeField]
        protected Image CutLineImage;
        [SerializeField]
        protected Image BuildingIconImage;

        protected override void Refresh(object dataChangedInfos = null)
        {
            this.RefreshBuildingQueueInfo();
        }

        protected void OnEnable()
        {
            // The listeners are added here and removed in OnDisable, so enabling the view again
            // does not add duplicate listeners.
            BuildingSpeedTimeButton.onClick.AddListener(OnBuildingSpeedTimeButton);
            BuildingFreeSpeedTimeButton.onClick.AddListener(OnBuildingFreeSpeedTimeButton);
        }

        protected void OnDisable()
        {
            BuildingSpeedTimeButton.onClick.RemoveListener(OnBuildingSpeedTimeButton);
            BuildingFreeSpeedTimeButton.onClick.RemoveListener(OnBuildingFreeSpeedTimeButton);
        }

        protected void Update()
        {
            // Runs every frame so the countdown and the button choice follow the server clock.
            SetUpradeBuildingInfo();
        }

        private void SetUpradeBuildingInfo()
        {
            // Nothing updates unless a building is set and it is upgrading, so the text and
            // buttons keep their last state otherwise.
            if (this.ModelView.BuildingBaseModelView == null || !this.ModelView.BuildingBaseModelView.IsUpgrading)
            {
                return;
            }

            this.RefreshBuildingQueueInfo();

            // EndTime and server time are in milliseconds, and CeilToInt rounds up. For example,
            // 2500 ms left gives 3 seconds.
            var time = Mathf.CeilToInt((this.ModelView.BuildingBaseModelView.EndTime - Utility.GetServerTime()) / 1000f);

            var freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
            // With a free-time threshold of 300, 299 seconds left shows the free button, while
            // exactly 300 still shows the paid one.
            if (time < freeTime)
            {
                BuildingSpeedTimeButton.gameObject.SetActive(false);
                BuildingFreeSpeedTimeButton.gameObject.SetActive(true);
            }
            else
            {
                BuildingSpeedTimeButton.gameObject.SetActive(true);
                BuildingFreeSpeedTimeButton.gameObject.SetActive(false);
            }

            if (time > 0)
            {
                BuildingSpeedTimeText.text = "<color=#Df5050>" + Utility.FormatTimeFromSeconds(time) + "</color>";
            }
            else
            {
                // The time text is cleared once the end time is reached.
                BuildingSpeedTimeText.text = string.Empty;
            }
        }

        private void RefreshBuildingQueueInfo()
        {
            BuildingSpeedNameText.text = "<color=#Df5050>" + this.ModelView.BuildingBaseModelView.BuildingName + "</color>";

            if (CutLineImage)
            {
                // This color is the same red as the #Df5050 text color (223/255 ≈ 0.87, 80/255 ≈
                // 0.31).
                CutLineImage.color = new Color(0.87f, 0.31f, 0.31f);
            }

            // The icon is looked up by type id and current level. If no entry is found, the
            // previous sprite stays.
            var gds = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(this.ModelView.BuildingBaseModelView.BuildingTypeId, this.ModelView.BuildingBaseModelView.Level);
            if (gds != null)
            {
                this.BuildingIconImage.sprite = CODUtil.GetSpriteByName(gds.Icon);
            }
            
        }

        private void OnBuildingSpeedTimeButton()
        {
            if (this.ModelView.BuildingBaseModelView == null)
            {
                return;
            }

            var param = new ItemSpeedOpen();
            param.Id = this.ModelView.BuildingBaseModelView.Id;
            param.Sender = SpeedUpSender.Building;
            param.SpeedItemType = SpeedItemType.Building;
            param.ExchangeType = ExchangeType.ExchangeBuildTime;
            // Millisecond times are divided by 1000 and cast to int, which drops the fraction:
            // 90500 ms becomes 90 seconds.
            param.EndTime = (int)(this.ModelView.BuildingBaseModelView.EndTime / 1000);
            param.StartTime = (int)(this.ModelView.BuildingBaseModelView.StartTime / 1000);
            param.TotalTime = (int)(this.ModelView.BuildingBaseModelView.TotalTime / 1000);

            var selectItemParam = new SelectItemParam();
            selectItemParam.SelectItemType = SelectItemType.SpeedItem;
            selectItemParam.CurrentSpeedData = param;
            // The speed-up data reaches SelectItemView as CurrentSpeedData of the SelectItemParam
            // passed here.
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam);
        }

        private void OnBuildingFreeSpeedTimeButton()
        {
            if (this.ModelView.BuildingBaseModelView == null)
            {
                return;
            }
            var speedupCostType = Com.Albetro.Cod.Protocol.NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
            // The request goes straight to the network layer with the free cost type. No item
            // window is opened.
            PlayerNetManager.NotifyBuildingSpeedUp(this.ModelView.BuildingBaseModelView.Id, speedupCostType, 0, 0);
        }
    }
}
