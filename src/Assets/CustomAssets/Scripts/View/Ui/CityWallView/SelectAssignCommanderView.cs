/*
 * Lets the player pick which heroes defend the city wall, up to an unlock count taken from player
 * effects. Init seeds the model view's AssginHeroMap with the heroes already garrisoned. Cell
 * clicks arrive through static events on WallDefendHeroCell and AssignCityWallHeroCell and change
 * that map through UpdateHero. Each Refresh rebuilds the assigned slots, the home and war hero
 * lists, and the skill bonus rows from the map. The assign button sends the map's keys to the
 * server and closes; the clear button sends an empty list and empties the map.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using ProtoHero = Com.Albetro.Cod.Protocol.ProtoHero;

namespace Assets.CustomAssets.Scripts.View.Ui.CityWallView
{
    public class SelectAssignCommanderView : Window<SelectAssignCommanderModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected AssignCityWallHeroCell[] HaveAssignHeros;

        [SerializeField]
        protected Button AssignBtn;

        [SerializeField]
        protected Transform HomeHeroRect;

        [SerializeField]
        protected Transform WarHeroRect;

        [SerializeField]
        protected WallDefendHeroCell Rect;

        [SerializeField]
        protected DefendHeroBonusCell HeroBonusCell;

        [SerializeField]
        protected Transform EffectRect;

        [SerializeField]
        protected Button ClearBtn;

        [SerializeField]
        protected GameObject WarTitleObj;

        /// <summary>
        /// Number of usable defender slots: the command center's building effect plus the player's
        /// max effect value of the same type, so 2 + 1 gives 3.
        /// </summary>
        private int _unLockCount;
        /// <summary>
        /// Hero cells currently created under the two hero lists, kept so ClearList can destroy
        /// them before each rebuild.
        /// </summary>
        private readonly List<WallDefendHeroCell> _list = new List<WallDefendHeroCell>();

        
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        /// <summary>
        /// Start runs once per instance, so these button listeners are added once and never
        /// removed, unlike the event handlers in OnEnable.
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
            AssignBtn.onClick.AddListener(OnAssignBtnClick);
            ClearBtn.onClick.AddListener(OnClearBtnClick);
        }

        protected override void Init()
        {
            base.Init();
            _unLockCount = PlayerModel.PlayerData.GetBuildingBaseEffectByType(BuildingType.CommandCenter,
                EffectType.EtDefendHeroCount);
            _unLockCount += PlayerModel.PlayerData.GetMaxEffectValue(EffectType.EtDefendHeroCount);
            // Every garrisoned hero is marked as selected in the model view, so the screen opens
            // showing the current defenders.
            RepeatedField<long> _warHeroIds = PlayerModel.PlayerData.GetGarrisonHero();
            long _warHeroIdCount = _warHeroIds.Count;
            for (int i = 0; i < _warHeroIdCount; i++)
            {
                long _keyId = _warHeroIds[i];
                var _hero = PlayerModel.PlayerData.GetHeroDataByKeyId(_keyId);
                ModelView.UpdateHero(_hero, true);
            }
        }

    

        private void OnBackBtnClick()
        {
            Close();
        }

        private void OnAssignBtnClick()
        {
            // A local list, separate from the _list field of cells; the server receives the key
            // ids of every hero currently in the map.
            var _list = new List<long>();
            _list.AddRange(ModelView.AssginHeroMap.Keys);
            PlayerNetManager.CityWallAssignCommander(_list);
            Close();
        }

        private void OnEnable()
        {
            // The click events are static, so handlers are added on enable and removed on disable,
            // which keeps a hidden view from reacting to clicks.
            WallDefendHeroCell.OnHeroClick += OnHeroClick;
            AssignCityWallHeroCell.OnClickAssignHero += OnClickAssignHero;
        }

        private void OnDisable()
        {
            WallDefendHeroCell.OnHeroClick -= OnHeroClick;
            AssignCityWallHeroCell.OnClickAssignHero -= OnClickAssignHero;
        }

        /// <summary>
        /// Clicking an assigned slot always deselects that hero.
        /// </summary>
        private void OnClickAssignHero(ProtoHero hero)
        {
            ModelView.UpdateHero(hero, false);
        }

        private void OnHeroClick(ProtoHero hero, bool able)
        {
            // Selecting is refused once the map holds _unLockCount heroes: with 3 unlocked and 3
            // chosen, a fourth click does nothing. Deselecting is never blocked.
            if (able)
            {
                if (ModelView.AssginHeroMap.Count >= _unLockCount)
                    return;
            }

            ModelView.UpdateHero(hero, able);
        }

        private void OnClearBtnClick()
        {
            // Clearing sends an empty assignment to the server at once, then empties the map
            // locally, and the view stays open.
            var _list = new List<long>();
            PlayerNetManager.CityWallAssignCommander(_list);
            ModelView.ClearHero();
        }

        private void UpdateView()
        {
            // Every slot is emptied first, and slots at index _unLockCount or above are locked:
            // with 5 slots and 3 unlocked, slots 3 and 4 are locked.
            int _cellCount = HaveAssignHeros.Length;
            for (int i = 0; i < _cellCount; i++)
            {
                HaveAssignHeros[i].SetData(null);
                HaveAssignHeros[i].SetLock(i >= _unLockCount);
            }

            var _list = new List<ProtoHero>();
            _list.AddRange(ModelView.AssginHeroMap.Values);
            _cellCount = _list.Count;
            // Assigned heroes then fill the slots in the map's value order, starting from slot 0.
            for (int i = 0; i < _cellCount; i++)
            {
                HaveAssignHeros[i].SetData(_list[i]);
            }
            
            UpdateHeroList();
        }

        private void UpdateHeroList()
        {
            // Old cells are destroyed before new ones are made, so repeated refreshes don't stack
            // duplicate cells.
            ClearList();
            RepeatedField<ProtoHero> _heroList = PlayerModel.PlayerData.HeroData;

            var _homeList = new List<ProtoHero>();
            var _warList = new List<ProtoHero>();
            // Heroes whose WarPath is false go under HomeHeroRect; a second pass puts the rest
            // under WarHeroRect, and each group is sorted by rank.
            for (int i = 0, count = _heroList.Count; i < count; i++)
            {
                if (!_heroList[i].WarPath)
                    _homeList.Add(_heroList[i]);
            }
            _homeList.Sort(SortRankHero);
            foreach (var _herodata in _homeList)
            {
                var _hCell = Utility.AddChildAsLastSibling<WallDefendHeroCell>(Rect, HomeHeroRect, null);
                _hCell.SetData(_herodata);
                _list.Add(_hCell);
                // Cells for heroes already in the map start out selected.
                if (ModelView.AssginHeroMap.ContainsKey(_herodata.KeyId))
                {
                    _hCell.SetSelect(true);
                }
            }
            for (int i = 0; i < _heroList.Count; i++)
            {
                if (_heroList[i].WarPath)
                    _warList.Add(_heroList[i]);
            }
            _warList.Sort(SortRankHero);
            foreach (var _herodata in _warList)
            {
                var _hCell = Utility.AddChildAsLastSibling<WallDefendHeroCell>(Rect, WarHeroRect, null);
                _hCell.SetData(_herodata);
                _list.Add(_hCell);
                if (ModelView.AssginHeroMap.ContainsKey(_herodata.KeyId))
                {
                    _hCell.SetSelect(true);
                }
            }

            // The war title and list are hidden when no hero is on a war path.
            WarTitleObj.SetActive(_warList.Count > 0);
            WarHeroRect.gameObject.SetActive(_warList.Count > 0);
            UpdateEffect();
        }

        private void ClearList()
        {
            foreach (var wallDefendHeroCell in _list)
            {
                Destroy(wallDefendHeroCell.gameObject);
            }
            _list.Clear();
        }

        private void UpdateEffect()
        {
            // Bonus rows are rebuilt from scratch. EffectRect's children are cleared, then one
            // DefendHeroBonusCell is added for each open skill of an assigned hero whose skill row
            // has SkillNewType 2 and SkillNewSecondType 1.
            var _list = new List<ProtoHero>();
            _list.AddRange(ModelView.AssginHeroMap.Values);
            int _count = _list.Count;
            CODUtil.ClearAllChild(EffectRect.gameObject);
            for (int i = 0; i < _count; i++)
            {
                foreach (var _skill in _list[i].PvpSkills)
                {
                    // Same row key as DefendHeroBonusCell uses: skill id times 100 plus level.
                    int _itemId = _skill.SkillId * 100 + _skill.SkillLevel;
                    var _skillItem =
                        GdsManager.Instance.GetGds<Model.Gds.GdsPvpNewSkill>().GetItemById(_itemId);
                    if (_skillItem != null)
                        if (_skillItem.SkillNewType == 2 && _skillItem.SkillNewSecondType == 1)
                        {
                            if (_skill.Open)
                            {
                                var _bonusItem = Utility.AddChildAsFirstSibling<DefendHeroBonusCell>(HeroBonusCell, EffectRect, null);
                                _bonusItem.SetHeroSkill(_skill);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Orders by Rank, highest first: ranks 2, 5, 3 sort to 5, 3, 2. Equal ranks compare as 0,
        /// and List.Sort does not keep their original order.
        /// </summary>
        public static int SortRankHero(ProtoHero a, ProtoHero b)
        {
            if (a.Rank > b.Rank)
                return -1;
            if (a.Rank < b.Rank)
                return 1;
            return 0;
        }
    }
}
