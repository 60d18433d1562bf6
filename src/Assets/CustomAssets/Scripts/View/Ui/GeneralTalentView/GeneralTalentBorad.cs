/*
 * Lays out the talent tree for one sheet and keeps its point counters current. On the first
 * enable, UpdataList clears old cells and UpdateCell groups each talent record by Row/4+1. It then
 * starts a coroutine that places one group every half second, beginning with group 1. Each cell is
 * positioned from the start anchor of its type, plus offsets from its direction, row and slot.
 * _cor and _tbDic are shared by the coroutine and the enable/disable handlers. RefreshData fills
 * the remaining-point and per-type used-point texts on each enable and on each talent update
 * event.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentBorad : MonoBehaviour
    {
        [SerializeField] protected GeneralTalentCell Item;
        [SerializeField] protected Transform trans;
        /// <summary>
        /// Talent sheet shown by this board; passed to every cell and to each point query.
        /// </summary>
        [SerializeField] protected int sheet;
        [SerializeField] protected Transform LeftStartTrans;
        [SerializeField] protected Transform RightStartTrans;
        [SerializeField] protected Transform DownStartTrans;

        [SerializeField] protected Text RemainTalentPoint;
        [SerializeField] protected Text LeftUsedPoint;
        [SerializeField] protected Text LeftUsedPoint2;
        [SerializeField] protected Text RightUsedPoint;
        [SerializeField] protected Text RightUsedPoint2;
        [SerializeField] protected Text DownUsedPoint;
        [SerializeField] protected Text DownUsedPoint2;
        /// <summary>
        /// Spacing between neighbouring cells in local units, multiplied by the row and slot
        /// offsets in RefreshIdxData.
        /// </summary>
        [SerializeField] protected float CellWidth;
        [SerializeField] protected float CellHeight;
        /// <summary>
        /// Every cell this board has created, kept so UpdataList can destroy them before a rebuild.
        /// </summary>
        readonly List<GeneralTalentCell> list = new List<GeneralTalentCell>();
        /// <summary>
        /// Talent records grouped by Row/4+1. Group keys must run 1, 2, 3 and so on without gaps,
        /// because the build coroutine stops at the first missing key.
        /// </summary>
        Dictionary<int,List<TalentBasic>> _tbDic = new Dictionary<int, List<TalentBasic>>();
        /// <summary>
        /// The running build coroutine, or null once it has finished; OnDisable uses it to tell
        /// whether a build was cut short.
        /// </summary>
        Coroutine _cor;
        private void OnEnable()
        {
            // The layout is built on the first enable, or again when a disable cut a build short;
            // later enables just refresh the counters.
            if (_tbDic.Count == 0)
            {
                UpdataList();
            }

            RefreshData();
            // Subscribed after the first RefreshData so the counters are filled at once; OnDisable
            // removes the same handler, so there is one subscription per enable.
            EventHelper.GeneralTalentUpdateAction += RefreshData;
        }

        private void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= RefreshData;
            // A non-null _cor means groups are still pending, so the partial grouping is emptied
            // and the next enable regroups from scratch.
            if (_cor != null)
            {
                _cor = null;
                _tbDic.Clear();
            }
        }

        /// <summary>
        /// Destroys the cells of any earlier build before regrouping, so a rebuild after an
        /// interrupted build does not leave duplicate cells.
        /// </summary>
        private void UpdataList()
        {
            foreach (var cell in list)
            {
                Destroy(cell.gameObject);
            }
            list.Clear();
            _tbDic.Clear();
            
            UpdateCell();
        }

        private void OnDestroy()
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
        }

        /// <summary>
        /// Places group 1 at once, then one more group after each half-second wait. With keys 1 to
        /// 3 the groups appear at 0s, 0.5s and 1.0s, and the miss on key 4 ends the loop at 1.5s
        /// and clears _cor.
        /// </summary>
        private IEnumerator UpdateCellStep()
        {
            var idx = 1;
            while(true)
            {
                var over = RefreshIdxData(idx);
                idx++;
                if (over)
                    break;
                else
                    yield return new WaitForSeconds(0.5f);
            }
            _cor = null;
            yield return null;
        }

        private bool RefreshIdxData(int idx)
        {
            // A missing key is the end signal, so nothing is built and true stops the loop.
            if (!_tbDic.ContainsKey(idx))
            {
                return true;
            }
            var dataList = _tbDic[idx];
            foreach (var data in dataList)
            {
                // The cell is handed the record directly, so it skips its own lookup by id.
                var cell = Utility.AddChildAsLastSibling(Item, trans);
                cell.SetData(sheet,data.Id,data);
                list.Add(cell);
                var dir = cell.GetDirecton();
                var row = cell.GetRow();
                var pos = cell.GetPos();
                var typeId = cell.GetTypeId();
                var v = new Vector3();
                // Type 1 anchors at the left start, 2 at the down start and 3 at the right start;
                // any other type falls back to the left start.
                var t = LeftStartTrans.transform.localPosition;
                if (typeId == 1)
                {
                    t = LeftStartTrans.transform.localPosition;
                }
                else if (typeId == 2)
                {
                    t = DownStartTrans.transform.localPosition;
                }
                else if (typeId == 3)
                {
                    t = RightStartTrans.transform.localPosition;
                }

                v = t;
                // Direction 1 moves left by row and down by slot, 2 right by slot and down by row,
                // 3 right by row and down by slot; any other direction stays on the anchor.
                // Example: dir 1, row 3, slot 1, CellWidth 100, CellHeight 80 gives an offset of
                // (-200, -80).
                if (dir == 1)
                {
                    v.x -= CellWidth * (row-1) ;
                    v.y -= CellHeight *  pos;
                }
                else if (dir == 2)
                {
                    v.x += CellWidth *  pos;
                    v.y -= CellHeight * (row-1);
                }
                else if (dir == 3)
                {
                    v.x += CellWidth * (row-1) ;
                    v.y -= CellHeight * pos;
                }
                cell.transform.localPosition = v;
            }

            return false;
        }

        /// <summary>
        /// Returns without grouping if any anchor is unassigned; _tbDic then stays empty, so the
        /// next OnEnable tries again.
        /// </summary>
        private void UpdateCell()
        {
            if (LeftStartTrans == null || RightStartTrans == null || DownStartTrans == null)
            {
                return;
            }
            var dataT = GdsManager.Instance.GetGds<GdsTalentBasic>();
            var GeneralTalentDic = dataT.GetAllItem();
            foreach (var item in GeneralTalentDic)
            {
                var data = GeneralTalentManager.GetGdsTalentBasic(item.Value.Id);
                // Both branches give Row/4+1 by integer division, so rows 0–3 form group 1 and
                // rows 4–7 group 2; Row 9 gives key 3.
                var key = data.Row % 4 == 0 ? data.Row / 4 + 1 : data.Row / 4 + 1;
                if (_tbDic.ContainsKey(key))
                {
                    _tbDic[key].Add(data);
                }
                else
                {
                    _tbDic.Add(key, new List<TalentBasic>() {data});
                }
                    
            }
            
            // Stops any earlier build so two coroutines never place the same groups.
            if (_cor != null)
            {
                StopCoroutine(_cor);
                _cor = null;
            }
            
            _cor = StartCoroutine(UpdateCellStep());
        }

        /// <summary>
        /// Used points for types 1, 2 and 3 go to the left, down and right labels, matching the
        /// anchors for those types; each count is written to two labels.
        /// </summary>
        void RefreshData()
        {
            var pointNum = GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, sheet);
            RemainTalentPoint.text = pointNum.ToString();

            var num1 = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 1);
            var num2 = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 2);
            var num3 = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, sheet, 3);

            LeftUsedPoint.text = num1.ToString();
            DownUsedPoint.text = num2.ToString();
            RightUsedPoint.text = num3.ToString();

            LeftUsedPoint2.text = num1.ToString();
            DownUsedPoint2.text = num2.ToString();
            RightUsedPoint2.text = num3.ToString();
        }
    }
}
