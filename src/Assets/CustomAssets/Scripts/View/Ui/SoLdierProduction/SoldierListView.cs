/*
 * Shows the player's army in a window with two tabs: a board of unit groups and a board of active
 * marches. Army entries are split by their arms-data Type (1 to 4) into four lists. Each list is
 * sorted by TypeId from high to low and handed to its own SoldierTypeBox, and traps go into a
 * fifth box. Start builds the boxes once through InitSoldierBoard. After that, Refresh and the
 * army and trap update events, which are subscribed only while the component is enabled, push
 * fresh data into whichever boxes exist. The box references are static, so every instance of the
 * window shares them, and each box reports height changes back through UpdateHeight so the scroll
 * content can be resized.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
	/// <summary>
	/// Window bound to SoldierListModelView; RefreshText reads ModelView.drillGroundInfo for the
	/// summary counts shown at the top.
	/// </summary>
	public class SoldierListView : Window<SoldierListModelView>
	{
        [SerializeField] protected Text TroopNum;
        [SerializeField] protected Text MarchingQueueNum;
        [SerializeField] protected Text InjuryNum;
        [SerializeField] protected Text TrapNum;
        [SerializeField] protected Text RationConsumeNum;
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected ScrollRect SoldierScroll;
        [SerializeField] protected ScrollRect TroopScroll;
        /// <summary>
        /// Template cloned by InitSoldierBoard for each unit or trap group box; MarchRect plays the
        /// same role for the march boxes on the troop board.
        /// </summary>
        [SerializeField] protected SoldierTypeBox Rect;
        [SerializeField] protected MarchTypeBox MarchRect;
        [SerializeField] protected Button DefendBtn;
        [SerializeField] protected Button MaskBtn;
        [SerializeField] protected Button FormationBtn;
        [SerializeField] protected Text RemindText;

        [SerializeField] protected GameObject SoldierBoard;
        [SerializeField] protected GameObject TroopBoard;
        [SerializeField] protected CodToggle SoldierTog;
        [SerializeField] protected CodToggle TroopTog;

        /// <summary>
        /// Working lists that are reused on each refresh: they are cleared and refilled from
        /// PlayerData rather than replaced, so a box given one of them through SetData receives the
        /// same list object again.
        /// </summary>
        List<ArmyInfo> Soldiers = new List<ArmyInfo>();
        List<ArmyInfo> Tanks = new List<ArmyInfo>();
        List<ArmyInfo> Mechas = new List<ArmyInfo>();
        List<ArmyInfo> Planes = new List<ArmyInfo>();
        List<TrapInfo> Traps = new List<TrapInfo>();

        /// <summary>
        /// Static, so these are shared by every instance and kept between openings of the window.
        /// Each stays null unless InitSoldierBoard found at least one entry for its group, and
        /// every method here checks for null before using it.
        /// </summary>
        static SoldierTypeBox SoldierBox;
        static SoldierTypeBox TankBox;
        static SoldierTypeBox MachineBox;
        static SoldierTypeBox PlaneBox;
        static SoldierTypeBox TrapBox;

        /// <summary>
        /// Called by the Window base; the changed-data argument is ignored and every part of the
        /// window is rebuilt, including all march boxes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshText();
            RefreshArmyList();
            RefreshTrapList();
            RefreshTroopBoard();
        }

        /// <summary>
        /// Repeats the grouping and sorting of InitSoldierBoard but only feeds boxes that already
        /// exist. It is also the handler for ArmyDataUpdateAction while the window is enabled.
        /// </summary>
        private void RefreshArmyList()
        {
            Soldiers.Clear();
            Tanks.Clear();
            Mechas.Clear();
            Planes.Clear();
            int Type = 0;
            foreach (var item in PlayerModel.PlayerData.ArmyDic)
            {
                // The arms-data Type picks the group: 1 infantry, 2 tank, 3 the group shown as
                // Missile, 4 helicopter. Any other Type leaves the entry out of every list.
                Type = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item.Value.ArmyId).Type;
                switch (Type)
                {
                    case 1:
                        Soldiers.Add(item.Value);
                        break;
                    case 2:
                        Tanks.Add(item.Value);
                        break;
                    case 3:
                        Mechas.Add(item.Value);
                        break;
                    case 4:
                        Planes.Add(item.Value);
                        break;
                    default:
                        break;
                }
            }
            // Sorting has to come after the fill so each box receives its list in descending
            // TypeId order.
            SortAllArms();

            //当服务器有新兵种被解开的时候 刷新兵种界面
            if (SoldierBox != null)
            {
                SoldierBox.SetData(Soldiers, ArmyType.Infantry);
            }
            if (TankBox != null)
            {
                TankBox.SetData(Tanks, ArmyType.Tank);
            }
            if (MachineBox != null)
            {
                MachineBox.SetData(Mechas, ArmyType.Missile);
            }
            if (PlaneBox != null)
            {
                PlaneBox.SetData(Planes, ArmyType.Helicopter);
            }
        }

        /// <summary>
        /// Returns before clearing when no trap box was created, so Traps keeps its earlier
        /// contents in that case.
        /// </summary>
        private void RefreshTrapList()
        {
            if (TrapBox == null)
            {
                return;
            }
            Traps.Clear();
            foreach (var item in PlayerModel.PlayerData.TrapDic)
            {
                Traps.Add(item.Value);
            }
            TrapBox.SetData(Traps);
        }

        /// <summary>
        /// The toggles are set before their handlers are assigned. OnTogChange(false) then applies
        /// that state, showing the unit board and hiding the troop board without the tap sound.
        /// InitSoldierBoard runs here, once per Start.
        /// </summary>
        public void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            SoldierTog.IsOn = true;
            TroopTog.IsOn = false;
            // Plain assignment replaces any handler already on the toggle instead of adding
            // another.
            SoldierTog.onValueChanged = OnTogChange;
            TroopTog.onValueChanged = OnTogChange;
            if (DefendBtn != null)
            {
                DefendBtn.onClick.AddListener(OnDefendBtnClick);
            }
            if (FormationBtn != null)
            {
                FormationBtn.onClick.AddListener(OnFormationBtnClick);
            }
            if (MaskBtn != null)
            {
                MaskBtn.onClick.AddListener(OnMaskBtnClick);
            }
            InitSoldierBoard();
            OnTogChange(false);
        }

        /// <summary>
        /// Paired with OnDisable, so a disabled or destroyed window stops receiving army and trap
        /// updates.
        /// </summary>
        public void OnEnable()
        {
            EventHelper.ArmyDataUpdateAction += RefreshArmyList;
            EventHelper.TrapDataUpdateAction += RefreshTrapList;
        }

        public void OnDisable()
        {
            EventHelper.ArmyDataUpdateAction -= RefreshArmyList;
            EventHelper.TrapDataUpdateAction -= RefreshTrapList;
        }

        /// <summary>
        /// Callback given to each SoldierTypeBox. It sums MyHeight of every existing box and uses
        /// the total as the scroll content height. For example, boxes of 300 and 200 give a content
        /// height of 500 with a width delta of 0.
        /// </summary>
        private void UpdateHeight()
        {
            int height = 0;
            if (SoldierBox != null)
            {
                height += SoldierBox.MyHeight;
            }
            if (TankBox != null)
            {
                height += TankBox.MyHeight;
            }
            if (MachineBox != null)
            {
                height += MachineBox.MyHeight;
            }
            if (PlaneBox != null)
            {
                height += PlaneBox.MyHeight;
            }
            if (TrapBox != null)
            {
                height += TrapBox.MyHeight;
            }
            SoldierScroll.content.sizeDelta = new Vector2(0, height);
        }

        /// <summary>
        /// Callback for march boxes. GetComponentsInChildren is called without includeInactive, so
        /// only active MarchTypeBox objects under the content count toward the height.
        /// </summary>
        private void UpdateTroopBoardHeight()
        {
            int height = 0;
            MarchTypeBox[] childs = TroopScroll.content.GetComponentsInChildren<MarchTypeBox>();
            foreach (var item in childs)
            {
                height += item.MyHeight;
            }
            TroopScroll.content.sizeDelta = new Vector2(0, height);
        }

        private void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Each board's visibility follows its own toggle's IsOn, not arg; arg only decides whether
        /// the tap sound plays.
        /// </summary>
        private void OnTogChange(bool arg)
        {
            SoldierBoard.gameObject.SetActive(SoldierTog.IsOn);
            TroopBoard.gameObject.SetActive(TroopTog.IsOn);
            if (arg)
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_TapToggle.ToString());
        }

        private void RefreshText()
        {
            if (ModelView.drillGroundInfo != null)
            {
                TroopNum.text = ModelView.drillGroundInfo.TroopNum.ToString();
                // The current marching count is shown in red before the maximum, while the injury
                // and trap lines show the current value over a grey maximum.
                MarchingQueueNum.text = string.Format("<color=#FF0000>{0}</color>/{1}", ModelView.drillGroundInfo.MarchingQueueNum, ModelView.drillGroundInfo.CurrentMaxMarchingQueueNum);
                InjuryNum.text = string.Format("{0}/<color=#CDCCCD>{1}</color>", ModelView.drillGroundInfo.InjuryNum, ModelView.drillGroundInfo.MaxInjuryNum);
                TrapNum.text = string.Format("{0}/<color=#CDCCCD>{1}</color>", ModelView.drillGroundInfo.TrapNum, ModelView.drillGroundInfo.MaxTrapNum);
                RationConsumeNum.text = string.Format("{0}/{1}", ModelView.drillGroundInfo.RationConsumeNum, LangUtil.GetString("UI_TroopList_Text_Trap_RationConsume_hour"));
            }
            var maskinfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId(210);
        }

        /// <summary>
        /// Groups and sorts the army entries like RefreshArmyList and collects traps. It then
        /// creates a box under the unit scroll content only for each group that has entries, in the
        /// order infantry, tank, missile, helicopter, traps, which is their order on screen.
        /// </summary>
        private void InitSoldierBoard()
        {
            int Type = 0;
            Soldiers.Clear();
            Tanks.Clear();
            Mechas.Clear();
            Planes.Clear();
            foreach (var item in PlayerModel.PlayerData.ArmyDic)
            {
                Type = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item.Value.ArmyId).Type;
                switch (Type)
                {
                    case 1:
                        Soldiers.Add(item.Value);
                        break;
                    case 2:
                        Tanks.Add(item.Value);
                        break;
                    case 3:
                        Mechas.Add(item.Value);
                        break;
                    case 4:
                        Planes.Add(item.Value);
                        break;
                    default:
                        break;
                }
            }
            SortAllArms();
            foreach (var item in PlayerModel.PlayerData.TrapDic)
            {
                Traps.Add(item.Value);
            }

            // Each new box gets the UpdateHeight callback and its show type before SetData, so the
            // callback is already in place when the box receives its data.
            if (Soldiers.Count > 0)
            {
                SoldierBox = Utility.AddChildAsLastSibling<SoldierTypeBox>(Rect, SoldierScroll.content, null);
                SoldierBox.UpdateHeight = UpdateHeight;
                SoldierBox.SetShowType(ArmyType.Infantry);
                SoldierBox.SetData(Soldiers, ArmyType.Infantry);
            }
            if (Tanks.Count > 0)
            {
                TankBox = Utility.AddChildAsLastSibling<SoldierTypeBox>(Rect, SoldierScroll.content, null);
                TankBox.UpdateHeight = UpdateHeight;
                TankBox.SetShowType(ArmyType.Tank);
                TankBox.SetData(Tanks, ArmyType.Tank);
            }
            if (Mechas.Count > 0)
            {
                MachineBox = Utility.AddChildAsLastSibling<SoldierTypeBox>(Rect, SoldierScroll.content, null);
                MachineBox.UpdateHeight = UpdateHeight;
                MachineBox.SetShowType(ArmyType.Missile);
                MachineBox.SetData(Mechas, ArmyType.Missile);
            }
            if (Planes.Count > 0)
            {
                PlaneBox = Utility.AddChildAsLastSibling<SoldierTypeBox>(Rect, SoldierScroll.content, null);
                PlaneBox.UpdateHeight = UpdateHeight;
                PlaneBox.SetShowType(ArmyType.Helicopter);
                PlaneBox.SetData(Planes, ArmyType.Helicopter);
            }
            if (Traps.Count > 0)
            {
                TrapBox = Utility.AddChildAsLastSibling<SoldierTypeBox>(Rect, SoldierScroll.content, null);
                TrapBox.UpdateHeight = UpdateHeight;
                // The trap box uses SetTrapName and the SetData overload without an ArmyType in
                // place of SetShowType.
                TrapBox.SetTrapName();
                TrapBox.SetData(Traps);
            }
        }

        /// <summary>
        /// With no marches the reminder text is shown and the old march boxes are still destroyed.
        /// </summary>
        private void InitTroopBoard()
        {
            // Rebuilds the troop board from scratch. Every MarchTypeBox under the troop scroll is
            // destroyed, then one box is added per march, numbered from 1 in dictionary order; for
            // example, three marches give boxes numbered 1, 2 and 3.
            Dictionary<long, MarchInfo> march_infos = MarchSyncManager.GetMyMarchInfos(PlayerModel.PlayerData);
            if (march_infos.Count == 0)
            {
                EDebug.Log("NoMarchNow!");
                RemindText.gameObject.SetActive(true);
            }
            else
            {
                RemindText.gameObject.SetActive(false);
            }
            // The search starts at the ScrollRect's own transform, so march boxes anywhere below
            // it are removed, not only those directly in the content.
            RectTransform rect = TroopScroll.GetComponent<RectTransform>();
            MarchTypeBox[] childs = rect.GetComponentsInChildren<MarchTypeBox>();
            foreach (var item in childs)
            {
                Destroy(item.gameObject);
            }
            if (march_infos.Count != 0)
            {
                RemindText.gameObject.SetActive(false);
                int i = 1;
                foreach (var item in march_infos)
                {
                    var MarchTypeTest = Utility.AddChildAsLastSibling<MarchTypeBox>(MarchRect, TroopScroll.content, null);
                    MarchTypeTest.UpdateHeight = UpdateTroopBoardHeight;
                    MarchTypeTest.SetData(item.Value, i);
                    i++;
                }
            }
        }

        private void CheckTroopBoard()
        {
            Dictionary<long, MarchInfo> march_infos = MarchSyncManager.GetMyMarchInfos(PlayerModel.PlayerData);
            if (march_infos.Count == 0)
            {
                EDebug.Log("NoMarchNow!");
                RemindText.gameObject.SetActive(true);
                return;
            }
            else
            {
                RemindText.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Refresh comes through here, so every window refresh destroys and recreates all march
        /// boxes.
        /// </summary>
        private void RefreshTroopBoard() 
        {
            InitTroopBoard();
        }

        private void OnDefendBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
        }

        private void OnFormationBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
        }

        /// <summary>
        /// Only shows a floating tip with the localized unlock message; no window is opened.
        /// </summary>
        private void OnMaskBtnClick()
        {
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_Unlock_Defend"));
        }

        /// <summary>
        /// Comparison for List.Sort that orders by arms-data TypeId, highest first. For TypeIds 5
        /// and 3 it returns -1, so 5 comes first. Equal TypeIds return 0, and because List.Sort is
        /// not stable, such entries may change places.
        /// </summary>
        public int SortList(ArmyInfo a, ArmyInfo b)
        {
            ArmsData a1 = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.ArmyId);
            ArmsData b1 = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.ArmyId);
            if (a1.TypeId < b1.TypeId)
            {
                return 1;
            }
            else if (a1.TypeId > b1.TypeId)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Each list is sorted on its own with the same comparison, so the order of these calls has
        /// no effect.
        /// </summary>
        public void SortAllArms()
        {
            Soldiers.Sort(SortList);
            Tanks.Sort(SortList);
            Planes.Sort(SortList);
            Mechas.Sort(SortList);
        }
    }
}
