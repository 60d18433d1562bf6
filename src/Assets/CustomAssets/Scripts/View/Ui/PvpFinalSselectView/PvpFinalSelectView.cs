/*
 * Drives the last screen before a march is sent: the player picks heroes and soldiers, sees the
 * resulting march details, then sends the start request. Hero picks arrive through the static
 * PvpHeroRect.OnHeroClick event and are kept in _currentSelectHero, whose order fills the
 * SelectHeroes slots. Each change refreshes the slots, the hero list, the march detail and the
 * soldier cap. Soldier picks come back through PvpFinalSoldierListRect.OnSelectSoldierChange and
 * decide whether FightBtn can be pressed. _isHeroSelect switches between a hero-picking panel set
 * and a soldier panel set, and Start sets _lockCount and the first caps that later picks are
 * measured against.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using PlayerModel = Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalSelectView : Window<PvpFinalSelectModelView>
    {
        [SerializeField] protected CodOriginalButton BackBtn;
        [SerializeField, Header("空，点击后弹出英雄选择")] protected Button EmptyBtn;
        [SerializeField, Header("自动，点击后自动补英雄")] protected Button AutoBtn;
        [SerializeField, Header("清空，点击后清空所选英雄")] protected Button ClearBtn;
        [SerializeField, Header("选择英雄状态的ok按钮")] protected Button HeroOkBtn;
        [SerializeField, Header("当前英雄的ok按钮")] protected Button SelectHeroOkBtn;
        [SerializeField, Header("出击按钮")] protected CodOriginalButton FightBtn;
        [SerializeField, Header("出击按钮的文字")] protected Text FightText;
        [SerializeField,Header("英雄的提示文字")] protected Text HeroTips;
        [SerializeField,Header("空英雄的提示文字")] protected Text EmptyHeroTips;
        [SerializeField,Header("英雄列表")] protected PvpHeroRect[] SelectHeroes;
        [SerializeField,Header("士兵选择列表")] protected PvpFinalSoldierListRect SoldierListList;
        [SerializeField,Header("英雄选择列表")] protected PvpFinalHeroListRect HeroListList;
        [SerializeField,Header("单个英雄的详情")] protected PvpFinalSelectHeroDetail SelectHeroDetail;
        [SerializeField,Header("选择的所有英雄的总详情")] protected PvpFinalHeroList2Detail HeroList2Detail;
        [SerializeField,Header("当前行军的详情")] protected PvpFinalMarchDetail MarchDetail;
        /// <summary>
        /// True while the hero-picking panels are shown instead of the soldier list; it decides
        /// what a hero click and the detail OK button do.
        /// </summary>
        private bool _isHeroSelect = false;
        /// <summary>
        /// Picked heroes in pick order; index i fills SelectHeroes[i], and KeyId is used to detect
        /// duplicates.
        /// </summary>
        private readonly List<ProtoHero> _currentSelectHero = new List<ProtoHero>();
        /// <summary>
        /// Most heroes that may be picked; Start replaces the initial 3 with the player's effect
        /// values, clamped to the slot count.
        /// </summary>
        private int _lockCount = 3;

        /// <summary>
        /// The handlers are on static events, so they are added on enable and removed on disable; a
        /// hidden window then gets no clicks, and the same handler is not added twice.
        /// </summary>
        private void OnEnable()
        {
            PvpHeroRect.OnHeroClick += OnHeroClick;
            PvpFinalSoldierListRect.OnSelectSoldierChange += OnSoldierSelect;
        }

        private void OnDisable()
        {
            PvpHeroRect.OnHeroClick -= OnHeroClick;
            PvpFinalSoldierListRect.OnSelectSoldierChange -= OnSoldierSelect;
        }

        private void OnSoldierSelect(Dictionary<int, int> obj)
        {
            // obj maps soldier type id to chosen count and feeds both the soldier summary and the
            // march-time update for the target point.
            MarchDetail.UpSoldier(obj,ModelView.Data.Point,ModelView.Data.CurrentSoldierCount);
            MarchDetail.UpdateMarchTime(obj,ModelView.Data.IsMonsterMarch, ModelView.Data.Point);
            // Sending is allowed only once at least one soldier is chosen; heroes alone do not
            // enable it.
            FightBtn.interactable = SoldierListList.GetSelectSoldierNum() > 0;
        }

        private void OnHeroClick(ProtoHero hero, bool able)
        {
            // Heroes with WarPath set are ignored, the same ones that auto-pick skips.
            if (hero == null||hero.WarPath)
            {
                return;
            }
			// The first hero click outside pick mode only switches to the hero panels and shows
			// that hero's detail; it does not add or remove the hero.
			if(!_isHeroSelect)
			{
                _isHeroSelect = true;
                EmptyBtn.transform.parent.gameObject.SetActive(false);
                SelectHeroes[0].transform.parent.gameObject.SetActive(true);
                SoldierListList.gameObject.SetActive(false);
                HeroListList.gameObject.SetActive(true);
                HeroList2Detail.gameObject.SetActive(false);
                SelectHeroDetail.gameObject.SetActive(true);
                MarchDetail.gameObject.SetActive(false);
                SelectHeroDetail.SetData(hero);
                return;
            }
            HeroList2Detail.gameObject.SetActive(false);
            SelectHeroDetail.gameObject.SetActive(true);
            MarchDetail.gameObject.SetActive(false);
            SelectHeroDetail.SetData(hero);
            // Index of the hero in the current picks, matched by KeyId, or -1 if it is not picked.
            int needRemove=-1;
            for (int i=0;i<_currentSelectHero.Count;i++)
            {
                if (_currentSelectHero[i].KeyId == hero.KeyId)
                {
                    needRemove = i;
                    break;
                }
            }
            // able asks to add, otherwise to remove. Adding when the picks are full or the hero is
            // already picked, or removing a hero that is not picked, returns early so none of the
            // refreshes below run; the detail panel still shows the hero.
            if (able)
            {
                if (_currentSelectHero.Count >= _lockCount)
                {
                    return;
                }
                if (needRemove == -1)
                {
                    _currentSelectHero.Add(hero);
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (needRemove != -1)
                {
                    _currentSelectHero.RemoveAt(needRemove);
                }
                else
                {
                    return;
                }
            }
            // MarchDetail.Up gets the new picks before UpdateMaxSoldier asks MarchDetail for the
            // heroes' troop bonus.
            FreshSelectList();
            HeroListList.SetData(hero,able);
            MarchDetail.Up(_currentSelectHero);
            UpdateMaxSoldier();
			HeroList2Detail.SetHeroList(_currentSelectHero);
        }

        /// <summary>
        /// The model's base cap is updated with the picked heroes' troop bonus before the cap is
        /// clamped and shown.
        /// </summary>
        private void UpdateMaxSoldier()
        {
            ModelView.UpdateBaseMaxSoldier(MarchDetail.GetHeroUpSoldier());
            // MaxSoldierCount of -1 means no outside limit; otherwise the room left is
            // MaxSoldierCount - CurrentSoldierCount. Example: BaseMaxSoldier 500, MaxSoldierCount
            // 800, CurrentSoldierCount 400 gives min(500, 400) = 400.
            int max = ModelView.Data.MaxSoldierCount == -1 ? ModelView.BaseMaxSoldier : System.Math.Min(ModelView.BaseMaxSoldier, ModelView.Data.MaxSoldierCount - ModelView.Data.CurrentSoldierCount);
            MarchDetail.SetMaxSoldier(max);
            // The same cap goes to all three panels so the soldier pickers and the shown totals
            // agree.
            SoldierListList.SetMaxSoldier(max);
            HeroList2Detail.SetMaxSoldier(max);
        }

        private void FreshSelectList()
        {
            // Slots beyond the number of picks are given null; Auto is offered only with no picks
            // and Clear only with at least one.
            for (int i = 0; i < SelectHeroes.Length; i++)
            {
                if (_currentSelectHero.Count > i)
                {
                    SelectHeroes[i].SetData(_currentSelectHero[i]);
                }
                else
                {
                    SelectHeroes[i].SetData(null);
                }
            }
			AutoBtn.gameObject.SetActive(_currentSelectHero.Count <= 0);
			ClearBtn.gameObject.SetActive(_currentSelectHero.Count >0);
		}

        void Start()
        {
            BackBtn.onValueChanged += OnBackClick;
            EmptyBtn.onClick.AddListener(OnEmptyClick);
            AutoBtn.onClick.AddListener(OnAutoClick);
            ClearBtn.onClick.AddListener(OnClearClick);
            SelectHeroOkBtn.onClick.AddListener(OnSelectHeroDetailOkClick);
            HeroOkBtn.onClick.AddListener(OnHeroOkClick);
            // Stays disabled until OnSoldierSelect sees a non-zero soldier total.
            FightBtn.interactable = false;
            FightBtn.onClick.AddListener(OnFightClick);
            FightText.text =
                LangUtil.GetString(
                    ModelView.Data.ThisMarchaction == MarchAction.SupportPlayer ? "UI_Alliance_Button_Reinforce" : "UI_World_Button_Attack");
            MarchDetail.SetEnergy(ModelView.Data.EnergyNum);
            MarchDetail.SetMarchTime(0);
            HeroList2Detail.SetMaxSoldier(0);
            MarchDetail.SetRemainResource(ModelView.Data.RemainResource);
			// Same cap rule as UpdateMaxSoldier, but before any hero bonus has been applied
			// through UpdateBaseMaxSoldier.
			int max = ModelView.BaseMaxSoldier;
			if (ModelView.Data.MaxSoldierCount != -1)
            {
                max = System.Math.Min(ModelView.Data.MaxSoldierCount - ModelView.Data.CurrentSoldierCount, max);
            }
            SoldierListList.SetMaxSoldier(max);
            MarchDetail.SetMaxSoldier(max);
            // Pick limit is the command center base effect plus the player's max effect for march
            // hero count, clamped to the slot count. Example: 2 + 1 = 3 with 5 slots locks slots 3
            // and 4.
            _lockCount=PlayerModel.PlayerData.GetBuildingBaseEffectByType(BuildingType.CommandCenter, EffectType.EtMarchHeroCount);
            _lockCount += PlayerModel.PlayerData.GetMaxEffectValue(EffectType.EtMarchHeroCount);
            if (_lockCount > SelectHeroes.Length)
            {
                _lockCount = SelectHeroes.Length;
            }
            for (int i = 0; i < SelectHeroes.Length; i++)
            {
                SelectHeroes[i].SetLock(_lockCount <= i);
                // A slot click goes to OnRemoveClick: an empty slot opens pick mode, a filled one
                // removes its hero.
                SelectHeroes[i].SetClickAction(OnRemoveClick);
            }
            // An empty selection sets up the soldier summary before any soldiers are chosen.
            MarchDetail.UpSoldier(new Dictionary<int, int>(), ModelView.Data.Point,ModelView.Data.CurrentSoldierCount);
            // When heroes cannot be picked, the slot row is hidden and a notice chosen by march
            // action is shown instead.
            if (ModelView.SelectHeroAble())
            {
                EmptyHeroTips.gameObject.SetActive(false);
                HeroTips.gameObject.SetActive(true);
                HeroTips.text = LangUtil.GetString("IDS_Attack_Edit_Commander");
                SelectHeroes[0].transform.parent.gameObject.SetActive(true);
            }
            else
            {
                EmptyHeroTips.gameObject.SetActive(true);
                HeroTips.gameObject.SetActive(false);
				if (ModelView.Data.ThisMarchaction == MarchAction.SupportPlayer)
                {
                    EmptyHeroTips.text = LangUtil.GetString("IDS_Assemble_Reinforcement_Notice");
                }
                else
                {
                    EmptyHeroTips.text = LangUtil.GetString("IDS_Assemble_Attack_No_Commander_Notice");
                }
                SelectHeroes[0].transform.parent.gameObject.SetActive(false);
            }
            // Gives the soldier list the march action and remaining resource it uses when
            // auto-filling after a sort.
            SoldierListList.SetTarget(ModelView.Data.ThisMarchaction,ModelView.Data.RemainResource);
        }

        private void OnSelectHeroDetailOkClick()
        {
            // Closing the single-hero detail returns to the combined hero summary in pick mode, or
            // to the march detail otherwise.
            HeroList2Detail.gameObject.SetActive(_isHeroSelect);
            SelectHeroDetail.gameObject.SetActive(false);
            MarchDetail.gameObject.SetActive(!_isHeroSelect);
        }

        private void OnFightClick()
        {
            Utility.SafePostEvent(EventHelper.ShowLoadingAnimation, false);
            // Only hero KeyIds are sent, in pick order.
            List<long> heroIds=new List<long>();
            for (int i = 0; i < _currentSelectHero.Count; i++)
            {
                heroIds.Add(_currentSelectHero[i].KeyId);
            }
			// NormalAttack starts a direct march. Other types go through AggregationFight, which
			// gets TimeSecond when MarchId is 0 and otherwise the existing MarchId with a time of
			// 0.
			if (ModelView.Data.Type == AttackType.NormalAttack)
			{
				RequestNetManager.StartMarch(ModelView.Data.Point, ModelView.Data.ThisMarchaction, heroIds,
					SoldierListList.GetSelectSoldiers(), 0, 0, null, null, 0, ServerCallBack);
				return;
			}
			if (ModelView.Data.MarchId == 0)
			{
				PlayerNetManager.AggregationFight(ModelView.Data.Point, ModelView.Data.ThisMarchaction, heroIds,
					SoldierListList.GetSelectSoldiers(), ModelView.Data.TimeSecond, 0, ServerCallBack);
			}
			else
			{
				PlayerNetManager.AggregationFight(ModelView.Data.Point, ModelView.Data.ThisMarchaction, heroIds,
					SoldierListList.GetSelectSoldiers(), 0, ModelView.Data.MarchId, ServerCallBack);
			}
        }

        private void ServerCallBack(byte[] data)
        {
            // The reply is a protobuf ResMarchStart; its MarchId is used to focus the world on the
            // player's coordinate and open the march menu, then the loading overlay is hidden and
            // windows are closed back to PveHomeNewView.
            ResMarchStart resMarchStart = ResMarchStart.Parser.ParseFrom(data);
            Utility.SafePostEvent(EventHelper.OnLocationWorldAndShowMarchMenu, PlayerModel.PlayerData.Coord,resMarchStart.MarchId);
            Utility.SafePostEvent(EventHelper.HideLoadingAnimation);
            CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView, true);
        }

        private void OnRemoveClick(ProtoHero her)
        {
            if (her == null)
            {
                // Null means an empty slot was clicked.
                OnEmptyClick();
            }
            else
            {
                // A filled slot removes its hero through the normal deselect path.
                OnHeroClick(her,false);
            }
        }

        private void OnHeroOkClick()
        {
            // Leaves pick mode and shows the soldier panel and march detail; the picks are kept.
            _isHeroSelect = false;
            SoldierListList.gameObject.SetActive(true);
            HeroListList.gameObject.SetActive(false);
            HeroList2Detail.gameObject.SetActive(false);
            SelectHeroDetail.gameObject.SetActive(false);
            MarchDetail.gameObject.SetActive(true);
        }

        private void OnClearClick()
        {
            // Each picked hero is marked unpicked in the hero list before the picks are dropped,
            // so the list matches the empty selection.
            for (int i = 0; i < _currentSelectHero.Count; i++)
            {
                HeroListList.SetData(_currentSelectHero[i], false);
            }
            _currentSelectHero.Clear();
            FreshSelectList();
            MarchDetail.Up(_currentSelectHero);
            UpdateMaxSoldier();
        }

        private void OnAutoClick()
        {
            // Starts from an empty selection so auto-pick replaces any earlier picks instead of
            // adding to them.
            for (int i = 0; i < _currentSelectHero.Count; i++)
            {
                HeroListList.SetData(_currentSelectHero[i], false);
            }
            _currentSelectHero.Clear();
            int heroCount;
            int heroAllCount = 0;
            // Counts heroes not on WarPath; auto-pick then takes the first min(_lockCount,
            // available) of them in HeroData order. Example: a limit of 3 with 2 available picks
            // 2.
            for (int i = 0; i < PlayerModel.PlayerData.HeroData.Count; i++)
            {
                if (!PlayerModel.PlayerData.HeroData[i].WarPath)
                {
                    heroAllCount++;
                }
            }
            heroCount = System.Math.Min(_lockCount,heroAllCount);
            foreach (ProtoHero she in PlayerModel.PlayerData.HeroData)
            {
                if (heroCount <= 0)
                {
                    break;
                }
                if (she.WarPath)
                {
                    continue;
                }
                HeroListList.SetData(she,true);
                _currentSelectHero.Add(she);
                heroCount--;
            }
            FreshSelectList();
            MarchDetail.Up(_currentSelectHero);
            UpdateMaxSoldier();
            HeroList2Detail.SetHeroList(_currentSelectHero);
        }

        private void OnEmptyClick()
        {
            // Does nothing when this march allows no heroes.
            if (!ModelView.SelectHeroAble())
            {
                return;
            }
            _isHeroSelect = true;
            EmptyBtn.transform.parent.gameObject.SetActive(false);
            SelectHeroes[0].transform.parent.gameObject.SetActive(true);
            SoldierListList.gameObject.SetActive(false);
            HeroListList.gameObject.SetActive(true);
            // Unlike the first hero click, this opens pick mode with the combined summary rather
            // than one hero's detail.
            HeroList2Detail.gameObject.SetActive(true);
            SelectHeroDetail.gameObject.SetActive(false);
            MarchDetail.gameObject.SetActive(false);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Left empty; the screen updates from its own event handlers.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
