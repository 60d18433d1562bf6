/*
 * Button on a building that opens the gacha window in the Window layer; its listener is added once
 * in Start. A click first posts CloseIdleGuide, then does nothing while the player is under a
 * build or road limit.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0168
#pragma warning disable 0219

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityLotteryBar : MonoBehaviour
    {
        #region props

        [SerializeField]
        protected Button LotteryBtn;
        private BuildingBaseModelView _data;
        private bool _ishelpallbtn;
        #endregion


        #region lifecycle
        void Start()
        {
            LotteryBtn.onClick.AddListener(OnLotteryBtnClick); 
        }
        #endregion
        #region Event handlers

        void OnLotteryBtnClick()
        {
            Utility.SafePostEvent(EventHelper.CloseIdleGuide);
            // Either limit flag blocks the window, but the idle guide has already been told to
            // close.
            if (PlayerModel.PlayerData.IsLimitBuild || PlayerModel.PlayerData.IsLimitRoad)
            {
                return;
            }
            EDebug.Log("OnLotteryBtnClick");
            CODWindowManager.Instance.Open(UiViewEnum.GaChaView, null, WindowLayer.Window);
        }
        #endregion

        /// <summary>
        /// Stores the building this bar belongs to.
        /// </summary>
        public void SetData(BuildingBaseModelView building)
        {
            _data = building;
        }
    }
}
