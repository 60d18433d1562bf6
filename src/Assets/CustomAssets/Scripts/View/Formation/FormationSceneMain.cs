/*
 * Keeps the formation scene's two-sided board in step with hero data and lets the player arrange
 * heroes on the player side by dragging. Hexagon cells are looked up by id in _rectDic, and each
 * side's placed heroes are kept by hero key in _objDic or _EnemyObjDic. A drag starts either from
 * Update, when a filled player cell is clicked, or from OnHeroCellDragBegin, when a hero cell is
 * dragged; Update then follows the pointer, and OnHeroCellDragEnd places, swaps, replaces or drops
 * the hero. Placement changes are announced through RectIdChange and RectIdChangeForGuide. For
 * world boss replays, Start instead builds both sides from server battle data and hands their
 * positions to the battle view through InitBattle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.View.Ui.PvpFormationView;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using PVE.MODEL;
using PVE.VIEW;
using UnityEngine;
using static Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.View.Formation
{
    /// <summary>
    /// 布阵主逻辑
    /// </summary>
    public class FormationSceneMain : Singleton<FormationSceneMain>
    {
        /// <summary>
        /// Raised as (key of hero leaving, key of hero arriving), with 0 for "none": (0, k) means k
        /// was placed, (k, 0) means k was taken off, and (0, 0) follows a swap.
        /// </summary>
        public static Action<long, long> RectIdChange;
        /// <summary>
        /// Same pair as RectIdChange plus the id of the cell involved, or EmptyPosition when no
        /// known cell was targeted.
        /// </summary>
        public static Action<long,long,int> RectIdChangeForGuide;
        /// <summary>
        /// Cell ids at or above this value are not valid drop targets and are skipped when the
        /// player side is cleared; InitBattle subtracts the same 4000 from enemy cell ids.
        /// </summary>
        public static int PVPCampaignPosition = 4000;
        /// <summary>
        /// Marks "no cell" for the hovered target and, as -1, a drag that started from a hero cell
        /// rather than from the board.
        /// </summary>
        private const int EmptyPosition=-1;

        [SerializeField] protected FormationDragRect Item;
        [SerializeField] protected Transform FormationTran;
        [SerializeField] protected FormationHexagonRect[] SelfRects;
        [SerializeField] protected FormationHexagonRect[] EnemyRects;
        [SerializeField] protected GameObject LightObj;
        /// <summary>
        /// While true, Update ignores all input.
        /// </summary>
        public bool IsBattle;
        /// <summary>
        /// Checked only when a board hero is dropped onto another placed hero.
        /// </summary>
        public int MaxHeroNum;
        /// <summary>
        /// Id of the cell under the pointer during a drag; OnHeroCellDragEnd uses it as the drop
        /// target.
        /// </summary>
        private int _currentRectId;
        /// <summary>
        /// Cell the dragged hero came from, or -1 when the drag began at a hero cell; this decides
        /// between swapping and replacing on drop.
        /// </summary>
        private int _currenDragtRectId;
        /// <summary>
        /// Holds player and enemy cells together, filled in Start; a cell counts as occupied while
        /// its Herodata is non-null.
        /// </summary>
        private readonly Dictionary<int, FormationHexagonRect> _rectDic = new Dictionary<int, FormationHexagonRect>();
        /// <summary>
        /// Player-side pieces keyed by hero KeyId; a hero being dragged off the board is removed
        /// from here until it is dropped.
        /// </summary>
        private readonly Dictionary<long, FormationDragRect> _objDic = new Dictionary<long, FormationDragRect>();
        private readonly Dictionary<long, FormationDragRect> _EnemyObjDic = new Dictionary<long, FormationDragRect>();
        
        
        /// <summary>
        /// True from drag start until the drop is handled; while true, Update tracks the pointer
        /// and AddHeroInRect refuses new heroes.
        /// </summary>
        private bool _draggable;
        /// <summary>
        /// Set when a drag starts from a board cell, so that releasing the mouse in Update ends the
        /// drag.
        /// </summary>
        private bool _isdraghexrect;
        /// <summary>
        /// Hero currently being dragged; null means no drag is active, and OnHeroCellDragEnd clears
        /// it when finished.
        /// </summary>
        private ProtoHero _ph;
        private FormationDragRect _currentDragItem;
        /// <summary>
        /// Visibility flag that is passed to every new piece and pushed to existing ones by
        /// ShowHeroOrNot.
        /// </summary>
        private bool _isShow;
        /// <summary>
        /// Cell currently highlighted under the pointer; its colour is reset when the pointer
        /// leaves it or the drag ends.
        /// </summary>
        private FormationHexagonRect _currentDragInItem;
        
        public bool InDrag
        {
            get
            {
                return _draggable;
            }
        }

        public ProtoHero GetCurrentDragHero
        {
            get
            {
                
                return _ph;
            }
        }

        /// <summary>
        /// Red and Blue expose the player and enemy collections to other code without copying them.
        /// </summary>
        public Dictionary<long, FormationDragRect> RedDic
        {
            get {
                return _objDic;
            }
        }
        public Dictionary<long, FormationDragRect> BlueDic
        {
            get {
                return _EnemyObjDic;
            }
        }
        public FormationHexagonRect[] RedRects
        {
            get {
                return SelfRects;
            }
        }
        public FormationHexagonRect[] BlueRects {
            get {
                return EnemyRects;
            }
        }

        /// <summary>
        /// Builds a map from cell id to hero TypeId for each occupied cell on both sides; empty
        /// cells are left out.
        /// </summary>
        public Dictionary<int, int> GetCurrentFormationData()
        {
            var result = new Dictionary<int, int>();
            foreach (var rect in _rectDic)
            {
                if (rect.Value.Herodata != null)
                {
                    result.Add(rect.Key, rect.Value.Herodata.TypeId);   
                }
            }

            return result;
        }

        public void SetLight(bool visible)
        {
            if(LightObj != null)
                LightObj.SetActive(visible);
        }

        /// <summary>
        /// Returns false both for an unknown id and for an occupied cell, so callers cannot tell
        /// those cases apart.
        /// </summary>
        public bool IsAvailableRect(int position)
        {
            if (!_rectDic.ContainsKey(position))
            {
                return false;
            }
            
            var rect = _rectDic[position];

            return rect.Herodata == null;
        }


        /// <summary>
        /// Places a new piece for ph at cell position and records realPosition on the piece for
        /// battle lookup. Returns false when the hero is null, a drag is in progress, the cell is
        /// missing or taken, or armyId has no arms data. Enemy pieces are turned to face the other
        /// side, and their cells are locked against dragging.
        /// </summary>
        public bool AddHeroInRect(ProtoHero ph,int position, int realPosition, int armyId, bool enemy = false)
        {
            if (ph == null || _draggable)
            {
                return false;
            }

            if (!IsAvailableRect(position))
            {
                return false;
            }

            //构造，加载数据
            var gdsArms = GdsManager.Instance.GetGds<Model.Gds.GdsArmsData>().GetItemById(armyId);
            // Stops before anything is instantiated, so no orphan piece is left behind.
            if (gdsArms == null)
            {
                return false;
            }
        
            var go = Instantiate(Item);
            go.SetData(ph, _isShow, armyId, enemy);
            go.RealPosition = realPosition;
            go.transform.SetParent(transform);
            if (_rectDic.ContainsKey(position))
            {
                go.transform.position = _rectDic[position].transform.position;
                _rectDic[position].Herodata = ph;
                _rectDic[position].SetCanDrag(!enemy);
                // A second piece with the same KeyId on the same side would make Add throw.
                if (enemy)
                {
                    go.transform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));
                    _EnemyObjDic.Add(ph.KeyId, go);
                }
                else
                {
                    _objDic.Add(ph.KeyId, go);
                }
                
                // Reported as a pure arrival (0, key) because the cell was checked to be empty
                // above.
                Utility.SafePostEvent(RectIdChange, 0, ph.KeyId);
                Utility.SafePostEvent(RectIdChangeForGuide, 0, ph.KeyId, _rectDic.ContainsKey(position) ? _rectDic[position].Id : EmptyPosition);

            }
            else
            {
                EDebug.LogError("position no exist=" + position);
            }

            return true;
        }

        //UI along with data refreshing
        public void RefreshRectInfo()
        {
            // Pieces whose hero is missing from the battle-ready list keep their old data. Each of
            // the others is cleared and rebuilt with the army id of that hero's highest level.
            var listPro = PlayerData.GetCanBattleHero();
            foreach (var hd in _objDic)
            {
                // Matching is by KeyId, so a piece follows its hero even when TypeId or stats have
                // changed.
                var protoHero = listPro.Find(item => item.KeyId == hd.Value.GetData().KeyId);
                if (protoHero != null)
                {
                    hd.Value.Clear(false);
                    var maxArmyId = PlayerData.GetProtoHeroMaxLevelArmyId(protoHero); 
                    hd.Value.SetData(protoHero, hd.Value.GetIsShow(), maxArmyId);
                    hd.Value.RealPosition = hd.Value.RealPosition;
                }
            }
        }

        #region all formation
        /// <summary>
        /// One RectInfo per player piece. Position comes from the first cell whose hero has the
        /// same KeyId, and stays at its default if no cell holds that hero.
        /// </summary>
        public List<RectInfo> GetListData()
        {
            var list = new List<RectInfo>();
            foreach (var objItem in _objDic)
            {
                var rectInfo = new RectInfo
                {
                    HeroId = objItem.Value.GetData().KeyId
                };

                foreach (var item in _rectDic.Where(kaa => kaa.Value.Herodata != null && objItem.Value.GetData().KeyId == kaa.Value.Herodata.KeyId))
                {
                    rectInfo.Position = item.Key;
                    break;
                }
                list.Add(rectInfo);
            }

            return list;
        }

        #endregion

        /// <summary>
        /// Resets the battle exit flag and opens the PvP formation window, except during a world
        /// boss replay, where no player editing happens.
        /// </summary>
        protected override void Awake()
        {
            EDebug.Log("Formation Awake Do Nothing");
            PlayerData.BattleExitFlag = false;
            if (PlayerData.BattleFormationType != Model.ClientSync.FormationType.WorldBossReplay)
            {
                CODWindowManager.Instance.Open(UiViewEnum.PvpFormationView, null, WindowLayer.Window,
                    WindowAni.DefaultOpen, true);
            }
            _isShow = true;
        }

        /// <summary>
        /// Clears the challenge campaign id so it does not carry over once this scene is gone.
        /// </summary>
        private void OnDestroy()
        {
            PlayerData.ChallengeCampaignId = 0;
        }
        // Use this for initialization
        protected void Start()
        {
            // Cells have to be registered before any hero is added, because AddHeroInRect looks
            // cells up in _rectDic. A repeated id is overwritten rather than throwing.
            var selfSelfRectsLength = SelfRects.Length;
            for (int i = 0; i < selfSelfRectsLength; i++)
            {
                _rectDic[SelfRects[i].Id] = SelfRects[i];
            }
            var enemyRectsLength = EnemyRects.Length;
            for (int i = 0; i < enemyRectsLength; i++)
            {
                _rectDic[EnemyRects[i].Id] = EnemyRects[i];
            }

            #region used by world boss replay
            // Replay order matters: units are placed first, InitBattle then publishes their
            // transforms and hides the cells, and only after that is the fight started through
            // OnClickFight.
            if (PlayerData.BattleFormationType == Model.ClientSync.FormationType.WorldBossReplay)
            {
                InitPveBattleUnit(NoObjSingleton<WorldMapData>.Instance.CurrentPveData);                    
                InitBattle();
                ClearFormationHeroHead();
                var arrow = TransformExtension.FindChildDeep(transform, "worldBossArrow");
                if (arrow != null)
                {
                    arrow.SetActive(false);
                }
                Utility.SafePostEvent(PVEEventHelper.OnClickFight);
            }

            #endregion
        }
        
        /// <summary>
        /// Active-side heroes go on the player side and passive-side heroes on the enemy side. The
        /// running count gives each hero a distinct index across both loops.
        /// </summary>
        private void InitPveBattleUnit(ReqPveBattle req)
        {
            int count = 0;
            foreach (var item in req.ActiveConfig)
            {
                foreach (var hero in item.PveHeroInfo)
                {
                    count++;
                    AddPveHeroOnFormation(hero, false ,count);
                }
            }
            foreach (var item in req.PassiveConfig)
            {
                foreach (var hero in item.PveHeroInfo)
                {
                    count++;
                    AddPveHeroOnFormation(hero,true, count);
                }
            }
        }

        /// <summary>
        /// Builds a bare level-1, rank-1, star-1 hero from the config id. The server time plus the
        /// index serves as its KeyId, so heroes loaded in one pass get different keys.
        /// </summary>
        private void AddPveHeroOnFormation(PveHeroInfo pveHero, bool enemy , int index)
        {
            var hero = new ProtoHero();
            hero.Id = pveHero.HeroConfigId;
            hero.TypeId = pveHero.HeroConfigId;
            hero.Star = 1;
            hero.KeyId = Utility.GetServerTime() + index;
            hero.Level = 1;
            hero.Rank = 1;

            // Position packs camp and slot as camp * 1000 + slot. For example, 2005 gives camp 2
            // and slot 5; as an enemy, the board row becomes 4 + 2 = 6, while the real position
            // still uses camp 2.
            int camp = pveHero.Position / 1000;
            int position = (enemy ? 4 : 0) + camp;
            int posIdx = pveHero.Position % 1000;
            int rect_id = Model.BattleModel.BattleLogicHelper.VectorToPosition(position, posIdx);     //根据状态信息直接添加阵型
            
            int realRectId = Model.BattleModel.BattleLogicHelper.VectorToPosition(camp,posIdx);
            
            AddHeroInRect(hero, rect_id, realRectId, pveHero.ArmyConfigId, enemy);
        }

        /// <summary>
        /// Hands each piece's transform, keyed by its RealPosition, to PVEViewData, and then each
        /// cell's world position, flagged by side. Null entries are skipped; on the player side
        /// they are also logged.
        /// </summary>
        public void InitBattle ()
        {//处理战斗阵型
            foreach (var rect in RedDic.Values)
            {
                if (rect == null)
                {
                    EDebug.LogError(" ------------ formation rect null ");
                    continue;
                }
                
                PVEViewData.AddTrans(rect.RealPosition, rect.transform, false);
            }
            foreach (var rect in BlueDic.Values)
            {
                if (rect == null)
                {
                    continue;
                }
                
                PVEViewData.AddTrans(rect.RealPosition, rect.transform, true);
            }
            foreach (var rect in RedRects)
            {
                PVEViewData.AddPos(rect.Id, rect.transform.position, false);
            }

            foreach (var rect in BlueRects)
            {
                // Enemy cell ids are shifted back by 4000, so cell 4005 is registered as position
                // 5 with the enemy flag.
                var e_id = rect.Id - 4000;
                PVEViewData.AddPos(e_id, rect.transform.position, true);
            }
            
            
            
            
            // Handled by OnHideFormationCellBg here, which deactivates every cell on both sides.
            Utility.SafePostEvent(EventHelper.HideFormationCellBgAction);
        }

        /// <summary>
        /// Each subscription here is removed in OnDisable; without that, handlers would pile up
        /// every time the object is enabled again.
        /// </summary>
        protected void OnEnable()
        {
            FormationRect.OnHeroCellDragBegin += OnHeroCellDragBegin;
            FormationRect.OnHeroCellDragEnd += OnHeroCellDragEnd;
            PvpFormationView.ShowHeroOrNot += ShowHeroOrNot;
            PvpFormationView.FillServerData += ChangeFormation;
            PvpFormationView.ResetHero += ResetHero;
            EventHelper.OnCampaginFormationChangeEvent += OnMoveFormationEvent;
            EventHelper.ClickRemoveOneHeroAction += OnClickRemoveRectHero;
            EventHelper.HideFormationCellBgAction += OnHideFormationCellBg;
        }

        /// <summary>
        /// Calls the base OnDisable first, then removes the same handlers OnEnable added.
        /// </summary>
        protected override void OnDisable()
        {
            base.OnDisable();
            FormationRect.OnHeroCellDragBegin -= OnHeroCellDragBegin;
            FormationRect.OnHeroCellDragEnd -= OnHeroCellDragEnd;
            PvpFormationView.ShowHeroOrNot -= ShowHeroOrNot;
            PvpFormationView.FillServerData -= ChangeFormation;
            PvpFormationView.ResetHero -= ResetHero;
            EventHelper.OnCampaginFormationChangeEvent -= OnMoveFormationEvent;
            EventHelper.ClickRemoveOneHeroAction -= OnClickRemoveRectHero;
            EventHelper.HideFormationCellBgAction -= OnHideFormationCellBg;
        }

        // Update is called once per frame
        protected void Update()
        {
            // Input is frozen in battle, and also during a forced guide unless the formation is
            // limited.
            if (IsBattle || (ForceGuideManager.Instance.GetGuiding() && !PlayerData.IsLimitFormation))
            {
                return;
            }
            // Drag branch: a raycast from the main camera follows the pointer and updates the
            // hovered cell and the drop target every frame.
            if (_draggable)
            {
                var ray = WinEventManager.Instance.GetMainCamera().ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.transform.parent != null && hit.transform.GetComponentInParent<FormationHexagonRect>() != null)
                    {
                        // The previous cell loses its highlight only when the pointer moves to a
                        // different cell id.
                        if (_currentDragInItem != null && _currentDragInItem.Id != hit.transform.GetComponentInParent<FormationHexagonRect>().Id)
                        {
                            _currentDragInItem.ResetColor();
                        }
                        _currentDragInItem = hit.transform.GetComponentInParent<FormationHexagonRect>();
                        if (_currentDragItem != null)
                        {
                            _currentDragInItem.SetAble(true);
                            _currentRectId = _currentDragInItem.Id;
                        }
                        // Overrides the SetAble(true) above. A cell at id 4003, for example, is at
                        // or over PVPCampaignPosition, so it is shown as not allowed. The piece
                        // follows the hit point, and its RealPosition follows the target.
                        if (_currentDragItem != null)
                        {
                            var canInPvpScene = _currentRectId < PVPCampaignPosition;
                            _currentDragInItem.SetAble(canInPvpScene);
                            _currentDragItem.transform.position = hit.point;
                            _currentDragItem.RealPosition = _currentRectId;
                        }
                    }
                    else
                    {
                        if (_currentDragInItem != null)
                        {
                            _currentDragInItem.ResetColor();
                            _currentDragInItem = null;
                        }

                        // Off the board the piece still follows the pointer, but the target
                        // becomes EmptyPosition, so releasing here removes the hero.
                        if (_currentDragItem)
                        {
                            _currentDragItem.transform.position = hit.point;
                        }
                        _currentRectId = EmptyPosition;
                        
                    }
                }

                // Only drags started from a board cell end here; drags that began at a hero cell
                // end through the OnHeroCellDragEnd event.
                if (_isdraghexrect && (Input.GetMouseButtonUp(0)))
                {
                    OnHeroCellDragEnd();
                }
            }
            else
            {
                // Idle branch: a left click can lift a hero off the board. It bails out when there
                // is no main camera, when the formation is limited, when nothing is hit, or when
                // the hit cell is empty.
                if (!Input.GetMouseButtonDown(0))
                {
                    return;
                }
                
                if (Camera.main == null)
                {
                    return;
                }

                if (PlayerData.IsLimitFormation)
                {
                    return;
                }
                
                var ray = WinEventManager.Instance.GetMainCamera().ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (!Physics.Raycast(ray, out hit))
                {
                    return;
                }
                if (hit.transform.parent == null)
                {
                    return;
                }
                if (hit.transform.GetComponentInParent<FormationHexagonRect>() == null)
                {
                    return;
                }
                if (hit.transform.GetComponentInParent<FormationHexagonRect>().Herodata == null)
                {
                    return;
                }
                // _ph is set before the drag check, so it holds the clicked hero even when the
                // cell is locked.
                _ph = hit.transform.GetComponentInParent<FormationHexagonRect>().Herodata;
                if (!hit.transform.GetComponentInParent<FormationHexagonRect>().GetCanDrag())
                {
                    return;
                }
                // The origin cell is emptied and the piece taken out of _objDic, so during the
                // drag the hero belongs to no cell. OnHeroCellDragEnd puts it back, swaps it or
                // drops it.
                hit.transform.GetComponentInParent<FormationHexagonRect>().Herodata = null;
                _currentDragItem = _objDic[_ph.KeyId];
                _currenDragtRectId = hit.transform.GetComponentInParent<FormationHexagonRect>().Id;
                _objDic.Remove(_ph.KeyId);
                _draggable = true;
                _isdraghexrect = true;
            }
        }

        /// <summary>
        /// Destroys a player piece and forgets it; it does not touch the cell's Herodata, so
        /// callers must clear that themselves.
        /// </summary>
        public void RemoveHero(long heroid)
        {
            if (_objDic.ContainsKey(heroid))
            {
                var item = _objDic[heroid];
                _objDic.Remove(heroid);
                item.Clear(true);
            }
        }

        /// <summary>
        /// Removes heroid's piece and empties the cell at _currentRectId. It then discards the
        /// dragged piece, first emptying the cell at its recorded RealPosition if its hero is still
        /// listed.
        /// </summary>
        private void ResetHero(long heroid)
        {
            RemoveHero(heroid);
            if (_rectDic.ContainsKey(_currentRectId))
            {
                _rectDic[_currentRectId].Herodata = null;
            }
            if (_currentDragItem != null)
            {
                if (_currentDragItem.GetData() != null)
                {
                    var data = _currentDragItem.GetData();
                    if (_objDic.ContainsKey(data.KeyId))
                    {
                        var r = _objDic[data.KeyId].RealPosition;
                        if (_rectDic.ContainsKey(r))
                        {
                            _rectDic[r].Herodata = null;
                        }
                        _objDic.Remove(data.KeyId);
                    }
                }
                
                _currentDragItem.Clear(true);
            }
        }

        /// <summary>
        /// Rebuilds the player side from a server layout. Player cells and pieces are cleared
        /// first, each with a removal event, and a null layout leaves the side empty. Entries with
        /// an unknown cell, an unknown hero or a hero whose WarPath flag is set are skipped.
        /// </summary>
        private void ChangeFormation(RectInfoList value)
        {
            foreach (var rectItem in _rectDic)
            {
                if (rectItem.Key < PVPCampaignPosition)
                {
                    rectItem.Value.Herodata = null;
                }
            }
            foreach (var objItem in _objDic)
            {
                Utility.SafePostEvent(RectIdChange, objItem.Key, 0);
                objItem.Value.Clear(true);
            }
            _objDic.Clear();
            if (value == null)
                return;
            foreach (var rectinfo in value.RectInfos)
            {
                if (_rectDic.ContainsKey(rectinfo.Position))
                {
                    var itemPh = PlayerData.GetHeroDataByKeyId(rectinfo.HeroId); 
                    // Unlike AddHeroInRect, this path does not check whether the cell is already
                    // taken, so a later entry for the same cell takes over its Herodata.
                    if (itemPh != null && !itemPh.WarPath)
                    {
                        var go = Instantiate(Item);
                        var maxArmyId = PlayerData.GetProtoHeroMaxLevelArmyId(itemPh); 
                        go.SetData(itemPh, _isShow, maxArmyId);
                        go.RealPosition = rectinfo.Position;
                        go.transform.SetParent(transform);
                        go.transform.position = _rectDic[rectinfo.Position].transform.position;
                        _rectDic[rectinfo.Position].Herodata = itemPh;
                        _objDic.Add(rectinfo.HeroId, go);
                        Utility.SafePostEvent(RectIdChange, 0, itemPh.KeyId);
                        Utility.SafePostEvent(RectIdChangeForGuide, 0, itemPh.KeyId, rectinfo.Position);

                    }
                }
            }
        }

        /// <summary>
        /// Debug helper: a string that fails to parse becomes id 0. For a known cell it logs each
        /// child's local x and z as "x;z;" pairs.
        /// </summary>
        public void ShowIdXy(string rectid)
        {
            int id;
            int.TryParse(rectid, out id);
            if (!_rectDic.ContainsKey(id))
            {
                return;
            }
            var result = _rectDic[id].transform.Cast<Transform>().Aggregate(string.Empty, (current, obj) => current + (obj.localPosition.x + ";" + obj.localPosition.z + ";"));
            EDebug.Log("坐标:"+result);
        }

        /// <summary>
        /// Logs every cell id with its world x and z at error level.
        /// </summary>
        public void ShowAllIdAndXy()
        {
            foreach (var item in _rectDic)
            {
                EDebug.LogError(item.Key +" "+item.Value.transform.position.x+" "+item.Value.transform.position.z);
            }
        }
        
        /// <summary>
        /// Applies the flag to pieces on both sides and keeps it for pieces created later.
        /// </summary>
        private void ShowHeroOrNot(bool value)
        {
            _isShow = value;
            foreach (var item in _objDic)
            {
                item.Value.SetIsShow(_isShow);
            }
            
            foreach (var item in _EnemyObjDic)
            {
                item.Value.SetIsShow(_isShow);
            }
        }

        /// <summary>
        /// Starts a drag from a hero cell: a new piece is built with the hero's highest-level army
        /// id, and the origin is set to -1 so a drop onto an occupied cell replaces the hero there
        /// rather than swapping.
        /// </summary>
        private void OnHeroCellDragBegin(ProtoHero ph)
        {
            _ph = ph;
            if (_ph == null)
            {
                return;
            }
            _currenDragtRectId = -1;
            _currentDragItem = Instantiate(Item);
            var maxArmyId =PlayerData.GetProtoHeroMaxLevelArmyId(_ph); 
            _currentDragItem.SetData(_ph, _isShow, maxArmyId);
            _currentDragItem.transform.SetParent(transform);
            _draggable = true;
        }

        /// <summary>
        /// Ends a drag. It clears the highlight, then either drops the hero, places it on an empty
        /// cell, swaps it with the occupant (drag from the board) or replaces the occupant (drag
        /// from a hero cell). Without a dragged hero it returns at once, but _draggable stays
        /// unchanged.
        /// </summary>
        private void OnHeroCellDragEnd()
        {
            
            if (_currentDragInItem!=null)
            {
                _currentDragInItem.ResetColor();
                _currentDragInItem = null;
            }
            
            
            if (_ph == null)
            {
                return;
            }
            _draggable = false;
            EDebug.Log("OnHeroCellDragEnd  _ph.KeyId=" + _ph.KeyId);

            // Rejected drops: no target, an enemy-range target, or a limited formation that
            // disallows the cell. The piece is destroyed and a removal (key, 0) is posted.
            if (_currentRectId == EmptyPosition || _currentRectId >= PVPCampaignPosition 
            || PlayerData.IsLimitFormation && !PlayerData.CheckLimitFormationPos(_rectDic[_currentRectId].Id))
            {
                _currentDragItem.Clear(true);
                Utility.SafePostEvent(RectIdChange, _ph.KeyId, 0);
                Utility.SafePostEvent(RectIdChangeForGuide, _ph.KeyId, 0, _rectDic.ContainsKey(_currentRectId) ? _rectDic[_currentRectId].Id : EmptyPosition);
                if (_objDic.ContainsKey(_ph.KeyId))
                {
                    _objDic.Remove(_ph.KeyId);
                }
                EDebug.Log("drag end  _ph.KeyId=" + _ph.KeyId);
            }
            else
            {
                // 0 stands for an empty target. That goes to the plain placement branch, provided
                // no hero in _objDic is keyed 0.
                var rheroid=_rectDic[_currentRectId].Herodata == null ? 0 : _rectDic[_currentRectId].Herodata.KeyId;
                AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_CommanderLanding.ToString());
                if (_objDic.ContainsKey(rheroid))
                {
                    var item = _rectDic[_currentRectId].Herodata;
                    if (item == null)
                    {
                        return;
                    }
                    if (_rectDic.ContainsKey(_currenDragtRectId))
                    {
                        // The dragged hero is not in _objDic during a board drag, so the count
                        // excludes it. Reaching the cap removes both the occupant and the dragged
                        // piece through ResetHero.
                        if (_objDic.Count >= MaxHeroNum)
                        {
                            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Formation_Max_Number"));
                            ResetHero(item.KeyId);
                        }
                        else
                        {
                            //change
                            _rectDic[_currenDragtRectId].Herodata = item;
                            // Swap: the occupant moves to the dragged hero's origin cell, the
                            // dragged hero takes the target, and both pieces update RealPosition
                            // to match.
                            _objDic[item.KeyId].transform.position = _rectDic[_currenDragtRectId].transform.position;
                            _objDic[item.KeyId].RealPosition = _currenDragtRectId;
                            
                            _rectDic[_currentRectId].Herodata = _ph;
                            _currentDragItem.transform.position = _rectDic[_currentRectId].transform.position;
                            _currentDragItem.RealPosition = _currentRectId;
                            if (_objDic.ContainsKey(_ph.KeyId))
                            {
                                _objDic[_ph.KeyId] = _currentDragItem;
                            }
                            else
                            {
                                _objDic.Add(_ph.KeyId, _currentDragItem);
                            }
                            Utility.SafePostEvent(RectIdChange, 0, 0);
                        }
                    }
                    else
                    {
                        // Replace: the occupant's piece is destroyed, and the event pair (old key,
                        // new key) tells listeners which hero left the board.
                        if (_objDic.ContainsKey(item.KeyId))
                        {
                            _objDic[item.KeyId].Clear(true);
                            _objDic.Remove(item.KeyId);
                        }
                        _rectDic[_currentRectId].Herodata = _ph;
                        _currentDragItem.transform.position = _rectDic[_currentRectId].transform.position;
                        _currentDragItem.RealPosition = _currentRectId;
                        if (_objDic.ContainsKey(_ph.KeyId))
                        {
                            _objDic[_ph.KeyId] = _currentDragItem;
                        }
                        else
                        {
                            _objDic.Add(_ph.KeyId, _currentDragItem);
                        }

                        Utility.SafePostEvent(RectIdChange, rheroid, _ph.KeyId);
                        Utility.SafePostEvent(RectIdChangeForGuide, rheroid, _ph.KeyId, _rectDic.ContainsKey(_currentRectId) ? _rectDic[_currentRectId].Id : EmptyPosition);

                    }
                }
                else
                {
                    // Empty target: the piece is stored or re-stored under its key, placed on the
                    // cell, and an arrival is posted (rheroid is 0 here).
                    if (_objDic.ContainsKey(_ph.KeyId))
                    {
                        _objDic[_ph.KeyId] = _currentDragItem;
                    }
                    else
                    {
                        _objDic.Add(_ph.KeyId, _currentDragItem);
                    }
                    _rectDic[_currentRectId].Herodata = _ph;
                    _currentDragItem.transform.position = _rectDic[_currentRectId].transform.position;
                    _currentDragItem.RealPosition = _currentRectId;

                    Utility.SafePostEvent(RectIdChange, rheroid, _ph.KeyId);
                    Utility.SafePostEvent(RectIdChangeForGuide, rheroid, _ph.KeyId, _rectDic.ContainsKey(_currentRectId) ? _rectDic[_currentRectId].Id : EmptyPosition);
                }
            }

            

            // Clearing _ph marks the drag as handled, so a later call returns early.
            _ph = null;
        }

        #region 当前阵型移动
        private Tween _MoveTween;

        /// <summary>
        /// Slides the formation root to x = -30 when move is true and back to the origin otherwise,
        /// over half a second. Any running slide is killed first without completing, so the new
        /// tween starts from the current position.
        /// </summary>
        private void OnMoveFormationEvent(bool move)
        {
            var dt = Vector3.zero;
            if (move)
            {
                dt = new Vector3(-30,0,0);
            }

            if(_MoveTween != null)
                _MoveTween.Kill(false);
            
            _MoveTween = DOTween.To(() => FormationTran.localPosition, mv => FormationTran.localPosition = mv, dt, 0.5f);
        }
        #endregion

        private void Empty()
        {
            
        }

        /// <summary>
        /// Cancels the active drag: the dragged piece is destroyed, removal events are posted for
        /// _ph, and its entry is dropped. Nothing happens when no hero is being dragged.
        /// </summary>
        private void OnClickRemoveRectHero(ProtoHero heroInfo)
        {
            if (_currentDragInItem != null)
            {
                _currentDragInItem.ResetColor();
                _currentDragInItem = null;
            }
            
            if (_ph == null)
            {
                return;
            }
            _draggable = false;
            _currentDragItem.Clear(true);
            Utility.SafePostEvent(RectIdChange, _ph.KeyId, 0);
            Utility.SafePostEvent(RectIdChangeForGuide, _ph.KeyId, 0, _rectDic.ContainsKey(_currentRectId) ? _rectDic[_currentRectId].Id : EmptyPosition);
            if (_objDic.ContainsKey(_ph.KeyId))
            {
                _objDic.Remove(_ph.KeyId);
            }

            _ph = null;
        }
        
        /// <summary>
        /// Hides the cells themselves by deactivating their GameObjects, on both sides.
        /// </summary>
        private void OnHideFormationCellBg()
        {
            foreach (var rect in _rectDic.Values)
            {
                rect.transform.gameObject.SetActive(false);
            }
        }
        
        /// <summary>
        /// Empties the player side only: cells below PVPCampaignPosition lose their hero, and every
        /// piece is destroyed. Removal events are all posted before any piece is destroyed, and
        /// null pieces are skipped.
        /// </summary>
        public void ClearFormation()
        {
            foreach (var rectItem in _rectDic)
            {
                if (rectItem.Key < PVPCampaignPosition)
                {
                    rectItem.Value.Herodata = null;
                }
            }
            foreach (var objItem in _objDic)
            {
                Utility.SafePostEvent(RectIdChange, objItem.Key, 0);
            }
            foreach (var objItem in _objDic)
            {
                if (objItem.Value != null)
                {
                    objItem.Value.Clear(true);
                }
            }
            _objDic.Clear();
        }
        
        /// <summary>
        /// Removes the hero head UI from the pieces on both sides while leaving the pieces and the
        /// dictionaries in place.
        /// </summary>
        public void ClearFormationHeroHead()
        {
            foreach (var objItem in _objDic.Values)
            {
                if (objItem != null)
                {
                    objItem.DestroyHeroUI();
                }
            }
            
            foreach (var objItem in _EnemyObjDic.Values)
            {
                if (objItem != null)
                {
                    objItem.DestroyHeroUI();
                }
            }
        }
        
        
    }
}
