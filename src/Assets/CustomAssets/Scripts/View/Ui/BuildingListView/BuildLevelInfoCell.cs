/*
 * Fills one row of a building level table, or its header row, by writing into a shared list of
 * Text columns. The layout is an optional power column, then one column per effect id in posList,
 * then an optional unlock column. SetData and SetNameData walk the columns in the same order with
 * the same flags, so a header row lines up with its data rows. SetData also stores the row's
 * level, and UpdataLevel later compares against that stored level to move the current-level
 * highlight without rebuilding the row.
 */
using System.Collections.Generic;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    using UnityEngine;
    using UnityEngine.UI;

    using Foundation.Utils;
    using Model.ClientSync.Manager;

    public class BuildLevelInfoCell : MonoBehaviour
    {
        [SerializeField]
        protected Text LevelTxt;

        [SerializeField]
        protected Transform BG;

        [SerializeField]
        protected Transform CurBg;

        /// <summary>
        ///     文本列表
        /// </summary>
        public List<Text> TextList = new List<Text>();

        /// <summary>
        /// Level of the row from the last SetData call. It stays 0 until SetData runs with non-null
        /// data, and UpdataLevel compares against it.
        /// </summary>
        private int _curLevel;


        /// <summary>
        /// idx is the row position, used only for alternating backgrounds. curLv is the level to
        /// highlight. posList gives the effect ids in column order. A null data returns before
        /// anything is touched, so the row keeps its previous contents.
        /// </summary>
        public void SetData(BuildingLevel data, List<int> posList, int idx, int curLv, bool hasUnlockData, bool hasPowerData)
        {
            if (data == null)
            {
                return;
            }

            _curLevel = data.Level;
            /* **************** 数据 **************** */
            LevelTxt.text = data.Level.ToString();
            // nextColumn is the running column index. Each optional column takes a slot only when its flag
            // is set, so with power on and three effects the unlock column lands at index 4.
            int nextColumn = 0;
            if (hasPowerData)
            {
                int j = nextColumn++;
                if (j < TextList.Count)
                {
                    if (!TextList[j].gameObject.activeSelf)
                    {
                        TextList[j].gameObject.SetActive(true);
                    }

                    if (data.Power != 0)
                    {
                        // The "##,###" pattern groups thousands, so 1234567 shows as "1,234,567".
                        TextList[j].text = data.Power.ToString("##,###");
                    }
                }
            }

            // Effect values for this level, looked up by the effect ids in posList. An id missing
            // from the map gives a blank cell but the column stays visible.
            var mapEffect = Model.ClientSync.Manager.BuildingManager.GetBuildingBasicEffectMap(data);
            int ii = 0;
            // Runs over every remaining column, not just posList.Count of them. ii follows
            // posList, and columns past its end are hidden. That includes the slot the unlock
            // column takes next, which the unlock step turns back on.
            for (int i = nextColumn; i < TextList.Count; i++)
            {
                if (ii < posList.Count)
                {
                    if (!TextList[i].gameObject.activeSelf)
                    {
                        TextList[i].gameObject.SetActive(true);
                    }

                    if (mapEffect.ContainsKey(posList[ii]))
                    {
                        TextList[i].text = mapEffect[posList[ii]].ToString("##,###");
                    }
                    else
                    {
                        TextList[i].text = string.Empty;
                    }
                }
                else
                {
                    if (TextList[i].gameObject.activeSelf)
                    {
                        TextList[i].gameObject.SetActive(false);
                    }
                }

                ii++;
            }

            // Moves past all posList entries even when TextList had fewer slots, so a short list
            // leaves the unlock index out of range and that column is skipped.
            nextColumn += posList.Count;

            if (hasUnlockData)
            {
                int j = nextColumn++;
                if (j < TextList.Count)
                {
                    string consumeStr = string.Empty;
                    if (!TextList[j].gameObject.activeSelf)
                    {
                        TextList[j].gameObject.SetActive(true);
                    }

                    // UnlockIds holds '|'-separated entries, each an id and a level joined by ';',
                    // for example "1001;5|2002;3". An UnlockType of 0 or an empty string leaves
                    // the column blank.
                    if (data.UnlockType != 0 && !string.IsNullOrEmpty(data.UnlockIds))
                    {
                        string[] bItemList = data.UnlockIds.Split(new char[] { '|' });
                        foreach (string bItem in bItemList)
                        {

                            string[] bItem2 = bItem.Split(new char[] { ';' });
                            // Entries with fewer than two ';' parts are skipped. int.Parse throws
                            // if either part is not an integer.
                            if (bItem2.Length > 1)
                            {
                                int basicid = int.Parse(bItem2[0]);
                                int buildlv = int.Parse(bItem2[1]);
                                // Puts a '|' between entries, so two valid entries show as
                                // "first|second".
                                if (consumeStr != string.Empty)
                                {
                                    consumeStr = string.Format("{0}{1}", consumeStr, "|");
                                }

                                consumeStr = string.Format("{0}{1}{2}", consumeStr, LangUtil.GetString("UI_City_Text_Unlock_Desc", string.Empty), LangUtil.GetString("UI_City_Text_Lv_Building", buildlv.ToString()));

                                // The id goes to the arms table for type 1 and the building table
                                // for type 2. Any other non-zero type gets only the description
                                // and level text, with no name.
                                if (data.UnlockType == 1)
                                {
                                    var armsdetail = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.Gds.GdsArmsData>().GetItemById(basicid);
                                    consumeStr = string.Format("{0}{1}", consumeStr, LangUtil.GetString(armsdetail.Name));
                                }
                                else if (data.UnlockType == 2)
                                {
                                    var buildingbasic = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.ClientSync.Gds.GdsBuildingBasic>();
                                    var buildingdetail = buildingbasic.GetItemById(basicid);
                                    consumeStr = string.Format("{0}{1}", consumeStr, LangUtil.GetString(buildingdetail.Name));
                                }
                            }
                        }
                    }

                    // Written even when empty, so a row that has no unlock data clears text left
                    // from a previous SetData.
                    TextList[j].text = consumeStr;
                }
            }

            if (BG)
            {

                // Background shows on even rows, idx 0, 2, 4 and so on, giving alternating
                // stripes.
                BG.gameObject.SetActive(idx % 2 == 0);
            }

            if (CurBg)
            {
                CurBg.gameObject.SetActive(curLv == data.Level);
            }
        }


        /// <summary>
        /// Header version of SetData. It uses the same flags and posList so its columns match the
        /// data rows. Columns are activated without checking their state, and each effect column
        /// shows the localized description for its id, or is blank when the effect table has no
        /// entry.
        /// </summary>
        public void SetNameData(List<int> posList, bool hasUnlockData, bool hasPowerData)
        {
            int j = 0;
            if (hasPowerData)
            {
                int p = j++;
                if (p < TextList.Count)
                {
                    TextList[p].gameObject.SetActive(true);
                    TextList[p].text = LangUtil.GetString("IDS_Name_Alliance_Leadboard_Power");
                }
            }

            int ii = 0;
            for (int i = j; i < TextList.Count; i++)
            {
                if (ii < posList.Count)
                {
                    TextList[i].gameObject.SetActive(true);
                    var eff = Model.ClientSync.Gds.GdsManager.Instance.GetGds<Model.Gds.GdsEffectClass>()
                        .GetItemById(posList[ii]);
                    if (eff != null)
                    {
                        TextList[i].text = LangUtil.GetString(eff.Description);
                    }
                    else
                    {
                        TextList[i].text = string.Empty;
                    }
                }
                else
                {
                    TextList[i].gameObject.SetActive(false);
                }

                ii++;
            }

            j += posList.Count;

            if (hasUnlockData)
            {
                int p = j++;
                if (p < TextList.Count)
                {
                    TextList[p].gameObject.SetActive(true);
                    TextList[p].text = LangUtil.GetString("UI_City_Text_Unlock_Desc", string.Empty);
                }
            }

            LevelTxt.text = LangUtil.GetString("UI_Field_Text_Level");
        }


        /// <summary>
        /// Moves the highlight when the current level changes, comparing against the level saved by
        /// the last SetData.
        /// </summary>
        public void UpdataLevel(int level)
        {
            if (CurBg)
            {
                CurBg.gameObject.SetActive(_curLevel == level);
            }
        }
    }
}
