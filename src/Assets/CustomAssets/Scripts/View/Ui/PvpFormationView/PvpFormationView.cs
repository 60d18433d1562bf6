/*
 * Runs the pre-battle formation window for either a campaign checkpoint or a world boss, chosen by
 * the player's BattleFormationType. Start builds one hidden FormationRect card for each
 * battle-ready hero. It places the enemy lineup from config into the shared FormationSceneMain. It
 * fills the player side from the per-boss file on disk or from the saved formation. Placement
 * changes come back through RectIdChange, which keeps _members, card selection, the hero count,
 * strength and the attack button in step. Attacking sends only the player-side positions to the
 * server, and the response handlers or OnDestroy decide which scene loads next.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFormationModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Formation;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using PVE.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using DG.Tweening;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFormationView
{
    /// <summary>
    /// Unity calls Awake, then OnEnable, then Start. On the first enable no cards exist yet, so
    /// RefreshHeroCard in OnEnable only has an effect when the window is enabled again later.
    /// </summary>
    public class PvpFormationView : Window<PvpFormationModelView>
    {
        #region 事件

        /// <summary>
        /// 是否显示英雄形象
        /// </summary>
        public static Action<bool> ShowHeroOrNot;

        /// <summary>
        /// 关闭窗口的时候发起的事件
        /// </summary>
        public static Action OnFormationQuit;

        /// <summary>
        /// 填充阵型数据，做法是将服务器传来的英雄信息一个一个添加到格子中
        /// </summary>
        public static Action<RectInfoList> FillServerData;

        /// <summary>
        /// 重置英雄位置
        /// </summary>
        public static Action<long> ResetHero;

        /// <summary>
        /// 选择中Arrow，隐藏头上的星级
        /// </summary>
        public static Action<long> OnSelectSatelliteAction;

        #endregion

        #region 变量

        /// <summary>
        /// 所有阵型数据
        /// </summary>
        private RepeatedField<RectInfoList> _allFromationData = null;

        /// <summary>
        /// 当前排序方式
        /// </summary>
        private ArmyType _currentSortType = ArmyType.Nouse;

        /// <summary>
        /// 当前选择的阵型信息
        /// </summary>
        private RectInfoList _curretSelectFormation = null;

        /// <summary>
        /// Cards are keyed by hero KeyId. Dictionary.Add in UpdateHeroCell throws if two
        /// battle-ready heroes share a KeyId.
        /// </summary>
        private readonly Dictionary<long, FormationRect> _cardDic = new Dictionary<long, FormationRect>();
        /// <summary>
        /// Holds the KeyIds reported as placed through RectIdChange and feeds the strength total.
        /// ClearFormation passes 0 as the new id, so 0 can end up in this set like any other id.
        /// </summary>
        private readonly HashSet<long> _members = new HashSet<long>();
        /// <summary>
        /// Limit on selected cards, read from the HeroControl of the player's level row in Start.
        /// If that row is missing the limit is 0, and every new placement then hits the limit check
        /// in RectIdChange.
        /// </summary>
        private int _heroMaxCount = 0;
        private bool _isBtnShow = false;
        private bool _isHeroShow = false;
        private bool _isDefend = false;
        private GameObject _sortImg = null;
        private GameObject _sortObj = null;

        #endregion

        #region UI控件声明

        [SerializeField] protected Button BackBtn = null;
        [SerializeField] protected Button FormationButton = null;
        [SerializeField] protected Button AutoFormationBtn = null;
        [SerializeField] protected Text HeroCountTxt = null;
        [SerializeField] protected FormationRect HeroCell = null;
        [SerializeField] protected Button NoViewBtn = null;
        [SerializeField] protected Button ViewBtn = null;
        [SerializeField] protected Button PrevBtn = null;
        [SerializeField] protected Button NextBtn = null;
        [SerializeField] protected ScrollView Scroll = null;

        [SerializeField, Header("排序按钮们")] protected CodToggle SortAllBtn = null;
        [SerializeField] protected CodToggle SortTankBtn = null;
        [SerializeField] protected CodToggle SortMachineBtn = null;
        [SerializeField] protected CodToggle SortPlaneBtn = null;
        [SerializeField] protected CodToggle SortTroopsBtn = null;
        [SerializeField] protected Text StrengthTxt = null;
        [SerializeField] protected Text CampaignTopText = null;
        [SerializeField] protected GameObject CampaignSoldier = null;
        [SerializeField] protected Text EnemyCountTxt = null;
        [SerializeField] protected Text EnemyPowerTxt = null;
        [SerializeField] protected Button RestraintBtn = null;

        [SerializeField] protected Text WorldBossNameText = null;
        [SerializeField] protected Image WorldBossArmy = null;
        [SerializeField] protected GameObject WorldBoss = null;
        [SerializeField] protected GameObject EnemyNumObj = null;
        [SerializeField] protected GameObject EnemyPowerObj = null;
        /// <summary>
        /// Set to 0 here; no method in this class changes it.
        /// </summary>
        private int _pvpHeroPower = 0;

        private int _pvpEnemyHeroCount = 0;

        #endregion

        private Coroutine _delayCoroutine; // 这个协同是用来延迟更新阵型状态的，如果不更新的话阵型改变时（例如改变最大上阵人数），加入的英雄状态有改变

        private int StrengthNum;

        #region Unity Class


        /// <summary>
        /// IsBattle is reset so that OnAutoFormationOneHeroAction accepts placements again after an
        /// earlier attack set it to true.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            Singleton<FormationSceneMain>.Instance.IsBattle = false;
        }

        protected void OnEnable()
        {
            // Each subscription here is matched by a removal in OnDisable, so handlers are not
            // added twice when the window is re-enabled.
            BackBtn.onClick.AddListener(OnBackClick);
            EventHelper.FormationNameChangeAction += OnFormationNameChangeAction;
            FormationSceneMain.RectIdChange += RectIdChange;
            EventHelper.AutoFormationOneHeroAction += OnAutoFormationOneHeroAction;
            NetHelper.LoginSuccessEvent += OnReConnect;
            RefreshHeroCard();
        }

        protected void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            EventHelper.FormationNameChangeAction -= OnFormationNameChangeAction;
            FormationSceneMain.RectIdChange -= RectIdChange;
            EventHelper.AutoFormationOneHeroAction -= OnAutoFormationOneHeroAction;
            NetHelper.LoginSuccessEvent -= OnReConnect;
            // Stops the scroll and button-restore coroutines and clears their handles. Later code
            // checks these handles before starting a new one.
            if (this._delayScrollCoroutine != null)
            {
                this.StopCoroutine(this._delayScrollCoroutine);
                this._delayScrollCoroutine = null;
            }

            if (this._delayBtnStatusCoroutine != null)
            {
                this.StopCoroutine(this._delayBtnStatusCoroutine);
                this._delayBtnStatusCoroutine = null;
            }
        }

        /// <summary>
        /// 初始化一些常规内容
        /// </summary>
        private void Start()
        {
            // ReqOkHandle stores the challenge result here. Clearing it on start means it holds
            // only a result produced by this window.
            NoObjSingleton<WorldMapData>.Instance.CurrentPveData = null;
            // All five toggles share one handler, which reads which toggle is on rather than the
            // bool it is passed.
            SortAllBtn.onValueChanged = OnToggleChange;
            SortTankBtn.onValueChanged = OnToggleChange;
            SortMachineBtn.onValueChanged = OnToggleChange;
            SortPlaneBtn.onValueChanged = OnToggleChange;
            SortTroopsBtn.onValueChanged = OnToggleChange;
            ViewBtn.onClick.AddListener(OnViewClick);
            NoViewBtn.onClick.AddListener(OnNoViewClick);
            FormationButton.onClick.AddListener(OnFormationButtonClick);
            AutoFormationBtn.onClick.AddListener(OnAutoFormationClick);
            RestraintBtn.onClick.AddListener(OnRestraintClick);
            PrevBtn.onClick.AddListener(OnPrevClick);
            NextBtn.onClick.AddListener(OnNextClick);
            _currentSortType = ArmyType.Nouse;
            PlayerLevelData playerLevelData =
                GdsManager.Instance.GetGds<GdsPlayerLevelData>()
                    .GetItemById(PlayerModel.PlayerData.CurrentLevel);
            // If no level row exists the limit falls back to 0. The value is also pushed to the
            // scene so both sides check against the same number.
            _heroMaxCount = playerLevelData == null ? 0 : playerLevelData.HeroControl;
            Singleton<FormationSceneMain>.Instance.MaxHeroNum = _heroMaxCount;
            LayoutFormationSettings();
            UpdateHeroCell();
            // This must follow UpdateHeroCell, because the cards are created hidden and only
            // SwitchSort makes the unselected ones visible.
            SwitchSort(ArmyType.Nouse);
            if (PlayerModel.PlayerData.BattleFormationType == FormationType.WorldBoss)
            {
                // The boss coordinate and config id are cached before InitWorldBoss, which reads
                // _bossConfigId. The file path, OnBackClick and OnWorldBossBattle use these values
                // later.
                _bossCoord = PlayerModel.PlayerData.WorldBossInfo.BossCoord;
                _bossConfigId = PlayerModel.PlayerData.WorldBossInfo.BossConfigId;
                InitWorldBoss();
                //获取本地存储数据
                var path = GetFormatoinPath(_bossConfigId);
                if (File.Exists(path))
                {
                    var bytes = File.ReadAllBytes(path);
                    RectInfoList list = RectInfoList.Parser.ParseFrom(bytes);
                    if (list != null)
                    {
                        // Sends the saved player-side list to the scene, where FillServerData
                        // listeners place each hero into its cell.
                        Utility.SafePostEvent(FillServerData, list);
                    }
                }

                WorldBoss.SetActive(true);
                // The enemy count and enemy power panels are campaign-only; the boss panel
                // replaces them.
                EnemyNumObj.SetActive(false);
                EnemyPowerObj.SetActive(false);
            }
            else
            {
                InitCampaignData();
                // Loads the saved formation with index 0 and type 3 and posts it to the scene
                // through OnFormationChange.
                OnFormationChange(0, 3);
            }

            if (_delayCoroutine != null)
            {
                StopCoroutine(_delayCoroutine);
            }

            // Any earlier delayed update is stopped first, so only one is pending. After one
            // second it re-evaluates the attack button against the placed heroes.
            _delayCoroutine = StartCoroutine(DelayUpdateFormationStatus());
            UpdateStrengthCountUi();
            UpdateHeroCountUi();
        }

        private IEnumerator DelayUpdateFormationStatus()
        {
            yield return new WaitForSeconds(1f);
            UpdateFormationButton();
        }

        /// <summary>
        /// Places the current checkpoint's enemy set into the scene. It also fills the enemy count,
        /// enemy power and title texts. HeroId, HeroStar, HeroRank, PositionX, PositionY and
        /// ArmyTypeId are parallel arrays read at the same index.
        /// </summary>
        private void InitCampaignData()
        {
            var checkpoint =
                GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData
                                                                            .ChallengeCampaignId);
            var set = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(checkpoint.EnemyData);
            int index = 0;
            float power = 0f;
            foreach (var heroId in set.HeroId)
            {
                var heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroId);
                // index is advanced even when a hero row is missing, so the parallel arrays stay
                // aligned with HeroId.
                if (heroList != null)
                {
                    var proto = new ProtoHero();
                    proto.Id = heroId;
                    proto.TypeId = heroList.Id;
                    proto.Star = set.HeroStar[index];
                    // KeyId is server time plus the index, which keeps keys distinct within one
                    // set. For example, time T gives three enemies T, T+1 and T+2.
                    proto.KeyId = Utility.GetServerTime() + index;
                    proto.Level = 1;
                    proto.Rank = set.HeroRank[index];
                    // The enemy column is shifted by 4 for the display position. For example,
                    // PositionX 1 becomes column 5. The unshifted position goes to AddHeroInRect
                    // as the second position.
                    var x = 4 + set.PositionX[index];
                    var y = set.PositionY[index];
                    var pos = BattleLogicHelper.VectorToPosition(x, y);
                    var posold = BattleLogicHelper.VectorToPosition(set.PositionX[index], set.PositionY[index]);
                    int arm = set.ArmyTypeId[index];
                    Singleton<FormationSceneMain>.Instance.AddHeroInRect(proto, pos, posold, arm);
                    var v4 = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(proto);
                    // Enemy power adds the four components returned for the hero's type, star and
                    // level; the total is truncated to int for display.
                    power += v4.x + v4.y + v4.z + v4.w;
                }

                index++;
            }

            // Both sides of the count use the full HeroId length. For example, six ids show 6/6,
            // including ids that had no hero row.
            EnemyCountTxt.text = string.Format("{0}/{1}", set.HeroId.Count, set.HeroId.Count);
            EnemyPowerTxt.text = ((int) power).ToString();
            var name = LangUtil.GetString(checkpoint.Name);
            var title = string.Format("{0}-{1} {2}", checkpoint.Chapter, checkpoint.Level, name);
            CampaignTopText.text = title;
            CampaignSoldier.SetActive(true);
        }

        /// <summary>
        /// Does the same placement as InitCampaignData for the boss's enemy set. If the boss config
        /// row is missing, it logs and returns before placing anyone or filling the boss texts.
        /// </summary>
        private void InitWorldBoss()
        {
            var worldBoss = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(_bossConfigId);
            if (worldBoss == null)
            {
                var s = string.Format("not find WorldBoss.ConfigId={0}", _bossConfigId);
                EDebug.LogError(s);
                return;
            }

            var set = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(worldBoss.EnemySet);
            int index = 0;
            float power = 0f;
            // Starts at 1 and ends as the ArmsType of the last hero found in the set; that value
            // picks the army icon.
            int armype = 1;
            foreach (var heroId in set.HeroId)
            {
                var heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroId);
                if (heroList != null)
                {
                    var proto = new ProtoHero();
                    proto.Id = heroId;
                    proto.TypeId = heroList.Id;
                    proto.Star = set.HeroStar[index];
                    proto.KeyId = Utility.GetServerTime() + index;
                    proto.Level = 1;
                    proto.Rank = set.HeroRank[index];
                    var x = 4 + set.PositionX[index];
                    var y = set.PositionY[index];
                    var pos = BattleLogicHelper.VectorToPosition(x, y);
                    var posold = BattleLogicHelper.VectorToPosition(set.PositionX[index], set.PositionY[index]);
                    int arm = set.ArmyTypeId[index];
                    Singleton<FormationSceneMain>.Instance.AddHeroInRect(proto, pos, posold, arm);
                    armype = heroList.ArmsType;
                    var v4 = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(proto);
                    power += v4.x + v4.y + v4.z + v4.w;
                }

                index++;
            }

            // Builds the title as the localized level text with the boss level, then a space, then
            // the localized boss name.
            string name = LangUtil.GetString("UI_City_Text_Lv", worldBoss.Level.ToString());
            WorldBossNameText.text = name + " " + LangUtil.GetString(worldBoss.Name);
            WorldBossArmy.sprite = CODUtil.GetArmySpecialTypeIconByType(armype);
        }

        /// <summary>
        /// 更新阵型按钮
        /// </summary>
        private void UpdateFormationButton()
        {
            // Enables the attack button when at least one selected card reports soldiers. Null
            // cards are skipped.
            var isActive = false;
            foreach (var value in _cardDic)
            {
                if (value.Value != null && value.Value.GetSelect() && value.Value.HaveSoldier())
                {
                    isActive = true;
                }
            }

            SetFormationButtonActive(isActive);
        }

        /// <summary>
        /// 设置阵型按钮
        /// </summary>
        /// <param name="active"></param>
        private void SetFormationButtonActive(bool active)
        {
            FormationButton.interactable = active;
        }

        /// <summary>
        /// 更新战力数值
        /// </summary>
        private void UpdateStrengthCountUi()
        {
            // Adds up Power for each member KeyId that has hero data. Ids with no data, such as 0,
            // add nothing.
            var strength = 0f;
            var itor = _members.GetEnumerator();

            while (itor.MoveNext())
            {
                var data = PlayerModel.PlayerData.GetHeroDataByKeyId(itor.Current);
                if (data == null)
                {
                    continue;
                }

                strength += data.Power;
            }

            StrengthTxt.text = strength.ToString();
        }

        /// <summary>
        /// 更新上阵数量
        /// </summary>
        private void UpdateHeroCountUi()
        {
            // Shows selected cards against the limit. For example, 3 selected with a limit of 5
            // shows 3/5.
            HeroCountTxt.text = string.Format("{0}/{1}", GetSelectHeroCount(), this._heroMaxCount);
        }

        /// <summary>
        /// 计算选择中的英雄个数
        /// </summary>
        /// <returns></returns>
        private int GetSelectHeroCount()
        {
            // Counts selected cards, not _members. This is the figure every limit check in the
            // class compares with _heroMaxCount.
            var count = 0;

            foreach (var value in _cardDic)
            {
                if (value.Value.GetSelect())
                {
                    count++;
                }
            }

            return count;
        }

        #endregion

        #region Click

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void OnBackClick()
        {
            // For a world boss, the map re-centres on the boss coordinate after the window closes.
            if (PlayerModel.PlayerData.BattleFormationType == FormationType.WorldBoss)
            {
                //停留在boss位置
                NoObjSingleton<WorldMapData>.Instance.IsMoveToPoint = true;
                NoObjSingleton<WorldMapData>.Instance.MoveToPoint = _bossCoord;
            }

            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// 背包、排序按钮
        /// </summary>
        private void OnSortClick()
        {
        }

        #endregion

        /// <summary>
        /// 分页按钮
        /// </summary>
        /// <param name="arg0"></param>
        private void OnToggleChange(bool arg0)
        {
            // Toggles are checked in this order and the first one that is on wins. When none is
            // on, nothing changes.
            if (SortAllBtn.IsOn)
            {
                OnSortClick();
                SwitchSort(ArmyType.Nouse);
            }
            else if (SortTankBtn.IsOn)
            {
                OnSortClick();
                SwitchSort(ArmyType.Tank);
            }
            else if (SortMachineBtn.IsOn)
            {
                OnSortClick();
                SwitchSort(ArmyType.Missile);
            }
            else if (SortPlaneBtn.IsOn)
            {
                OnSortClick();
                SwitchSort(ArmyType.Helicopter);
            }
            else if (SortTroopsBtn.IsOn)
            {
                OnSortClick();
                SwitchSort(ArmyType.Infantry);
            }
        }

        /// <summary>
        /// 按照特定兵种排序
        /// </summary>
        /// <param name="type"></param>
        private void SwitchSort(ArmyType type)
        {
            // Records the chosen type, then shows every unselected card. Selected cards keep their
            // current visibility, because they are on the grid.
            _currentSortType = type;

            // 未选择的英雄分类
            var itor = _cardDic.GetEnumerator();
            while (itor.MoveNext())
            {
                if (itor.Current.Value.GetSelect())
                {
                    continue;
                }

                itor.Current.Value.gameObject.SetActive(true);
            }
        }

        #region 视野、锁定、出击、自动阵型按钮

        /// <summary>
        /// 显示英雄
        /// </summary>
        private void OnViewClick()
        {
            // Hides the view button, shows the no-view button and tells listeners to show heroes.
            _isHeroShow = false;
            ViewBtn.gameObject.SetActive(false);
            NoViewBtn.gameObject.SetActive(true);
            Utility.SafePostEvent(ShowHeroOrNot, true);
        }

        /// <summary>
        /// 隐藏英雄
        /// </summary>
        private void OnNoViewClick()
        {
            // The reverse of OnViewClick: tells listeners to hide heroes and swaps the two buttons
            // back.
            _isHeroShow = true;
            ViewBtn.gameObject.SetActive(true);
            NoViewBtn.gameObject.SetActive(false);
            Utility.SafePostEvent(ShowHeroOrNot, false);
        }

        /// <summary>
        /// Stays true until a campaign challenge succeeds. OnDestroy loads the city scene only
        /// while it is true.
        /// </summary>
        private bool _clickCloseFlag = true;

        /// <summary>
        /// 出击按钮
        /// </summary> 
        private void OnFormationButtonClick()
        {
            string attackClip = AudioNameEnum.Ui_Default_NormalSound.ToString();
            AudioUtil.PlayEffect(attackClip);
            if (PlayerModel.PlayerData.BattleFormationType == FormationType.WorldBoss)
            {
                OnWorldBossBattle();
            }
            else
            {
                OnCampaignBattle();
            }
        }

        /// <summary>
        /// 出击
        /// </summary>
        private void OnWorldBossBattle()
        {
            //只会挑战WorldPoint节点
            var point = NoObjSingleton<ViewportData>.Instance.GetPoint(PlayerModel.PlayerData.WorldBossInfo.BossCoord);
            // If the boss is no longer at the stored coordinate, the window returns to the city
            // view and closes without sending a request.
            if (point == null || point.WorldBoss == null)
            {
                CommonViewUtil.ShowCityRoot(true);
                Close(WindowAni.CloseAniNone);
                return;
            }

            //发送本地阵型数据，发起挑战
            List<PveFormationUnit> units = new List<PveFormationUnit>();
            var dataList = Singleton<FormationSceneMain>.Instance.GetListData();
            RectInfoList list = new RectInfoList();
            list.Index = _bossConfigId;
            foreach (RectInfo info in dataList)
            {
                // Positions at or above PVPCampaignPosition hold the enemy lineup placed by
                // InitWorldBoss. Only lower positions are sent and saved.
                if (info.Position < FormationSceneMain.PVPCampaignPosition) //过滤敌人
                {
                    PveFormationUnit unit = new PveFormationUnit();
                    unit.HeroId = info.HeroId;
                    unit.Position = info.Position;
                    units.Add(unit);
                    list.RectInfos.Add(info);
                }
            }

            Utility.SafePostEvent(EventHelper.ShowLoadingAnimation, false);
            // Starts a world-boss march carrying the player units and the boss attack rate;
            // ServerCallBack handles the reply.
            RequestNetManager.StartMarch(_bossCoord, MarchAction.WorldBoss, new List<long>(),
                                         new Dictionary<int, int>(), 0, 0L, null, units,
                                         PlayerModel.PlayerData.WorldBossInfo.AttackRate,
                                         ServerCallBack);
            //本地存储数据
            //给每一个boss，存储阵型
            var path = GetFormatoinPath(_bossConfigId);
            // The list is saved as soon as the request is sent, whatever the reply. Its Index is
            // the boss config id, and Start reloads it for the same boss.
            Utility.WriteAllBytes(path, list.ToByteArray());
        }

        private static long _bossMarchId;
        private TileCoordinate _bossCoord;
        private int _bossConfigId;

        /// <summary>
        /// On a successful march start, this stores the march id and points the map at the player's
        /// own coordinate. It then closes the boss view and this window. After 0.4 seconds it posts
        /// the event that locates the world map and opens the march menu for that march id.
        /// </summary>
        private void ServerCallBack(byte[] data)
        {
            var res = ResMarchStart.Parser.ParseFrom(data);
            _bossMarchId = res.MarchId;
            NoObjSingleton<WorldMapData>.Instance.IsMoveToPoint = true;
            NoObjSingleton<WorldMapData>.Instance.MoveToPoint = PlayerModel.PlayerData.Coord;
            Utility.SafePostEvent(EventHelper.HideLoadingAnimation);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.WorldBossView);
            CommonViewUtil.ShowCityRoot(true);

            Close(WindowAni.CloseAniNone);
            Utility.DoWait(() => { Utility.SafePostEvent(EventHelper.OnLocationWorldAndShowMarchMenu
                                                       , PlayerModel.PlayerData.Coord, _bossMarchId); }, new WaitForSeconds(0.4f));
        }

        /// <summary>
        /// Locks attack, auto-formation, back and the Android back key, then sends the challenge.
        /// DelaySetBackBtnStatus unlocks them two seconds later.
        /// </summary>
        private void OnCampaignBattle()
        {
            _HaveClickAttack = true;
            Singleton<WinEventManager>.Instance.AndroidBackActive = false;
            AutoFormationBtn.interactable = false;
            SetFormationButtonActive(false);
            BackBtn.interactable = false;
            OnFightPvpCampaign();

            if (this._delayBtnStatusCoroutine != null)
            {
                StopCoroutine(this._delayBtnStatusCoroutine);
                this._delayBtnStatusCoroutine = null;
            }

            // The unlock runs even when OnFightPvpCampaign returned early with an empty lineup, so
            // the controls always come back.
            this._delayBtnStatusCoroutine = StartCoroutine(DelaySetBackBtnStatus());
        }

        private IEnumerator DelaySetBackBtnStatus()
        {
            yield return new WaitForSeconds(2f);
            this.BackBtn.interactable = true;
            this.AutoFormationBtn.interactable = true;
            Singleton<WinEventManager>.Instance.AndroidBackActive = true;
            // Clearing the flag lets RectIdChange process placements again.
            this._HaveClickAttack = false;
            this.UpdateFormationButton();
        }


        /// <summary>
        /// Collects the player-side positions into a challenge request and a RectInfoList with
        /// index 0. The list keeps the name of the current formation when there is one.
        /// </summary>
        private void OnFightPvpCampaign()
        {
            var dataList = Singleton<FormationSceneMain>.Instance.GetListData();
            var campaignInfo = new ReqCampaignChallenge()
            {
                CampaignConfigId = PlayerModel.PlayerData.ChallengeCampaignId
            };
            RectInfoList list = new RectInfoList();
            list.Index = 0;
            if (_curretSelectFormation != null)
            {
                list.Name = _curretSelectFormation.Name;
            }

            foreach (RectInfo info in dataList)
            {
                if (info.Position < FormationSceneMain.PVPCampaignPosition) //过滤敌人
                {
                    PveFormationUnit unit = new PveFormationUnit();
                    unit.HeroId = info.HeroId;
                    unit.Position = info.Position;
                    campaignInfo.FormationUnits.Add(unit);
                    list.RectInfos.Add(info);
                }
            }

            // With no player units, it logs and returns before saving locally, notifying the
            // server or setting IsBattle.
            if (campaignInfo.FormationUnits.Count <= 0)
            {
                EDebug.LogError("上阵的英雄不能为空");
                return;
            }

            // 将战斗人数记录在本地信息
            PlayerModel.PlayerData.UpdateFormation(list);
            //通知服务器当前选择哪个阵形
            NotifyPVEFormationChange notify = new NotifyPVEFormationChange();
            notify.RectInfoList = list;

            _curretSelectFormation = list;
            // IsBattle set to true makes OnAutoFormationOneHeroAction ignore further placements.
            Singleton<FormationSceneMain>.Instance.IsBattle = true;
            PlayerNetManager.CampaignChallenge(campaignInfo, ReqOkHandle);
            // The formation notification is sent right after the challenge request; it does not
            // wait for the reply.
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyPveformationChange, notify);
        }

        private void ReqOkHandle(byte[] data)
        {
            EDebug.Log(" ------------ ReqCampaignChallenge res");

            // Clearing this flag keeps OnDestroy from loading the city scene, because the battle
            // flow takes over after the close below.
            _clickCloseFlag = false;
            // HACK : 清除头像Drag组件上保存的引用防止引用Cdata池中的，池被清空。
            Singleton<FormationSceneMain>.Instance.ClearFormationHeroHead();
            var res = ReqPveBattle.Parser.ParseFrom(data);
            NoObjSingleton<WorldMapData>.Instance.CurrentMailData = null;
            // The battle data is parsed from the reply and stored on WorldMapData, with the mail
            // data cleared and result display turned on, before InitBattle runs.
            NoObjSingleton<WorldMapData>.Instance.CurrentPveData = res;
            NoObjSingleton<WorldMapData>.Instance.IsShowResult = true;
            Singleton<FormationSceneMain>.Instance.InitBattle();
            Close(WindowAni.CloseAniNone);

            Utility.SafePostEvent(PVEEventHelper.OnClickFight); // 只有通关时才发送出击
        }

        #endregion

        #region 【战力数据更新】

        /// <summary>
        /// 数据更新
        /// </summary>
        /// <param name="oldid"></param>
        /// <param name="newid"></param>
        private void RectIdChange(long oldid, long newid)
        {
            // Placement changes are ignored during the two seconds after an attack click, until
            // DelaySetBackBtnStatus clears the flag.
            if (_HaveClickAttack)
            {
                return;
            }

            // The old id leaves _members and its card is deselected and shown again, so it returns
            // to the list.
            if (_members.Contains(oldid))
            {
                _members.Remove(oldid);
            }

            if (!_members.Contains(newid))
            {
                _members.Add(newid);
            }

            if (_cardDic.ContainsKey(oldid))
            {
                _cardDic[oldid].SetSelect(false);
                _cardDic[oldid].gameObject.SetActive(true);
            }

            // If a hero is already selected, its card is just hidden. If the limit is reached, the
            // hero is pushed back. For example, with a limit of 5 and 5 selected, a sixth hero
            // gets the tip, ResetHero fires, and it is removed from _members, so the count stays
            // 5/5.
            if (_cardDic.ContainsKey(newid))
            {
                if (_cardDic[newid].GetSelect())
                {
                    _cardDic[newid].gameObject.SetActive(false);
                }
                else if (GetSelectHeroCount() >= this._heroMaxCount)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Formation_Max_Number"));
                    Utility.SafePostEvent(ResetHero, newid);
                    if (_members.Contains(newid))
                    {
                        _members.Remove(newid);
                    }
                }
                else
                {
                    _cardDic[newid].SetSelect(true);
                    _cardDic[newid].gameObject.SetActive(false);
                }
            }

            // All three displays are refreshed after every change, because selection, members and
            // soldiers may all have moved.
            UpdateHeroCountUi();
            UpdateStrengthCountUi();
            UpdateFormationButton();
        }

        /// <summary>
        /// 切换阵型
        /// </summary>
        /// <param name="index"></param>
        /// <param name="type"></param>
        public void OnFormationChange(int index, int type)
        {
            // Looks up the saved formation for the index and type, makes it current and posts it
            // to the scene. It then refreshes the button and the count.
            var list = PlayerModel.PlayerData.GetFormationByIdAndType(index, type);
            _curretSelectFormation = list;
            Utility.SafePostEvent(FillServerData, list);
            UpdateFormationButton();
            UpdateHeroCountUi();
        }

        private void OnFormationNameChangeAction()
        {
            LayoutFormationSettings();
        }

        //适配阵型数量
        protected void LayoutFormationSettings()
        {
            // The slot count comes from the building effect EtFormationMaxNum for building 101.
            // When that is 0, the default from setting row 1 is used.
            var settingData = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            var defaultTotal = settingData.Configurationofformation;
            var maxNumber = BuildingManager.GetBuildingBasicEffectValue(PlayerModel.PlayerData,
                                                                        EffectType.EtFormationMaxNum,
                                                                        101);
            var count = maxNumber == 0 ? defaultTotal : maxNumber;
            string languageStart = "UI_Embattle_Text_Default";
            // Slot i uses the localized key with i appended, and formation index i-1 of type 1. A
            // saved non-empty name overrides the key. For example, a count of 3 reads formations
            // 0, 1 and 2.
            for (int i = 1; count >= i; i++)
            {
                var name = LangUtil.GetString(languageStart + i);
                var data = PlayerModel.PlayerData.GetFormationByIdAndType(i - 1, 1);
                if (data != null && !string.IsNullOrEmpty(data.Name))
                {
                    name = data.Name;
                }
            }
        }

        #endregion

        #region 初始化英雄

        /// <summary>
        /// 加载英雄
        /// </summary>
        private void UpdateHeroCell()
        {
            // 1.清空上次的信息
            var dicItor = _cardDic.GetEnumerator();

            // Every previous card object is destroyed before the dictionary is cleared, so
            // rebuilding does not leave orphan cards.
            while (dicItor.MoveNext())
            {
                Destroy(dicItor.Current.Value.gameObject);
            }

            _cardDic.Clear();

            // 2.添加数据
            var datas = PlayerModel.PlayerData.GetCanBattleHero();
            foreach (ProtoHero data in datas)
            {
                FormationRect card = Utility.AddChildAsLastSibling(HeroCell, Scroll.content);
                card.SetData(data);
                // Cards start hidden; SwitchSort reveals the unselected ones afterwards.
                card.gameObject.SetActive(false);
                _cardDic.Add(card.Ph.KeyId, card);

                // A new card starts selected when the hero's Id matches an entry in _members.
                var itor = _members.GetEnumerator();

                while (itor.MoveNext())
                {
                    if (data.Id == itor.Current)
                    {
                        card.SetSelect(true);
                        break;
                    }
                }
            }
        }

        #endregion

        #region 自动阵型

        /// <summary>
        /// 清除阵容
        /// </summary>
        private void ClearFormation()
        {
            foreach (var card in _cardDic.Values)
            {
                if (card.GetSelect())
                {
                    // Each selected card goes through RectIdChange with 0 as the new id. This
                    // deselects it and shows it again before the scene grid is cleared.
                    RectIdChange(card.Ph.KeyId, 0);
                }
            }

            Singleton<FormationSceneMain>.Instance.ClearFormation();
        }

        /// <summary>
        /// 自动阵容
        /// </summary>
        protected void OnAutoFormationClick()
        {
            // Does nothing while a hero is being dragged. Otherwise it clears the grid and fills
            // it with the best unselected heroes that have arms data.
            if (Singleton<FormationSceneMain>.Instance.InDrag)
            {
                return;
            }

            ClearFormation();
            List<ProtoHero> heroList = new List<ProtoHero>();
            foreach (var item in _cardDic)
            {
                ProtoHero hero = item.Value.Ph;
                if (!item.Value.GetSelect() && hero != null)
                {
                    var armsData =
                        GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(PlayerModel.PlayerData.GetProtoHeroMaxLevelArmyId(hero));
                    if (armsData != null)
                    {
                        heroList.Add(item.Value.Ph);
                    }
                }
            }

            // Sorts best first according to SortHeroSelect.
            heroList.Sort(SortHeroSelect);
            foreach (var ph in heroList)
            {
                // The limit is checked before each placement. Once the selected count reaches
                // _heroMaxCount, the method returns.
                int currrentCount = GetSelectHeroCount();
                if (_heroMaxCount <= currrentCount)
                {
                    return;
                }

                var arms = PlayerModel.PlayerData.GetProtoHeroMaxLevelArmyId(ph);
                var armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(arms);
                var modelData = GdsManager.Instance.GetGds<GdsArraySetting>().GetItemById(armsData.Type);
                // The config lists columns and rows separated by ';'. For example, "0;1" and "2;3"
                // are tried as (0,2), (0,3), (1,2), (1,3). The hero goes into the first cell that
                // accepts it. int.Parse throws on any entry that is not an integer.
                var abscissaStrArr = modelData.Abscissa.Split(';');
                var ordinateStrArr = modelData.Ordinate.Split(';');
                bool placed = false;
                foreach (var x in abscissaStrArr)
                {
                    foreach (var y in ordinateStrArr)
                    {
                        var pos = BattleLogicHelper.VectorToPosition(int.Parse(x), int.Parse(y));
                        if (Singleton<FormationSceneMain>.Instance.AddHeroInRect(ph, pos, pos, arms, false))
                        {
                            placed = true;
                            break;
                        }
                    }

                    if (placed)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Orders heroes in descending order by Star, then Rank, then Level, then hero-list Rare,
        /// then TypeId. For example, hero1 at star 4 against hero2 at star 5 returns 1, so hero2
        /// sorts first. If either hero-list row is missing, the pair compares equal after Level.
        /// </summary>
        public static int SortHeroSelect(ProtoHero hero1, ProtoHero hero2)
        {
            if (hero2.Star > hero1.Star)
            {
                return 1;
            }
            else if (hero2.Star < hero1.Star)
            {
                return -1;
            }

            if (hero2.Rank > hero1.Rank)
            {
                return 1;
            }
            else if (hero2.Rank < hero1.Rank)
            {
                return -1;
            }

            if (hero2.Level > hero1.Level)
            {
                return 1;
            }
            else if (hero2.Level < hero1.Level)
            {
                return -1;
            }

            var heroData1 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero1.TypeId);
            var heroData2 = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero2.TypeId);
            if (heroData1 == null || heroData2 == null)
            {
                return 0;
            }

            if (heroData2.Rare > heroData1.Rare)
            {
                return 1;
            }
            else if (heroData2.Rare < heroData1.Rare)
            {
                return -1;
            }

            if (hero2.TypeId > hero1.TypeId)
            {
                return 1;
            }
            else if (hero2.TypeId < hero1.TypeId)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// 跟新英雄的状态
        /// </summary>
        private void RefreshHeroCard()
        {
            // 1.添加数据
            if (_cardDic.Count > 0)
            {
                // Updates each existing card with fresh data matched by KeyId. Cards whose hero is
                // no longer battle-ready keep their previous data.
                var datas = PlayerModel.PlayerData.GetCanBattleHero();
                using (var itor = _cardDic.GetEnumerator())
                {
                    while (itor.MoveNext())
                    {
                        var hd = itor.Current;
                        var ph = datas.Find(item => item.KeyId == hd.Value.Ph.KeyId);
                        if (ph != null)
                        {
                            hd.Value.SetData(ph);
                        }
                    }
                }

                // 2.更新数据
                Singleton<FormationSceneMain>.Instance.RefreshRectInfo();
                // After the card data changes, the scene's rect info is refreshed first, then the
                // attack button and strength are recomputed.
                UpdateFormationButton();
                UpdateStrengthCountUi();
            }
        }

        #endregion

        /// <summary>
        /// Data passed on window refresh is ignored; state comes from PlayerModel and the scene.
        /// </summary>
        protected override void Refresh(object data)
        {
        }

        /// <summary>
        /// 设置进入阵型的英雄数据
        /// </summary>
        /// <param name="hero"></param>
        private void OnAutoFormationOneHeroAction(ProtoHero hero)
        {
            // A single-hero request is ignored while dragging, after an attack has set IsBattle,
            // or when the limit is already reached.
            if (Singleton<FormationSceneMain>.Instance.InDrag || Singleton<FormationSceneMain>.Instance.IsBattle ||
                GetSelectHeroCount() >= this._heroMaxCount)
            {
                return;
            }

            // Uses the same grid search as OnAutoFormationClick, from the hero's highest-level
            // army: the first cell that accepts the hero wins.
            var arms = PlayerModel.PlayerData.GetProtoHeroMaxLevelArmyId(hero);
            var armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(arms);
            var modelData = GdsManager.Instance.GetGds<GdsArraySetting>().GetItemById(armsData.Type);
            var abscissaStrArr = modelData.Abscissa.Split(';');
            var ordinateStrArr = modelData.Ordinate.Split(';');
            bool placed = false;
            foreach (var x in abscissaStrArr)
            {
                foreach (var y in ordinateStrArr)
                {
                    var pos = BattleLogicHelper.VectorToPosition(int.Parse(x), int.Parse(y));
                    if (Singleton<FormationSceneMain>.Instance.AddHeroInRect(hero, pos, pos, arms, false))
                    {
                        placed = true;
                        break;
                    }
                }

                if (placed)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 克制系统
        /// </summary>
        private void OnRestraintClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ArmyRestraintView, null, WindowLayer.Popup,
                                           WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Zero-based page index, with seven cards per page.
        /// </summary>
        private int _currentPage = 0;

        private void OnPrevClick()
        {
            // Cannot go below page 0.
            _currentPage = _currentPage - 1;
            if (_currentPage <= 0)
            {
                _currentPage = 0;
            }

            UpdateHeroScroll();
        }

        private void OnNextClick()
        {
            _currentPage = _currentPage + 1;
            // Pages round up. For example, 15 cards give totalPage 3. Going from page 1 to 2 hits
            // 2 >= 2 and clamps to 2, so the last page is 2.
            var totalPage = _cardDic.Count / 7 + (_cardDic.Count % 7 == 0 ? 0 : 1);
            if (_currentPage >= totalPage - 1)
            {
                _currentPage = Math.Max(0, totalPage - 1);
            }

            UpdateHeroScroll();
        }

        private float _targetPos = 0f;

        /// <summary>
        /// Maps a card index to a normalized scroll position over Count-1 steps. For example, with
        /// 15 cards, index 7 gives 0.5 and index 14 gives 1.0. The Max guard avoids dividing by
        /// zero when there is one card or none.
        /// </summary>
        private void UpdateMovePos(int index)
        {
            var allHeroCount = this._cardDic.Count;
            var denominator = Math.Max(1, allHeroCount - 1);
            var average = 1f / denominator;
            _targetPos = index * average;
        }

        private void UpdateHeroScroll()
        {
            // Seven or fewer cards fit without paging, so nothing scrolls.
            if (this._cardDic.Count <= 7)
            {
                return;
            }

            var index = _currentPage * 7;
            UpdateMovePos(index);
            // Only the latest page change is applied; a pending scroll is replaced.
            if (this._delayScrollCoroutine != null)
            {
                //如果已经存在就停止这个协程
                StopCoroutine(_delayScrollCoroutine);
            }

            this._delayScrollCoroutine = StartCoroutine(DelayScrollView());
        }

        private Coroutine _delayScrollCoroutine;
        private bool _HaveClickAttack = false;
        private Coroutine _delayBtnStatusCoroutine;

        private IEnumerator DelayScrollView()
        {
            // After a 0.1 second wait, the content is reset to the origin and then the normalized
            // target is applied.
            yield return new WaitForSeconds(0.1f);
            this.Scroll.content.localPosition = Vector2.zero;
            this.Scroll.horizontalNormalizedPosition = _targetPos;
        }

        private void OnDestroy()
        {
            // A world-boss session always returns to the world map. A campaign returns to the city
            // only while _clickCloseFlag is still true, that is, when no challenge succeeded.
            if (PlayerModel.PlayerData.BattleFormationType == FormationType.WorldBoss)
            {
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.WorldMapEnter);
            }
            else if (_clickCloseFlag)
            {
                Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.CitySceneEnter);
            }
        }

        /// <summary>
        /// 关卡阵型本地存储目录
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private static string GetFormatoinPath(long index)
        {
            // Each boss config id gets its own file under the player's directory. For example,
            // player Id 7 and config 12 give a path ending in formation7/12.
            var filePath = LocalFormationDirectoryPath + '/' + index;
            return filePath;
        }

        private static string LocalFormationDirectoryPath
        {
            // No separator is placed between the app identifier and "formation". The directory
            // name is the identifier, "formation" and the player Id run together.
            get { return Application.persistentDataPath + '/' + Application.identifier + "formation" + PlayerModel.PlayerData.Id; }
        }

        private void OnReConnect()
        {
            // After a reconnect, the loading animation is hidden and the two-second unlock is
            // restarted. This re-enables controls that an attack click had locked.
            Utility.SafePostEvent(EventHelper.HideLoadingAnimation);
            if (this._delayBtnStatusCoroutine != null)
            {
                this.StopCoroutine(this._delayBtnStatusCoroutine);
                this._delayBtnStatusCoroutine = null;
            }

            this._delayBtnStatusCoroutine = StartCoroutine(DelaySetBackBtnStatus());
        }
    }
}
