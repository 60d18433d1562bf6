/*
 * Backs the march speed-up window. SetData stores the MarchSpeedParam, posts a change and loads
 * buff data. While enabled, item updates trigger a redraw and player buff updates reload BuffData.
 * For resource speed-up views, BuffData is fetched from BuffManager using the current server time.
 */
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView
{
    public class MarchSpeedupModelView : WindowModelViewBase
    {
        public MarchSpeedParam CurrentData;
        public PlayerBuffInfo BuffData;
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentData = (MarchSpeedParam) param;
            SafePostDataChangeEvent();
            // Runs after CurrentData is set because OnRefreshBuff reads its ViewType.
            OnRefreshBuff();
        }

        protected void OnEnable()
        {
            EventHelper.ItemUpdate += OnRefreshData;
            EventHelper.UpdataPlayerBuffAction += OnRefreshBuff;
        }

        protected void OnDisable()
        {
            EventHelper.ItemUpdate -= OnRefreshData;
            EventHelper.UpdataPlayerBuffAction -= OnRefreshBuff;
        }

        private void OnRefreshData()
        {
            SafePostDataChangeEvent();
        }

        private void OnRefreshBuff()
        {
            if (CurrentData.ViewType == MarchViewType.ResourceSpeedUp)
            {
                // For other view types BuffData keeps whatever value it had before.
                BuffData=Model.BuffManager.BuffManager.GetPlayerBuffByItemType(PlayerModel.PlayerData, Utility.GetServerTime(), 100);
            }       
        }
    }
}
