/*
 * Right-hand panel for a finished tower. Its tear-down button posts the detail view's TearSureAct,
 * and SetTowerId requests the tower's log from the server. The response is parsed, sorted newest
 * first by Time and drawn as one cell per entry. Each cell is cloned from the Cell template under
 * the scroll content, and cells from an earlier response are destroyed first.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.building
{
    public class AllianceBuildingDetailTowerRect : MonoBehaviour
    {
        [SerializeField]
        protected CodOriginalButton TearDownBtn;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected AllianceBuildingDetailBuildCell Cell;

        /// <summary>
        /// Cells created for the current log, kept so that ClearList can destroy them.
        /// </summary>
        private readonly List<AllianceBuildingDetailBuildCell> _list = new List<AllianceBuildingDetailBuildCell>();


        private void OnEnable()
        {
            TearDownBtn.onValueChanged += OnBtn;
        }

        private void OnDisable()
        {
            TearDownBtn.onValueChanged -= OnBtn;
        }

        private void OnBtn()
        {
            Utility.SafePostEvent(AllianceBuildingDetailView.TearSureAct);
        }

        public void SetTowerId(long id)
        {
            ReqGetAllianceTurrentLog req = new ReqGetAllianceTurrentLog();
            req.AllianceTurrentId = id;

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqGetAllianceTurrentLog, req, BackMsg);
        }

        /// <summary>
        /// Response callback for SetTowerId; each response replaces the whole list.
        /// </summary>
        private void BackMsg(byte[] obj)
        {
            ResGetAllianceTurrentLog log = ResGetAllianceTurrentLog.Parser.ParseFrom(obj);
            AddToList(log.Log);
        }

        private void AddToList(RepeatedField<AllianceTurrentLogInfo> rgatlLog)
        {
            ClearList();

            List<AllianceTurrentLogInfo> dataList = new List<AllianceTurrentLogInfo>();
            for (int i = 0; i < rgatlLog.Count; ++i)
            {
                dataList.Add(rgatlLog[i]);
            }

            dataList.Sort(SortKill);

            for (int i = 0; i < dataList.Count; ++i)
            {
                AllianceBuildingDetailBuildCell cell = Utility.AddChildAsLastSibling<AllianceBuildingDetailBuildCell>(Cell, Scroll.content);
                cell.SetData(dataList[i]);
                _list.Add(cell);
            }
        }

        /// <summary>
        /// Sorts by Time in descending order, so a later entry comes first. Equal times return 0,
        /// and List.Sort does not keep the original order of such entries.
        /// </summary>
        private int SortKill(AllianceTurrentLogInfo x, AllianceTurrentLogInfo y)
        {
            if (x.Time > y.Time)
            {
                return -1;
            }
            else if (x.Time < y.Time)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Destroys each cell's GameObject, then empties the list.
        /// </summary>
        private void ClearList()
        {
            for (int i = 0; i < _list.Count; ++i)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
        }
    }
}
