/*
 * Lists every general-equipment config entry whose type (1–6) and rarity (1–5) match the toggles,
 * as a rebuilt column of cells under EquipBoard. Start wires all twelve toggles to OnTogChange,
 * which OnEnable and Refresh also call. Each call reads the toggle states into _curType, _curRare
 * and _IslevelRank, then RefreshList destroys the previous cells and instantiates one per entry
 * returned by GetCurEquipList. The rank toggle chooses between a plain ascending level sort and a
 * sort relative to the player's current level.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using System;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipCompoundDisplayView : Window<WindowModelViewBase>
    {

        [SerializeField] protected Button BackBtn;
        [SerializeField] protected CodToggle TypeTog1;
        [SerializeField] protected CodToggle TypeTog2;
        [SerializeField] protected CodToggle TypeTog3;
        [SerializeField] protected CodToggle TypeTog4;
        [SerializeField] protected CodToggle TypeTog5;
        [SerializeField] protected CodToggle TypeTog6;
        [SerializeField] protected CodToggle RareTog1;
        [SerializeField] protected CodToggle RareTog2;
        [SerializeField] protected CodToggle RareTog3;
        [SerializeField] protected CodToggle RareTog4;
        [SerializeField] protected CodToggle RareTog5;
        [SerializeField] protected CodToggle LeveRankTog;
        [SerializeField] protected Transform EquipBoard;
        [SerializeField] protected EquipCompoundDisplayCell Cell;

        /// <summary>
        /// Mirrors LeveRankTog; true selects sortGeneralLevelRank, false selects sortLevelRank.
        /// </summary>
        bool _IslevelRank;
        List<EquipCompoundDisplayCell> _equips = new List<EquipCompoundDisplayCell>();

        /// <summary>
        /// Filter values used by GetCurEquipList; they start at 1 so the first type and rarity are
        /// used until a toggle says otherwise.
        /// </summary>
        int _curRare = 1;
        int _curType = 1;

        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            TypeTog1.onValueChanged = OnTogChange;
            TypeTog2.onValueChanged = OnTogChange;
            TypeTog3.onValueChanged = OnTogChange;
            TypeTog4.onValueChanged = OnTogChange;
            TypeTog5.onValueChanged = OnTogChange;
            TypeTog6.onValueChanged = OnTogChange;
            RareTog1.onValueChanged = OnTogChange;
            RareTog2.onValueChanged = OnTogChange;
            RareTog3.onValueChanged = OnTogChange;
            RareTog4.onValueChanged = OnTogChange;
            RareTog5.onValueChanged = OnTogChange;
            LeveRankTog.onValueChanged = OnTogChange;
        }

        void OnEnable()
        {
            // Rebuilds the list each time the window is shown, so it reflects the player's current
            // level and any config changes.
            OnTogChange(false);
        }

        /// <summary>
        /// The bool argument is ignored; the current state is always re-read from all toggles.
        /// </summary>
        void OnTogChange(bool arg0)
        {
            // The first toggle found on wins; if none in the group is on, _curType keeps its
            // previous value.
            if (TypeTog1.IsOn)
                _curType = 1;
            else if (TypeTog2.IsOn)
                _curType = 2;
            else if (TypeTog3.IsOn)
                _curType = 3;
            else if (TypeTog4.IsOn)
                _curType = 4;
            else if (TypeTog5.IsOn)
                _curType = 5;
            else if (TypeTog6.IsOn)
                _curType = 6;

            // Same rule as the type group: first rarity toggle on wins, otherwise _curRare is left
            // unchanged.
            if (RareTog1.IsOn)
                _curRare = 1;
            else if (RareTog2.IsOn)
                _curRare = 2;
            else if (RareTog3.IsOn)
                _curRare = 3;
            else if (RareTog4.IsOn)
                _curRare = 4;
            else if (RareTog5.IsOn)
                _curRare = 5;

            _IslevelRank = LeveRankTog.IsOn;

            RefreshList();
        }

        /// <summary>
        /// Scans the whole GdsGeneralEquipment table each call, keeping only entries matching both
        /// _curType and _curRare.
        /// </summary>
        List<GeneralEquipment> GetCurEquipList()
        {
            var list = new List<GeneralEquipment>();
            var allEquips = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetAllItem();
            foreach (var equip in allEquips.Values)
            {
                if (equip.TypeId == _curType)
                {
                    if (_curRare == equip.Rare)
                        list.Add(equip);

                }
            }
            // With the rank toggle off the list is plain ascending by EquipLevel; with it on the
            // player-relative order is used.
            if (false == _IslevelRank)
                list.Sort(sortLevelRank);
            else
                list.Sort(sortGeneralLevelRank);
            return list;
        }

        int sortLevelRank(GeneralEquipment x, GeneralEquipment y)
        {
            if (x.EquipLevel > y.EquipLevel)
            {
                return 1;
            }
            else if (x.EquipLevel < y.EquipLevel)
            {
                return -1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Puts levels the player has reached first in descending order, then higher levels
        /// ascending. Example with current level 30 and levels 10, 25, 30, 35, 40: result is 30,
        /// 25, 10, 35, 40.
        /// </summary>
        int sortGeneralLevelRank(GeneralEquipment x, GeneralEquipment y)
        {
            int playerId = PlayerModel.PlayerData.CurrentLevel;
            // Both above the player's level: ascending, so the nearest unreached level comes
            // first.
            if (x.EquipLevel > playerId && y.EquipLevel > playerId)
            {
                if (x.EquipLevel > y.EquipLevel)
                {
                    return 1;
                }
                else if (x.EquipLevel < y.EquipLevel)
                {
                    return -1;
                }
                else
                    return 0;
            }
            else if (x.EquipLevel <= playerId && y.EquipLevel <= playerId)
            {
                if (x.EquipLevel < y.EquipLevel)
                {
                    return 1;
                }
                else if (x.EquipLevel > y.EquipLevel)
                {
                    return -1;
                }
                else
                    return 0;
            }
            else if (x.EquipLevel > playerId && y.EquipLevel <= playerId)
            {
                return 1;
            }
            else if (x.EquipLevel <= playerId && y.EquipLevel > playerId)
            {
                return -1;
            }
            else
                return 0;
        }

        void RefreshList()
        {
            // Old cells must be destroyed before rebuilding, or each toggle change would append a
            // duplicate set.
            foreach (var item in _equips)
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            _equips.Clear();

            var equips = GetCurEquipList();

            foreach (var equip in equips)
            {
                // Cell is used as a template; each clone is appended after existing children so
                // list order matches the sorted order.
                var cell = Cell.AddChildAsLastSibling<EquipCompoundDisplayCell>(EquipBoard);
                cell.SetData(equip);
                _equips.Add(cell);
            }
        }

        void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            OnTogChange(false);
        }
    }
}
