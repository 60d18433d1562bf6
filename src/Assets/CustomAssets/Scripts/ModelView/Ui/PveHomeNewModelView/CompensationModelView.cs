/*
 * Exposes the player's compensation info and calls SafePostDataChangeEvent on enable and whenever
 * EventHelper.CompensationInfoChanged fires. The subscription lives only between OnEnable and
 * OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView
{
    public class CompensationModelView : WindowModelViewBase
    {
        public PlayerCompensation CompensationInfo
        {
            get
            {
                // Read live from PlayerModel on each access, not cached.
                return PlayerModel.PlayerData.CompensationInfo;
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Subscribes before posting, so a change raised after enabling also reaches the
            // handler.
            EventHelper.CompensationInfoChanged += CompensationInfoChangeAction;
            SafePostDataChangeEvent();
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // Mirrors the OnEnable subscription, so a disabled component receives no further
            // change events.
            EventHelper.CompensationInfoChanged -= CompensationInfoChangeAction;
        }

        private void CompensationInfoChangeAction()
        {
            SafePostDataChangeEvent();
        }
    }
}
