/*
 * Drives the screen where the player picks heroes to send on one commission task and then starts
 * it. A scrollable list of assignable heroes is rebuilt on each weapon-type filter change. Picks
 * from that list go into a selection stored in PlayerModel.PlayerData. After every add or remove,
 * the fixed slot cells, the success rate and the two condition toggles are recomputed from that
 * shared selection. Static events subscribed in OnEnable bring in picks, removals, and item and
 * resource changes from other views. Start sends the slot heroes to the server, and Back clears
 * the stored selection.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView
{
    public class CommanderTaskHeroSelectView : Window<CommanderTaskHeroSelectModelView>
    {
        #region =========== member field ===========

        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Text TaskNameTxt;

        [SerializeField]
        protected Text SuccessRateTxt;

        [SerializeField]
        protected Button StartBtn;

        [SerializeField]
        protected CodToggle HeroQualityBtn;

        [SerializeField]
        protected CodToggle HeroStarBtn;

        [SerializeField]
        protected Text HeroQualityTxt;

        [SerializeField]
        protected Text HeroStarTxt;

        /// <summary>
        /// Fixed assignment slots; slot i shows the i-th selected hero id together with the i-th
        /// army type required by the task.
        /// </summary>
        [SerializeField]
        protected CommisionHeroRect[] HeroCells;

        public CodToggle[] Toggle_GunTypes;

        [SerializeField]
        protected ScrollRect HeroBox;

        [SerializeField]
        protected PvpHeroRect HeroCell;

        [SerializeField]
        protected Text FreshItemNumTxt;

        [SerializeField]
        protected Text GlodTxt;

        /// <summary>
        /// Rows currently instantiated under HeroBox.content; RefleshHeroListData destroys and
        /// refills them.
        /// </summary>
        private readonly List<PvpHeroRect> _herolist = new List<PvpHeroRect>();

        /// <summary>
        /// Active weapon filter; WeaponListType.All shows every assignable hero without checking
        /// weapon types.
        /// </summary>
        private WeaponListType _currentGunType;

        #endregion


        #region =========== method ===========

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateItemAndGlod();
        }

        private void Start()
        {
            // Task config looked up by the commission's ConfId; only its name is used here.
            var gdsData = GdsManager.Instance.GetGds<GdsCommissionCondition>().GetItemById(ModelView.CurrentData.ConfId);
            TaskNameTxt.text = LangUtil.GetString(gdsData.Name);
            _currentGunType = WeaponListType.All;

            // The list is built before the slots, and the slot update ends by re-marking list rows
            // as selected, so both agree on first show.
            RefleshHeroListData();
            UpdateAssignHeroCell();

            BackBtn.onClick.AddListener(OnBackClick);
            StartBtn.onClick.AddListener(OnStartClick);
            foreach (var toggle in Toggle_GunTypes)
            {
                toggle.AddListener(OnToggleChange);
            }
        }

        private void OnEnable()
        {
            // Static events: each handler added here is removed in OnDisable, so a hidden or
            // destroyed view stops reacting.
            HeroSelectView.HeroSelectAction += OnHeroSelectAction;
            EventHelper.OnRemoveSelectHeroEvent += OnRemoveSelectHero;
            EventHelper.ItemUpdate += UpdateItemAndGlod;
            EventHelper.ResourceUpdate += UpdateResource;

            CommanderHeroCell.OnCellHeroWeaponTypetAction += OnCellClickWeaponType;
        }


        private void OnDisable()
        {
            HeroSelectView.HeroSelectAction -= OnHeroSelectAction;
            EventHelper.OnRemoveSelectHeroEvent -= OnRemoveSelectHero;
            EventHelper.ItemUpdate -= UpdateItemAndGlod;
            EventHelper.ResourceUpdate -= UpdateResource;
            CommanderHeroCell.OnCellHeroWeaponTypetAction -= OnCellClickWeaponType;
        }

        private void OnCellClickWeaponType(WeaponListType type)
        {
            // Sets the filter from a slot's weapon type and lights toggle i only when the type's
            // integer value equals i + 1. For example, value 3 turns on toggle 2 and turns off the
            // rest, and then the list is rebuilt.
            _currentGunType = type;
            for (int i = 0; i < Toggle_GunTypes.Length; i++)
            {
                var toggle = Toggle_GunTypes[i];
                toggle.IsOn = (int) _currentGunType == i + 1;
            }

            RefleshHeroListData();
        }

        private void UpdateResource(PushResourceType obj)
        {
            UpdateItemAndGlod();
        }

        private void UpdateItemAndGlod()
        {
            // Shows the held count of item config 7401 next to the player's CODPoint balance.
            var num = PlayerModel.PlayerData.GetItemNumByCgfId(7401);
            FreshItemNumTxt.text = num.ToString();
            GlodTxt.text = PlayerModel.PlayerData.CODPoint.ToString();
        }

        private void OnRemoveSelectHero(long heroId)
        {
            // Selection changes go through PlayerData first, so the slots, the list marks and the
            // rate all read the same state.
            PlayerModel.PlayerData.RemoveSelectAssignHero(heroId);
            UpdateAssignHeroCell();
        }

        private void OnHeroSelectAction(ProtoHero ph)
        {
            PlayerModel.PlayerData.AddSelectAssignHero(ph.KeyId);
            UpdateAssignHeroCell();
        }

        private void UpdateAssignHeroCell()
        {
            var arrHeroIds = PlayerModel.PlayerData.GetSelectAssignHeros();
            int length = HeroCells.Length;
            int selectedCount = 0;
            for (int i = 0; i < length; i++)
            {
                // Slots past the selection get hero id 0 and ArmyType.Nouse, and an id of 0 is not
                // counted. For example, with 3 slots and 2 picks, slot 2 gets id 0.
                long heroId = 0;
                ArmyType armyType = ArmyType.Nouse;
                if (arrHeroIds.Count > i)
                {
                    heroId = arrHeroIds[i];
                    if (heroId != 0) selectedCount++;
                }

                if (ModelView.CurrentData.HeroArmyType.Count > i)
                {
                    armyType = ModelView.CurrentData.HeroArmyType[i];
                }

                HeroCells[i].SetData(PlayerModel.PlayerData.GetHeroDataByKeyId(heroId), armyType);
            }

            // Start is usable only when at least one slot holds a nonzero hero id.
            StartBtn.interactable = selectedCount > 0;
            UpdateAssignStatus();

            UpdateNeedConfidition();
        }

        /// <summary>
        /// 更新当前列表是否被禁用了
        /// </summary>
        private void UpdateAssignStatus()
        {
            // Rows with no hero data are always shown unselected.
            foreach (var cell in _herolist)
            {
                if (cell.GetData() != null)
                {
                    bool b = PlayerModel.PlayerData.CheckAssignHero(cell.GetData().KeyId);
                    cell.SetSelect(b);
                }
                else
                {
                    cell.SetSelect(false);
                }
            }
        }

        private void UpdateNeedConfidition()
        {
            // Reads three config rows: the quality rule by HeroQualityCfId, the base rate by the
            // task's Quality, and the star rule by HeroStarCfId.
            var gdsQualityData = GdsManager.Instance.GetGds<GdsCommissionHeroQuality>().GetItemById(ModelView.CurrentData.HeroQualityCfId);
            var gdsRateData = GdsManager.Instance.GetGds<GdsCommissionTimes>().GetItemById(ModelView.CurrentData.Quality);
            var gdsStarData = GdsManager.Instance.GetGds<GdsCommissionHeroStar>().GetItemById(ModelView.CurrentData.HeroStarCfId);

            int qualityCondition = 0;
            int starCondition = 0;
            int gunTypeCondition = 0;
            var arrHeroIds = PlayerModel.PlayerData.GetSelectAssignHeros();
            for (int i = 0, length = arrHeroIds.Count; i < length; i++)
            {
                var heroId = arrHeroIds[i];
                var heroData = PlayerModel.PlayerData.GetHeroDataByKeyId(heroId);
                // Selected ids with no hero data are skipped and count toward neither condition.
                if (heroData == null) continue;
                var gdsHeroData = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroData.TypeId);
                if (gdsHeroData != null && gdsHeroData.Rare >= gdsQualityData.HeroQuality)
                {
                    qualityCondition++;
                }

                if (heroData.Star >= gdsStarData.HeroStar)
                {
                    starCondition++;
                }
            }

            // Each toggle turns on when enough selected heroes meet its threshold. For example,
            // HeroCount 2 needs two heroes at or above the required rarity or star.
            HeroQualityBtn.IsOn = qualityCondition >= gdsQualityData.HeroCount;
            HeroStarBtn.IsOn = starCondition >= gdsStarData.HeroCount;

            int rate = gdsRateData.Rate;
            if (gunTypeCondition >= 3)
            {
                rate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(1).Rate;
            }

            // The base rate gets the config bonus for each met condition and is then capped at
            // 100. For example, base 60 with bonuses 20 and 30 gives 110, which is shown as 100%.
            if (HeroQualityBtn.IsOn) rate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(2).Rate;
            if (HeroStarBtn.IsOn) rate += GdsManager.Instance.GetGds<GdsCommissionRate>().GetItemById(3).Rate;

            rate = Math.Min(100, rate);
            SuccessRateTxt.text = string.Format("{0}%", rate);

            // Falls back to the task's Quality number when HeroQuality is outside 1 to 4;
            // otherwise it shows a colored, localized rarity name.
            string RareShow = ModelView.CurrentData.Quality.ToString();
            switch (gdsQualityData.HeroQuality)
            {
                case 1:
                    RareShow = string.Format("<color=#0dc795FF>{0}</color>", LangUtil.GetString("UI_Filter_Green"));
                    break;
                case 2:
                    RareShow = string.Format("<color=#44a8ffFF>{0}</color>", LangUtil.GetString("UI_Filter_Blue"));
                    break;
                case 3:
                    RareShow = string.Format("<color=#5b5cdaFF>{0}</color>", LangUtil.GetString("UI_Filter_Purple"));
                    break;
                case 4:
                    RareShow = string.Format("<color=#E0932BFF>{0}</color>", LangUtil.GetString("UI_Filter_Orange"));
                    break;
            }


            HeroQualityTxt.text = LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Quality", gdsQualityData.HeroCount.ToString(), RareShow);
            HeroStarTxt.text = LangUtil.GetString("UI_CommissionQuests_Text_QuestCondition_Star", gdsStarData.HeroCount.ToString(), gdsStarData.HeroStar.ToString());
        }

        private void OnToggleChange()
        {
            // Maps toggle 0 to value 0 and any toggle i above 0 to i + 1, so toggle 2 gives 3. If
            // several toggles are on, the last one wins; if none is on, the filter stays as it
            // was.
            int length = Toggle_GunTypes.Length;
            for (int i = 0; i < length; i++)
            {
                var toggle = Toggle_GunTypes[i];
                if (toggle.IsOn)
                {
                    _currentGunType = (WeaponListType) (i == 0 ? 0 : i + 1);
                }
            }

            RefleshHeroListData();
        }

        private void OnBackClick()
        {
            // Empties the selection stored in PlayerData before the window closes.
            PlayerModel.PlayerData.ResetSelectAssignHero();
            Close();
        }

        /// <summary>
        /// Only sends the start and closes when at least one slot holds a hero.
        /// </summary>
        private void OnStartClick()
        {
            // Ids come from the slot cells rather than the stored list, and empty or zero-id slots
            // are dropped.
            var selectHeros = new List<long>();
            foreach (var cell in HeroCells)
            {
                if (cell.GetHero() != null && cell.GetHero().KeyId != 0)
                {
                    selectHeros.Add(cell.GetHero().KeyId);
                }
            }

            if (selectHeros.Count <= 0)
            {
                return;
            }

            PlayerNetManager.StartCommissionTask(ModelView.CurrentData.EntityId, selectHeros);
            Close();
        }

        private void RefleshHeroListData()
        {
            // Old rows are destroyed and the list cleared before rebuilding, so rows never pile up
            // across filter changes.
            foreach (var cell in _herolist)
            {
                Destroy(cell.gameObject);
            }

            _herolist.Clear();

            var sortData = PlayerModel.PlayerData.GetCanAssignHeros();
            sortData.Sort(SortHero);
            foreach (var hero in sortData)
            {
                // Under a filter, a hero matches by the first entry of its configured WeaponType
                // list, or by None when that list is empty.
                if (_currentGunType != WeaponListType.All)
                {
                    var gdsHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
                    var weaponType = WeaponListType.None;
                    if (gdsHero.WeaponType.Count > 0)
                    {
                        weaponType = (WeaponListType) gdsHero.WeaponType[0];
                    }

                    if (weaponType == _currentGunType)
                    {
                        PvpHeroRect pvpHeroRect = Utility.AddChildAsLastSibling(HeroCell, HeroBox.content);
                        pvpHeroRect.SetData(hero);
                        pvpHeroRect.SetClickAction(OnHeroSelectAction);
                        _herolist.Add(pvpHeroRect);
                    }
                }
                else
                {
                    PvpHeroRect pvpHeroRect = Utility.AddChildAsLastSibling(HeroCell, HeroBox.content);
                    pvpHeroRect.SetData(hero);
                    pvpHeroRect.SetClickAction(OnHeroSelectAction);
                    _herolist.Add(pvpHeroRect);
                }
            }

            // Marks the newly built rows whose heroes are already in the selection.
            UpdateAssignStatus();
        }

        /// <summary>
        /// Comparison for List.Sort that puts higher Rare first, then higher Star, then higher
        /// Level. Full ties return 0 and may come out in any order, since List.Sort is not stable.
        /// </summary>
        public static int SortHero(ProtoHero a, ProtoHero b)
        {
            var heroA = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(a.TypeId);
            var heroB = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(b.TypeId);
            if (heroA.Rare < heroB.Rare) return 1;
            if (heroA.Rare > heroB.Rare) return -1;

            if (heroA.Rare == heroB.Rare)
            {
                if (a.Star < b.Star) return 1;
                if (a.Star > b.Star) return -1;
                if (a.Level < b.Level) return 1;
                if (a.Level > b.Level) return -1;
            }

            return 0;
        }

        #endregion
    }
}
