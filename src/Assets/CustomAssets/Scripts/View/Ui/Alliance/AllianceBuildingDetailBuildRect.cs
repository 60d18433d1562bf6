/*
 * A panel listing the marches stationed at an alliance building, with buttons to recall the local
 * player's march, send troops, or fire an action event. The owner sets the world point and
 * building id, then passes a march list to SetData or SetMarchInfo, which rebuild the cells and
 * show either the recall or the send button depending on whether the local player owns one of the
 * marches. Sending either opens the collect selection for a completed resource building, or first
 * asks the server for assist info and opens the support selection only while capacity remains.
 * Button handlers are bound in OnEnable and removed in OnDisable, so they stay active only while
 * the panel is enabled.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBuildingDetailBuildRect : MonoBehaviour
    {
        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected AllianceBuildingDetailBuildCell Cell;

        [SerializeField]
        [Header("行军返回")]
        protected CodOriginalButton MarchBackBtn;

        [SerializeField]
        [Header("派部队")]
        protected CodOriginalButton MarchOnBtn;

        [SerializeField]
        protected CodOriginalButton ActionBtn;

        /// <summary>
        /// Cells spawned under Scroll.content; ClearList destroys them before each rebuild.
        /// </summary>
        private readonly List<AllianceBuildingDetailBuildCell> _list = new List<AllianceBuildingDetailBuildCell>();

        /// <summary>
        /// Both list fields are read by OnMarchBackClick: once SetData has stored a list, recall
        /// searches it in preference to _infolist.
        /// </summary>
        private RepeatedField<MarchInfoProto> _datalist;

        private RepeatedField<MarchInfoProto> _infolist;

        private long _alliancebuildingid;

        /// <summary>
        /// Must be set before the send button is clicked, because its Coord, Type and
        /// AllianceBuilding are read there.
        /// </summary>
        private WorldPoint _point;

        private void OnEnable()
        {
            ActionBtn.onValueChanged += OnActionClick;
            MarchBackBtn.onValueChanged += OnMarchBackClick;
            MarchOnBtn.onValueChanged += OnMarchOnClick;
        }

        private void OnDisable()
        {
            ActionBtn.onValueChanged -= OnActionClick;
            MarchBackBtn.onValueChanged -= OnMarchBackClick;
            MarchOnBtn.onValueChanged -= OnMarchOnClick;
        }

        private void OnMarchOnClick()
        {
            // If the check fails, nothing is sent and only a float tip is shown.
            if (PlayerModel.PlayerData.CheckTargetHasMarch(_point.Coord))
            {
                // Only a completed resource building goes straight to collecting; every other case
                // takes the assist-capacity route.
                if (_point.Type == WorldPointType.PointtypeAlliancebuildingResource
                    && _point.AllianceBuilding.Complete)
                {
                    CollectAlliance();
                }
                else
                {
                    // The request is asynchronous; GetMsgBack receives the raw response bytes.
                    PlayerNetManager.AllianceReqMarchAssistInfo(ReqMarchAssistInfo.Types.IdType.AllianceBuilding,
                        _alliancebuildingid, GetMsgBack);
                }
            }
            else
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Building_Build_Again"));
            }
        }

        private void GetMsgBack(byte[] data)
        {
            ResMarchAssistInfo msg = ResMarchAssistInfo.Parser.ParseFrom(data);
            // Sums soldiers across every assisting march. For example, marches of 400 and 350 give
            // 750; with a capacity of 1000 the selection opens with current 750 and max 1000,
            // while with a capacity of 700 the tip is shown instead.
            int totalNum = 0;
            for (int i = 0; i < msg.MarchInfo.Count; i++)
            {
                foreach (KeyValuePair<int, int> keyvalue in msg.MarchInfo[i].FightArmy)
                {
                    totalNum += keyvalue.Value;
                }
            }
            // A full building, where the total equals the capacity, is also rejected.
            if (totalNum >= msg.AssistCapacity)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Support_Unable_Assemble"));
                return;
            }
            PvpFinalSelectData final = new PvpFinalSelectData();
            final.Point = _point.Coord;
            final.ThisMarchaction = MarchAction.SupportAllianceBuilding;
            final.CurrentSoldierCount = totalNum;
            final.MaxSoldierCount = msg.AssistCapacity;
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, final);
        }

        private void CollectAlliance()
        {
            PvpFinalSelectData final = new PvpFinalSelectData();
            final.Point = _point.Coord;
            final.ThisMarchaction = MarchAction.CollectAllianceBuilding;
            // The building's function bytes are parsed as resource info to get the remaining
            // amount for the selection view.
            AllianceBuildingFunctionResourceInfo resource =
                AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(_point.AllianceBuilding.AllianceBuildingFunction);
            final.RemainResource = resource.RemainNum;
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, final);
        }

        private void OnMarchBackClick()
        {
            if (_datalist != null)
            {
                for (int i = 0; i < _datalist.Count; i++)
                {
                    // Recalls only the first march owned by the local player, then posts the close
                    // event and stops searching.
                    if (_datalist[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                    {
                        PlayerNetManager.AllianceMarchReCall(_datalist[i].MarchId);
                        Utility.SafePostEvent(AllianceBuildingDetailView.CloseAct);
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < _infolist.Count; i++)
                {
                    if (_infolist[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                    {
                        PlayerNetManager.AllianceMarchReCall(_infolist[i].MarchId);
                        Utility.SafePostEvent(AllianceBuildingDetailView.CloseAct);
                        break;
                    }
                }
            }
        }

        private void OnActionClick()
        {
            // Only posts an event; the detail view decides what the action does.
            Utility.SafePostEvent(AllianceBuildingDetailView.TearSureAct);
        }

        /// <summary>
        /// Behaves the same as SetData except that it stores the list in _infolist.
        /// </summary>
        public void SetMarchInfo(RepeatedField<MarchInfoProto> list)
        {
            _infolist = list;
            ClearList();
            bool hasmarch = false;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                {
                    hasmarch = true;
                }
                AllianceBuildingDetailBuildCell cell = Utility.AddChildAsLastSibling(Cell, Scroll.content);
                cell.SetData(list[i]);
                _list.Add(cell);
            }
            // The buttons' parents are toggled in opposite directions, so exactly one of recall
            // and send is visible.
            MarchBackBtn.transform.parent.gameObject.SetActive(hasmarch);
            MarchOnBtn.transform.parent.gameObject.SetActive(!hasmarch);
        }

        public void SetAllianceBuildingId(long id)
        {
            _alliancebuildingid = id;
        }

        public void SetPoint(WorldPoint til)
        {
            _point = til;
        }

        public void SetData(RepeatedField<MarchInfoProto> list)
        {
            _datalist = list;
            ClearList();
            bool hasmarch = false;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                {
                    hasmarch = true;
                }
                AllianceBuildingDetailBuildCell cell = Utility.AddChildAsLastSibling(Cell, Scroll.content);
                cell.SetData(list[i]);
                _list.Add(cell);
            }
            MarchBackBtn.transform.parent.gameObject.SetActive(hasmarch);
            MarchOnBtn.transform.parent.gameObject.SetActive(!hasmarch);
        }

        /// <summary>
        /// Unity's Destroy takes effect at the end of the frame, while the list is cleared at once
        /// so new cells are tracked separately.
        /// </summary>
        private void ClearList()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
        }
    }
}
