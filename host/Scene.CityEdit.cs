// The host example: the city's edit parts that the (missing) city scene and prefabs hold: the ground and the road grid, the road models' pool, the hero appointment windows; and a finger on the city's tiles.
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.ModelView.Road;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Road;
using Assets.CustomAssets.Scripts.View.Ui.CityHall;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The appointment window: its two tabs in one group, the development tab on; its building
        /// cell and bonus row are templates (the window copies them), the cell's hero in the part
        /// that it shows only with a hero. The hero choice's cell is a template too.
        /// </summary>
        private static void PrepareCityEdit()
        {
            BuildRoadGrid();
            // A locked area (its prefab in the city view): its view and the pointer that it listens to, its outline's
            // four sides (sprites) in the root shown while it can be unlocked, its selection and its trees.
            var cityView = Resources.Load<GameObject>("CityView").GetComponent<CityView>();
            if (!(Field(cityView, "LockAreaPrefab") is GameObject lockArea) || lockArea.GetComponent<LockAreaView>() == null)
            {
                Resources.Load("CityView/LockAreaPrefab", typeof(LockAreaModelView));
                var area = (LockAreaView)Resources.Load("CityView/LockAreaPrefab", typeof(LockAreaView));
                Object.DestroyImmediate(((Component)Field(area, "LockPointResponser")).gameObject);
                Serialize(area, "LockPointResponser", area.gameObject.AddComponent<PointerResponser>());
                foreach (var side in new[] { "Up", "Down", "Left", "Right" })
                {
                    Child((GameObject)Field(area, "CanUnlockRoot"), side).AddComponent<SpriteRenderer>();
                }
                Serialize(area, "Lines", new SpriteRenderer[0]);
                Serialize(cityView, "LockAreaPrefab", area.gameObject);
                // Its label over it (the lock and the condition), and the dust of its unlocking.
                Resources.Load("innercitylockarea", typeof(InnerCityLockArea));
                Resources.Load("city_building_dikuai", typeof(ParticleSystem));
                // The note over an area tapped out of turn (why it can't be unlocked yet), its text a language key; it goes with itself.
                var cantUnlock = (CantUnlockAreaView)Resources.Load("cantunlockareaview", typeof(CantUnlockAreaView));
                Serialize(cantUnlock, "DestroyGameObject", cantUnlock.gameObject);
                var why = Child(cantUnlock.gameObject, "Text").AddComponent<Text>();
                why.text = "UI_City_Text_Expand_Order";
                cantUnlock.gameObject.AddComponent<Assets.CustomAssets.Scripts.Foundation.Common.I18nText>().StaticTexts = new[] { why };
                // The add-on handbook's row is a template (the handbook copies it).
                Template<Assets.CustomAssets.Scripts.View.Ui.BuildingListView.AncillaryHandbookView>("ancillaryhandbookview", "Rect");
                // The building window's add-on box: its slot row (its set-in buttons in the part shown while empty, its change
                // and remove buttons in the part shown while filled) and the stock's row are templates; the stock list (its
                // empty note with its button) shows only while a slot is picked, the remove question only when asked.
                var box = Resources.Load<GameObject>("buildingdetailview").GetComponentInChildren<Assets.CustomAssets.Scripts.View.Ui.BuildingListView.BuildingDetailAncillaryBox>(true);
                var slot = ((Component)Field(box, "SubRect")).gameObject;
                Nest(slot, "EmptyObj", "BuildBtn", "BuildBtn1");
                Nest(slot, "SubBuildObj", "ChangeBtn", "DistoryBtn");
                Nest(box.gameObject, "SelectNoMemberObj", "SelectNoMemberJumpBtn");
                Nest(box.gameObject, "SelectListObj", "SelectBuildingScroll", "SubBuildingCloseBtn", "SelectNoMemberObj");
                slot.SetActive(false);
                ((Component)Field(box, "ListRect")).gameObject.SetActive(false);
                ((Component)Field(box, "RemoveBuildingBlock")).gameObject.SetActive(false);
                // The remove question's two ways each show the add-on and what they take or give back.
                foreach (var way in box.GetComponentsInChildren<Assets.CustomAssets.Scripts.View.Ui.BuildingListView.RemoveMethodToggle>(true))
                {
                    Serialize(way, "Item", Part<Assets.CustomAssets.Scripts.View.Ui.BackPackView.ResourceItem>(way.transform, "Item"));
                    Serialize(way, "OutBuildingItem", Part<Assets.CustomAssets.Scripts.View.Ui.BackPackView.ResourceItem>(way.transform, "OutBuildingItem"));
                }
                // A tower slot outside the city's grid (the out-of-city tile -1 -1): the parent named as the city looks it up, which
                // holds the tower, and under it the slot's click object, which the city hides while a tower stands there; a tap on the
                // empty slot opens the defence window; the defence window's row and the build question's cost row are templates.
                var statics = cityView.transform.Find("StaticBuildingRoot") ?? Resources.Load<GameObject>("CityView/StaticBuildingRoot").transform;
                statics.SetParent(cityView.transform, false);
                var slotRoot = Resources.Load<GameObject>("CityView/StaticBuildingRoot/X-1_Y-1").transform;
                slotRoot.SetParent(statics, false);
                slotRoot.localPosition = new Vector3(-1, 0, 41);
                var towerSlot = (CityClickObj)Resources.Load("CityView/StaticBuildingRoot/X-1_Y-1/ClickObj", typeof(CityClickObj));
                Serialize(towerSlot, "X", -1);
                Serialize(towerSlot, "Y", -1);
                towerSlot.gameObject.AddComponent<PointerResponser>();
                var slotCollider = towerSlot.gameObject.AddComponent<BoxCollider>();
                slotCollider.center = new Vector3(0.5f, 0, -0.5f);
                slotCollider.size = new Vector3(1, 0.1f, 1);
                towerSlot.transform.SetParent(slotRoot, false);
                var towerRow = ((Component)Field(Resources.Load<GameObject>("citydefenseview").GetComponent<CityDefenseView>(), "Prefab")).gameObject;
                Child(towerRow, "SelectBtn").AddComponent<Button>();
                Child(towerRow, "ConfirmBtn").AddComponent<Button>();
                towerRow.AddComponent<CityDefenseItemEvents>();
                Template<CityDefenseView>("citydefenseview", "Prefab");
                Template<BuildConfirmView>("buildconfirmview", "Rect");
                // The unlock board's cost and reward rows are templates (the board copies them).
                Template<InnerCityLockBoard>("innercitylockboard", "Rect");
                Template<InnerCityLockBoard>("innercitylockboard", "RewardRect");
            }
            var appoint = Resources.Load<GameObject>("appointheroview");
            if (appoint.GetComponent<CodToggleGroup>() == null)
            {
                Group(appoint.transform, "DevelopToggleGroup/DevelopToggle", "MilitaryToggleGroup/MilitaryToggle");
                Serialize(appoint.transform.Find("DevelopToggleGroup/DevelopToggle").GetComponent<CodToggle>(), "_isOn", true);
                // A tab's count shows in its badge, which the tab hides at 0.
                TabBadges(appoint.transform);
                var cell = appoint.GetComponentInChildren<AppointHeroCell>(true).gameObject;
                Nest(cell, "HaveHeroContnt", "HeroHead", "BonusContent");
                Template<AppointHeroCell>("appointheroview", "HeroBonusCell");
                cell.SetActive(false);
                Template<AppointSelectHeroView>("appointselectheroview", "Cell");
            }
        }
    
        /// <summary>
        /// The city's ground (layer "terrain", which a dragged building follows) and its road grid (layer
        /// "Road"): the root with its view and collider (on only while roads are edited), one road tile a
        /// square of the 40 by 40 grid; and the pool of road models, one a connection code ("RoadModel_0101":
        /// down, up, left, right), each holding its state parts in its first child.
        /// </summary>
        private static void BuildRoadGrid()
        {
            var ground = new GameObject("CityGround") { layer = LayerMask.NameToLayer("terrain") };
            Grid(ground.AddComponent<BoxCollider>(), 0);

            var pool = Inactive("CityObjPool").AddComponent<CityObjPool>();
            pool.PrefabPreloadAmountInfoList = new List<Pool.PrefabPreloadAmountInfo>();
            for (var code = 0; code < 16; code++)
            {
                var name = "RoadModel_" + Convert.ToString(code, 2).PadLeft(4, '0');
                var model = Resources.Load<GameObject>(name);
                var states = Child(model, "State");
                foreach (var state in new[] { "building_", "build_", "demolish_", "powerfailure_", "poweron_" })
                {
                    Child(states, state + name);
                }
                pool.PrefabPreloadAmountInfoList.Add(new Pool.PrefabPreloadAmountInfo { Prefab = model.transform, Number = 0 });
            }
            pool.gameObject.SetActive(true);

            var root = Inactive("RoadRoot");
            root.layer = LayerMask.NameToLayer("Road");
            Grid(root.AddComponent<BoxCollider>(), RoadRootView.RoadViewZ).enabled = false;
            root.AddComponent<PointerResponser>().enabled = false;
            root.AddComponent<RoadRootModelView>();
            var view = root.AddComponent<RoadRootView>();
            foreach (var part in new[] { "StartFlag", "EndFlag", "GuideObj" })
            {
                var flag = Child(root, part);
                flag.SetActive(false);
                Serialize(view, part, flag);
            }
            for (var x = 0; x < 40; x++)
            {
                for (var y = 0; y < 40; y++)
                {
                    var tile = Child(root, $"Road_{x}_{y}");
                    Serialize(tile.AddComponent<RoadModelView>(), "_coordPos", new CoordPos(x, y));
                    var tileView = tile.AddComponent<RoadView>();
                    Serialize(tileView, "EditorRoot", Child(tile, "EditorRoot"));
                    Serialize(tileView, "NormalRoot", Child(tile, "NormalRoot"));
                }
            }
            root.SetActive(true);
        }

        /// <summary>A building's collider over its WIDTH by HEIGHT tiles (from its corner, x right and z down the map), which a finger on it meets.</summary>
        private static void BuildingCollider(GameObject building, int width, int height)
        {
            if (building.GetComponent<BoxCollider>() == null)
            {
                var collider = building.AddComponent<BoxCollider>();
                collider.center = new Vector3(width / 2f, 0.5f, -height / 2f);
                collider.size = new Vector3(width, 1, height);
            }
        }

        /// <summary>The collider over the city's 40 by 40 tiles (world x 0..40, z 0..40), its top at HEIGHT.</summary>
        private static BoxCollider Grid(BoxCollider collider, float height)
        {
            collider.center = new Vector3(20, height - 0.05f, 20);
            collider.size = new Vector3(40, 0.1f, 40);
            return collider;
        }

        /// <summary>
        /// A finger on the city's tile X Z (X right, Z down the map, as the game counts them): a tap on
        /// the object that the event system's physics ray meets there (a building, the road grid); false
        /// when the city does not show.
        /// </summary>
        public static bool TapCityTile(int x, int z, Action<int> runFrames)
        {
            if (!CityShows())
            {
                return false;
            }
            var target = CityTile(x, z);
            if (target == null)
            {
                Console.WriteLine($"[host] nothing on the city's tile {x} {z}");
                return true;
            }
            UnityInput.Tap(target);
            runFrames(2);
            return true;
        }

        /// <summary>
        /// A finger put down on the city's tile X Z, moved over each tile of TILES in turn (one drag
        /// event a tile) and lifted on the last: the drag events go to the object met at the start.
        /// </summary>
        public static bool DragCityTile(int x, int z, IList<(int X, int Z)> tiles, Action<int> runFrames)
        {
            var target = CityShows() ? CityTile(x, z) : null;
            if (target == null)
            {
                return false;
            }
            var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left };
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.beginDragHandler);
            runFrames(1);
            foreach (var (tx, tz) in tiles)
            {
                UnityEngine.Input.SetMousePosition(CityPoint(tx, tz));
                ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.dragHandler);
                runFrames(1);
            }
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.endDragHandler);
            ExecuteEvents.ExecuteHierarchy(target, data, ExecuteEvents.pointerUpHandler);
            runFrames(4);
            return true;
        }

        /// <summary>Whether the city shows (its camera is the main camera).</summary>
        private static bool CityShows()
        {
            var camera = WinEventManager.Instance.GetMainCamera();
            return camera != null && camera.isActiveAndEnabled && Object.FindObjectOfType<CityView>() != null && camera.gameObject == CityView.CityCamera;
        }

        /// <summary>The object that the ray through the city's tile X Z meets first (the mouse put there); null when it meets none.</summary>
        private static GameObject CityTile(int x, int z)
        {
            var point = CityPoint(x, z);
            UnityEngine.Input.SetMousePosition(point);
            return Physics.Raycast(WinEventManager.Instance.GetMainCamera().ScreenPointToRay(point), out var hit, 1000f) ? hit.collider.gameObject : null;
        }

        /// <summary>The screen point over the centre of the city's tile X Z.</summary>
        private static Vector3 CityPoint(int x, int z)
        {
            return WinEventManager.Instance.GetMainCamera().WorldToScreenPoint(RoadView.GetRoadElementPosition(x, z));
        }
    
        /// <summary>Unity's part for the prefab's wiring: a defence row's select and confirm buttons call its OnSelectBtnClick and OnConfirmBtnClick.</summary>
        private sealed class CityDefenseItemEvents : MonoBehaviour
        {
            private void Awake()
            {
                var row = GetComponent<CityDefenseItem>();
                transform.Find("SelectBtn").GetComponent<Button>().onClick.AddListener(row.OnSelectBtnClick);
                transform.Find("ConfirmBtn").GetComponent<Button>().onClick.AddListener(row.OnConfirmBtnClick);
            }
        }
    }
}
