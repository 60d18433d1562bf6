/*
 * Drives the popup menu shown when a world-map point or a march is tapped: a coordinate bar, a
 * resource icon and a ring of round action buttons. Refresh places the menu and fills the
 * coordinate bar, then resetUI sorts the target into a MENU_TYPE with a button count. For that
 * type it picks a cached delegate that owns the button behaviour, and for that count a cached ring
 * panel. After resetUI the delegate's Setup fills the buttons through SetButtonImg and
 * SetButtonText, and clicks come back through OnBtnClick to the same delegate. While enabled, the
 * window listens for scene loads and active-scene switches and closes itself when the scene
 * changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Ui.World.Delegate;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine.SceneManagement;
using Assets.CustomAssets.Scripts.View.Ui.GiveHeroView;
using COD.AssetBundles;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    /// <summary>
    /// Each Refresh rebuilds the menu for ModelView's current target, so one instance is reused for
    /// many taps while its delegates and ring panels stay cached.
    /// </summary>
    public class BuildingMenu : Window<BuildingMenuModelView>
    {
        [Header("用户条")]
        public Text TextUserName;
        public Image NameContainer;

        [Header("坐标条")]
        public Text Xcoord;
        public Text Ycoord;
        public Button BtnCoordinateBG;
        public Image ImgStar;
        [Header("资源条")] 
        public Image ResContainer;
        public Slider SliderRes;
        public Text TxtResCur;
        public Image TypeIcon;
        [Header("资源条")] 
        public GiveHeroHeaderBar MarchHeroHeadBar;
        /// <summary>
        /// Written by resetUI only after it gets past its early return for a missing point, so it
        /// keeps the previous target's type in that case.
        /// </summary>
        public MENU_TYPE CurMenuType { get; private set; }

        /// <summary>
        /// Name of the scene that was active when the window was enabled, emptied on disable;
        /// OnSceneChange compares each loaded scene's name against it.
        /// </summary>
        string _sceneName = string.Empty;
        /// <summary>
        /// The ring panel now on screen, taken from _dicUIBtnsPanel; null when the current type has
        /// fewer than one button or the prefab failed to load, which turns SetButtonImg and
        /// SetButtonText into no-ops.
        /// </summary>
        InnerCityCircle _uiBtnPanel;
        [SerializeField]
        // ReSharper disable once InconsistentNaming
        // ReSharper disable once IdentifierTypo
        internal Transform MenuTran;
        /// <summary>
        /// Starts at -1, which no button count can equal, so the first resetUI always builds or
        /// fetches a panel.
        /// </summary>
        int _lastBtnNum = -1;
        /// <summary>
        /// Mirrors the enabled state and is handed to SetOnSceneChange to decide between
        /// subscribing and unsubscribing.
        /// </summary>
        bool _activeFlag;
        /// <summary>
        /// Handler for the current menu type. _dicDelegateObj caches one delegate per MENU_TYPE
        /// value, and _dicUIBtnsPanel caches one ring panel per button count.
        /// </summary>
        BuildingMenuDelegate _delegate;
        // ReSharper disable once IdentifierTypo
        Dictionary<int, BuildingMenuDelegate> _dicDelegateObj;
        // ReSharper disable once IdentifierTypo
        Dictionary<int, GameObject> _dicUIBtnsPanel;

        /// <summary>
        /// Empty override, so the base class's Awake is not run for this window.
        /// </summary>
        protected override void Awake()
        {
        }

        /// <summary>
        /// Detaches OnBtnClick from every button of every cached panel. Panels still parented under
        /// MenuTran go away with the hierarchy, so only those with no parent are destroyed
        /// explicitly.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Still null if resetUI never ran, in which case there are no panels to clean up.
            if (_dicUIBtnsPanel == null)
            {
                return;
            }

            foreach (var item in _dicUIBtnsPanel.Values)
            {
                InnerCityCircle circle = item.GetComponent<InnerCityCircle>();
                for (int j = 0, length = circle.Btns.Length; j < length; j++)
                {
                    if (circle.Btns[j])
                    {
                        circle.Btns[j].CircleBtnClick -= OnBtnClick;
                    }
                }

                if (item.transform.parent == null)
                {
                    Destroy(item);
                }
            }

            _dicUIBtnsPanel.Clear();
        }

        /// <summary>
        /// Classifies the target and prepares its UI. A march takes priority over the point under
        /// it; otherwise the point type, its owner and the player's alliance decide the type and
        /// button count. The chosen type then selects a delegate and the count selects a panel. The
        /// user name, resource bar and march header start hidden, so the delegate's Setup must show
        /// whatever it needs.
        /// </summary>
        void resetUI()
        {
            TextUserName.gameObject.SetActive(false);
            ResContainer.gameObject.SetActive(false);
            MarchHeroHeadBar.gameObject.SetActive(false);

            // Both caches are created lazily here, because resetUI is the first code that reads
            // them.
            if (_dicDelegateObj == null)
            {
                _dicDelegateObj = new Dictionary<int, BuildingMenuDelegate>();
            }

            if (_dicUIBtnsPanel == null)
            {
                _dicUIBtnsPanel = new Dictionary<int, GameObject>();
            }

            // Cleared first so that an early return leaves no handler from the previous target;
            // OnBtnClick then ignores clicks.
            _delegate = null;
            MENU_TYPE type = MENU_TYPE.NONE;
            int btnCount = 0;
            // The simulated give-hero march shows its hero header in place of the coordinate bar
            // and gets no buttons.
            if (ModelView.MenuParam.marchInfo != null && ModelView.MenuParam.marchInfo.MarchId == PlayerModel.PlayerData._giveHeroSimulateId)
            {
                BtnCoordinateBG.gameObject.SetActive(false);
                MarchHeroHeadBar.SetData(ModelView.MenuParam.marchInfo);
                MarchHeroHeadBar.gameObject.SetActive(true);
                type = MENU_TYPE.MARCH_ENEMY_ATTACK;
                btnCount = 0;
            }
            else if (ModelView.MenuParam.marchInfo != null && ModelView.MenuParam.marchInfo.MarchState != MarchState.Collect && ModelView.MenuParam.marchInfo.MarchState != MarchState.SupportWait)
            {
                // Reached for any march that is neither collecting nor waiting to support. A
                // tapped march line always gets three buttons.
                if (ModelView.MenuParam.isMarchLine)
                {
                    type = MENU_TYPE.MARCH_LINE;
                    btnCount = 3;
                }
                else
                {
                    MarchInfo info = ModelView.MenuParam.marchInfo;
                    if (info == null)
                    {
                        EDebug.LogError("MarchInfo is NULL ");
                        return;
                    }
                    // The player's own march gets one button while returning and two otherwise;
                    // anyone else's march gets three.
                    bool isReturn = info.MarchState == MarchState.GoBack;
                    bool isSelf = info.ActiveId == PlayerModel.PlayerData.Id;
                    if (isSelf)
                    {
                        type = isReturn ? MENU_TYPE.MARCH_MYSELF_SPY_RETURN : MENU_TYPE.MARCH_MYSELF_SPY;
                        btnCount = isReturn ? 1 : 2;
                    }
                    else
                    {
                        type = MENU_TYPE.MARCH_ENEMY_ATTACK;
                        btnCount = 3;
                    }
                }
            }
            else
            {
                // No point and no qualifying march: nothing is chosen, no panel changes and the
                // menu is left without a delegate.
                if (ModelView.Wpoint == null)
                {
                    return;
                }

                WorldPointType eType = ModelView.Wpoint.Type;
                switch (eType)
                {
                    case WorldPointType.PointtypeNone:
                        // Plain, mud and forbidden tiles become LAND_COMMON with two buttons for
                        // an alliance member with building permission and one otherwise. Obstacles
                        // get none, and any other terrain stays NONE with zero buttons.
                        if (Singleton<WorldMapOrgData>.Instance.IsPlain(ModelView.Wpoint.Coord.X, ModelView.Wpoint.Coord.Z) ||
                            Singleton<WorldMapOrgData>.Instance.IsMud(ModelView.Wpoint.Coord.X, ModelView.Wpoint.Coord.Z) ||
                            Singleton<WorldMapOrgData>.Instance.IsForbidden(ModelView.Wpoint.Coord.X, ModelView.Wpoint.Coord.Z))
                        {
                            if (PlayerModel.PlayerData.IsInAlliance() && PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeBuilding))
                            {
                                btnCount = 2;
                            }
                            else
                            {
                                btnCount = 1;
                            }

                            type = MENU_TYPE.LAND_COMMON;
                        }
                        else if (Singleton<WorldMapOrgData>.Instance.IsObstacle(ModelView.Wpoint.Coord.X, ModelView.Wpoint.Coord.Z))
                        {
                            btnCount = 0;
                            type = MENU_TYPE.LAND_OBSTRUCT;
                        }

                        break;
                    case WorldPointType.PointtypeUser:
                        // Own city and an allied city get three buttons. Another player's city
                        // gets four when the player is in some alliance and three when not.
                        if (ModelView.Wpoint.HostUUID == PlayerModel.PlayerData.Id)
                        {
                            btnCount = 3;
                            type = MENU_TYPE.MYSELF;
                        }
                        else if (WorldMapHelper.IsInAlliance(ModelView.Wpoint))
                        {
                            btnCount = 3;
                            type = MENU_TYPE.FRIEND;
                        }
                        else
                        {
                            type = MENU_TYPE.ENEMY;
                            if (PlayerModel.PlayerData.IsInAlliance())
                            {
                                btnCount = 4;
                            }
                            else
                            {
                                btnCount = 3;
                            }
                        }

                        break;
                    case WorldPointType.PointtypeResourceOil:
                    case WorldPointType.PointtypeResourceSteel:
                    case WorldPointType.PointtypeResourceCan:
                    case WorldPointType.PointtypeResourceTombarthite:
                        // A HostUUID of 0 is treated as no occupant. For example, an oil field
                        // held by an unallied player gives RESOURCE_ENEMY with four buttons.
                        if (ModelView.Wpoint.HostUUID == 0)
                        {
                            btnCount = 2;
                            type = MENU_TYPE.RESOURCE_NONE;
                        }
                        else if (ModelView.Wpoint.HostUUID == PlayerModel.PlayerData.Id)
                        {
                            btnCount = 4;
                            type = MENU_TYPE.RESOURCE_MYSELF;
                        }
                        else if (WorldMapHelper.IsInAlliance(ModelView.Wpoint))
                        {
                            btnCount = 3;
                            type = MENU_TYPE.RESOURCE_FRIEND;
                        }
                        else
                        {
                            btnCount = 4;
                            type = MENU_TYPE.RESOURCE_ENEMY;
                        }

                        break;
                    case WorldPointType.PointtypeMonster:
                        btnCount = 2;
                        type = MENU_TYPE.MONSTER;

                        break;
                    case WorldPointType.PointtypeAlliancebuildingCenter:
                    case WorldPointType.PointtypeAlliancebuildingTower:
                    case WorldPointType.PointtypeAlliancebuildingResource:
                    case WorldPointType.PointtypeAlliancebuildingDepot:
                        if (PlayerModel.PlayerData.IsInAlliance() && PlayerModel.PlayerData.GetAllianceInfo().AllianceId == ModelView.Wpoint.AllianceBuilding.AllianceId)
                        {
                            //自己联盟

                            if (!ModelView.Wpoint.AllianceBuilding.Complete)
                            {
                                //需要维修

                                type = MENU_TYPE.Alliance_NeedRepair_Self;
                                // A damaged building of the player's own alliance gets four
                                // buttons while BuildSpeed is negative and two otherwise.
                                if (ModelView.Wpoint.AllianceBuilding.BuildSpeed < 0f)
                                {
                                    btnCount = 4;
                                }
                                else
                                {
                                    btnCount = 2;
                                }
                            }
                            else
                            {
                                //完好的

                                btnCount = 3;

                                // Finished buildings start from three buttons. A center goes to
                                // five when BuildSpeed is negative and a tower drops to two, while
                                // resource and depot buildings keep three.
                                switch (ModelView.Wpoint.Type)
                                {
                                    case WorldPointType.PointtypeAlliancebuildingCenter:
                                        type = MENU_TYPE.Alliance_BaoLei_Self;
                                        if (ModelView.Wpoint.AllianceBuilding.BuildSpeed < 0f)
                                        {
                                            btnCount = 5;
                                        }

                                        break;
                                    case WorldPointType.PointtypeAlliancebuildingTower:
                                        type = MENU_TYPE.Alliance_Tower_Self;
                                        btnCount = 2;
                                        break;
                                    case WorldPointType.PointtypeAlliancebuildingResource:
                                        type = MENU_TYPE.Alliance_Resource_Self;
                                        break;
                                    case WorldPointType.PointtypeAlliancebuildingDepot:
                                        type = MENU_TYPE.Alliance_Depot_Self;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Buildings of other alliances get one button, except a center, which
                            // gets three when the player belongs to any alliance and two when not.
                            btnCount = 1;
                            switch (ModelView.Wpoint.Type)
                            {
                                case WorldPointType.PointtypeAlliancebuildingCenter:
                                    type = MENU_TYPE.Alliance_BaoLei_Enemy;
                                    if (PlayerModel.PlayerData.IsInAlliance())
                                    {
                                        btnCount = 3;
                                    }
                                    else
                                    {
                                        btnCount = 2;
                                    }
                                    break;
                                case WorldPointType.PointtypeAlliancebuildingTower:
                                    type = MENU_TYPE.Alliance_Tower_Enemy;
                                    break;
                                case WorldPointType.PointtypeAlliancebuildingResource:
                                    type = MENU_TYPE.Alliance_Resource_Enemy;
                                    break;
                                case WorldPointType.PointtypeAlliancebuildingDepot:
                                    type = MENU_TYPE.Alliance_Depot_Enemy;
                                    break;
                            }
                        }
                        break;
                    default:
                        // Unhandled point types are only logged; the type stays NONE with zero
                        // buttons.
                        EDebug.Log("worldPointType 未判断value=" + eType);
                        break;
                }
            }

            // 给新手引导需求 空地、无资源点等不能和联盟建筑需求同事生效 故分开处理
            if (type != MENU_TYPE.RESOURCE_NONE && type != MENU_TYPE.MONSTER)
            {
                // Runs for every type except RESOURCE_NONE and MONSTER, including NONE and the
                // march types.
                Singleton<ForceGuideManager>.Instance.SetClick("SearchFail");
            }

            // The cache key is the enum's integer value, so each type builds its delegate once and
            // reuses that same instance, with any state it holds, on later refreshes.
            int typeKey = (int)type;
            CurMenuType = type;
            if (_dicDelegateObj.ContainsKey(typeKey))
            {
                _delegate = _dicDelegateObj[typeKey];
            }
            else
            {
                // Several types share one delegate class. FRIEND and RESOURCE_FRIEND both use the
                // alliance delegate, for example, but each type still gets its own instance.
                switch (type)
                {
                    case MENU_TYPE.LAND_COMMON:
                        _delegate = new BuildingMenuDelegateLandCommon(this);
                        break;
                    case MENU_TYPE.Alliance_NeedRepair_Self:
                        _delegate = new BuildingMenuDelegateAllianceBuilding(this);
                        break;
                    case MENU_TYPE.Alliance_BaoLei_Self:
                    case MENU_TYPE.Alliance_BaoLei_Enemy:
                        _delegate = new BuildingMenuDelegateAllianceCenter(this);
                        break;
                    case MENU_TYPE.Alliance_Resource_Self:
                        _delegate = new BuildingMenuDelegateAllianceResource(this);
                        break;
                    case MENU_TYPE.Alliance_Resource_Enemy:
                    case MENU_TYPE.Alliance_Tower_Self:
                    case MENU_TYPE.Alliance_Tower_Enemy:
                        _delegate = new BuildingMenuDelegateAllianceTower(this);
                        break;
                    case MENU_TYPE.Alliance_Depot_Self:
                    case MENU_TYPE.Alliance_Depot_Enemy:
                        _delegate = new BuildingMenuDelegateAllianceDepot(this);
                        break;
                    case MENU_TYPE.LAND_OBSTRUCT:
                        _delegate = new BuildingMenuDelegate(this);
                        break;
                    case MENU_TYPE.MONSTER:
                        _delegate = new BuildingMenuDelegateMonster(this);
                        break;
                    case MENU_TYPE.RESOURCE_NONE:
                        _delegate = new BuildingMenuDelegateResource(this);
                        break;
                    case MENU_TYPE.RESOURCE_MYSELF:
                        _delegate = new BuildingMenuDelegateResourceMyself(this);
                        break;
                    case MENU_TYPE.RESOURCE_ENEMY:
                        _delegate = new BuildingMenuDelegateResourceEnemy(this);
                        break;
                    case MENU_TYPE.FRIEND:
                    case MENU_TYPE.RESOURCE_FRIEND:
                        _delegate = new BuildingMenuDelegateAlliance(this);
                        break;
                    case MENU_TYPE.MYSELF:
                        _delegate = new BuildingMenuDelegateMyself(this);
                        break;
                    case MENU_TYPE.ENEMY:
                        _delegate = new BuildingMenuDelegateEnemy(this);
                        break;
                    case MENU_TYPE.MARCH_MYSELF_SPY:
                        _delegate = new BuildingMenuDelegateMarchMyselfSpy(this);
                        break;
                    case MENU_TYPE.MARCH_MYSELF_SPY_RETURN:
                        _delegate = new BuildingMenuDelegateMarchMyselfSpyReturn(this);
                        break;
                    case MENU_TYPE.MARCH_MYSELF_ATTACK:
                        _delegate = new BuildingMenuDelegateMarchMyselfAttack(this);
                        break;
                    case MENU_TYPE.MARCH_MYSELF_ATTACK_RETURN:
                        _delegate = new BuildingMenuDelegateMarchMyselfAttackReturn(this);
                        break;
                    case MENU_TYPE.MARCH_ENEMY_ATTACK:
                        _delegate = new BuildingMenuDelegateMarchEnemyAttack(this);
                        break;
                    case MENU_TYPE.MARCH_LINE:
                        _delegate = new BuildingMenuDelegateMarchLine(this);
                        break;
                    // Types with no case here, NONE among them, get a monster delegate and a log
                    // line.
                    default:
                        _delegate = new BuildingMenuDelegateMonster(this);
                        EDebug.Log("未实现的delegate的type=" + type);
                        break;
                }

                if (_delegate != null)
                {
                    _dicDelegateObj.Add(typeKey, _delegate);
                    EDebug.Log("building menu _delegate=" + _delegate);
                }
            }

            // The panel is only swapped when the count changes. Two targets with the same count
            // keep the same panel, and the delegate's Setup rewrites its buttons.
            if (btnCount != _lastBtnNum)
            {
                if (_uiBtnPanel)
                {
                    _uiBtnPanel.gameObject.SetActive(false);
                    _uiBtnPanel = null;
                }

                _lastBtnNum = btnCount;
                // A count of zero leaves the old panel hidden and shows no ring at all.
                if (_lastBtnNum < 1)
                {
                    return;
                }

                GameObject uiBtnPanel = null;
                // A cached panel for this count is simply reactivated and keeps its earlier
                // parent, offset and click wiring.
                if (_dicUIBtnsPanel.ContainsKey(_lastBtnNum))
                {
                    uiBtnPanel = _dicUIBtnsPanel[_lastBtnNum];
                    uiBtnPanel.gameObject.SetActive(true);
                    _uiBtnPanel = uiBtnPanel.GetComponent<InnerCityCircle>();
                }
                else
                {
                    // The prefab name comes from the count; for example, three buttons load
                    // "InnerCircle_3". If the load fails, _uiBtnPanel stays null.
                    string prefabName = "InnerCircle_" + btnCount;
                    GameObject prefab = CODAssetManager.Load<GameObject>(prefabName);
                    if (prefab == null)
                    {
                        EDebug.LogError("prefab not found! prefabName:" + prefabName);
                        return;
                    }

                    uiBtnPanel = Instantiate(prefab);
                    _dicUIBtnsPanel.Add(_lastBtnNum, uiBtnPanel);
                    // Parenting under MenuTran lets the ring move with the menu, which Refresh
                    // positions.
                    uiBtnPanel.transform.SetParent(MenuTran);
                    uiBtnPanel.transform.localScale = Vector3.one;
                    // The vertical offset is chosen only when a panel is first built. A reused
                    // panel keeps the offset of the point type it was built for: 45 for a player
                    // city and 145 for anything else.
                    if (ModelView.Wpoint != null && ModelView.Wpoint.Type == WorldPointType.PointtypeUser)
                    {
                        uiBtnPanel.transform.localPosition = new Vector3(0f, 45f, 0f);
                    }
                    else
                    {
                        uiBtnPanel.transform.localPosition = new Vector3(0f, 145f, 0f);
                    }

                    _uiBtnPanel = uiBtnPanel.GetComponent<InnerCityCircle>();

                    for (int i = 0; i < _uiBtnPanel.Btns.Length; i++)
                    {
                        var btn = _uiBtnPanel.Btns[i];
                        if (!btn)
                        {
                            continue;
                        }

                        // Each button reports its index to OnBtnClick; assignment replaces any
                        // handler the prefab carried, and the gold display starts off.
                        btn.CircleBtnClick = OnBtnClick;
                        btn.ShowGold(false);
                    }
                }
            }

        }

        /// <summary>
        /// Swaps a ring button's sprite and resizes it to the sprite. It does nothing when there is
        /// no ring or the index is at or past the button count.
        /// </summary>
        public void SetButtonImg(int btnIdx, string imgName)
        {
            if (_uiBtnPanel == null)
            {
                return;
            }

            if (_uiBtnPanel.Btns.Length > btnIdx)
            {
                InnerCityCircleBtn btn = _uiBtnPanel.Btns[btnIdx];
                btn.GetImg().sprite = CODUtil.GetSpriteByName(imgName);
                btn.GetImg().SetNativeSize();
            }
        }

        /// <summary>
        /// Sets a button's label from an id and renames the button object after it; id 7 gives
        /// "Circle_7". Out-of-range indices and a missing ring are ignored.
        /// </summary>
        public void SetButtonText(int btnIdx, int btnId)
        {
            if (_uiBtnPanel == null)
            {
                return;
            }

            if (_uiBtnPanel.Btns.Length > btnIdx)
            {
                InnerCityCircleBtn btn = _uiBtnPanel.Btns[btnIdx];
                btn.SetText(btnId);
                btn.SetName("Circle_" + btnId);
            }
        }

        /// <summary>
        /// The coordinate-bar listener is added once per instance, not per Refresh.
        /// </summary>
        protected virtual void Start()
        {
            BtnCoordinateBG.onClick.AddListener(BtnCoordinateBGClick);
        }


        /// <summary>
        /// Moves the menu to MenuParam.menuPos and fills the coordinate bar, where the point's Z
        /// coordinate is shown under the Y label. Only the four resource point types get a resource
        /// icon; all other types use the fixed "Final_Icon_Load" sprite.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            MenuTran.GetComponent<RectTransform>().anchoredPosition = ModelView.MenuParam.menuPos;
            WorldPoint wpoint = ModelView.Wpoint;
            if (wpoint != null)
            {
                Xcoord.text = "<color=#bebebe>X:</color>" + wpoint.Coord.X;
                Ycoord.text = "<color=#bebebe>Y:</color>" + wpoint.Coord.Z;
                switch (wpoint.Type)
                {
                    case WorldPointType.PointtypeResourceCan:
                        TypeIcon.sprite = CODUtil.GetResIconSpriteByType(ResourceType.Can);
                        break;
                    case WorldPointType.PointtypeResourceOil:
                        TypeIcon.sprite = CODUtil.GetResIconSpriteByType(ResourceType.Oil);
                        break;
                    case WorldPointType.PointtypeResourceSteel:
                        TypeIcon.sprite = CODUtil.GetResIconSpriteByType(ResourceType.Steel);
                        break;
                    case WorldPointType.PointtypeResourceTombarthite:
                        TypeIcon.sprite = CODUtil.GetResIconSpriteByType(ResourceType.Tombarthite);
                        break;
                    default:
                        TypeIcon.sprite = CODUtil.GetSpriteByName("Final_Icon_Load");
                        break;
                }

                TypeIcon.SetNativeSize();
            }


            //检查该行军线是否是行军线，若为行军线则方便玩家操作；
            if (ModelView.MenuParam != null && ModelView.MenuParam.marchInfo != null)
            {
                // March path: the UI is rebuilt, the delegate fills the buttons and the menu shows
                // at once, without the delay used for points.
                NameContainer.gameObject.SetActive(false);
                ResContainer.gameObject.SetActive(false);
                resetUI();

                if (_delegate != null)
                {
                    _delegate.Setup();
                }

                MenuTran.gameObject.SetActive(true);
            }
            else
            {
                // Point path: the coordinate bar is turned back on because resetUI may have hidden
                // it for a simulated march.
                BtnCoordinateBG.gameObject.SetActive(true);

                NameContainer.gameObject.SetActive(false);

                if (wpoint.PlayerMsg != null)
                {
                    TextUserName.text = wpoint.PlayerMsg.NickName;
                }

                if (ModelView.MenuParam != null)
                {
                    // MenuTran was hidden in OnEnable, so the menu only appears once this delay
                    // ends, while resetUI and Setup below run straight away.
                    StartCoroutine(DelayShow(ModelView.MenuParam.delayTime));
                }
                else
                {
                    MenuTran.gameObject.SetActive(true);
                }

                resetUI();

                if (_delegate != null)
                {
                    _delegate.Setup();
                }
            }
        }

        // ReSharper disable once UnusedMember.Local
        void DumpyCallback()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip("Function not available..");
        }

        /// <summary>
        /// Waits one frame before making the named scene the active one.
        /// </summary>
        static IEnumerator DelaySetActiveSceneCoroutine(string sceneName)
        {
            yield return null;
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(sceneName));
        }

        /// <summary>
        /// Records the current scene, then subscribes so that a later scene change can close the
        /// window.
        /// </summary>
        public void OnEnable()
        {
            _activeFlag = true;
            _sceneName = SceneManager.GetActiveScene().name;
            SetOnSceneChange(_activeFlag);
            MenuTran.gameObject.SetActive(false); //防止菜单动画先显示一下

        }

        /// <summary>
        /// Unsubscribes from scene events, lets the delegate clean up, and collapses the ring's
        /// "Group" child to zero scale.
        /// </summary>
        public void OnDisable()
        {
            _activeFlag = false;
            _sceneName = string.Empty;
            SetOnSceneChange(_activeFlag);
            if (_delegate != null)
            {
                _delegate.OnDisable();
            }

            if (_uiBtnPanel != null)
            {
                Transform group = _uiBtnPanel.transform.Find("Group");
                if (group != null)
                {
                    group.transform.localScale = Vector3.zero;
                }
            }
        }

        /// <summary>
        /// Maps ring indices 0 to 4 onto the delegate's five handlers. That matches the largest
        /// count resetUI assigns, five buttons; higher indices are only logged.
        /// </summary>
        private void OnBtnClick(int idx)
        {
            if (_delegate == null)
            {
                return;
            }

            switch (idx)
            {
                case 0:
                    _delegate.OnBtn0Click();
                    break;
                case 1:
                    _delegate.OnBtn1Click();
                    break;
                case 2:
                    _delegate.OnBtn2Click();
                    break;
                case 3:
                    _delegate.OnBtn3Click();
                    break;
                case 4:
                    _delegate.OnBtn4Click();
                    break;
                default:
                    EDebug.Log("为扩展的按钮回调idx:" + idx);
                    break;
            }
        }

        /// <summary>
        /// Called with true from OnEnable and false from OnDisable, so each subscription is paired
        /// with a removal.
        /// </summary>
        void SetOnSceneChange(bool activeFlag)
        {
            if (activeFlag)
            {
                SceneManager.sceneLoaded += OnSceneChange;
                SceneManager.activeSceneChanged += OnActiveSceneChange;
            }
            else
            {
                SceneManager.sceneLoaded -= OnSceneChange;
                SceneManager.activeSceneChanged -= OnActiveSceneChange;
            }
        }

        /// <summary>
        /// Any change of the active scene closes the window without a close animation.
        /// </summary>
        void OnActiveSceneChange(Scene scene, Scene scene2)
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// A loaded scene whose name differs from the one recorded on enable closes the window; a
        /// load of the same-named scene does not.
        /// </summary>
        void OnSceneChange(Scene scene, LoadSceneMode mode)
        {
            if (scene.name != _sceneName)
            {
                Close(WindowAni.CloseAniNone);
            }
        }

        IEnumerator DelayShow(float delay)
        {
            yield return new WaitForSeconds(delay);
            MenuTran.gameObject.SetActive(true);
        }

        /// <summary>
        /// Opens the bookmark popup for the current point. A player city is named after its owner
        /// and any other tile gets a localized default name; resource fields also pass their CfgId
        /// as the level.
        /// </summary>
        void BtnCoordinateBGClick()
        {
            EDebug.Log("点开收藏功能");
            var info = ModelView.Wpoint;
            var tempData = new CollectionMarkInfo();
            tempData.Coord = new TileCoordinate();
            tempData.Coord.X = info.Coord.X;
            tempData.Coord.Z = info.Coord.Z;
            tempData.Tiletype = (int)info.Type;
            if (tempData.Tiletype == (int)WorldPointType.PointtypeUser)
            {
                tempData.Name = info.PlayerMsg.NickName;
            }
            else
            {
                tempData.Name = LangUtil.GetString("IDS_Alliance_Text_EnterText");
            }


            if (info.ResourceField != null) //野外资源建筑
            {
                tempData.Level = info.ResourceField.CfgId;
            }

            CODWindowManager.Instance.Open(UiViewEnum.CollectionMarkView, tempData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
    }
}
