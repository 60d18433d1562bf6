/*
 * Drives the hero screen: on Start it loads the hero 3D scene additively, then builds a scrolling
 * list of hero cards and hero-shard cards and shows the selected hero's model, info and red point.
 * Refresh takes the hero list from the model view, FilterHero and FilterFragment apply the current
 * filter condition, and UpdateHero sorts the keys with SortPh and rebuilds every card. A selection
 * arrives through the static HeroSelectAction, and OnHeroSelectAction keeps it in _selectedHero
 * for later rebuilds and for the detail button. OnDestroy undoes the scene swap by restoring the
 * previously active scene and unloading the hero scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using HeroFilterCondition = Assets.CustomAssets.Scripts.Model.HeroFilterCondition;
using LangUtil = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroView : Assets.CustomAssets.Scripts.Foundation.ModelView.Window<Assets.CustomAssets.Scripts.ModelView.Ui.HeroModelView>
    {
        /// <summary>
        /// Static, so all instances share it; a view reacts only while enabled, between the
        /// subscribe in OnEnable and the unsubscribe in OnDisable.
        /// </summary>
        public static System.Action<ProtoHero> HeroSelectAction;
        [SerializeField] protected Assets.CustomAssets.Scripts.Foundation.Components.CodOriginalButton DetailNewBtn;
        [SerializeField] protected Assets.CustomAssets.Scripts.Foundation.Components.CodButton BackBtn;
        [SerializeField] protected Button HeroBtn;
        [SerializeField] protected Button RecruitBtn;
        [SerializeField] protected Button BagBtn;


        /// <summary>
        /// 左侧按钮选中红色外框
        /// </summary>
        [SerializeField] protected GameObject HeroBtnIsOn;
        [SerializeField] protected GameObject RecruitBtnIsOn;
        [SerializeField] protected GameObject BagBtnIsOn;

        /// <summary>
        /// UI展示面板（英雄、招募、包）
        /// </summary>
        [SerializeField] protected GameObject HeroBoard;
        [SerializeField] protected GameObject RecruitBoard;
        [SerializeField] protected GameObject BagBoard;

        [SerializeField] protected HeroCard Card;
        [SerializeField] protected Transform Contents;
        [SerializeField] protected GameObject HeroGroup;

        [SerializeField] protected HeroInfoRect InfoRect;
        [SerializeField] protected RawImage HeroDisplayImg;
        [SerializeField] protected GameObject RemindMiniPackBoard;

        /// <summary>
        /// Last hero passed to OnHeroSelectAction. It is null until the first selection and
        /// survives card rebuilds, so the same hero stays highlighted and the detail window opens
        /// for it.
        /// </summary>
        private ProtoHero _selectedHero;
        private RepeatedField<ProtoHero> _protoHeroes;
        private List<long> _currentHeroList;

        /// <summary>
        /// Cards instantiated by UpdateHero; each rebuild destroys and clears them before creating
        /// new ones.
        /// </summary>
        private readonly List<HeroCard> _cardlist = new List<HeroCard>();
        private ArmyType _currentType;
        /// <summary>
        /// Scene that was active before the hero scene loaded; OnDestroy makes it active again.
        /// </summary>
        private Scene _lastActiveScene;
        private HeroFilterCondition _selectCondition = new HeroFilterCondition();

        /// <summary>
        /// Shard items for heroes the player does not own, split by FilterFragment into those with
        /// enough shards for the hero's starting star and those without; UpdateHero lists able ones
        /// before unable ones.
        /// </summary>
        private readonly List<ProtoItem> _ablelist = new List<ProtoItem>();
        private readonly List<ProtoItem> _unablelist = new List<ProtoItem>();

        /// <summary>
        /// Runs when model data changes: takes fresh hero data from the model view, reapplies both
        /// filters, rebuilds the cards and re-evaluates the red point.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            _protoHeroes = ModelView.ProtoHeroes;
            _currentHeroList = ModelView.CurrentHeroList;
            RefreshHeroList();
            RefreshRedPoint();
        }

        protected void Start()
        {
            // Captured before the additive load, which later makes the hero scene active, so
            // OnDestroy can hand activation back.
            _lastActiveScene = SceneManager.GetActiveScene();
            HeroDisplayImg.gameObject.SetActive(false);
            // Android back stays disabled while the hero scene loads; LoadSceneComplete turns it
            // back on.
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.View.UiManager.WinEventManager>.Instance.AndroidBackActive = false;
            // Additive, so the UI scene stays loaded; LoadSceneComplete runs once loading
            // finishes.
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.Foundation.Utils.SceneLoadManager>.Instance.LoadAsyncScene("heroscenc", LoadSceneMode.Additive, LoadSceneComplete);
        }

        private void OnDestroy()
        {
            // Unity's overloaded bool check skips components that are already destroyed during
            // teardown.
            if (BackBtn)
            {
                BackBtn.interactable = false;
            }

            if (HeroDisplayImg)
            {
                HeroDisplayImg.gameObject.SetActive(false);
            }

            // The active scene is restored before the unload, because LoadSceneComplete made the
            // hero scene active.
            SceneManager.SetActiveScene(_lastActiveScene);
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.Foundation.Utils.SceneLoadManager>.Instance.UnloadSceneAsync("heroscenc");
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.View.UiManager.WinEventManager>.Instance.AndroidBackActive = true;
        }

        protected void OnEnable()
        {
            BackBtn.onValueChanged += this.OnBackBtnClick;
            BackBtn.tag = "BackBtn";
            HeroSelectAction += this.OnHeroSelectAction;
            HeroBtn.onClick.AddListener(this.OnHeroBtnClick);
            RecruitBtn.onClick.AddListener(this.OnRecuitBtnClick);
            BagBtn.onClick.AddListener(this.OnBagBtnClick);
            DetailNewBtn.onClick.AddListener(this.OnDetailBtnClick);

            if (HeroBtnIsOn != null)
            {
                HeroBtnIsOn.SetActive(true);
            }
            // If Refresh has not yet supplied heroes, _protoHeroes is null and UpdateHero returns
            // without building cards.
            UpdateHero();
        }

        protected void OnDisable()
        {
            BackBtn.onValueChanged -= this.OnBackBtnClick;
            HeroSelectAction -= this.OnHeroSelectAction;
            HeroBtn.onClick.RemoveListener(this.OnHeroBtnClick);
            RecruitBtn.onClick.RemoveListener(this.OnRecuitBtnClick);
            BagBtn.onClick.RemoveListener(this.OnBagBtnClick);
            DetailNewBtn.onClick.RemoveListener(this.OnDetailBtnClick);
        }




        private void LoadSceneComplete()
        {
            // Unity places newly instantiated objects in the active scene and uses that scene's
            // lighting settings.
            SceneManager.SetActiveScene(SceneManager.GetSceneByName("heroscenc"));
            Utility.SafePostEvent(Assets.CustomAssets.Scripts.View.Components.ViewEventHelper.SetCameraPositionEvent, "in");
            // Re-shows a hero selected before loading finished; on a fresh open _selectedHero is
            // still null and the call returns at once.
            OnHeroSelectAction(_selectedHero);
            // The render image stays hidden until the scene and camera are in place.
            HeroDisplayImg.gameObject.SetActive(true);
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.View.UiManager.WinEventManager>.Instance.AndroidBackActive = true;
        }

        private void OnBackBtnClick()
        {
            Close(Assets.CustomAssets.Scripts.Foundation.UI.WindowAni.CloseAniNone, null);
        }

        private void OnDetailBtnClick()
        {
            Assets.CustomAssets.Scripts.View.UiManager.CODWindowManager.Instance.Open(Assets.CustomAssets.Scripts.View.UiManager.UiViewEnum.HeroDetailNewView, _selectedHero, Assets.CustomAssets.Scripts.Foundation.UI.WindowLayer.Window, Assets.CustomAssets.Scripts.Foundation.UI.WindowAni.DefaultOpen, true);
        }

        private void OnHeroBtnClick()
        {
            // Rebuilds only when switching back from a hidden board; clicking the tab that is
            // already shown just resets the panels and highlight frames.
            if (!HeroBoard.activeSelf)
            {
                RefreshHeroList();
            }
            HeroBoard.SetActive(true);
            RecruitBoard.SetActive(false);
            BagBoard.SetActive(false);

            HeroBtnIsOn.SetActive(true);
            RecruitBtnIsOn.SetActive(false);
            BagBtnIsOn.SetActive(false);
        }

        private void OnBagBtnClick()
        {
            // Only shows a floating "unavailable" tip; the boards and highlight frames are not
            // switched.
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.Model.Tip.MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
        }

        private void OnRecuitBtnClick()
        {
            Assets.CustomAssets.Scripts.Foundation.Common.Singleton<Assets.CustomAssets.Scripts.Model.Tip.MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
        }

        private void OnHeroSelectAction(ProtoHero ph)
        {
            // A null selection is ignored, so the previous hero stays shown.
            if (ph == null)
            {
                return;
            }
            _selectedHero = ph;
            // Configuration is looked up by TypeId, while owned heroes are keyed by KeyId in the
            // hero lists.
            HeroList hero = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph.TypeId);
            InitHeroDisplayCamera(hero.ModelName);
            InfoRect.SetData(ph);
            RefreshRedPoint();
            // When the model asset is missing the reminder board is shown, and it is hidden again
            // once a hero whose model exists is selected.
            if (!COD.AssetBundles.CODAssetManager.ExistAsset(hero.ModelName))
            {
                RemindMiniPackBoard.SetActive(true);
            }
            else
            {
                RemindMiniPackBoard.SetActive(false);
            }
        }

        private void InitHeroDisplayCamera(string modelName)
        {
            // Whichever listener handles this event creates the model and draws it into
            // HeroDisplayImg.
            Utility.SafePostEvent(Assets.CustomAssets.Scripts.View.Components.ViewEventHelper.CreateHeroModelEvent, modelName, HeroDisplayImg);
        }

        /// <summary>
        /// Order matters: both filters must fill their lists before UpdateHero reads them.
        /// </summary>
        private void RefreshHeroList()
        {
            FilterHero(_protoHeroes);
            FilterFragment(_protoHeroes);
            UpdateHero();
        }

        private void FilterHero(RepeatedField<ProtoHero> phlist)
        {
            // The list is cleared first, so every early return below leaves it empty.
            Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.CurrentHeroList.Clear();
            if (_selectCondition == null)
            {
                return;
            }

            if (!_selectCondition.isShowHero)
            {
                return;
            }

            // With select-all off and no pending change to the filter, no heroes are listed.
            if (!_selectCondition.selectAll && !_selectCondition.IsDirtySelectAll)
            {
                return;
            }

            // Select-all with no pending change lists every hero that has configuration, without
            // star or weapon filtering.
            if (_selectCondition.selectAll && !_selectCondition.IsDirtySelectAll)
            {
                foreach (ProtoHero ph in phlist)
                {
                    HeroList hero = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph.TypeId);
                    if (hero == null)
                    {
                        continue;
                    }
                    Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.CurrentHeroList.Add(ph.KeyId);
                }
                return;
            }

            // Any other state keeps a hero only if its star is in starList and one of its
            // configured weapon types is in weaponTypeList; e.g. starList {3,4} with a star-4 hero
            // of weapon types [2,5] and 5 in weaponTypeList adds that hero.
            var starList = new List<ProtoHero>();
            foreach (var ph in phlist)
            {
                if (_selectCondition.starList.Any(v => ph.Star == v))
                {
                    starList.Add(ph);
                }
            }

            foreach (var ph in starList)
            {
                HeroList hero = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph.TypeId);
                if (hero == null)
                {
                    continue;
                }
                foreach (var i in hero.WeaponType)
                {
                    if (_selectCondition.weaponTypeList.Any(v => i == (int)v))
                    {
                        Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.CurrentHeroList.Add(ph.KeyId);
                        // Break stops a hero that has several matching weapon types from being
                        // added more than once.
                        break;
                    }
                }
            }
        }

        private void FilterFragment(RepeatedField<ProtoHero> phlist)
        {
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


            var itemlist = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem);
            var item = new List<ProtoItem>();
            // A shard counts as owned when its item's Param1 equals the TypeId of any hero in
            // phlist; only shards for unowned heroes go on to the split below.
            foreach (var v in itemlist)
            {
                var contain = false;
                foreach (var ph in phlist)
                {
                    Item itemdata = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsItem>().GetItemById(v.ItemId);
                    if (ph.TypeId == itemdata.Param1)
                    {
                        contain = true;
                        break;
                    }
                }

                if (contain == false)
                {
                    item.Add(v);
                }
            }

            foreach (var hero in item)
            {
                Item itemdata = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsItem>().GetItemById(hero.ItemId);
                HeroList heroData = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(itemdata.Param1);
                var starAttribute = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsStarAttribute>().GetItemById(heroData.StarMin);
                // Shards are enough once Count reaches the need for the hero's minimum star; with
                // GetNeed 30, a count of 30 goes to _ablelist and 29 to _unablelist.
                if (hero.Count >= starAttribute.GetNeed)
                {
                    _ablelist.Add(hero);
                }
                else
                {
                    _unablelist.Add(hero);
                }
            }
        }

        /// <summary>
        /// Comparer for List.Sort over hero KeyIds; a negative result puts id1 first.
        /// </summary>
        private int SortPh(long id1, long id2)
        {
            var ph1 = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetHeroDataByKeyId(id1);
            var ph2 = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetHeroDataByKeyId(id2);

            // With no order chosen every pair compares equal, and because List.Sort is not stable
            // the input order is not guaranteed to be kept.
            if (_selectCondition.orderList.Count == 0)
            {
                return 0;
            }

            // Keys without hero data sort before keys that have data.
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
            // Only the first order entry is used. Positive codes sort ascending and negative ones
            // descending: 1/-1 by level, 2/-2 by star, 3/-3 by configured rarity. For -1 with
            // levels 10 and 5, the level-10 hero returns -1 and goes first.
            var orderType = _selectCondition.orderList[0];
            HeroList hd1 = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph1.TypeId);
            HeroList hd2 = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph2.TypeId);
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
                        if (hd1.Rare < hd2.Rare)
                        {
                            return -1;
                        }
                        if (hd1.Rare > hd2.Rare)
                        {
                            return 1;
                        }
                        break;
                    }
                case -3:
                    {
                        if (hd1.Rare > hd2.Rare)
                        {
                            return -1;
                        }
                        if (hd1.Rare < hd2.Rare)
                        {
                            return 1;
                        }
                        break;
                    }
            }

            // Ties, and order codes not handled above, fall back to the configured Sort value,
            // with the larger value first.
            var data1 = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph1.TypeId);
            var data2 = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(ph2.TypeId);
            if (data1.Sort > data2.Sort)
            {
                return -1;
            }

            if (data1.Sort < data2.Sort)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Rebuilds the card list in three blocks: owned heroes ordered by SortPh, then able
        /// shards, then unable shards.
        /// </summary>
        private void UpdateHero()
        {
            // With no heroes the method returns before destroying anything, so existing cards stay
            // as they are and no shard cards are built.
            if (_protoHeroes == null || _protoHeroes.Count == 0)
            {
                return;
            }

            _currentHeroList.Sort(SortPh);

            foreach (var hc in _cardlist)
            {
                Object.Destroy(hc.gameObject);
            }

            _cardlist.Clear();
            // Set once a default selection is made, so with no selected hero only the very first
            // card across all three blocks is selected.
            var first = false;
            for (var i = 0; i < _currentHeroList.Count; i++)
            {
                HeroCard hc = Utility.AddChildAsLastSibling(Card, Contents);
                hc.SetData(Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.GetHeroDataByKeyId(_currentHeroList[i]), true);
                _cardlist.Add(hc);
                if (!first && _selectedHero == null && i == 0)
                {
                    first = true;
                    hc.SetSelected();
                }
                // The match is by TypeId, so every owned card of the selected hero's type is
                // highlighted.
                if (hc.GetData().TypeId == _selectedHero.TypeId)
                {
                    first = true;
                    hc.SetSelected();
                }
            }

            for (var i = 0; i < _ablelist.Count; i++)
            {
                HeroCard hc = Utility.AddChildAsLastSibling(Card, Contents);
                hc.SetData(_ablelist[i]);
                _cardlist.Add(hc);
                if (!first && _selectedHero == null && i == 0)
                {
                    first = true;
                    hc.SetSelected();
                }
            }

            for (var i = 0; i < _unablelist.Count; i++)
            {
                HeroCard hc = Utility.AddChildAsLastSibling(Card, Contents);
                hc.SetData(_unablelist[i]);
                _cardlist.Add(hc);
                if (!first && _selectedHero == null && i == 0)
                {
                    first = true;
                    hc.SetSelected();
                }
            }
            // Only owned heroes decide whether the hero group is shown; shard cards do not count.
            HeroGroup.SetActive(_currentHeroList.Count > 0);
        }

        /// <summary>
        /// 英雄相关红点功能，上阵英雄的升级、突破
        /// </summary>
        private void RefreshRedPoint()
        {
            Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData playerData = Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData;
            // The checks short-circuit, so the first true result lights the red point on the
            // detail button.
            if (Assets.CustomAssets.Scripts.Model.ClientSync.Manager.HeroManager.CheckHeroCanPromote(playerData, _selectedHero) ||
                Assets.CustomAssets.Scripts.Model.ClientSync.Manager.HeroManager.CheckHeroCanUpgrade(playerData, _selectedHero) ||
                Assets.CustomAssets.Scripts.Model.ClientSync.Manager.HeroManager.GetHeroTalentCanStudy(playerData, _selectedHero))
            {
                DetailNewBtn.SetRedPoint(true);
            }
            else
            {
                DetailNewBtn.SetRedPoint(false);
            }
        }
    }
}
