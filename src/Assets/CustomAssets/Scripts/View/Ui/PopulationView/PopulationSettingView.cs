/*
 * Lets the player assign workers to buildings and sends the choices to the server. On enable it
 * rebuilds one cell per dispatchable building and shows the free and total worker counts. It also
 * listens on the static RefreshWorkerAction so other code can push a new free count. Choices
 * collect in WorkerManager.TmpWorkDispatchMap, keyed by building id with a worker count. Dispatch
 * turns that map into one request, and the response updates each returned building, raises the
 * worker-update events and closes the window.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.PopulationView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PopulationView
{
    public class PopulationSettingView : Window<PopulationModelView>
    {
        [SerializeField] protected Text title_txt;
        [SerializeField] protected Text peopleNum_txt;
        [SerializeField] protected Text PeopleTotalNum_txt;
        [SerializeField] protected Button Btn_Cancle;
        [SerializeField] protected Button Btn_Dispatch;
        [SerializeField] protected Button Btn_Close;
        [SerializeField] protected ScrollRect Scroll_View;
        [SerializeField] protected PopulationSettingCell Rect;

        /// <summary>
        /// Cells currently built in the scroll content, kept so UpdateList can destroy them before
        /// building new ones.
        /// </summary>
        private List<PopulationSettingCell> _list = new List<PopulationSettingCell>();
        private int _freeWorker;

        /// <summary>
        /// Static, so any code can push a new free-worker count to whichever instance is enabled.
        /// Instances subscribe in OnEnable and unsubscribe in OnDisable, so a hidden window is not
        /// updated.
        /// </summary>
        public static Action<int> RefreshWorkerAction;

        public void Start()
        {
            Btn_Cancle.onClick.AddListener(OnClickBtn_Cancle);
            Btn_Dispatch.onClick.AddListener(OnClickBtn_Dispatch);
            Btn_Close.onClick.AddListener(OnClose);
            CommonViewUtil.SetBgColor(Btn_Close.GetComponent<Image>());
        }

        private void Awake()
        {
            _freeWorker = WorkerManager.GetFreeWorkerNum(PlayerModel.PlayerData);
        }

        void OnEnable()
        {
            UpdateList();
            // Labels are filled before subscribing, so the first display uses the count read here
            // rather than waiting for a pushed value.
            RefreshWorker(WorkerManager.GetFreeWorkerNum(PlayerModel.PlayerData));
            RefreshWorkerAction += RefreshWorker;
        }
        void OnDisable()
        {
            RefreshWorkerAction -= RefreshWorker;
        }

        void OnClickBtn_Cancle()
        {
            OnClose();
        }

        void RefreshWorker(int data)
        {
            _freeWorker = data;
            PeopleTotalNum_txt.text = WorkerManager.GetTotalWorkerNum(PlayerModel.PlayerData).ToString();
            // "n0" uses group separators and no decimals per the current culture, e.g. 12345 shows
            // as "12,345" under a comma-grouping culture.
            peopleNum_txt.text = _freeWorker.ToString("n0");
        }

        void UpdateList()
        {
            // Old cells and the pending dispatch map are both cleared, so a reopened window starts
            // with no leftover choices from an earlier session.
            foreach (PopulationSettingCell cell in _list)
            {
                Destroy(cell.gameObject);
            }
            _list.Clear();
            WorkerManager.TmpWorkDispatchMap.Clear();
            PlayerData player = PlayerModel.PlayerData;
            var buildingDic = player.BuildingDic;
            foreach (KeyValuePair<long, BuildingInfo> pair in buildingDic)
            {
                BuildingInfo building = pair.Value;
                BuildingBasic buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(building.TypeId);
                // Only buildings whose config has CanDispatchWorker set to 1 get a cell; other
                // buildings are skipped.
                if (buildingBasic.CanDispatchWorker == 1)
                {
                    PopulationSettingCell cell = Rect.AddChildAsLastSibling(Scroll_View.content);
                    cell.SetData(building);
                    _list.Add(cell);
                }
            }
        }

        private void OnClickBtn_Dispatch()
        {
            // With no pending choices, the window closes without sending a request.
            if (WorkerManager.TmpWorkDispatchMap.Count == 0)
            {
                Close();
                return;
            }
            ReqDispatchWorker req = new ReqDispatchWorker();
            foreach (var keyValuePair in WorkerManager.TmpWorkDispatchMap)
            {
                // Each map entry becomes one building id and worker count pair in the request.
                BuildingWorkerInfo info = new BuildingWorkerInfo
                {
                    BuildingUUid = keyValuePair.Key,
                    WorkerNum = keyValuePair.Value
                };
                req.BuildingWorkerInfo.Add(info);
            }

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqDispatchWorker, req, ResCallBack);
        }

        private void ResCallBack(byte[] data)
        {
            // The response lists the buildings the server changed; each one replaces the local
            // record and is announced on its own before the general worker update.
            ResDispatchWorker natGetMailInfo = ResDispatchWorker.Parser.ParseFrom(data);
            if (natGetMailInfo == null)
            {
                return;
            }
            foreach (BuildingInfo buildingInfo in natGetMailInfo.BuildingInfo)
            {
                PlayerModel.PlayerData.UpdateBuildingInfo(buildingInfo);
                FunUtil.SafePostEvent(EventHelper.BuildingInfoPushUpdateAction, buildingInfo);
            }

            FunUtil.SafePostEvent(EventHelper.UpdateWorkerAction);
            Close();
        }

        void OnClose()
        {
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }
    }
}
