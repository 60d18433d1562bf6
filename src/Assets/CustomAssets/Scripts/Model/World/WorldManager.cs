/*
 * Connects the server's viewport push messages to one static ViewportArea and asks the server for
 * the area around a coordinate. Awake creates and initializes the area. RegisterEvents wires four
 * push handlers that parse protobuf payloads and pass them to the area, and LateUpdate drives the
 * area's per-frame work once player data has loaded. Reconnecting, resuming the app and large
 * moves of the view center each send a new viewport request. Entering the city scene resets the
 * saved viewport point to the player's coordinate.
 */
using UnityEngine;

using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.StateMachine;
using Assets.CustomAssets.Scripts.Model.World;

namespace Assets.CustomAssets.Scripts.Model.World
{
    public class WorldManager : Singleton<WorldManager>
    {
        /// <summary>
        /// Static so the static push handlers can reach it. They rely on Awake having run first; a
        /// push that arrives earlier would hit a null reference.
        /// </summary>
        public static ViewportArea viewportData;
        void Awake()
        {
            viewportData = new ViewportArea();
            viewportData.Init();
        }

        public ViewportArea ViewportData()
        {
            return viewportData;
        }

        /// <summary>
        /// Skips per-frame work until the area exists and player data is ready and fully loaded.
        /// </summary>
        public void LateUpdate()
        {
            if (viewportData == null ||
                !PlayerModel.IsPlayerDataReady || !PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                return;
            }
            viewportData.LateUpdate();
        }

        /// <summary>
        /// Viewport pushes from the shared socket client reach the area only after this has been
        /// called.
        /// </summary>
        public static void RegisterEvents()
        {
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushViewportAdd, OnViewportAdd);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushViewportDel, OnViewportDel);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushViewportUpdate, OnViewportUpdate);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushWorldEntityRemove, OnWorldEntityRemove);

        }

        public void OnEnable()
        {
            NetHelper.NetHelper.LoginSuccessEvent += OnReConnect;
            SceneStateChangeAction.LoadSceneCompleteEvent += OnSceneChange;
        }

        public void OnDisable()
        {
            NetHelper.NetHelper.LoginSuccessEvent -= OnReConnect;
        }

        /// <summary>
        /// Ignored until player data has fully loaded. It marks the area as reconnecting, then
        /// re-requests the viewport at the last saved viewport point.
        /// </summary>
        public void OnReConnect()
        {
            if (viewportData == null ||
                !PlayerModel.IsPlayerDataReady || !PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                return;
            }
            viewportData.SetReconnect(true);
            NotifyViewPort(PlayerData.ViewportPoint);
        }

        public void NotifyViewPort(TileCoordinate coord)
        {
            // Null or negative coordinates are dropped and nothing is sent. The request's width
            // and height come from ViewportArea's X and Z ranges.
            if (coord == null || coord.X < 0 || coord.Z < 0)
            {
                return;
            }
            Com.Albetro.Cod.Protocol.ReqViewport data = new Com.Albetro.Cod.Protocol.ReqViewport()
            {
                Coord = coord,
                Width = ViewportArea.XRange,
                High = ViewportArea.ZRange
            };
            EDebug.Log(string.Format("--------NotifyViewPort coord = ({0},{1})---------------------", coord.X, coord.Z));
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyViewport, data);
        }

        public void OnLeavelWorld()
        {
            EDebug.Log("---------OnLeavelWorld----------------------------------------");
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyLeaveWorld, new NotifyLeaveWorld());
        }

        /// <summary>
        /// On resume (pause is false), it first tells the server the client left the world, then
        /// re-requests the viewport as after a reconnect.
        /// </summary>
        protected void OnApplicationPause(bool pause)
        {
            if (!pause)
            {
                OnLeavelWorld();
                OnReConnect();
            }
        }

        protected void OnDestroy()
        {
        }

        private static void OnViewportAdd(byte[] data)
        {
            PushViewportAdd push = PushViewportAdd.Parser.ParseFrom(data);
            viewportData.AddData(push);
            
            // Add and update pushes raise the viewport change event; delete and entity-removal
            // pushes do not.
            Utility.SafePostEvent(EventHelper.OnWorldViewportDataChange);
        }

        private static void OnViewportDel(byte[] data)
        {
            PushViewportDel push = PushViewportDel.Parser.ParseFrom(data);
            viewportData.DeleteData(push);
        }

        private static void OnViewportUpdate(byte[] data)
        {
            PushViewportUpdate push = PushViewportUpdate.Parser.ParseFrom(data);

            viewportData.UpdateData(push);
            Utility.SafePostEvent(EventHelper.OnWorldViewportDataChange);
        }

        private static void OnWorldEntityRemove(byte[] data)
        {
            PushWorldEntityRemove push = PushWorldEntityRemove.Parser.ParseFrom(data);
            viewportData.UpdateDeathData(push);
        }

        private void OnSceneChange(string sceneName)
        {
            if (viewportData == null || !PlayerModel.IsPlayerDataReady || !PlayerModel.PlayerData.LoadingCompleteFlag)
            {
                return;
            }
            switch (sceneName)
            {
                // Entering the city moves the saved viewport point back to the player's
                // coordinate, so a later reconnect requests the area around it.
                case "CityScene":
                    PlayerData.ViewportPoint = PlayerModel.PlayerData.Coord;
                    break;
                case "WorldMapScene":
                    break;
            }
        }

        public void UpdateSelfCenterData(TileCoordinate center)
        {
            var centerPoint = viewportData.Center;
            // Re-centering is skipped while the new center stays within 14 tiles in X and 12 in Z
            // of the current one. For example, moving from (100,100) to (110,112) sends nothing,
            // while moving to (115,100) updates the center and sends a request.
            if (System.Math.Abs(centerPoint.X - center.X) < 15 && System.Math.Abs(centerPoint.Z - center.Z) < 13)
            {
                return;
            }
            viewportData.SetCenter(center);
            NotifyViewPort(center);
        }
    }
}
