/*
 * Shows the building catalogue window. Five tabs sit above two scroll areas: tabs 1–4 list the
 * buildings of regions 1–4, and tab 5 swaps in a separate decoration list. OnEnable hooks the row
 * click events and resource pushes, picks a starting tab through RefreshSelectToggle and builds
 * the first list. Each list rebuild destroys the old rows, filters and sorts the region's building
 * ids, and clones the row template once per id. Clicking a row either creates a building in the
 * city or places a decoration, and then closes the window.
 */
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RedPoint;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildingListView : Window<BuildingListModelView>
    {
        [SerializeField]
        protected CodOriginalButton BackBtn;
        [SerializeField]
        protected CodToggle Tog1;
        [SerializeField]
        protected CodToggle Tog2;
        [SerializeField]
        protected CodToggle Tog3;
        [SerializeField]
        protected CodToggle Tog4;
        [SerializeField]
        protected CodToggle Tog5;
        [SerializeField]
        protected ScrollRect Scroll;
        [SerializeField]
        protected BuildingRect Rect;
        [SerializeField] protected BuildingListDecorateView DecorateScroll;

        /// <summary>
        /// Keeps the rows made by the last rebuild so that UpdateList can destroy them before it
        /// makes new ones.
        /// </summary>
        private List<BuildingRect> _list = new List<BuildingRect>();
        /// <summary>
        /// Holds the current building tab, which is also the region id that UpdateList loads. The
        /// value survives disable and re-enable, so reopening the window starts on the last tab
        /// unless RefreshSelectToggle overrides it.
        /// </summary>
        private BuildListType _lastBuildingListType = BuildListType.BuildType3;

        protected void OnEnable()
        {
            // These events are static and shared by every row, so the matching removal in
            // OnDisable keeps a hidden window from answering clicks.
            BuildingRect.OnBuildClickAction += OnBuildClickAction;
            BuildingRect.OnPlaceClickAction += OnPlaceClickAction;
            EventHelper.ResourceUpdate += ResourceUpdate;

            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";

            // Runs after the subscriptions, so any row it builds already reports to this window.
            InitBuildingList();
        }

        protected void OnDisable()
        {
            BuildingRect.OnBuildClickAction -= OnBuildClickAction;
            BuildingRect.OnPlaceClickAction -= OnPlaceClickAction;
            EventHelper.ResourceUpdate -= ResourceUpdate;

            BackBtn.onValueChanged -= OnBackClick;
            //这样需要每次都刷新一下
            Utility.SafePostEvent(EventHelper.CheckBuildPointUpdate);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // RefreshSelectToggle runs first because it may change _lastBuildingListType, which
            // SetToggleOn and UpdateList then read.
            RefreshSelectToggle();
            SetToggleOn(_lastBuildingListType);
            //刷新红点
            Tog5.SetRedPoint(PlayerModel.PlayerData.PackageDecorationBuildingDic.Count > 0);
            UpdateList(_lastBuildingListType);
        }
        
        private void ResourceUpdate( PushResourceType obj)
        {
            // The push type is ignored: any resource change rebuilds and re-sorts the current tab,
            // so the row order follows the new resource state.
            UpdateList(_lastBuildingListType);
        }

        private void InitBuildingList()
        {
            RefreshSelectToggle();
            SetToggleOn(_lastBuildingListType);
            // The handlers are assigned with = rather than +=, so running InitBuildingList on
            // every OnEnable replaces them instead of stacking them.
            Tog1.onValueChanged = this.OnTogValeChange;
            Tog2.onValueChanged = this.OnTogValeChange;
            Tog3.onValueChanged = this.OnTogValeChange;
            Tog4.onValueChanged = this.OnTogValeChange;

            // The decoration tab gets its own handler because it shows a different scroll view
            // instead of a region list.
            Tog5.onValueChanged = this.OnDecorateSelect;
            Tog5.SetRedPoint(PlayerModel.PlayerData.PackageDecorationBuildingDic.Count > 0);
            UpdateList(_lastBuildingListType);
            RefreshToggleText();
        }

        private void OnPlaceClickAction(int id)
        {
            // The window closes with no animation right after the placement request.
            CityView.PlaceDecorationBuildingByTypeId(id);
            Close(WindowAni.CloseAniNone, null);
        }

        private void OnBuildClickAction(int obj)
        {
            CreateBuildingToScene(obj);
        }

        private void CreateBuildingToScene(int typeId)
        {
            // The guide position is used once: the building goes at GuideSetCoord with the current
            // server time, and the flag is cleared so the next build uses the default overload.
            if (CityView.GuideSetPos)
            {
                CityView.CreateBuildingByTypeId(typeId, CityView.GuideSetCoord, Utility.GetServerTime());
                CityView.GuideSetPos = false;
            }
            else
            {
                CityView.CreateBuildingByTypeId(typeId);
            }
            // Closes the other windows down to PveHomeNewView before this one closes itself.
            CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView ,true);
#pragma warning disable CS0618 // Type or member is obsolete
            Close(WindowAni.CloseAniNone, null);
#pragma warning restore CS0618 // Type or member is obsolete
        }

        private void Empty()
        {
        }

        private void OnDecorateSelect(bool obj)
        {
            // The bool is ignored and _lastBuildingListType is left unchanged, so a resource
            // update still rebuilds the last building tab in the hidden Scroll.
            DecorateScroll.gameObject.SetActive(true);
            Scroll.gameObject.SetActive(false);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        private void OnTogValeChange(bool obj)
        {
            // A false value comes from a tab being turned off. Returning here avoids rebuilding
            // when a tab is deselected.
            if (!obj)
            {
                return;
            }
            DecorateScroll.gameObject.SetActive(false);
            Scroll.gameObject.SetActive(true);
            // Each tab is checked in turn. If more than one is on, UpdateList runs for each of
            // them and the last one wins.
            if (Tog1.IsOn)
            {
                UpdateList(BuildListType.BuildType1);
            }

            if (Tog2.IsOn)
            {
                UpdateList(BuildListType.BuildType2);
            }

            if (Tog3.IsOn)
            {
                UpdateList(BuildListType.BuildType3);
            }

            if (Tog4.IsOn)
            {
                UpdateList(BuildListType.BuildType4);
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="blt"></param>
        private void UpdateList(BuildListType blt)
        {
            // The tab is stored first, so a later Refresh or ResourceUpdate rebuilds this same
            // tab.
            _lastBuildingListType = blt;
            //先全部删除
            foreach (var br in _list)
            {
                Destroy(br.gameObject);
            }
            _list.Clear();
            // The enum value doubles as the region id. RefreshSelectToggle casts region keys back
            // the other way, so enum values and region ids must match.
            var buildListType = (int) blt;
            //获取数据
            var Region = GdsManager.Instance.GetGds<GdsRegion>().GetItemById(buildListType);
            
            //屏蔽服务器中不显示的建筑
            var ClientShowConfig = GdsManager.Instance.GetGds<GdsClientShowConfig>().GetItemById(2);
            // Only on a formal server are ids listed in Param of config entry 2 dropped. On any
            // other server every id in the region is shown.
            var ShowBuildingID = new List<int>();
            foreach (var buildingID in Region.BuildingID)
            {
                if (CommonUtils.IsFormalServer() && ClientShowConfig.Param.Contains(buildingID))
                {
                    continue;
                }
                ShowBuildingID.Add(buildingID);
            }
            ShowBuildingID.Sort(BuildSort);
            //重新创建
            foreach (var id in ShowBuildingID)
            {
                // Rect is a template: each id gets a fresh clone appended under Scroll.content.
                var build = Utility.AddChildAsLastSibling(Rect, Scroll.content, null);
                build.SetData(id);
                // The row for the building selected in the model view gets a jump reminder.
                if (ModelView.SelectBuildingCfgId == id)
                {
                    build.SetJumpRemindOn();
                }

                _list.Add(build);
            }

            // Resets the scroll to its start after the rebuild.
            Scroll.horizontalNormalizedPosition = 0.0f;
            CheckRedPoint();
        }

        private void CheckRedPoint()
        {
            // Each of tabs 1–4 shows the buildable count for its own region, whichever tab is
            // open.
            Tog1.SetRedLabel(NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(1), true);
            Tog2.SetRedLabel(NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(2), true);
            Tog3.SetRedLabel(NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(3), true);
            Tog4.SetRedLabel(NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(4), true);
        }

        /// <summary>
        /// Comparator where a negative result puts ida first. Keys are checked in order: a true
        /// CheckBuildingMaxNum sorts first, then a true CheckFrontBuilding, then the lower
        /// front-building level, then the smaller Sort value. Example: if both ids tie on the first
        /// three keys and have Sort 5 and 2, the result is 1, so the id with Sort 2 is listed
        /// first.
        /// </summary>
        private int BuildSort(int ida, int idb)
        {
            var ida_reachLimit = BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, ida);
            var idb_reachLimit = BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, idb);
            if (ida_reachLimit == false && idb_reachLimit == true)
            {
                return 1;
            }
            if (ida_reachLimit == true && idb_reachLimit == false)
            {
                return -1;
            }

            var ida_reachCondition = BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, ida, 1);
            var idb_reachCondition = BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, idb, 1);
            if (ida_reachCondition == false && idb_reachCondition == true)
            {
                return 1;
            }
            if (ida_reachCondition == true && idb_reachCondition == false)
            {
                return -1;
            }

            int ida_level = BuildingManager.GetFrontBuildReqireLowstLevel(PlayerModel.PlayerData, ida, 1);
            int idb_level = BuildingManager.GetFrontBuildReqireLowstLevel(PlayerModel.PlayerData, idb, 1);
            // A lower front-building level sorts earlier, so a required level of 3 comes before 7.
            if (ida_level < idb_level)
            {
                return -1;
            }
            if (ida_level > idb_level)
            {
                return 1;
            }
            
            var ida_Config = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(ida);
            var idb_Config = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(idb);
            if (ida_Config.Sort > idb_Config.Sort)
            {
                return 1;
            }
            if (ida_Config.Sort < idb_Config.Sort)
            {
                return -1;
            }
            return 0;
        }

        private int BuildSortOld(int ida, int idb)
        {
            var ida_Show = BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, ida, 1);
            var idb_Show = BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, idb, 1);
            if (ida_Show == false)
            {
                if (idb_Show == false)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else if (idb_Show == false)
            {
                return -1;
            }
            else
            {
                var ida_lock = BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, ida);
                var idb_lock = BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, idb);
                if (ida_lock == false)
                {
                    if (idb_lock == false)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (idb_lock == false)
                {
                    return -1;
                }
                else
                {
                    var ida_Config = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(ida);
                    var idb_Config = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(idb);
                    if (ida_Config.Sort > idb_Config.Sort)
                    {
                        return -1;
                    }
                    else if (ida_Config.Sort < idb_Config.Sort)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        private void SetToggleOn(BuildListType buildListType)
        {
            // Every tab is cleared first, so at most one tab is on afterwards.
            Tog1.IsOn = false;
            Tog2.IsOn = false;
            Tog3.IsOn = false;
            Tog4.IsOn = false;
            Tog5.IsOn = false;
            switch (buildListType)
            {
                case BuildListType.BuildType1:
                    Tog1.IsOn = true;
                    break;

                case BuildListType.BuildType2:
                    Tog2.IsOn = true;
                    break;

                case BuildListType.BuildType3:
                    Tog3.IsOn = true;
                    break;

                case BuildListType.BuildType4:
                    Tog4.IsOn = true;
                    break;
                case BuildListType.BuildType5:
                    Tog5.IsOn = true;
                    break;

                // A value outside the five cases leaves every tab off.
                default:
                    break;
            }
        }

        private void RefreshSelectToggle()
        {
            // Picks the region whose list contains the selected building. If several regions
            // contain it, the last one enumerated wins. If none does, the previous tab is kept.
            var RegionAll = GdsManager.Instance.GetGds<GdsRegion>().GetAllItem();
            foreach (var item in RegionAll)
            {
                if (item.Value.BuildingID.Contains(ModelView.SelectBuildingCfgId))
                {
                    _lastBuildingListType = (BuildListType)item.Key;
                }
            }
            // With no selected building (-1), the first region with something buildable is chosen,
            // in the order 3, 1, 2, 4. If none has any, the previous tab stays.
            if (ModelView.SelectBuildingCfgId == -1)
            {
                if (NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(3) > 0)
                {
                    _lastBuildingListType = BuildListType.BuildType3;
                }
                else if (NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(1) > 0)
                {
                    _lastBuildingListType = BuildListType.BuildType1;
                }
                else if (NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(2) > 0)
                {
                    _lastBuildingListType = BuildListType.BuildType2;
                }
                else if (NoObjSingleton<RedPointManager>.Instance.GetCanBuildNumByType(4) > 0)
                {
                    _lastBuildingListType = BuildListType.BuildType4;
                }
            }
        }

        private void RefreshToggleText()
        {
            // Toggles 1–5 take the localized names of regions 1–5 in the same order.
            SetChildText(Tog1.transform, LangUtil.GetString(GdsManager.Instance.GetGds<GdsRegion>().GetItemById(1).Name));
            SetChildText(Tog2.transform, LangUtil.GetString(GdsManager.Instance.GetGds<GdsRegion>().GetItemById(2).Name));
            SetChildText(Tog3.transform, LangUtil.GetString(GdsManager.Instance.GetGds<GdsRegion>().GetItemById(3).Name));
            SetChildText(Tog4.transform, LangUtil.GetString(GdsManager.Instance.GetGds<GdsRegion>().GetItemById(4).Name));
            SetChildText(Tog5.transform, LangUtil.GetString(GdsManager.Instance.GetGds<GdsRegion>().GetItemById(5).Name));
        }

        private void SetChildText(Transform trans, string text)
        {
            // Every Text under the toggle gets the same string, including nested ones.
            Text[] texts = trans.GetComponentsInChildren<Text>();
            foreach (var t in texts)
            {
                t.text = text;
            }
        }
    }
}
