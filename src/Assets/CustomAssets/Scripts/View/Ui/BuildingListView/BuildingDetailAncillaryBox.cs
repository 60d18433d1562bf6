/*
 * Manages the add-on slots of one building. SetData stores the building, and UpdateInfo builds one
 * slot row per UnlockLevel entry, filled from the building's OutBuildingDic. Slot rows, selection
 * rows and the remove dialog report back through static events that are subscribed only while the
 * panel is enabled. A build or change click records the slot index and the add-on being replaced,
 * then lists the player's owned add-ons that this building type allows. Picking one inserts it
 * straight into an empty slot, or opens RemoveBuildingBlock to confirm a change. Change and remove
 * confirmations may spend the item with config id 99 and are sent through PlayerNetManager.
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
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;

namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    /// <summary>
    /// @brief 建筑列表界面
    /// </summary>
    public class BuildingDetailAncillaryBox : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Button SubBuildingCloseBtn;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.ScrollRect SubBuildingScroll;
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.ScrollRect SelectBuildingScroll;
        [UnityEngine.SerializeField]
        protected BuildIngSubBuildRect SubRect;
        [UnityEngine.SerializeField]
        protected SubBuildRect ListRect;
        [UnityEngine.SerializeField]
        protected GameObject SelectListObj;
        [UnityEngine.SerializeField]
        protected GameObject SelectNoMemberObj;
        [UnityEngine.SerializeField]
        protected Button SelectNoMemberJumpBtn;
        [UnityEngine.SerializeField]
        protected RemoveBuildingView RemoveBuildingBlock;

        /// <summary>
        /// Slot rows keyed by 1-based slot index, matching the keys of the building's
        /// OutBuildingDic.
        /// </summary>
        private readonly Dictionary<int, BuildIngSubBuildRect> _list = new Dictionary<int, BuildIngSubBuildRect>();
        /// <summary>
        /// Rows of the selection list, destroyed and rebuilt on each ShowSubBuildingList call.
        /// </summary>
        private readonly List<SubBuildRect> _selectlist = new List<SubBuildRect>();
        private BuildingBaseModelView _building;
        /// <summary>
        /// Slot picked for removal by SubRectDistoryClick and read later by RemoveSubBuilding.
        /// </summary>
        private int _tmpindex;
        /// <summary>
        /// _currentindex is the slot being built or changed. _currentid is the config id of the
        /// add-on that slot holds, or 0 for a build, and SubBuildClick uses it to choose between
        /// insert and change.
        /// </summary>
        private int _currentindex;
        private int _currentid;
        /// <summary>
        /// Id of the owned add-on picked as the replacement, kept until the change dialog confirms.
        /// </summary>
        private long _currentselectid;

        /// <summary>
        /// 附属建筑操作面板启动
        /// </summary>
        private void OnEnable()
        {
            // Every listener added here is removed in OnDisable, so toggling the panel does not
            // stack duplicate handlers. The slot, selection and dialog events are raised on their
            // types, so they reach this panel from any row while it is enabled.
            SubBuildingCloseBtn.onClick.AddListener(OnListCloseBtnClick);
            SelectNoMemberJumpBtn.onClick.AddListener(OnSelectNoMemberJumpClick);

            BuildIngSubBuildRect.BuildClickAct += SubRectBuildClick;
            BuildIngSubBuildRect.ChangeClickAct += SubRectChangeClick;
            BuildIngSubBuildRect.DistoryClickAct += SubRectDistoryClick;
            RemoveBuildingView.RemoveWithoutItem += DontUseItemRemove;
            RemoveBuildingView.RemoveWithItem += UseItemRemove;
            RemoveBuildingView.ChangeWithoutItem += DontUseItemChange;
            RemoveBuildingView.ChangeWithItem += UseItemChange;
            SubBuildRect.SubBuildClick += SubBuildClick;
            BuildingBaseModelView.OutBuildingChangeEvent += OutBuildingChangeEvent;
        }

        private void OnSelectNoMemberJumpClick()
        {
            // Opens the gacha window from the panel that appears when no suitable add-on is owned.
            CODWindowManager.Instance.Open(UiViewEnum.GaChaView);
        }

        //列表关闭事件
        private void OnListCloseBtnClick()
        {
            // Besides hiding the list, this clears the selected look of every slot row.
            SelectListObj.SetActive(false);
            foreach (var item in _list)
            {
                item.Value.SetSelect(false);
            }
        }

        /// <summary>
        /// 附属建筑操作面板关闭
        /// </summary>
        private void OnDisable()
        {
            SubBuildingCloseBtn.onClick.RemoveListener(OnListCloseBtnClick);
            SelectNoMemberJumpBtn.onClick.RemoveListener(OnSelectNoMemberJumpClick);
            BuildIngSubBuildRect.BuildClickAct -= SubRectBuildClick;
            BuildIngSubBuildRect.ChangeClickAct -= SubRectChangeClick;
            BuildIngSubBuildRect.DistoryClickAct -= SubRectDistoryClick;
            RemoveBuildingView.RemoveWithoutItem -= DontUseItemRemove;
            RemoveBuildingView.RemoveWithItem -= UseItemRemove;
            RemoveBuildingView.ChangeWithoutItem -= DontUseItemChange;
            RemoveBuildingView.ChangeWithItem -= UseItemChange;
            SubBuildRect.SubBuildClick -= SubBuildClick;
            BuildingBaseModelView.OutBuildingChangeEvent -= OutBuildingChangeEvent;
        }

        private void OutBuildingChangeEvent(BuildingBaseModelView obj)
        {
            // Only updates for the building this panel shows are taken; _building must already be set
            // through SetData before such an event arrives.
            if (_building.Id == obj.Id)
            {
                _building = obj;
                UpdateInfo();
            }
        }

        private void SubBuildClick(long id)
        {
            // _currentid 0 marks a build into an empty slot, so the chosen add-on is inserted at
            // once and the list closes.
            if (_currentid == 0)
            {//如果是添加界面
                PlayerNetManager.NotifyOutBuildingInset(_building.Id, _currentindex, id);
                OnListCloseBtnClick();
            }
            else
            {
                // For a change, the chosen id waits in _currentselectid while the dialog shows the
                // add-on being replaced; the dialog flag is true here and false in
                // SubRectDistoryClick.
                _currentselectid = id;
                RemoveBuildingBlock.SetData(GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(_currentid), true);
                RemoveBuildingBlock.gameObject.SetActive(true);
            }
        }

        private void UseItemChange()
        {
            // With no item of config id 99, only a message box with a no-op confirm appears and no
            // request is sent; otherwise the Id of the item returned for config id 99 is passed
            // on.
            var num = PlayerModel.PlayerData.GetItemNumByCgfId(99);
            if (num <= 0)
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = LangUtil.GetString("没有保护道具??");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = Empty;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
            else
            {
                ProtoItem item = PlayerModel.PlayerData.GetProtoItemByCfgId(99);
                Change(item.Id);
            }
        }


        private void DontUseItemChange()
        {
            // Item id 0 is sent when the change goes ahead without an item.
            Change(0);
        }

        private void Change(long itemid)
        {
            // Uses the slot, the chosen replacement and the item id stored by earlier clicks, then
            // closes the list.
            PlayerNetManager.ChangeOutBuilding(_building.Id, _currentindex, itemid, _currentselectid);
            OnListCloseBtnClick();
        }

        /// <summary>
        /// @brief 设置数据
        /// </summary>
        /// <param name="building"></param>
        public void SetData(BuildingBaseModelView building)
        {
            // Rebuilds the slots and closes any selection list left open from the previous
            // building.
            _building = building;
            UpdateInfo();
            OnListCloseBtnClick();
        }

        private void UpdateInfo()
        {
            // Old rows are destroyed first so that rows never accumulate across updates.
            foreach (var item in _list)
            {
                Destroy(item.Value.gameObject);
            }
            _list.Clear();

            // One slot per UnlockLevel entry. The first argument of SetType is true while the
            // building's level is below that slot's level: for UnlockLevel 1, 5, 10 and building
            // level 6, slots 1 and 2 are open and slot 3 is locked.
            for (int i = 0; i < _building.GdsBuildingBasic.UnlockLevel.Count; i++)
            {
                var subBuilding = Foundation.Common.Utility.AddChildAsLastSibling(SubRect, SubBuildingScroll.content);
                subBuilding.SetIndex(i + 1);
                subBuilding.SetType(_building.Level < _building.GdsBuildingBasic.UnlockLevel[i], _building.GdsBuildingBasic.TypeId, _building.GdsBuildingBasic.UnlockLevel[i]);
                subBuilding.SetShowBtn(true);
                _list.Add(i + 1, subBuilding);
            }
            // Only keys 1 to UnlockLevel.Count have rows; any other key is logged and skipped.
            foreach (var item in _building.OutBuildingDic)
            {
                if (_list.ContainsKey(item.Key))
                {
                    _list[item.Key].SetData(item.Value, _building.BuildingTypeId);
                }
                else
                {
                    EDebug.LogError("不存在这个位置的附属建筑:" + _building.GdsBuildingBasic.TypeId + ":" + item.Key);
                }
            }
        }

        //点击建造按钮事件
        private void SubRectBuildClick(int index)
        {
            _currentindex = index;
            _currentid = 0;
            ShowSubBuildingList();
        }

        //点击更换按钮事件
        private void SubRectChangeClick(int index, int id)
        {
            _currentindex = index;
            _currentid = id;
            ShowSubBuildingList();
        }

        private void ShowSubBuildingList()
        {
            SelectListObj.SetActive(true);
            foreach (var item in _selectlist)
            {
                Destroy(item.gameObject);
            }
            _selectlist.Clear();
            HashSet<int> selectHashSet = new HashSet<int>();
            // Config ids that this building type accepts, held in a set for quick lookups while
            // scanning the player's add-ons.
            foreach (var item in _building.GdsBuildingBasic.Outbuildings)
            {
                selectHashSet.Add(item);
            }

            List<OutBuildingInfo> outList = new List<OutBuildingInfo>();
            foreach (var item in PlayerModel.PlayerData.OutBuildingDic)
            {
                if (selectHashSet.Contains(item.Value.ConfigId))
                {
                    outList.Add(item.Value);
                }
            }

            // Sorted descending by catalogue Sort, the reverse of the handbook order: Sort values
            // 1, 3, 2 are listed as 3, 2, 1.
            outList.Sort(OutBuildingSort);
            foreach (var item in outList)
            {
                // The add-on already in the slot is left out of a change list. For a build,
                // _currentid is 0, so nothing is skipped unless an entry has ConfigId 0.
                if (item.ConfigId == _currentid)
                {
                    continue;
                }
                var outbuilding = Foundation.Common.Utility.AddChildAsLastSibling(ListRect, SelectBuildingScroll.content);
                outbuilding.SetData(item, _building.BuildingTypeId);
                _selectlist.Add(outbuilding);
            }

            // An empty list shows the no-member panel with its jump to the gacha window.
            SelectNoMemberObj.SetActive(_selectlist.Count <= 0);
        }

        private int OutBuildingSort(OutBuildingInfo outa, OutBuildingInfo outb)
        {
            // Both catalogue entries are looked up on every comparison.
            var a = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outa.ConfigId);
            var b = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outb.ConfigId);
            if (a.Sort > b.Sort)
            {
                return -1;
            }

            if (a.Sort < b.Sort)
            {
                return 1;
            }
            return 0;
        }
        //点击拆除按钮事件
        private void SubRectDistoryClick(int index, int id)
        {
            // Kept apart from _currentindex, so opening the remove dialog does not alter the slot
            // of a pending build or change.
            _tmpindex = index;
            RemoveBuildingBlock.SetData(GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(id), false);
            RemoveBuildingBlock.gameObject.SetActive(true);
        }

        private void UseItemRemove()
        {
            // Same check as in UseItemChange: with no config id 99 item there is only a notice and
            // no request.
            var num = PlayerModel.PlayerData.GetItemNumByCgfId(99);
            if (num <= 0)
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = LangUtil.GetString("没有保护道具??");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = Empty;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
            else
            {
                ProtoItem item = PlayerModel.PlayerData.GetProtoItemByCfgId(99);
                RemoveSubBuilding(item.Id);
            }
        }
        private void DontUseItemRemove()
        {
            // Item id 0 is sent when removing without an item, as in DontUseItemChange.
            RemoveSubBuilding(0);
        }

        private void RemoveSubBuilding(long itemid)
        {
            PlayerNetManager.RemoveOutBuilding(_building.Id, _tmpindex, itemid);
        }

        /// <summary>
        /// No-op confirm callback for the message boxes above.
        /// </summary>
        private void Empty() { }
    }
}
