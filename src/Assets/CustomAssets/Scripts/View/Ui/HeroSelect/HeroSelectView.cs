/*
 * Shows the player's heroes and hero shards as a grid of cards filtered by army-type tabs, with a
 * 3D model of the selected hero that can be turned by dragging. Enabling the window, switching
 * tabs or a hero update calls RefreshList. RefreshList runs FilterHero to fill the shared
 * PlayerModel.PlayerData.CurrentHeroList with key ids. It then runs FilterFragment to split shards
 * of unowned heroes into ready and not-ready lists, and UpdateHero to sort the ids and rebuild
 * every card. The static HeroSelectAction delegate carries a chosen hero in and swaps the model
 * shown in HeroDisplayImg, while drag events set a flag that Update reads to spin it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    /// <summary>
    /// Window bound to HeroSelectModelView. Its state lives in the fields below plus
    /// PlayerData.CurrentHeroList, which this class clears and refills on every refresh.
    /// </summary>
    public class HeroSelectView : Window<HeroSelectModelView>
    {
		#region 序列化字段

        [SerializeField]
        protected CodToggle AllTog;

        [SerializeField]
        protected CodToggle SoldierTog;

        [SerializeField]
        protected CodToggle TankTog;

        [SerializeField]
        protected CodToggle MachineTog;

        [SerializeField]
        protected CodToggle PlaneTog;

        [SerializeField]
        protected CodButton BackBtn;

        [SerializeField]
        protected HeroCard Card;

        [SerializeField]
        protected Transform Contents;

        [SerializeField]
        protected RawImage HeroDisplayImg;

        [SerializeField]
        protected Button HeroDisplayBtn;

        [SerializeField]
        protected PointerResponser PointerResponser;

        /// <summary>
        /// Degrees of model turn per unit of the Mouse X axis while dragging. It also scales the
        /// running _deltaTotal.
        /// </summary>
        [SerializeField]
        protected float RotateSpeed;

        #endregion
        /// <summary>
        /// Created on the first hero selection and reused after that; null until then.
        /// </summary>
        private ThreeModelToUI _modelUnit;

        // 3d 展示
        [SerializeField] protected GameObject HeroGroup;

        private int _currentSortIndex;

        /// <summary>
        /// Static, so any code can report a chosen hero to whichever instance is enabled. Each
        /// instance subscribes in OnEnable and unsubscribes in OnDisable.
        /// </summary>
        public static Action<ProtoHero> HeroSelectAction;
        /// <summary>
        /// Cards built by the last UpdateHero, destroyed at the start of the next one.
        /// </summary>
        private readonly List<HeroCard> _cardlist = new List<HeroCard>();
        /// <summary>
        /// Starts at the enum default and is set by OnValueChange. IsCurrentType treats
        /// ArmyType.Nouse as the All tab.
        /// </summary>
        private ArmyType _currentType;

        private bool _draging;
        /// <summary>
        /// Signed sum of drag rotation, kept so HeroModelRotateBack can turn the model back.
        /// </summary>
        private float _deltaTotal;

        /// <summary>
        /// Shards whose owned count reaches the amount needed for the hero's starting star;
        /// _unablelist holds the rest.
        /// </summary>
        private readonly List<ProtoItem> _ablelist = new List<ProtoItem>();
        private readonly List<ProtoItem> _unablelist = new List<ProtoItem>();
        /// <summary>
        /// Filter and sort settings read by FilterHero, FilterFragment and SortPh. Both filters
        /// leave their lists empty when it is null.
        /// </summary>
        private HeroFilterCondition _selectCondition = new HeroFilterCondition();

        private readonly Dictionary<long, HeroCard> _cardDic = new Dictionary<long, HeroCard>();
        /// <summary>
        /// Null means nothing is chosen, which lets UpdateHero mark the first card as selected.
        /// </summary>
        private ProtoHero _selectedHero;

        /// <summary>
        /// Model-view change notifications are ignored; the list is rebuilt through RefreshList on
        /// enable, on tab change and on hero updates.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        /// <summary>
        /// Every enable subscribes and rebuilds the list, so cards pick up hero changes made while
        /// the window was hidden and unsubscribed.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.HeroUpdate += HeroUpdate;
            HeroSelectAction += OnHeroSelectAction;
            AllTog.onValueChanged += OnValueChange;
            SoldierTog.onValueChanged += OnValueChange;
            TankTog.onValueChanged += OnValueChange;
            MachineTog.onValueChanged += OnValueChange;
            PlaneTog.onValueChanged += OnValueChange;
            HeroDisplayBtn.onClick.AddListener(OnHeroDisplay);
            PointerResponser.BeginDragEvent += OnBeginDragEvent;
            PointerResponser.EndDragEvent += OnEndDragEvent;
            RefreshList();
        }

        /// <summary>
        /// Removes exactly the handlers OnEnable added, so opening and closing repeatedly never
        /// stacks duplicate subscriptions.
        /// </summary>
        private void OnDisable()
        {
            EventHelper.HeroUpdate -= HeroUpdate;
            HeroSelectAction -= OnHeroSelectAction;
            AllTog.onValueChanged -= OnValueChange;
            SoldierTog.onValueChanged -= OnValueChange;
            TankTog.onValueChanged -= OnValueChange;
            MachineTog.onValueChanged -= OnValueChange;
            PlaneTog.onValueChanged -= OnValueChange;
            HeroDisplayBtn.onClick.RemoveListener(OnHeroDisplay);
            PointerResponser.BeginDragEvent -= OnBeginDragEvent;
            PointerResponser.EndDragEvent -= OnEndDragEvent;
        }

        private void OnHeroDisplay()
        {
            // Passes the current selection, which is null until a hero has been chosen.
            CODWindowManager.Instance.Open(UiViewEnum.HeroDetailView, _selectedHero);
        }

        private void OnValueChange(bool value)
        {
            // Only a toggle turning on drives a refresh; a toggle turning off is ignored.
            if (!value)
            {
                return;
            }

            // The checks run in order, so if several toggles were on, the last match (Plane) wins.
            if (AllTog.IsOn)
            {
                _currentType = ArmyType.Nouse;
            }

            if (SoldierTog.IsOn)
            {
                _currentType = ArmyType.Infantry;
            }

            if (TankTog.IsOn)
            {
                _currentType = ArmyType.Tank;
            }

            if (MachineTog.IsOn)
            {
                _currentType = ArmyType.Missile;
            }

            if (PlaneTog.IsOn)
            {
                _currentType = ArmyType.Helicopter;
            }
            // Clearing the selection lets UpdateHero mark the first card of the new tab.
            _selectedHero = null;
            RefreshList();
        }

        private void OnHeroSelectAction(ProtoHero ph)
        {
            if (ph == null)
            {
                return;
            }
            _selectedHero = ph;
            // The model name comes from the hero's config row, looked up by TypeId.
            HeroList heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            InitHeroDisplayCamera(heroData.ModelName);
        }

        private void HeroUpdate()
        {
            // Keeps _selectedHero, so after an update no card is auto-selected.
            RefreshList();
        }

        protected void Update()
        {
            if (_draging)
            {
                // Horizontal mouse movement this frame. For example, axis 0.5 with RotateSpeed 10
                // turns the slot by -5 degrees and adds 5 to _deltaTotal.
                var axis = Input.GetAxis("Mouse X");
                _modelUnit.ModelSlot.Rotate(Vector3.up, -axis * RotateSpeed);
                _deltaTotal += axis * RotateSpeed;
            }
        }

        private void OnEndDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            // Ignores drags reported by any other responder.
            if (arg1 == PointerResponser)
            {
                _draging = false;
            }
        }

        private void OnBeginDragEvent(PointerResponser arg1, PointerEventData arg2)
        {
            if (arg1 == PointerResponser)
            {
                _draging = true;
            }
        }

        private void InitHeroDisplayCamera(string modelName)
        {
            // Built once; later selections only swap the model on the same unit.
            if (null == _modelUnit)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(HeroDisplayImg, null, string.Empty, false);
            }
            _modelUnit.UpdateModel(modelName, UIModelType.Hero);
        }

        private void HeroModelRotateBack()
        {
            // Turns by _deltaTotal, which carries the opposite sign of the per-frame drag
            // rotations, then clears it so a second call does nothing.
            _modelUnit.ModelSlot.Rotate(_modelUnit.ModelSlot.up, _deltaTotal);
            _deltaTotal = 0;
        }

        private void ReleaseHeroDisplayRenderTexture()
        {
            // Skips the release when no display unit has been created.
            if (_modelUnit)
            {
                _modelUnit.ReleaseDisplayRenderTexture();
            }
        }

        #region Mono

        private void Start()
	    {
            // Subscribed once here rather than in OnEnable, so OnDisable never removes it.
            BackBtn.onValueChanged += OnBackClick;
            BackBtn.tag = "BackBtn";
            // Tab labels are looked up by localization key.
            AllTog.SetText(LangUtil.GetString("UI_Bag_Tab_All"));
            SoldierTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Soldier"));
            TankTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Tank"));
            MachineTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Mecha"));
            PlaneTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Plane"));
        }

        private void OnBackClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="phlist"></param>
        private void FilterHero(RepeatedField<ProtoHero> phlist)
        {
            //选中英雄数据
            PlayerModel.PlayerData.CurrentHeroList.Clear();
            {//过滤
                // Each early return leaves CurrentHeroList empty, since it was cleared above.
                if (_selectCondition == null)
                {
                    return;
                }
                if (!_selectCondition.isShowHero)
                {
                    return;
                }
                // With neither select-all nor changed conditions, no hero is listed.
                if (!_selectCondition.selectAll && !_selectCondition.IsDirtySelectAll)
                {
                    return;
                }
                //筛选条件界面没改变，并且初始话的时候是全选的状态，走这段特殊的逻辑，因为initSelectCondition没法得到ALL值，不得不加入这个特殊的判断
                if (_selectCondition.selectAll && !_selectCondition.IsDirtySelectAll)
                {
                    // Select-all with unchanged conditions: every hero of the tab's army type that
                    // has a config entry is listed, ignoring star and weapon filters.
                    foreach (var ph in phlist)
                    {
                        var heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
                        if (heroData == null || !IsCurrentType(heroData))
                        {
                            continue;
                        }

                        PlayerModel.PlayerData.CurrentHeroList.Add(ph.KeyId);
                    }

                    return;
                }

                // Changed conditions: a hero must match one of the chosen stars, then the tab's
                // type, then share at least one weapon type with the chosen list.
                var list = new List<ProtoHero>();
                foreach (var ph in phlist)
                {
                    if (_selectCondition.starList.Any(v => ph.Star == v))
                    {
                        list.Add(ph);
                    }
                }
                foreach (var ph in list)
                {
                    var heroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
                    if (heroData == null || !IsCurrentType(heroData))
                    {
                        continue;
                    }
                    // The break stops at the first matching weapon type, so a hero's key id is
                    // added only once.
                    foreach (var weaponType in heroData.WeaponType)
                    {
                        if (_selectCondition.weaponTypeList.Any(v => weaponType == (int)v))
                        {
                            PlayerModel.PlayerData.CurrentHeroList.Add(ph.KeyId);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whether the hero is of the chosen tab's army type; the All tab takes every hero. ArmsType
        /// pairs fold onto one army type: 1 and 2 give 1, 3 and 4 give 2, and so on.
        /// </summary>
        private bool IsCurrentType(HeroList heroData)
        {
            // For example, ArmsType 5 gives 5 / 2 + 5 % 2 = 2 + 1 = 3, which matches an army type
            // whose value is 3.
            return _currentType == ArmyType.Nouse || heroData.ArmsType / 2 + heroData.ArmsType % 2 == (int)_currentType;
        }

        /// <summary>
        /// 按照排序规则排序英雄
        /// </summary>
        private int SortPh(long id1, long id2)
        {
            // Compares key ids, since CurrentHeroList holds ids. Ids with no hero in player data
            // sort first.
            var ph1 = PlayerModel.PlayerData.GetHeroDataByKeyId(id1);
            var ph2 = PlayerModel.PlayerData.GetHeroDataByKeyId(id2);
            // With no order rule every pair compares equal. List.Sort is not stable, so the
            // existing order is not guaranteed.
            if (_selectCondition.orderList.Count == 0)
            {
                return 0;
            }

            if (ph1 == null)
            {
                if (ph2 == null)
                {
                    return 0;
                }

                return -1;
            }
            if (ph2 == null)
            {
                return 1;
            }

            // Only the first rule is used. Positive 1, 2 and 3 sort level, star or rarity
            // ascending; the negative value sorts the same key descending. For example, with -1,
            // levels 10 and 7 give -1, so level 10 comes first.
            var orderType = _selectCondition.orderList[0];

            var heroData1 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph1.TypeId);

            var heroData2 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph2.TypeId);
            //优先按照选择的排序规则排序
            switch (orderType)
            {
                case 1:
                    {
                        if (ph1.Level < ph2.Level)
                        {
                            return -1;
                        }

                        if (ph1.Level > ph2.Level)
                        {
                            return 1;
                        }

                        break;
                    }
                case -1:
                    {
                        if (ph1.Level > ph2.Level)
                        {
                            return -1;
                        }

                        if (ph1.Level < ph2.Level)
                        {
                            return 1;
                        }

                        break;
                    }
                case 2:
                    {
                        if (ph1.Star < ph2.Star)
                        {
                            return -1;
                        }

                        if (ph1.Star > ph2.Star)
                        {
                            return 1;
                        }

                        break;
                    }
                case -2:
                    {
                        if (ph1.Star > ph2.Star)
                        {
                            return -1;
                        }

                        if (ph1.Star < ph2.Star)
                        {
                            return 1;
                        }

                        break;
                    }
                case 3:
                    {
                        if (heroData1.Rare < heroData2.Rare)
                        {
                            return -1;
                        }

                        if (heroData1.Rare > heroData2.Rare)
                        {
                            return 1;
                        }

                        break;
                    }
                case -3:
                    {
                        if (heroData1.Rare > heroData2.Rare)
                        {
                            return -1;
                        }

                        if (heroData1.Rare < heroData2.Rare)
                        {
                            return 1;
                        }

                        break;
                    }
            }

            // Ties on the chosen key, or an unknown rule value, fall back to the config Sort
            // field, larger first.
            var hd1 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph1.TypeId);
            var hd2 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph2.TypeId);

            if (hd1.Sort > hd2.Sort)
            {
                return -1;
            }

            if (hd1.Sort < hd2.Sort)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// 过滤碎片
        /// </summary>
        private void FilterFragment(RepeatedField<ProtoHero> phlist)
        {
            // Cleared before any early return, so a null or hide-fragment condition shows no
            // shards.
            _ablelist.Clear();
            _unablelist.Clear();
            if (_selectCondition == null)
            {
                return;
            }
            if (!_selectCondition.isShowFragment)
            {
                return;
            }
            var items = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem);
            //总模型碎片
            var wantedItems = new List<ProtoItem>();
            // Keeps only shard items whose Param1, a hero type id, matches no hero the player
            // owns.
            foreach (var item in items)
            {
                var had = false;
                foreach (var ph in phlist)
                {
                    var iData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (ph.TypeId == iData.Param1)
                    {
                        had = true;
                        break;
                    }
                }

                if (!had)
                {
                    wantedItems.Add(item);
                }
            }

            // Each shard is typed by its hero. It is ready when its count reaches GetNeed of the
            // star row at that hero's StarMin: with a need of 30, count 30 is ready and 29 is not.
            foreach (var item in wantedItems)
            {
                var data = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                var hd = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(data.Param1);
                if (!IsCurrentType(hd))
                {
                    continue;
                }
                var sa = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(hd.StarMin);
                if (item.Count >= sa.GetNeed)
                {
                    _ablelist.Add(item);
                }
                else
                {
                    _unablelist.Add(item);
                }
            }
        }

        private void RefreshList()
        {
            // Both filters see the full hero list. UpdateHero must run after them because it reads
            // their output.
            var heros = PlayerModel.PlayerData.HeroData;
            FilterHero(heros);
            FilterFragment(heros);
            UpdateHero();
        }

        private void UpdateHero()
        {
            // Sorts the shared list in place, so other readers of CurrentHeroList see this order.
            PlayerModel.PlayerData.CurrentHeroList.Sort(SortPh);
            foreach (var i in _cardlist)
            {
                // Old cards are replaced, not reused. Destroy takes effect at the end of the
                // frame, so they linger until then.
                Destroy(i.gameObject);
            }
            _cardlist.Clear();

            var sumCount = PlayerModel.PlayerData.CurrentHeroList.Count + _ablelist.Count + _unablelist.Count;
            var selectedFlag = false;
            // Owned heroes come first, then ready shards, then the rest, each card added after the
            // previous one.
            for (var i = 0; i < PlayerModel.PlayerData.CurrentHeroList.Count; ++i)
            {
                var hc = Utility.AddChildAsLastSibling<HeroCard>(Card, Contents);
                hc.SetData(PlayerModel.PlayerData.GetHeroDataByKeyId(PlayerModel.PlayerData.CurrentHeroList[i]));
                _cardlist.Add(hc);
                // When nothing is selected, only the first card overall is marked; selectedFlag
                // stops the first card of each later loop.
                if (!selectedFlag && _selectedHero == null && i == 0)
                {
                    selectedFlag = true;
                    hc.SetSelected();
                }
            }

            for (var i = 0; i < _ablelist.Count; ++i)
            {
                var hc = Utility.AddChildAsLastSibling<HeroCard>(Card, Contents);
                hc.SetData(_ablelist[i]);
                _cardlist.Add(hc);
                if (!selectedFlag && _selectedHero == null && i == 0)
                {
                    selectedFlag = true;
                    hc.SetSelected();
                }
            }

            for (var i = 0; i < _unablelist.Count; ++i)
            {
                var hc = Utility.AddChildAsLastSibling<HeroCard>(Card, Contents);
                hc.SetData(_unablelist[i]);
                _cardlist.Add(hc);
                if (!selectedFlag && _selectedHero == null && i == 0)
                {
                    selectedFlag = true;
                    hc.SetSelected();
                }
            }
            // The 3D group is shown only when at least one owned hero is listed; shards alone hide
            // it.
            HeroGroup.SetActive(PlayerModel.PlayerData.CurrentHeroList.Count>0);
        }

        #endregion Mono
    }
}
