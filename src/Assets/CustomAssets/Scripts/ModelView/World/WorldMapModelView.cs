/*
 * Connects the world map view to the shared viewport data and to map-wide events. Awake takes
 * ViewportArea from the WorldManager singleton and passes OriginTransform to WorldMapHelper.
 * OnEnable and OnDisable add and remove the same handlers, so events reach only enabled instances.
 * Each handler first applies its change to ViewportArea and then posts a data change, so listeners
 * read updated data. UpdateAreaDataWithCenter recenters the viewport and notifies the WorldManager
 * only after a large enough move.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.World
{
    public class WorldMapModelView : ModelViewBase
    {
        /// <summary>
        /// Per-instance callback, posted with the new city tile after a city move.
        /// </summary>
        public Action<TileCoordinate> RefreshHomeFollow;

        public static Action OnMoveCitySuccess;

        public static Action ViewportMoved;

        /// <summary>
        /// Static, so raising it reaches every instance that subscribed in OnEnable.
        /// </summary>
        public static Action<TileCoordinate> OnMoveCityPoint;

        public static Action<TileCoordinate, bool> OnAllianceBuildingRemove;

        [HideInInspector]
        public TileCoordinate MapSize;

        public Transform OriginTransform;
        [HideInInspector]
        public ViewportArea ViewportArea;

        protected void Awake()
        { 
            // Runs before OnEnable, so ViewportArea exists when the handlers below subscribe to
            // it.
            WorldMapHelper.OriginTransform = OriginTransform;
            ViewportArea = Singleton<WorldManager>.Instance.ViewportData();
        }


        protected override void OnEnable()
        {
            base.OnEnable();

            ViewportArea.ViewportDataChanged += UpdateViewportData;
            EventHelper.AllianceBeforDismiss += AllianceBeforDismiss;
            OnMoveCityPoint += MoveCity;
            OnAllianceBuildingRemove += RemoveAllianceBuilding;
            EventHelper.OnWorldViewportDataChange += UpdateViewportData;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ViewportArea.ViewportDataChanged -= UpdateViewportData;
            EventHelper.AllianceBeforDismiss -= AllianceBeforDismiss;
            OnMoveCityPoint -= MoveCity;
            OnAllianceBuildingRemove -= RemoveAllianceBuilding;
            EventHelper.OnWorldViewportDataChange -= UpdateViewportData;
        }
        private void MoveCity(TileCoordinate movePoint)
        {
            // Viewport data changes before the events fire, so listeners see the new position.
            ViewportArea.MoveCityTilePointData(movePoint);
            Utility.SafePostEvent(RefreshHomeFollow,movePoint);
            Utility.SafePostEvent(OnMoveCitySuccess);
            SafePostDataChangeEvent();
        }

        private void AllianceBeforDismiss()
        {
            var data = PlayerModel.PlayerData.GetAllianceInfo().AllianceBuilding;
            for (int i = 0; i < data.Count; i++)
            {
                var info = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(data[i].ConfigId);
                // Removes each building of the player's alliance; the flag depends on the
                // building's config Tab, and each call posts its own data change.
                RemoveAllianceBuilding(new TileCoordinate(data[i].Position.X, data[i].Position.Z), (info.Tab != 3));
            }
        }

        private void RemoveAllianceBuilding(TileCoordinate tp, bool value)
        {
            ViewportArea.RemoveAllianceBuildingData(tp, value);
            SafePostDataChangeEvent();
        }

        private void UpdateViewportData()
        {
            SafePostDataChangeEvent();
        }

        [System.Obsolete]
        private void OnSyncAreaData(byte[] data)
        {
            var resViewport = ResViewport.Parser.ParseFrom(data);
            ViewportArea.FillWithData(resViewport);
            SafePostDataChangeEvent();
        }

        public void UpdateAreaDataWithCenter(TileCoordinate center)
        {
            var lastCenter = ViewportArea.Center;
            // Moves under 15 tiles in X and under 13 in Z are ignored; from (100,100), moving to
            // (110,112) does nothing, while moving to (115,100) recenters.
            if (Math.Abs(lastCenter.X - center.X) < 15 && Math.Abs(lastCenter.Z - center.Z) < 13)
            {
                return;
            }

            // The center updates before the notification, so the next check measures from this
            // point.
            ViewportArea.SetCenter(center);

            Utility.SafePostEvent(ViewportMoved);
            EDebug.Log("-----------UpdateAreaDataWithCenter- send NotifyViewport----x,y=" + center.X + ","+center.Z);
            Singleton<WorldManager>.Instance.NotifyViewPort(center);
        }
    }
}
