/*
 * Builds and fills one branch board of the talent window. For the sheet given to SetData, it
 * creates a GeneralTalentCell for each TalentBasic whose TypeId equals Plan and places it on a
 * grid, and it keeps the point counters current. UpdateCell groups the talents into batches of ten
 * rows, and a coroutine adds one batch every half second. _tbDic, list and cor are shared by the
 * build steps and by OnEnable/OnDisable, which use them to tell whether a build finished, was cut
 * off or has yet to start. Counters refresh on enable and on each GeneralTalentUpdateAction while
 * the board is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class GeneralTalentNewBorad:MonoBehaviour
    {
        [SerializeField] protected GeneralTalentCell Item;
        [SerializeField] protected RectTransform RectTrans;
        [SerializeField] protected int Plan;
        [SerializeField] protected Transform LeftStartTrans;
        [SerializeField] protected Transform RightStartTrans;
        [SerializeField] protected Transform DownStartTrans;
        [SerializeField] protected Text RemainTalentPoint;
        [SerializeField] protected Text LeftUsedPoint;
        [SerializeField] protected Text RightUsedPoint;
        [SerializeField] protected Text DownUsedPoint;
        [SerializeField] protected float CellWidth;
        [SerializeField] protected float CellHeight;

        /// <summary>
        /// Cells currently on the board; they are destroyed and the list is emptied before each
        /// rebuild.
        /// </summary>
        private readonly List<GeneralTalentCell> list = new List<GeneralTalentCell>();
        /// <summary>
        /// The running build coroutine, or null once it has finished or been stopped; OnDisable
        /// uses this to decide whether to discard the batches.
        /// </summary>
        private Coroutine cor;
        /// <summary>
        /// Talents grouped by batch index Row / 10 + 1; filled by UpdateCell and kept after a
        /// finished build until cleared.
        /// </summary>
        private Dictionary<int, List<TalentBasic>> _tbDic = new Dictionary<int, List<TalentBasic>>();
        private int _sheet;
        public void SetData(int sheet)
        {
            _sheet = sheet;
            _tbDic.Clear();
            UpdataList();
            RefreshData();
        }

        void OnEnable()
        {
            // Builds on enable only if no finished build exists for the current sheet. This covers SetData having been
            // called while the board was hidden.
            if (_tbDic.Count == 0)
            {
                UpdataList();
            }
            RefreshData();
            EventHelper.GeneralTalentUpdateAction += RefreshData;
        }

        void OnDisable()
        {
            EventHelper.GeneralTalentUpdateAction -= RefreshData;
            // Only an unfinished build is discarded: clearing _tbDic makes the next OnEnable
            // rebuild from scratch, while a finished build keeps its cells and its map.
            if (cor != null)
            {
                StopCoroutine(cor);
                cor = null;
                _tbDic.Clear();
            }
        }

        void UpdataList()
        {
            // A _sheet of 0 means SetData has not run yet; a hidden board leaves the build to
            // OnEnable.
            if (_sheet == 0 || !gameObject.activeSelf)
            {
                return;
            }
            foreach (var cell in list)
            {
                // Destroy takes effect at the end of the frame, so the cells are removed from list
                // now to keep the new build from seeing them.
                Destroy(cell.gameObject);
            }
            list.Clear();
            _tbDic.Clear();
            UpdateCell();
        }

        private void OnDestroy()
        {
            if (cor != null)
            {
                StopCoroutine(cor);
                cor = null;
            }
        }

        IEnumerator UpdateCellStep()
        {
            // Batch indices start at 1 because Row / 10 + 1 is at least 1 for rows from 0 upward.
            int idx = 1;
            while (true)
            {
                // Adds batch idx to the board; true means there is no such batch, so batches are
                // added in order up to the first missing index.
                var over = RefreshIdxData(idx);
                idx++;
                if (over)
                {
                    break;
                }
                else
                {
                    // A scaled-time wait spreads instantiation over frames; e.g. rows 0 to 25 make
                    // batches 1, 2 and 3, and the last appears about one second after the first.
                    yield return new WaitForSeconds(0.5f);
                }
            }
            // Setting cor to null marks the build as finished for OnDisable and OnDestroy.
            cor = null;
            yield return null;
        }

        bool RefreshIdxData(int idx)
        {
            if (!_tbDic.ContainsKey(idx))
            {
                return true;
            }
            var tblist = _tbDic[idx];
            foreach (var tb in tblist)
            {
                GeneralTalentCell item = Utility.AddChildAsLastSibling(Item, RectTrans);
                item.SetData(_sheet, tb.Id, tb);
                list.Add(item);
                int direction = item.GetDirecton();
                int row = item.GetRow();
                int pos = item.GetPos();
                int typeId = item.GetTypeId();
                Vector3 pos1 = new Vector3();
                // Defaults to the left anchor when the type id is not 1, 2 or 3.
                Vector3 startPos = LeftStartTrans.transform.localPosition;
                if (typeId == 1)
                {
                    startPos = LeftStartTrans.transform.localPosition;
                }
                else if (typeId == 2)
                {
                    startPos = DownStartTrans.transform.localPosition;
                }
                else if (typeId == 3)
                {
                    startPos = RightStartTrans.transform.localPosition;
                }
                pos1 = startPos;
                // Direction 1 steps left by row and down by pos, 2 steps right by pos and down by
                // row, 3 steps right by row and down by pos, with row counted from 1; e.g.
                // direction 1, row 3, pos 2 from (x0, y0) gives (x0 - 2*CellWidth, y0 -
                // 2*CellHeight). Any other direction stays on the anchor.
                if (direction == 1)
                {
                    pos1.x -= CellWidth * (row - 1);
                    pos1.y -= CellHeight * pos;
                }
                else if (direction == 2)
                {
                    pos1.x += CellWidth * pos;
                    pos1.y -= CellHeight * (row - 1);
                }
                else if (direction == 3)
                {
                    pos1.x += CellWidth * (row - 1);
                    pos1.y -= CellHeight * pos;
                }
                item.transform.localPosition = pos1;
            }
            // The batch existed, so the coroutine waits and then asks for the next one.
            return false;
        }

        void UpdateCell()
        {
            // Without all three anchors no cell can be placed, so nothing is grouped and no
            // coroutine starts.
            if (LeftStartTrans == null || RightStartTrans == null || DownStartTrans == null)
            {
                return;
            }
            Dictionary<int, TalentBasic> gdsList = GdsManager.Instance.GetGds<GdsTalentBasic>().GetAllItem();
            int maxRow = 0;
            foreach (var item in gdsList)
            {
                // Filters on the serialized Plan, not on the sheet; the sheet reaches each cell
                // only through its SetData.
                if (item.Value.TypeId != Plan)
                {
                    continue;
                }
                TalentBasic tb = GeneralTalentManager.GetGdsTalentBasic(item.Value.Id);
                if (tb.Row > maxRow)
                {
                    maxRow = tb.Row;
                }
                // Rows 0-9 go to batch 1, rows 10-19 to batch 2, and so on.
                var idx = tb.Row/10+1;
                if (_tbDic.ContainsKey(idx))
                {
                    _tbDic[idx].Add(tb);
                }
                else
                {
                    _tbDic.Add(idx,new List<TalentBasic>() {tb});
                }
            }
            // Stops any earlier build so only one coroutine adds cells at a time.
            if (cor != null)
            {
                StopCoroutine(cor);
                cor = null;
            }
            // The width covers rows 0 to maxRow, e.g. maxRow 12 gives 13 * CellWidth; the height
            // is kept.
            this.RectTrans.sizeDelta = new Vector2((maxRow + 1)*CellWidth, RectTrans.sizeDelta.y);
            cor = StartCoroutine(UpdateCellStep());
        }

        void RefreshData()
        {
            // The same guard as UpdataList: nothing is shown before SetData or while the board is
            // hidden.
            if (_sheet == 0 || !gameObject.activeSelf)
            {
                return;
            }
            int remainPoint = GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, this._sheet);
            RemainTalentPoint.text = remainPoint.ToString();
            // Branch ids 1, 2 and 3 map to left, down and right, as in the placement code.
            int useLeftPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, this._sheet, 1);
            int useDownPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, this._sheet, 2);
            int useRightPoint = GeneralTalentManager.GetUsedTalentPointByTypeId(PlayerModel.PlayerData, this._sheet, 3);
            LeftUsedPoint.text = useLeftPoint.ToString();
            DownUsedPoint.text = useDownPoint.ToString();
            RightUsedPoint.text = useRightPoint.ToString();

        }
    }
}
