/*
 * Fills a scroll list with decoration buildings, filtered by the selected toggle: all, the
 * player's package (backpack) entries, or one of four decoration categories. Every handler first
 * destroys the current rows through Clear, then clones a fresh BuildingRect from the Rect template
 * under Scroll.content for each matching entry and records it in _list. OnEnable shows the full
 * list each time the view is enabled. Start wires the toggle handlers and lights a red dot on the
 * backpack toggle when the package holds any entries.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    ///     建筑装饰列表
    /// </summary>
    public class BuildingListDecorateView : MonoBehaviour
    {
        [SerializeField] protected CodToggle AllTog;
        [SerializeField] protected CodToggle BackpackTog;
        [SerializeField] protected CodToggle Type1Tog;
        [SerializeField] protected CodToggle Type2Tog;
        [SerializeField] protected CodToggle Type3Tog;
        [SerializeField] protected CodToggle Type4Tog;

        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected BuildingRect Rect;

        /// <summary>
        /// Holds only the rows this view cloned. The Rect template is never added, so Clear never
        /// destroys it.
        /// </summary>
        private readonly List<BuildingRect> _list = new List<BuildingRect>();

        private void OnEnable()
        {
            OnAllSelect(true);
        }

        private void Start()
        {
            // Plain assignment replaces any handler already on each toggle rather than adding to
            // it.
            AllTog.onValueChanged = OnAllSelect;
            BackpackTog.onValueChanged = OnBackpackSelect;
            Type1Tog.onValueChanged = OnType1Select;
            Type2Tog.onValueChanged = OnType2Select;
            Type3Tog.onValueChanged = OnType3Select;
            Type4Tog.onValueChanged = OnType4Select;

            BackpackTog.SetRedPoint(PlayerModel.PlayerData.PackageDecorationBuildingDic.Count > 0);
        }

        /// <summary>
        /// The bool is ignored, so any value change rebuilds the list, including a toggle turning
        /// off.
        /// </summary>
        private void OnType1Select(bool obj)
        {
            ShowType(1);
        }

        private void OnType2Select(bool obj)
        {
            ShowType(2);
        }

        private void OnType3Select(bool obj)
        {
            ShowType(3);
        }

        private void OnType4Select(bool obj)
        {
            ShowType(4);
        }

        private void OnBackpackSelect(bool obj)
        {
            Clear();
            var decorations = PlayerModel.PlayerData.PackageDecorationBuildingDic;
            foreach (var item in decorations)
            {
                var rect = Utility.AddChildAsLastSibling(Rect, Scroll.content, null);
                // Package rows are filled from the dictionary value, while catalogue rows below
                // are filled from a type id.
                rect.SetData(item.Value);
                _list.Add(rect);
            }
        }

        private void OnAllSelect(bool obj)
        {
            ShowType(0);
        }

        private void ShowType(int typeid)
        {
            Clear();
            var decorations = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetAllDecorates();
            foreach (var item in decorations)
            {
                // A typeid of 0 means no filter. Otherwise only entries whose Decoration equals
                // typeid are kept, so ShowType(2) lists category 2 only.
                if (typeid != 0 && item.Decoration != typeid)
                {
                    continue;
                }

                var rect = Utility.AddChildAsLastSibling(Rect, Scroll.content, null);
                rect.SetData(item.TypeId);
                _list.Add(rect);
            }
        }

        private void Clear()
        {
            foreach (var item in _list)
            {
                // Unity's Destroy takes effect later in the frame, but the list is emptied at once
                // so no row is destroyed twice.
                Destroy(item.gameObject);
            }
            _list.Clear();
        }
    }
}
