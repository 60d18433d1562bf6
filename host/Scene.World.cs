// The host example: the world map scene that Unity would load from the (missing) scene file and prefabs: the world map view with its camera, layers, pools and tile prefabs, the Tiled map data, and the plates over the world's buildings; the world windows' cell templates.
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.Ui.CollectionCoord;
using Assets.CustomAssets.Scripts.View.Ui.CoordFindView;
using Assets.CustomAssets.Scripts.View.Ui.MarchSpeedupView;
using Assets.CustomAssets.Scripts.View.Ui.RadarView;
using Assets.CustomAssets.Scripts.View.Ui.World;
using Assets.CustomAssets.Scripts.View.World;
using BitBenderGames;
using CustomAssets.Scripts.View.World;
using PathologicalGames;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The tile prefabs that the world's Tiled map names (tileset property prefabName).</summary>
        private static readonly string[] WorldTilePrefabs = { "GroundPlain", "GroundGrass", "DecorationTree", "DecorationRock", "BarrierHill" };

        /// <summary>
        /// The world map scene: the world map view (its model view beside it) with the "World Main
        /// Camera" (touch camera, focus, camera behaviour) looking down on the ground plane, the
        /// building layer and the three tile layers, the spawn pool of buildings and marches, the
        /// pool of ground tiles, the selection marks; the Tiled map data singleton; the plates'
        /// root (SceneUIManager) under the UI root.
        /// </summary>
        public static void BuildWorldMapScene()
        {
            // Prefabs spawned by name carry the views of the world's points and marches.
            WorldPrefab("headquater", typeof(UserBuildingView));
            WorldPrefab("MonsterTile", typeof(MonsterTile));
            WorldPrefab("WorldBoss", typeof(WorldBossMonsterView));
            WorldPrefab("WorldBossBuildingName", typeof(WorldBossBuildingName));
            WorldPrefab("AllianceField", typeof(AllianceBuildingView));
            WorldPrefab("ResourceBuildingView", typeof(ResourceBuildingView));
            WorldPrefab("MarchArmy", typeof(MarchArmy));
            WorldPrefab("MarchLine", typeof(MarchLine));
            WorldPrefab("MonsterName", typeof(BuildingNameView));
            WorldPrefab("BuildingName", typeof(BuildingNameView));

            // The march line: a textured line over the map, a box to tap it by.
            var line = WorldPrefab("MarchLine", typeof(MarchLine));
            foreach (var part in new[] { typeof(LineRenderer), typeof(MeshFilter) })
            {
                if (line.GetComponent(part) == null)
                {
                    line.AddComponent(part);
                }
            }
            var lineBox = line.GetComponent<MarchLine>().MyBoxCollider.gameObject;
            if (lineBox.GetComponent<PointerResponser>() == null)
            {
                lineBox.AddComponent<PointerResponser>();
            }
            // The marching troops' models: an animated body, and a tank's muzzle.
            foreach (var troop in new[] { "SoldierAttack_Low_01", "Tank_Low_01", "worldmap_truck01", "worldmap_truck02", "worldmap_votl", "wmp_chr_MarchCommander_pre" })
            {
                var prefab = Resources.Load<GameObject>(troop);
                if (prefab.GetComponentInChildren<Animator>() == null)
                {
                    Resources.Load<GameObject>(troop + "/Body").transform.SetParent(prefab.transform, false);
                    prefab.transform.Find("Body").gameObject.AddComponent<Animator>();
                    Resources.Load<GameObject>(troop + "/eff_fire_00").transform.SetParent(prefab.transform, false);
                }
            }

            BuildSceneUi();

            if (Object.FindObjectOfType<WorldMapTileMapData>() == null)
            {
                var tiles = Inactive("WorldMapTileMapData");
                var data = tiles.AddComponent<WorldMapTileMapData>();
                Serialize(data, "TiledMapData", Resources.Load<TextAsset>("WorldMap"));
                Serialize(data, "BlackZoneTiledMapData", Resources.Load<TextAsset>("WorldMapBlackZone"));
                tiles.SetActive(true);
            }

            // The tile kinds (plain, barrier …) of the repeating map and of the black zone.
            if (Object.FindObjectOfType<WorldMapOrgData>() == null)
            {
                var org = Inactive("WorldMapOrgData");
                var data = org.AddComponent<WorldMapOrgData>();
                Serialize(data, "OrgData", Resources.Load<TextAsset>("WorldMapOrg"));
                Serialize(data, "BlackZoneData", Resources.Load<TextAsset>("WorldMapOrgBlackZone"));
                org.SetActive(true);
            }

            var scene = Inactive("WorldMapScene");
            scene.AddComponent<WorldMapSceneRoot>();
            var mapObject = new GameObject("WorldMapView");
            mapObject.transform.SetParent(scene.transform, false);
            var model = mapObject.AddComponent<WorldMapModelView>();
            model.OriginTransform = Child(mapObject, "Origin").transform;

            // The camera: high over the ground, looking down at 50 degrees.
            var cameraObject = new GameObject("World Main Camera");
            cameraObject.transform.position = new Vector3(0, 20, 0);
            cameraObject.transform.rotation = Quaternion.Euler(50, 0, 0);
            cameraObject.AddComponent<Camera>().fieldOfView = 35;
            cameraObject.AddComponent<TouchInputController>();
            cameraObject.AddComponent<MobileTouchCamera>();
            cameraObject.AddComponent<FocusCameraOnItem>();
            var behavior = cameraObject.AddComponent<CameraBehavior>();
            // The camera's scripts wake before the map view, whose OnEnable moves the camera.
            cameraObject.transform.SetParent(mapObject.transform, false);
            Serialize(behavior, "SmoothMoveDelta", new Vector3(2, 0, 2));

            // The ground plane under the whole map, for the viewport's raycasts.
            var ground = Child(mapObject, "Ground").AddComponent<BoxCollider>();
            ground.center = new Vector3(1500, -0.05f, -1500);
            ground.size = new Vector3(6000, 0.1f, 6000);

            var view = mapObject.AddComponent<WorldMapView>();
            behavior.MapView = view;
            Child(mapObject, "BuildingLayer");
            Serialize(view, "GroundLayer", Child(mapObject, "GroundLayer").transform);
            Serialize(view, "DecorationLayer", Child(mapObject, "DecorationLayer").transform);
            Serialize(view, "BarrierLayer", Child(mapObject, "BarrierLayer").transform);
            foreach (var side in new[] { "ViewPortDeltaLeft", "ViewPortDeltaRight", "ViewPortDeltaTop", "ViewPortDeltaBottom" })
            {
                Serialize(view, side, 1);
            }
            var tilePrefabs = new List<Transform>();
            foreach (var name in WorldTilePrefabs)
            {
                tilePrefabs.Add(Resources.Load<GameObject>(name).transform);
            }
            Serialize(view, "TilePrefabList", new List<Transform>(tilePrefabs));
            Serialize(view, "_objectPool", Child(mapObject, "ObjectPool").AddComponent<SpawnPool>());
            var groundPool = Child(mapObject, "GroundTilePool").AddComponent<Pool>();
            groundPool.PrefabPreloadAmountInfoList = new List<Pool.PrefabPreloadAmountInfo>();
            Serialize(view, "_groundTilePool", groundPool);
            Serialize(view, "WorldDefaultModel", WorldPrefab("WorldDefaultModel", typeof(BuildingView)).transform);
            view.AllianceileRedPrefab = Resources.Load<GameObject>("AllianceileRed").transform;
            view.AllianceileGreenPrefab = Resources.Load<GameObject>("AllianceileGreen").transform;
            // The ground tile pool holds the tile prefabs and the alliance overlays.
            tilePrefabs.Add(view.AllianceileRedPrefab);
            tilePrefabs.Add(view.AllianceileGreenPrefab);
            foreach (var tile in tilePrefabs)
            {
                groundPool.PrefabPreloadAmountInfoList.Add(new Pool.PrefabPreloadAmountInfo { Prefab = tile });
            }
            // The selection mark: seven tinted hexes (the tile and its neighbours).
            var selection = WorldPrefab("SelectedTileFx", typeof(SelectedTileFxModel));
            for (var i = 0; i <= 6; i++)
            {
                var hex = ((GameObject)Field(selection.GetComponent<SelectedTileFxModel>(), "Ground" + i));
                if (hex.GetComponent<SpriteRenderer>() == null)
                {
                    hex.AddComponent<SpriteRenderer>();
                }
            }
            var selected = Object.Instantiate(selection, mapObject.transform);
            selected.name = "SelectedTileFx";
            selected.SetActive(false);
            view.SelectedTileFx = selected.transform;
            view.SelectedCityFx = Child(mapObject, "SelectedCityFx").transform;
            view.SelectedCityFx.gameObject.SetActive(false);

            // The coordinate window: each input field shows its text in the label that the window reads.
            var find = Resources.Load<GameObject>("coordfindview").GetComponent<CoordFindView>();
            Serialize(Field(find, "InputX"), "m_TextComponent", Field(find, "PosX"));
            Serialize(Field(find, "InputY"), "m_TextComponent", Field(find, "PosY"));

            // The search window's back button is its backdrop, an image.
            var back = ((Component)Field(Resources.Load<GameObject>("worldsearchview").GetComponent<WorldSearchView>(), "BackButton")).gameObject;
            if (back.GetComponent<UnityEngine.UI.Image>() == null)
            {
                back.AddComponent<UnityEngine.UI.Image>();
            }

            // The mark window's three kinds of mark (preference, ally, enemy), one toggle each, as one group.
            var mark = Resources.Load<GameObject>("collectionmarkview").GetComponent<CollectionCoordMarkView>();
            var kinds = (List<CodToggle>)Field(mark, "MarkToggleGroup");
            for (var i = kinds.Count; i < 3; i++)
            {
                var toggle = (CodToggle)Resources.Load("collectionmarkview/MarkToggle" + i, typeof(CodToggle));
                toggle.transform.SetParent(mark.transform, false);
                kinds.Add(toggle);
            }
            if (mark.GetComponent<CodToggleGroup>() == null)
            {
                Group(mark.transform, "MarkToggle0", "MarkToggle1", "MarkToggle2");
            }

            // The tile menu's model view (its constructor takes the menu's parameter, so the
            // prefab's placeholder has none yet).
            Resources.Load("buildingmenu", typeof(Assets.CustomAssets.Scripts.ModelView.Ui.World.BuildingMenuModelView));

            // The radar window: its table's content, and the hidden cell template of a march coming in.
            var radar = Resources.Load<GameObject>("radarview").GetComponent<RadarView>();
            var table = (Assets.CustomAssets.Scripts.Foundation.UI.TableView.TableView)Field(radar, "RadarTableView");
            if (table.content == null)
            {
                table.content = Child(table.gameObject, "Content").GetComponent<RectTransform>();
            }
            var template = (GameObject)Field(radar, "RadarMarchCell");
            if (template.GetComponent<RadarMarchCell>() == null)
            {
                var cell = (RadarMarchCell)Resources.Load("radarview/RadarMarchCell", typeof(RadarMarchCell));
                cell.transform.SetParent(template.transform.parent, false);
                cell.gameObject.SetActive(false);
                Serialize(radar, "RadarMarchCell", cell.gameObject);
            }

            // The speed-up window's cell is a hidden template.
            ((Component)Field(Resources.Load<GameObject>("marchspeedupview").GetComponent<MarchSpeedupView>(), "SpeedUpCell")).gameObject.SetActive(false);

            scene.SetActive(true);
        }

        /// <summary>
        /// The world job's windows as their prefabs hold them: their list cell templates hidden (the
        /// views copy and activate them); the monster window's reward cell a prefab of its own (the
        /// window copies it as it is), its count in a badge.
        /// </summary>
        public static void PrepareWorldWindows()
        {
            Template<Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView.PveHomeNewView>("pvehomenewview", "MarchQueueCell");
            // The world boss report's banner holds its replay button and text (the home window shows and hides the banner).
            Nest(Resources.Load<GameObject>("pvehomenewview"), "WorldBossObjGroup/WorldBossObj", "BattleReplayBtnGroup", "WorldBossBattleTextGroup");
            Template<CollectionListView>("collectionlistview", "Rect");
            // The bookmark list's three tabs (preference, ally, enemy) are one group.
            OneGroup("CollectionListView", "Tog1", "Tog2", "Tog3");
            Template<Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView.PvpFinalHeroListRect>("pvpfinalselectview", "Rect");
            Template<Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView.PvpFinalHeroList2Detail>("pvpfinalselectview", "Rect");
            Template<Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView.PvpFinalSoldierListRect>("pvpfinalselectview", "Rect");
            // The world boss window: its parts in the groups it shows and hides (all but the boss's own
            // plate under ShowContent, hidden until the player's attacks are known); the reward part's
            // first child its title (shown outside an alliance); the reward cell a hidden template.
            var boss = Resources.Load<GameObject>("worldbossview");
            Nest(boss, "AddtionalRectGroup/AddtionalRect", "BuffTimeTxtGroup", "AdditionalDamageTxtGroup", "ContinuellyAttackTimeGroup");
            Nest(boss, "TopInfoPartGroup/TopInfoPart", "AttackDesTxtGroup", "AddtionalRectGroup", "GotoAllianceBtnGroup", "GotoResearchBtnGroup");
            Nest(boss, "MarchInfoPartGroup/MarchInfoPart", "MarchTimeTxtGroup");
            Nest(boss, "EnergyInfoPartGroup/EnergyInfoPart", "EnergyBarGroup", "EnergyTxtGroup", "GetEnergySmallBtnGroup");
            Nest(boss, "SingleAttackBtnGroup/SingleAttackBtn", "SingleAttackTxtGroup");
            Nest(boss, "MultipleAttackBtnGroup/MultipleAttackBtn", "MultipleAttackTxtGroup", "MultipleAttackDesTxtGroup");
            Nest(boss, "AttackContentGroup/AttackContent", "SingleAttackBtnGroup", "MultipleAttackBtnGroup", "GetEnergyBigBtnGroup");
            Child(boss.transform.Find("RewardInfoPartGroup/RewardInfoPart").gameObject, "RewardTitle").transform.SetSiblingIndex(0);
            Nest(boss, "RewardInfoPartGroup/RewardInfoPart", "ScrollGroup", "RewardContentGroup", "RewardItemGroup");
            Nest(boss, "ShowContentGroup/ShowContent", "TopInfoPartGroup", "MarchInfoPartGroup", "EnergyInfoPartGroup", "AttackContentGroup", "RewardInfoPartGroup");
            Template<WorldBossView>("worldbossview", "RewardItem");
            Template<Assets.CustomAssets.Scripts.View.Ui.Mail.BattleWorldBossReportView>("battleworldbossreportview", "RewardCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.Mail.BattleWorldBossReportView>("battleworldbossreportview", "HeroCell");
            // The move-city window's confirm buttons each in the part it shows for its way of paying
            // (a move item, gold, or nothing: an alliance building's placement).
            var move = Resources.Load<GameObject>("movecityview");
            Nest(move, "ConfirmBtnItemObjGroup/ConfirmBtnItemObj", "ConfirmBtnItemGroup", "ConfirmBtnItemTextGroup", "ItemImageGroup");
            Nest(move, "ConfirmBtnResObjGroup/ConfirmBtnResObj", "ConfirmBtnResGroup", "ResBtnTextGroup", "ValueTextGroup");
            Nest(move, "ConfirmBtnObjGroup/ConfirmBtnObj", "ConfirmBtnGroup");
            // The rally window's row of a march is a hidden template, its send-back button in a box of its own (the leader's row hides the box).
            Template<Assets.CustomAssets.Scripts.View.Ui.Alliance.AllianceAggregationView>("allianceaggregationview", "Cell");
            Boxed(Resources.Load<GameObject>("allianceaggregationview").GetComponentInChildren<Assets.CustomAssets.Scripts.View.Ui.Alliance.AllianceAggregationCell>(true).gameObject, "ActionBtn");
            // The alliance building list's row and the tower log's row are hidden templates.
            Template<Assets.CustomAssets.Scripts.View.Ui.Alliance.AllianceBuildingListView>("alliancebuildinglistview", "Rect");
            Template<Assets.CustomAssets.Scripts.View.Ui.Alliance.building.AllianceBuildingDetailTowerRect>("alliancebuildingdetailview", "Cell");
            // The boss's damage that pops over its tile: its text part.
            var damage = Resources.Load<GameObject>("pvepophptext/PVEPopText");
            damage.AddComponent<UnityEngine.UI.Text>();
            damage.transform.SetParent(Resources.Load<GameObject>("pvepophptext").transform, false);
            var reward = ((Component)Field(Resources.Load<GameObject>("monsterinfo").GetComponent<MonsterInfoView>(), "ItemPrefab")).transform;
            reward.SetParent(null, false);
            Cells(reward.gameObject);
        }

        /// <summary>
        /// A finger taps the world map where tile X,Z shows: down for a frame, lifted the next (the
        /// lifted touch still counts that frame, as in Unity), then gone.
        /// </summary>
        public static void TapWorldTile(int x, int z, Action<int> runFrames)
        {
            var camera = WorldMapView.WorldCamera;
            if (camera == null || !camera.isActiveAndEnabled)
            {
                Console.WriteLine("[host] no world map shows");
                return;
            }
            Vector2 point = camera.WorldToScreenPoint(WorldMapHelper.GetPositionByCoord(new Com.Albetro.Cod.Protocol.TileCoordinate(x, z)));
            Input.SetMousePosition(point);
            Input.SetTouches(new Touch { fingerId = 0, position = point, phase = TouchPhase.Began, tapCount = 1 });
            Input.SetMouseButton(0, true);
            runFrames(1);
            Input.SetTouches(new Touch { fingerId = 0, position = point, phase = TouchPhase.Ended, tapCount = 1 });
            Input.SetMouseButton(0, false);
            runFrames(1);
            Input.SetTouches();
            runFrames(1);
        }

        /// <summary>
        /// The city's roots outlive the scene loads (CityMain hides them with ToggleActive while
        /// the world map or a battle shows, and shows them again back in the city).
        /// </summary>
        public static void KeepCityScene(UnityEngine.SceneManagement.Scene scene)
        {
            var roots = scene.GetRootGameObjects();
            var city = Object.FindObjectOfType<CityMain>();
            var toggled = new List<GameObject>();
            foreach (var root in roots)
            {
                Object.DontDestroyOnLoad(root);
                if (city == null || root != city.gameObject)
                {
                    toggled.Add(root);
                }
            }
            if (city != null)
            {
                Serialize(city, "ActiveToggleList", toggled.ToArray());
            }
        }

        /// <summary>A prefab that carries VIEW (the engine stand-in puts a model-bound view's model view beside it).</summary>
        private static GameObject WorldPrefab(string name, Type viewType)
        {
            // Spawn pools ask by the prefab's name, bundles by the lower-cased asset name.
            foreach (var asked in new[] { name.ToLowerInvariant(), name })
            {
                if (Resources.Load<GameObject>(asked).GetComponent(viewType) == null)
                {
                    Resources.Load(asked, viewType);
                }
            }
            return Resources.Load<GameObject>(name);
        }
    }
}
