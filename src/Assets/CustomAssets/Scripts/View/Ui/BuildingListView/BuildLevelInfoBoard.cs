/*
 * Shows a table of a building type's levels: a title row naming the columns and one row for each
 * non-zero level from the building-level config. On a rebuild it gathers, across all non-zero
 * levels, the union of basic effect ids. It also checks whether any level has unlock type 1 or 2
 * and whether any level has positive power. These go to the title and to every row, so the columns
 * line up. Later calls for the same type only push the new current level to the existing rows.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildLevelInfoBoard : MonoBehaviour
    {
        [SerializeField] protected BuildLevelInfoCell Cell;
        [SerializeField] protected BuildLevelInfoCell TitleCell;
        [SerializeField] protected Transform Content;

        /// <summary>
        /// The type whose rows are held in Childrens; each SetData compares against it to choose
        /// between reuse and rebuild.
        /// </summary>
        private int _typdId;
        /// <summary>
        /// Effect ids in the order they are first seen across levels, without duplicates; the title
        /// and every row share this list.
        /// </summary>
        private readonly List<int> effectIds = new List<int>();
        private readonly List<BuildLevelInfoCell> Childrens = new List<BuildLevelInfoCell>();

        public void SetData(int buildTypeId, int level)
        {
            // Reuse needs existing cells, so a type that produced no rows is rebuilt on every
            // call.
            if (Childrens.Count > 0 && _typdId == buildTypeId)
            {
                foreach (var cell in Childrens)
                {
                    cell.UpdataLevel(level);
                }

                return;
            }

            _typdId = buildTypeId;
            
            effectIds.Clear();
            var ds = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemDicById(buildTypeId);

            foreach (var cell in Childrens)
            {
                Destroy(cell.gameObject);
            }

            Childrens.Clear();
            var unlockExtend = false;
            var powerExtend = false;
            foreach (var bl in ds.Values)
            {
                // Level 0 entries are left out of both the column scan and the rows.
                if (bl.Level == 0)
                {
                    continue;
                }

                var temp = BuildingManager.GetBuildingBasicEffectMap(bl, false);
                foreach (var pair in temp)
                {
                    if (!effectIds.Contains(pair.Key))
                    {
                        effectIds.Add(pair.Key);
                    }
                }
                
                if (bl.UnlockType == 1 || bl.UnlockType == 2)
                {
                    unlockExtend = true;
                }

                if (bl.Power > 0)
                {
                    powerExtend = true;
                }
            }

            // With no effect columns, no unlock column and no power column, the title is hidden
            // and no rows are created.
            if (effectIds.Count == 0 && !unlockExtend && !powerExtend)
            {
                TitleCell.gameObject.SetActive(false);
                return;
            }
            TitleCell.gameObject.SetActive(true);
            TitleCell.SetNameData(effectIds, unlockExtend, powerExtend);
            
            // index counts the rows actually created, so skipped level 0 entries leave no gap; for
            // example, levels 0, 1 and 2 give indices 0 and 1.
            var index = 0;
            foreach (var bl in ds.Values)
            {
                if (bl.Level == 0)
                {
                    continue;
                }

                var cell = Cell.AddChildAsLastSibling(Content);
                cell.SetData(bl, effectIds, index, level,unlockExtend, powerExtend);
                Childrens.Add(cell);
                ++index;
            }
        }
    }
}
