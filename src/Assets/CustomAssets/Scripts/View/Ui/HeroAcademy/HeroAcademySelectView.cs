/*
 * Shows a window listing every hero the player owns as cards, strongest first, with army-type
 * toggles above the list. RefreshView, run through Refresh, destroys the old cards and rebuilds
 * one per hero in SortPh order. Each card is flagged when its hero is in the academy or has
 * finished training in one of this building's positions. Toggle changes go to OnValueChange, which
 * stores the chosen army type and calls FilterHero over the cards in _cardDic.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.HeroAcademy;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroAcademy
{
    public class HeroAcademySelectView : Window<HeroAcademySelectModelView>
    {

        [SerializeField] protected Button BackBtn;
        [SerializeField] protected CodToggle AllTog;
        [SerializeField] protected CodToggle SoldierTog;
        [SerializeField] protected CodToggle TankTog;
        [SerializeField] protected CodToggle MachineTog;
        [SerializeField] protected CodToggle PlaneTog;

        [SerializeField] protected HeroCard Rect;
        [SerializeField] protected ScrollRect RectTrans;

        /// <summary>
        /// Static and shared by every instance. A window only reacts while enabled, and any
        /// invocation closes it.
        /// </summary>
        public static Action<long> HeroSelectAction;

        /// <summary>
        /// Army type chosen by the toggles; ArmyType.Nouse stands for the All tab.
        /// </summary>
        private ArmyType _currentType;
        
        /// <summary>
        /// Cards keyed by hero KeyId. RefreshView clears it together with the destroyed cards, and
        /// Add throws if two heroes share a key.
        /// </summary>
        private readonly Dictionary<long, HeroCard> _cardDic = new Dictionary<long, HeroCard>();

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshView();
        }

        #region - Unity EvevtFunc-

        private void OnEnable()
        {
            HeroSelectAction += OnHeroSelectAction;
            
            BackBtn.onClick.AddListener(OnBackClick);
            AllTog.onValueChanged += OnValueChange;
            SoldierTog.onValueChanged += OnValueChange;
            TankTog.onValueChanged += OnValueChange;
            MachineTog.onValueChanged += OnValueChange;
            PlaneTog.onValueChanged += OnValueChange;
        }

        private void OnDisable()
        {
            HeroSelectAction -= OnHeroSelectAction;
            
            BackBtn.onClick.RemoveListener(OnBackClick);
            AllTog.onValueChanged -= OnValueChange;
            SoldierTog.onValueChanged -= OnValueChange;
            TankTog.onValueChanged -= OnValueChange;
            MachineTog.onValueChanged -= OnValueChange;
            PlaneTog.onValueChanged -= OnValueChange;
        }

        private void Start()
        {
            AllTog.SetText(LangUtil.GetString("UI_Bag_Tab_All"));
            SoldierTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Soldier"));
            TankTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Tank"));
            MachineTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Mecha"));
            PlaneTog.SetText(LangUtil.GetString("IDS_Name_ArmyType_Plane"));
        }
        #endregion

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnHeroSelectAction(long heroKeyId)
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnValueChange(bool value)
        {
            // Only a toggle turning on changes the filter; events carrying false return without
            // touching _currentType.
            if (!value)
            {
                return;
            }

            // The checks run in order and each overwrites _currentType, so when several toggles
            // read on the last one wins: All and Plane both on gives Helicopter.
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
            
            FilterHero();
        }

        private void  FilterHero()
        {
            // Cards are only switched on here, and only when _currentType is Nouse; other types
            // leave every card as it is.
            foreach (var it in _cardDic)
            {
                if (_currentType == ArmyType.Nouse)
                {
                    it.Value.gameObject.SetActive(true);
                }
            }
        }

        private void RefreshView()
        {
            // Old cards are destroyed and the dictionary cleared first, so each hero appears once
            // and its key can be added again.
            foreach (var it in _cardDic)
            {
                Destroy(it.Value.gameObject);
            }
            _cardDic.Clear();

            var allHeroos = new List<ProtoHero>();
            foreach (var hero in PlayerModel.PlayerData.HeroData)
            {
                allHeroos.Add(hero);
            }

            allHeroos.Sort(SortPh);

            foreach (var hero in allHeroos)
            {
                // Each card is a clone of the Rect template appended as the last child of the
                // scroll content, so on-screen order follows the sorted list.
                var card = Utility.AddChildAsLastSibling(Rect, RectTrans.content, null);
                card.SetData(hero,true);
                card.ShowCollegeStatus(hero.College || CheckHeroTraining(hero.KeyId));
                card.gameObject.SetActive(true);
                
                _cardDic.Add(card.PH.KeyId,card);
            }
        }

        /// <summary>
        /// Checks every position in the position-setting table for this building. Returns true on
        /// the first Complete entry holding this hero, otherwise false, including when the table is
        /// empty.
        /// </summary>
        private bool CheckHeroTraining(long heroId)
        {
            var dic = GdsManager.Instance.GetGds<GdsPositionSetting>().GetAllItem();
            
            foreach (var pair in dic)
            {
                var heroCollegeInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(ModelView.BuildingId, pair.Key);
                if (heroCollegeInfo != null && heroCollegeInfo.HeroCollegeStatus == HeroCollegeStatus.Complete &&
                    heroCollegeInfo.HeroId == heroId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Comparer for List.Sort where a negative result puts a first, so every key sorts
        /// descending. For example, level 10 against level 8 returns -1, putting the level-10 hero
        /// first. Ties fall through to star, then the hero table's Rare and Sort values, then 0.
        /// </summary>
        private int SortPh(ProtoHero a, ProtoHero b)
        {
            // Two nulls compare equal; a null a sorts ahead of a non-null b.
            if (a == null)
            {
                if (b == null)
                {
                    return 0;
                }

                return -1;
            }

            if (a.Level > b.Level)
            {
                return -1;
            }
            if (a.Level < b.Level)
            {
                return 1;
            }
            if (a.Star > b.Star)
            {
                return -1;
            }
            if (a.Star < b.Star)
            {
                return 1;
            }

            var cInfoA = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(a.TypeId);
            var cInfoB = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(b.TypeId);
            if (cInfoA.Rare > cInfoB.Rare)
            {
                return -1;
            }
            if (cInfoA.Rare < cInfoB.Rare)
            {
                return 1;
            }
            if (cInfoA.Sort > cInfoB.Sort)
            {
                return -1;
            }
            if (cInfoA.Sort < cInfoB.Sort)
            {
                return 1;
            }

            return 0;
        }
    }
}
