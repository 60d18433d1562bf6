/*
 * Builds and runs the backpack window. It gathers the player's items, weapons and outbuildings
 * from PlayerModel.PlayerData into ItemAgent entries, filters them by the selected category
 * toggle, sorts them and splits them into rows for BagScroll. The category last shown is kept in
 * _currenttype, so Refresh and weapon updates rebuild the same view. The built list is stored in
 * ModelView.CurrentShowItemList, which the multi-select, rarity and dismantle handlers later walk.
 * UpdateNew sets red points on the category toggles from entries flagged new, and weapon
 * multi-select sends the ticked weapon ids for dismantling after a confirmation box.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using Assets.CustomAssets.Scripts.Model.NetManager;
using System;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// Window typed on BackPackModelView; the base class supplies ModelView, Close and the Refresh
    /// hook overridden below. The fields are assigned in the inspector.
    /// </summary>
    public class BackPackView : Window<BackPackModelView>
    {
        /// <summary>
        /// Receives the shown entries as a list of rows, each holding at most
        /// ItemBar.NumLineBackPackView entries, through SetData.
        /// </summary>
        [SerializeField]
        protected BackPackController BagScroll;
        /// <summary>
        /// Hidden on every rebuild in ShowType and shown again, filled with the clicked entry, in
        /// ItemClick.
        /// </summary>
        [SerializeField]
        protected ItemDetailPanel Detail;
        [SerializeField]
        protected ItemBar Bar;
        /// <summary>
        /// Shown with a per-category empty message only when the filtered list has no entries;
        /// hidden otherwise.
        /// </summary>
        [SerializeField]
        protected UnityEngine.UI.Text TipsTxt;

        /// <summary>
        /// Category toggles; OnToggleChange maps each one to a BackPackShowType, and UpdateNew sets
        /// a red point on each.
        /// </summary>
        [SerializeField]
        protected CodToggle AllTog, NewGetTog, ResTog, WeaponTog, SpeedTog, GainTog, OthersTog;

        /// <summary>
        /// AllChooseTog drives all three rarity toggles at once; the other three pass fixed
        /// InitRare values to ShowRare. All four act only while multi-select is on.
        /// </summary>
        [SerializeField]
        protected UnityEngine.UI.Toggle AllChooseTog, GreenTog, BlueTog, PurpleTog;

        /// <summary>
        /// Holds the multi-select controls; it is visible only while WeaponTog is on, and
        /// CheckMutilChoose does nothing when it is not assigned.
        /// </summary>
        [SerializeField]
        protected UnityEngine.GameObject MutilChooseObj;
        /// <summary>
        /// Hidden in Start and shown by OnCheckBoxClick once at least one listed weapon has
        /// IsSelectedCheckBox equal to 1.
        /// </summary>
        [SerializeField]
        protected UnityEngine.UI.Button DismantlingBtn;
        [SerializeField]
        protected UnityEngine.UI.Text DismantlingBtnText;
        /// <summary>
        /// MutilChooseBtn enters multi-select and ChooseCompletBtn leaves it; OnMutilChooseClick
        /// shows exactly one of the two.
        /// </summary>
        [SerializeField]
        protected UnityEngine.UI.Button MutilChooseBtn, ChooseCompletBtn;
        /// <summary>
        /// Visible only while multi-select mode is on, alongside ChooseCompletBtn.
        /// </summary>
        [SerializeField]
        protected UnityEngine.GameObject ChooseSubBtns;

        //上次点击的Tog类型
        private BackPackShowType _currenttype;
        /// <summary>
        /// True between OnMutilChooseClick(true) and OnMutilChooseClick(false); ShowRare returns
        /// early while it is false, so resetting the rarity toggles outside the mode leaves the
        /// entries untouched.
        /// </summary>
        private bool _showMutilChoose;

        /// <summary>
        /// Rebuilds the list for the category last shown, so a data change keeps the current tab
        /// instead of jumping back to All.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowType(_currenttype);
        }

        /// <summary>
        /// The handlers are attached through the type name, so they are static events; OnDisable
        /// removes the same three handlers so a disabled window stops receiving clicks and weapon
        /// updates.
        /// </summary>
        protected void OnEnable()
        {
            ItemRect.ItemClick += ItemClick;
            ItemRect.CheckBoxClick += OnCheckBoxClick;
            EventHelper.WeaponUpdate += OnWeaponUpdateAction;
        }

        protected void OnDisable()
        {
            ItemRect.ItemClick -= ItemClick;
            ItemRect.CheckBoxClick -= OnCheckBoxClick;
            EventHelper.WeaponUpdate -= OnWeaponUpdateAction;
        }

        /// <summary>
        /// 武器数据变化
        /// </summary>
        private void OnWeaponUpdateAction()
        {
            //先刷新武器表现
            ShowType(_currenttype);
            //切换武器，关闭多选状态
            OnMutilChooseClick(false);
            // ShowType has just replaced the list with new ItemAgent objects, so earlier ticks no
            // longer apply; leaving multi-select and clearing the rarity toggles keeps the
            // controls in line with the fresh list.
            OnAllRareToggleChange(false);
        }

        /// <summary>
        /// Unity runs Start once per component, while OnEnable runs on each activation, so these
        /// AddListener calls are not repeated when the window is re-enabled.
        /// </summary>
        void Start()
        {
            AllTog.AddListener(OnToggleChange);
            NewGetTog.AddListener(OnToggleChange);
            ResTog.AddListener(OnToggleChange);
            WeaponTog.AddListener(OnToggleChange);
            SpeedTog.AddListener(OnToggleChange);
            GainTog.AddListener(OnToggleChange);
            OthersTog.AddListener(OnToggleChange);
            // The rarity toggles and multi-select buttons may be left unassigned in the inspector,
            // so each is wired only when present.
            if(AllChooseTog != null)
            {
                AllChooseTog.onValueChanged.AddListener(OnAllRareToggleChange);
            }
            if(GreenTog != null)
            {
                GreenTog.onValueChanged.AddListener(OnGreenToggleChange);
            }

            if (BlueTog != null)
            {
                BlueTog.onValueChanged.AddListener(OnBlueToggleChange);
            }
            if (PurpleTog != null)
            {
                PurpleTog.onValueChanged.AddListener(OnPurpleToggleChange);
            }

            if(MutilChooseBtn != null)
            {
                MutilChooseBtn.onClick.AddListener(OnClickEditChooseBtn);
            }

            if (ChooseCompletBtn != null)
            {
                ChooseCompletBtn.onClick.AddListener(OnClickChooseCompletBtn);
            }
            if (DismantlingBtn != null)
            {
                // The button starts hidden until a weapon is ticked; DismantlingBtnText is
                // expected to be assigned whenever the button is.
                DismantlingBtn.gameObject.SetActive(false);
                DismantlingBtnText.text = LangUtil.GetString("UI_Weapon_DismantingBtn");
                DismantlingBtn.onClick.AddListener(OnDismantlingBtn);
            }

            // Puts the multi-select controls in their off state for the current WeaponTog value,
            // then builds the All list, then sets the red points from the player's new flags.
            CheckMutilChoose();
            ShowType(BackPackShowType.All);
            UpdateNew();
        }

        /// <summary>
        /// Updates the player's new-get state before the window closes with no close animation.
        /// </summary>
        void OnBackClick()
        {
            PlayerModel.PlayerData.UpdateNewGet();
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Checks the toggles in a fixed order and calls ShowType for each one that is on. If
        /// several report on, each rebuilds the list, and the last one in this order decides what
        /// stays shown and what is stored in _currenttype.
        /// </summary>
        void OnToggleChange()
        {
            if (AllTog.IsOn)
            {
                ShowType(BackPackShowType.All);
            }
            if (NewGetTog.IsOn)
            {
                ShowType(BackPackShowType.Recently);
            }
            if (ResTog.IsOn)
            {
                ShowType(BackPackShowType.Resources);
            }
            if (WeaponTog.IsOn)
            {
                ShowType(BackPackShowType.Weapon);
            }
            if (SpeedTog.IsOn)
            {
                ShowType(BackPackShowType.Speed);
            }
            if (GainTog.IsOn)
            {
                ShowType(BackPackShowType.Gain);
            }
            if (OthersTog.IsOn)
            {
                ShowType(BackPackShowType.Others);
            }
            // Leaves multi-select after any tab change and shows the multi-select controls only
            // when the Weapon tab is on.
            CheckMutilChoose();
        }

        /// <summary>
        /// Builds a flat ItemAgent list for the category, sorts it with ProtoSort, stores it on the
        /// model view, then shows either the empty message or the list cut into rows.
        /// </summary>
        void ShowType(BackPackShowType type)
        {
            // Stored first so Refresh and OnWeaponUpdateAction can rebuild this same category
            // later.
            _currenttype = type;
            // The detail panel is hidden because the entry it showed may not be in the new list.
            Detail.gameObject.SetActive(false);
            List<ItemAgent> itemList = new List<ItemAgent>();

            switch (type)
            {
                // Recently takes items, weapons and outbuildings whose GainTime passes
                // CheckGainTime. Items and outbuildings also need Count > 0; weapons have no count
                // check.
                case BackPackShowType.Recently:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        for (int i = 0; i < PlayerModel.PlayerData.ItemData.Count; i++)
                        {
                            var data = PlayerModel.PlayerData.ItemData[i];
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            // Labels 0 and 5 are left out of every item list in this method; an
                            // item whose config is missing is not skipped by this check.
                            if (gdsItem != null && (gdsItem.Label == 0 || gdsItem.Label == 5))
                            {
                                continue;
                            }
                            if (data.Count > 0 && CheckGainTime(data.GainTime))
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Item;
                                agent.ItemData = data;
                                itemList.Add(agent);
                            }
                        }
                    }
                    
                    // Weapons need only a recent GainTime here; there is no count or new-flag
                    // check.
                    if(PlayerModel.PlayerData.WeaponInfos != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.WeaponInfos)
                        {
                            if (CheckGainTime(data.GainTime))
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Weapon;
                                agent.WeaponData = data;
                                itemList.Add(agent);
                            }
                        }
                    }

                    // Dictionary values are copied into a list so they can be ordered by
                    // OutBuildingSort before being added. Here outbuildings need Count > 0, unlike
                    // the All and Gain cases.
                    if (PlayerModel.PlayerData.OutBuildingDic != null)
                    {
                        List<Com.Albetro.Cod.Protocol.OutBuildingInfo> outList = new List<Com.Albetro.Cod.Protocol.OutBuildingInfo>();
                        foreach (var kv in PlayerModel.PlayerData.OutBuildingDic)
                        {
                            outList.Add(kv.Value);
                        }
                        outList.Sort(OutBuildingSort);
                        foreach (var data in outList)
                        {
                            if (data.Count > 0 && CheckGainTime(data.GainTime))
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.OutBuilding;
                                agent.OutBuildingData = data;
                                itemList.Add(agent);
                            }
                        }
                    }

                    break;
                // All takes every item with Count > 0 and a label other than 0 or 5, including
                // items whose config is missing. It also takes every weapon and every outbuilding,
                // whatever their count.
                case BackPackShowType.All:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.ItemData)
                        {
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            if ((gdsItem != null && (gdsItem.Label == 0 || gdsItem.Label == 5)) || data.Count <= 0)
                            {
                                continue;
                            }
                            ItemAgent agent = new ItemAgent();
                            agent.Type = RewardType.Item;
                            agent.ItemData = data;
                            itemList.Add(agent);
                        }
                    }
                    
                    if(PlayerModel.PlayerData.WeaponInfos != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.WeaponInfos)
                        {
                            ItemAgent agent = new ItemAgent();
                            agent.Type = RewardType.Weapon;
                            agent.WeaponData = data;
                            itemList.Add(agent);
                        }
                    }
                    if(PlayerModel.PlayerData.OutBuildingDic != null)
                    {
                        List<Com.Albetro.Cod.Protocol.OutBuildingInfo> outList = new List<Com.Albetro.Cod.Protocol.OutBuildingInfo>();
                        foreach (var kv in PlayerModel.PlayerData.OutBuildingDic)
                        {
                            outList.Add(kv.Value);
                        }
                        outList.Sort(OutBuildingSort);
                        foreach (var data in outList)
                        {
                            ItemAgent agent = new ItemAgent();
                            agent.Type = RewardType.OutBuilding;
                            agent.OutBuildingData = data;
                            itemList.Add(agent);
                        }
                    }
                    break;
                // Resources takes items whose config Label is 1 and whose Count is positive; items
                // with no config fail the null check and are left out, as in the other
                // single-label cases.
                case BackPackShowType.Resources:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.ItemData)
                        {
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            if (gdsItem != null && gdsItem.Label == 1 && data.Count > 0)
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Item;
                                agent.ItemData = data;
                                itemList.Add(agent);
                            }
                        }
                    }
                    
                    break;
                // Weapon lists every weapon, with no time, count or rarity filter.
                case BackPackShowType.Weapon:

                    if(PlayerModel.PlayerData.WeaponInfos != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.WeaponInfos)
                        {
                            ItemAgent agent = new ItemAgent();
                            agent.Type = RewardType.Weapon;
                            agent.WeaponData = data;
                            itemList.Add(agent);
                        }
                    }
                    
                    break;
                // Speed takes items whose config Label is 2 and whose Count is positive.
                case BackPackShowType.Speed:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.ItemData)
                        {
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            if (gdsItem != null && gdsItem.Label == 2 && data.Count > 0)
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Item;
                                agent.ItemData = data;
                                itemList.Add(agent);
                            }
                        }
                    }
                    
                    break;
                // Gain takes items with config Label 3 and positive Count, plus every outbuilding
                // whatever its count.
                case BackPackShowType.Gain:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.ItemData)
                        {
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            if (gdsItem != null && gdsItem.Label == 3 && data.Count > 0)
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Item;
                                agent.ItemData = data;
                                itemList.Add(agent);
                            }
                        }
                    }
                    
                    if (PlayerModel.PlayerData.OutBuildingDic != null)
                    {
                        List<Com.Albetro.Cod.Protocol.OutBuildingInfo> outList = new List<Com.Albetro.Cod.Protocol.OutBuildingInfo>();
                        foreach (var kv in PlayerModel.PlayerData.OutBuildingDic)
                        {
                            outList.Add(kv.Value);
                        }
                        outList.Sort(OutBuildingSort);
                        foreach (var data in outList)
                        {
                            ItemAgent agent = new ItemAgent();
                            agent.Type = RewardType.OutBuilding;
                            agent.OutBuildingData = data;
                            itemList.Add(agent);
                        }
                    }
                    break;
                // Others takes items whose config Label is 4 and whose Count is positive.
                case BackPackShowType.Others:

                    if(PlayerModel.PlayerData.ItemData != null)
                    {
                        foreach (var data in PlayerModel.PlayerData.ItemData)
                        {
                            UFramework.Item gdsItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                            if (gdsItem != null && gdsItem.Label == 4 && data.Count > 0)
                            {
                                ItemAgent agent = new ItemAgent();
                                agent.Type = RewardType.Item;
                                agent.ItemData = data;
                                itemList.Add(agent);
                            }
                        }
                    }
                
                    break;
            }
            // ProtoSort gives mixed entry types one score and puts the higher score first; for
            // example, an item with config Sort 50 comes before a weapon whose current power is
            // 30.
            itemList.Sort(ProtoSort);

            // Stored so the multi-select, rarity and dismantle handlers act on exactly the entries
            // now on screen.
            this.ModelView.CurrentShowItemList = itemList;

            // An empty list still gets an empty row list passed to BagScroll, so rows from the
            // previous category are cleared.
            if (itemList.Count <= 0)
            {
                TipsTxt.gameObject.SetActive(true);
                switch (type)
                {
                    case BackPackShowType.Recently:
                        TipsTxt.text = LangUtil.GetString("UI_Bag_Text_Empty2");
                        break;
                    case BackPackShowType.All:
                        TipsTxt.text = LangUtil.GetString("UI_Bag_Text_Empty1");
                        break;
                    default:
                        TipsTxt.text = LangUtil.GetString("UI_Bag_Text_Empty3");
                        break;
                }
                BagScroll.SetData(new List<List<ItemAgent>>());
                return;
            }
            else
            {
                TipsTxt.gameObject.SetActive(false);
            }

            int itemCount = itemList.Count;
            int itemNumLine = ItemBar.NumLineBackPackView;
            // The 1f makes the division floating point. For example, 11 entries with 5 per line
            // give CeilToInt(2.2) = 3 rows holding entries 0–4, 5–9 and 10. Integer division would
            // give 2 rows and drop the last entry.
            int lineCount = UnityEngine.Mathf.CeilToInt(itemCount * 1f / itemNumLine);
            List<List<ItemAgent>> showData = new List<List<ItemAgent>>();
            for (int i = 0; i < lineCount; i++)
            {
                List<ItemAgent> data = new List<ItemAgent>();
                for (int j = i * itemNumLine; j < (i + 1) * itemNumLine; j++)
                {
                    // Keeps the final row short instead of reading past the end of the list when
                    // the count is not a multiple of the line size.
                    if (j < itemList.Count)
                    {
                        data.Add(itemList[j]);
                    }
                }
                showData.Add(data);
            }

            BagScroll.SetData(showData);
        }

        /// <summary>
        /// 外部建筑排序
        /// </summary>
        private int OutBuildingSort(Com.Albetro.Cod.Protocol.OutBuildingInfo outa, Com.Albetro.Cod.Protocol.OutBuildingInfo outb)
        {
            // Compares the config Sort of two outbuildings with the higher value first; for
            // example, Sort 3 against Sort 1 returns -1, so the first one comes earlier. Both
            // configs must exist for their ConfigId.
            Outbuildings gdsOut01 = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outa.ConfigId);
            Outbuildings gdsOut02 = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(outb.ConfigId);
            if(gdsOut01.Sort > gdsOut02.Sort)
            {
                return -1;
            }else if(gdsOut01.Sort < gdsOut02.Sort)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 判断是否是24小时内的新道具
        /// </summary>
        /// <param name="gainTime">获取时间戳</param>
        private bool CheckGainTime(long gainTime)
        {
            //24小时的秒
            int time24 = 60 * 60 * 24;
            //当前离当前获得的时间差
            int different = (int)(Utility.GetServerTime()/1000) - (int)gainTime;
            // Server time in milliseconds is divided by 1000 to get seconds before subtracting
            // GainTime. For example, 1,000,100,000 ms becomes 1,000,100 s; with a GainTime of
            // 1,000,000 the difference is 100, which is under 86,400, so the entry counts as new.
            // A GainTime later than now gives a negative difference and also returns true.
            if (different < time24)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Scores each entry by type: an item uses its config Sort, a weapon its current power, a
        /// part its config id, and an outbuilding its config Sort. The scores are then compared so
        /// the larger comes first.
        /// </summary>
        private int ProtoSort(ItemAgent a, ItemAgent b)
        {
            // Types not matched by the switches keep a score of 0.
            int sortA = 0, sortB = 0;

            switch (a.Type)
            {
                case RewardType.Item:
                    sortA = GdsManager.Instance.GetGds<GdsItem>().GetItemById(a.ItemData.ItemId).Sort;
                    break;
                case RewardType.Weapon:
                    sortA = a.WeaponData.GetCurrentPower();
                    break;
                case RewardType.Parts:
                    sortA = a.WeaponPartData.WeaponPartConfigId;
                    break;
                case RewardType.OutBuilding:
                    sortA = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(a.OutBuildingData.ConfigId).Sort;
                    break;
            }
            switch (b.Type)
            {
                case RewardType.Item:
                    sortB = GdsManager.Instance.GetGds<GdsItem>().GetItemById(b.ItemData.ItemId).Sort;
                    break;
                case RewardType.Weapon:
                    sortB = b.WeaponData.GetCurrentPower();
                    break;
                case RewardType.Parts:
                    sortB = b.WeaponPartData.WeaponPartConfigId;
                    break;
                case RewardType.OutBuilding:
                    sortB = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(b.OutBuildingData.ConfigId).Sort;
                    break;
            }

            // Returns -1 for the larger score, so List.Sort produces descending order.
            if (sortA > sortB)
            {
                return -1;
            }
            else if (sortA < sortB)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Fills the detail panel with the clicked entry, then recomputes the red points. It then
        /// posts BackViewItemClick with the player's new-get count, read after SetData has run.
        /// </summary>
        void ItemClick(int line, int index, ItemAgent data)
        {
            if (!Detail.gameObject.activeSelf)
            {
                Detail.gameObject.SetActive(true);
            }
            if (Detail.gameObject.activeSelf)
            {
                Detail.SetData(data);

                UpdateNew();

                FunUtil.SafePostEvent(EventHelper.BackViewItemClick, PlayerModel.PlayerData.GetNewGetNum());
            }
        }

        /// <summary>
        /// Shows the dismantle button while at least one listed weapon has IsSelectedCheckBox equal
        /// to 1; the loop stops at the first one found. Does nothing when the button is not
        /// assigned.
        /// </summary>
        void OnCheckBoxClick()
        {
            if(DismantlingBtn != null)
            {
                bool isShow = false;
                foreach(var data in ModelView.CurrentShowItemList)
                {
                    if(data.Type == RewardType.Weapon)
                    {
                        if(data.IsSelectedCheckBox == 1)
                        {
                            isShow = true;
                            break;
                        }
                    }
                }
                DismantlingBtn.gameObject.SetActive(isShow);
            }
        }

        /// <summary>
        /// Starts every category at false, then lights categories from entries whose IsNew is 1. A
        /// new item lights its label's category and All, and also Recently if it was gained within
        /// 24 hours; a new weapon lights All and Weapon, and Recently under the same time rule.
        /// Items with missing config or label 0 or 5 light nothing.
        /// </summary>
        private void UpdateNew()
        {
            Dictionary<BackPackShowType, bool> dic = new Dictionary<BackPackShowType, bool>();
            dic.Add(BackPackShowType.Recently, false);
            dic.Add(BackPackShowType.All, false);
            dic.Add(BackPackShowType.Resources, false);
            dic.Add(BackPackShowType.Weapon, false);
            dic.Add(BackPackShowType.Speed, false);
            dic.Add(BackPackShowType.Gain, false);
            dic.Add(BackPackShowType.Others, false);
            if(PlayerModel.PlayerData.ItemData != null)
            {
                foreach (var data in PlayerModel.PlayerData.ItemData)
                {
                    UFramework.Item item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(data.ItemId);
                    if(item != null && data.IsNew == 1)
                    {

                        if(item.Label == 0 || item.Label == 5)
                        {
                            continue;
                        }
                        if (item.Label == 1)
                        {
                            dic[BackPackShowType.Resources] = true;
                        }
                        if (item.Label == 2)
                        {
                            dic[BackPackShowType.Speed] = true;
                        }
                        if (item.Label == 3)
                        {
                            dic[BackPackShowType.Gain] = true;
                        }
                        if (item.Label == 4)
                        {
                            dic[BackPackShowType.Others] = true;
                        }
    
                        // Any new item that reaches this point lights All, including one whose
                        // label is none of 1 to 4.
                        dic[BackPackShowType.All] = true;
                        
                        if (CheckGainTime(data.GainTime))
                        {
                            dic[BackPackShowType.Recently] = true;
                        }
                    }
                }
            }
            
            if(PlayerModel.PlayerData.WeaponInfos != null)
            {
                foreach (var data in PlayerModel.PlayerData.WeaponInfos)
                {
                    if (data.IsNew == 1)
                    {
                        dic[BackPackShowType.All] = true;
                        dic[BackPackShowType.Weapon] = true;

                        if (CheckGainTime(data.GainTime))
                        {
                            dic[BackPackShowType.Recently] = true;
                        }
                    }
                }
            }

            // Every key is written, including false ones, so red points turn off for categories
            // that no longer have new entries.
            foreach (var data in dic)
            {
                switch (data.Key)
                {
                    case BackPackShowType.Recently:
                        NewGetTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.All:
                        AllTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.Resources:
                        ResTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.Weapon:
                        WeaponTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.Speed:
                        SpeedTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.Gain:
                        GainTog.SetRedPoint(data.Value);
                        break;
                    case BackPackShowType.Others:
                        OthersTog.SetRedPoint(data.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Records the mode, swaps the enter and done buttons, and shows or hides the sub-buttons.
        /// It then resets every weapon's checkbox state through SetSelectedStatus and hides the
        /// dismantle button when leaving the mode.
        /// </summary>
        private void OnMutilChooseClick(bool show)
        {
            _showMutilChoose = show;
            MutilChooseBtn.gameObject.SetActive(!show);
            ChooseCompletBtn.gameObject.SetActive(show);
            ChooseSubBtns.gameObject.SetActive(show);
            SetSelectedStatus(show);
            if (DismantlingBtn != null)
            {
                if (!show)
                {
                    DismantlingBtn.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Weapon entries get 2 when entering multi-select and 0 when leaving. This overwrites any
        /// 1, so re-entering the mode starts with no weapon counted as selected.
        /// BackPackCheckBoxAction is then posted to its listeners.
        /// </summary>
        private void SetSelectedStatus(bool show)
        {
            var itemLst = ModelView.CurrentShowItemList;
            foreach (var item in itemLst)
            {
                if (item.Type == RewardType.Weapon)
                {
                    item.IsSelectedCheckBox = show? 2: 0;
                }
            }
            Utility.SafePostEvent(EventHelper.BackPackCheckBoxAction);
        }

        /// <summary>
        /// Works only in multi-select mode. A type of -1 matches every weapon; otherwise only
        /// weapons whose InitRare equals type match. Matching weapons get 1 when ison and 2 when
        /// not. For example, turning the green toggle on passes 2, so weapons with InitRare 2
        /// become 1 and the dismantle button appears.
        /// </summary>
        private void ShowRare(bool ison, int type=-1)
        {
            if (!_showMutilChoose)
            {
                return;
            }
            var itemLst = ModelView.CurrentShowItemList;
            foreach (var item in itemLst)
            {
                if(item.Type == RewardType.Weapon)
                {
                    if(item.WeaponData.InitRare == type || type == -1)
                    {
                        item.IsSelectedCheckBox = ison?1:2;
                    }
                }
            }
            OnCheckBoxClick();
            // Passes the rarity, the new state and the fixed value 3 to CheckBoxRareTypeClick
            // listeners after the dismantle button has been updated.
            Utility.SafePostEvent(ItemRect.CheckBoxRareTypeClick, type, ison, 3);
        }

        /// <summary>
        /// Resets the multi-select controls whenever the tab may have changed: they are shown only
        /// for the Weapon tab, the mode is left, and the rarity toggles are cleared.
        /// </summary>
        private void CheckMutilChoose()
        {
            // Uses Unity's object truth test, so an unassigned or destroyed object makes the
            // method return early.
            if (!MutilChooseObj)
            {
                return;
            }
            MutilChooseObj.gameObject.SetActive(WeaponTog.IsOn);
            OnMutilChooseClick(false);
            OnAllRareToggleChange(false);
            if (AllChooseTog != null)
            {
                // Unity's Toggle setter fires onValueChanged only when the value actually changes,
                // so this calls OnAllRareToggleChange(false) again only if AllChooseTog was on.
                AllChooseTog.isOn = false;
            }
        }

        private void OnClickEditChooseBtn()
        {
            OnMutilChooseClick(true);
        }

        private void OnClickChooseCompletBtn()
        {
            OnMutilChooseClick(false);
        }

        /// <summary>
        /// Adds up WeaponHelpManager.GetDismantlingCount for every ticked weapon and shows the
        /// total in a confirmation box. Cancel has no action; confirming runs OnConfirmCallBack.
        /// </summary>
        private void OnDismantlingBtn()
        {
            int count = 0;
            foreach(var data in ModelView.CurrentShowItemList)
            {
                if(data.Type == RewardType.Weapon)
                {
                    if (data.IsSelectedCheckBox == 1)
                    {
                        count += WeaponHelpManager.GetDismantlingCount(data.WeaponData);
                    }
                }
            }
            MessageBoxInfo info = new MessageBoxInfo();
            info.Contents = LangUtil.GetString("UI_Weapon_DismantingTips", count.ToString());
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.ConfirnAction = OnConfirmCallBack;
            info.CancelText = LangUtil.GetString("UI_Button_Cancel");
            info.CancelAction = null;
            Singleton<MessageBoxManager>.Instance.Show(info);
        }

        /// <summary>
        /// Collects the ticked weapon ids again when the player confirms, reading the list as it
        /// stands then; a dismantle request is sent only if at least one id is found.
        /// </summary>
        private void OnConfirmCallBack()
        {
            List<long> tempLst = new List<long>();
            foreach (var data in ModelView.CurrentShowItemList)
            {
                if (data.Type == RewardType.Weapon)
                {
                    if (data.IsSelectedCheckBox == 1)
                    {
                        tempLst.Add(data.WeaponData.WeaponId);
                    }
                }

            }
            if (tempLst.Count > 0)
            {
                PlayerNetManager.ReqWeaponDismantling(tempLst);
            }
        }

        private void OnAllRareToggleChange(bool ison)
        {
            // ShowRare with the default -1 sets every weapon first. Each rarity toggle whose value
            // changes then fires its own handler, which applies ShowRare again for that one
            // rarity.
            ShowRare(ison);
            if(GreenTog != null)
            {
                GreenTog.isOn = ison;
            }
            if (BlueTog != null)
            {
                BlueTog.isOn = ison;
            }
            if (PurpleTog != null)
            {
                PurpleTog.isOn = ison;
            }
        }

        private void OnGreenToggleChange(bool ison)
        {
            // Passes InitRare value 2 to match; the blue and purple handlers below pass 3 and 4.
            ShowRare(ison, 2);
        }

        private void OnBlueToggleChange(bool ison)
        {
            ShowRare(ison, 3);
        }

        private void OnPurpleToggleChange(bool ison)
        {
            ShowRare(ison, 4);
        }
    }

}
