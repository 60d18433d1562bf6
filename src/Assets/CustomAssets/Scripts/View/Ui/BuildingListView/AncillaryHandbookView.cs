/*
 * Shows the catalogue of add-on buildings as a scrollable list, filtered by level through six
 * tabs, along with the player's material count. Start wires the tabs and the back button, fills
 * the material text and builds the full list. After that, every outbuilding breakdown, mixture or
 * update event rebuilds the list for the tab that is on, and every resource update rewrites the
 * material text. Rows are cloned from the Rect template into the scroll content and tracked in
 * _list, so each rebuild can destroy the previous rows first.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using System;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// @brief 道具界面
    /// </summary>
    public class AncillaryHandbookView : Window<AncillaryHandbookModelView>
    {
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Button BackBtn;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text WuZiNumTxt;
        [UnityEngine.SerializeField]
        protected UnityEngine.GameObject NoRectObj;

        /// <summary>
        /// AllTog shows every level and TypeNTog shows entries whose Level equals N; OnSelectChange
        /// maps them to ShowType 0 to 5.
        /// </summary>
        [UnityEngine.SerializeField]
        protected CodToggle AllTog;
        [UnityEngine.SerializeField]
        protected CodToggle Type1Tog;
        [UnityEngine.SerializeField]
        protected CodToggle Type2Tog;
        [UnityEngine.SerializeField]
        protected CodToggle Type3Tog;
        [UnityEngine.SerializeField]
        protected CodToggle Type4Tog;
        [UnityEngine.SerializeField]
        protected CodToggle Type5Tog;

        [UnityEngine.SerializeField]
        protected UnityEngine.UI.ScrollRect Scroll;
        /// <summary>
        /// Template row that ShowType clones once per listed entry; only the clones are added to
        /// _list, never the template itself.
        /// </summary>
        [UnityEngine.SerializeField]
        protected AncillaryHandbookItem Rect;

        /// <summary>
        /// Clones currently in the scroll content, kept so the next ShowType can destroy them
        /// before building new ones.
        /// </summary>
        private readonly List<AncillaryHandbookItem> _list = new List<AncillaryHandbookItem>();

        /// <summary>
        /// 开启事件监听，用于刷新界面
        /// </summary>
        private void OnEnable()
        {
            // All three outbuilding events lead to the same rebuild; the event argument is ignored
            // and the current tab is redrawn. Each += here has a matching -= in OnDisable, so a
            // disabled view gets no callbacks and re-enabling does not add a second handler.
            EventHelper.OutBuildingBreakdownAction += OutBuildingUpdateAction;
            EventHelper.OutBuildingMixtureAction += OutBuildingUpdateAction;
            EventHelper.OutBuildingUpdateAction += OutBuildingUpdateAction;

            EventHelper.ResourceUpdate += ResourceUpdateAction;
        }

        /// <summary>
        /// @brief 关闭事件监听
        /// </summary>
        private void OnDisable()
        {
            EventHelper.OutBuildingBreakdownAction -= OutBuildingUpdateAction;
            EventHelper.OutBuildingMixtureAction -= OutBuildingUpdateAction;
            EventHelper.OutBuildingUpdateAction -= OutBuildingUpdateAction;

            EventHelper.ResourceUpdate -= ResourceUpdateAction;
        }

        /// <summary>
        /// @brief 物资变动
        /// </summary>
        /// <param name="pushResourceType"></param>
        private void ResourceUpdateAction(PushResourceType pushResourceType)
        {
            // The push type is ignored; the text always shows PlayerModel's current material,
            // shortened by Num_K.
            WuZiNumTxt.text = CommonUtils.Num_K(PlayerModel.PlayerData.Material);
        }

        /// <summary>
        /// @brief 数据变动传发事件
        /// </summary>
        /// <param name="obj"></param>
        private void OutBuildingUpdateAction(OutBuildingInfo obj)
        {
            // Passing true makes OnSelectChange treat this like a tab being switched on, so the
            // list is rebuilt for whichever tab is on.
            OnSelectChange(true);
        }


        /// <summary>
        /// @brief 开启界面
        /// </summary>
        private void Start()
        {

            BackBtn.onClick.AddListener(OnBackClick);
            // Unity requires this tag to be defined in the project's tag list, otherwise the
            // assignment fails at runtime.
            BackBtn.tag = "BackBtn";

            // These are assignments with =, so any handler already stored on the toggles is
            // replaced.
            AllTog.onValueChanged = OnSelectChange;
            Type1Tog.onValueChanged = OnSelectChange;
            Type2Tog.onValueChanged = OnSelectChange;
            Type3Tog.onValueChanged = OnSelectChange;
            Type4Tog.onValueChanged = OnSelectChange;
            Type5Tog.onValueChanged = OnSelectChange;

            // The argument only satisfies the handler's signature; the call fills the material
            // text once before any push arrives. ShowType(0) then builds the full list whichever
            // tab starts on.
            ResourceUpdateAction(PushResourceType.Common);
            ShowType(0);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }


        /// <summary>
        /// @brief 数据刷新事件，每次Enable执行一次
        /// </summary>
        /// <param name="dataChangedInfos">保留参数基本不用管</param>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }

        /// <summary>
        /// 选项卡变化刷新UI
        /// </summary>
        /// <param name="obj"></param>
        private void OnSelectChange(bool obj)
        {
            // Switching a tab off also fires this, with false; ignoring that call means a tab
            // change rebuilds the list only once, for the tab turned on.
            if (!obj) return;

            // The checks run in order, so if several tabs were on at once the list would be
            // rebuilt for each, and the last one would win.
            if (AllTog.IsOn) ShowType(0);
            if (Type1Tog.IsOn) ShowType(1);
            if (Type2Tog.IsOn) ShowType(2);
            if (Type3Tog.IsOn) ShowType(3);
            if (Type4Tog.IsOn) ShowType(4);
            if (Type5Tog.IsOn) ShowType(5);

        }

        /// <summary>
        /// 选项卡变化并刷新UI
        /// </summary>
        /// <param name="type">type为筛选条件，为0表示全部，其他数字表示Level</param>
        private void ShowType(int type)
        {
            foreach (var item in _list)
            {
                Destroy(item.gameObject);
            }
            _list.Clear();

            var allItem = GdsManager.Instance.GetGds<GdsOutbuildings>().GetAllItem();
            List<Outbuildings> newList = new List<Outbuildings>();
            foreach (var item in allItem)
            {
                // Type 0 lets every entry through; any other type keeps only entries whose Level
                // equals it. For example, type 3 keeps only Level 3 entries.
                if (type == 0 || type == item.Value.Level)
                    newList.Add(item.Value);
            }

            // Sorted ascending by Sort, so entries with Sort 3, 1, 2 appear as 1, 2, 3. List.Sort
            // is not stable, so entries with equal Sort have no fixed order.
            newList.Sort(SortOutBuildings);
            foreach (var item in newList)
            {
                var outbuilding = Foundation.Common.Utility.AddChildAsLastSibling(Rect, Scroll.content);
                outbuilding.SetData(item);
                _list.Add(outbuilding);
            }

            // Shows the placeholder when the filter left no entries.
            NoRectObj.SetActive(_list.Count <= 0);
        }


        /// <summary>
        /// @brief 道具排序函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private int SortOutBuildings(Outbuildings a, Outbuildings b)
        {
            // Ascending comparer: returns 1 when a belongs after b, -1 when a belongs before b,
            // and 0 when Sort is equal.
            if (a.Sort > b.Sort)
            {
                return 1;
            }

            if (a.Sort < b.Sort)
            {
                return -1;
            }

            return 0;
        }

    }
}
