/*
 * Keeps the hero being levelled up and refreshes it while the component is enabled. Item, hero and
 * store updates each post a change. A hero update also re-reads the hero by KeyId from
 * PlayerModel's data. The handlers are attached in OnEnable and removed in OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    public class HeroLevelUpModelView : WindowModelViewBase
    {
        public ProtoHero Data;

        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (ProtoHero) param;
            SafePostDataChangeEvent();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            EventHelper.ItemUpdate += ItemUpdate;
            EventHelper.HeroUpdate += HeroUpdate;
            EventHelper.StoreItemInfoDicChanged += RefreshStore;   
        }


        /// <summary>
        /// Removing the handlers mirrors OnEnable. Without this, they would keep running while the
        /// view is disabled.
        /// </summary>
        protected override void OnDisable()
        {
            base.OnDisable();
            EventHelper.ItemUpdate -= ItemUpdate;
            EventHelper.HeroUpdate -= HeroUpdate;
            EventHelper.StoreItemInfoDicChanged -= RefreshStore;
        }

        private void HeroUpdate()
        {
            // Needs Data set by SetData first, because its KeyId drives the lookup. The result
            // replaces Data with the player's current copy.
            Data = PlayerModel.PlayerData.GetHeroDataByKeyId(Data.KeyId);
            SafePostDataChangeEvent();
        }

        private void ItemUpdate()
        {
            SafePostDataChangeEvent();
        }

        void RefreshStore(Dictionary<int, StoreItemInfo> info)
        {
            SafePostDataChangeEvent();
        }
    }
}
