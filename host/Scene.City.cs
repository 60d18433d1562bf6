// The host example: the city scene's parts that Unity would load from the (missing) scene file and prefabs: its cameras, the city view with its building roots, the building prefabs and the building windows' list content.
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.BuildingListView;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The city scene's own objects: the city camera and the zoomed-out camera that CityView
        /// finds by name, and the city view, whose building root holds the player's buildings
        /// (one bldrt_X_Y prefab a footprint, carrying the building's view, model view and pointer).
        /// </summary>
        public static void BuildCityView()
        {
            var camera = new GameObject("CityScene Main Camera");
            camera.SetActive(false);
            camera.AddComponent<Camera>();
            // Above the city's south edge, looking down on its 40 by 40 tiles.
            camera.transform.SetPositionAndRotation(new Vector3(20, 25, -5), Quaternion.Euler(45, 0, 0));
            camera.AddComponent<BitBenderGames.TouchInputController>();
            camera.AddComponent<BitBenderGames.MobileTouchCamera>();
            camera.SetActive(true);
            new GameObject("ZoomOutCamera").AddComponent<Camera>();

            foreach (var basic in GdsManager.Instance.GetGds<GdsBuildingBasic>().GetAllItem().Values)
            {
                var name = $"bldrt_{basic.ModelAreaX}_{basic.ModelAreaY}";
                Resources.Load(name, typeof(BuildingBaseView));
                Resources.Load(name, typeof(PointerResponser));
                BuildingCollider(Resources.Load<GameObject>(name), basic.ModelAreaX, basic.ModelAreaY);
                // The building's upgrade animation.
                var building = Resources.Load<GameObject>(name);
                if (building.transform.Find("UpgradeAnimation") == null)
                {
                    Resources.Load<GameObject>(name + "/UpgradeAnimation").transform.SetParent(building.transform, false);
                }
                // The building's arrows: placeable, blocked, selected.
                var arrows = Resources.Load<GameObject>(name).transform.Find("ArrawNewObj");
                for (var i = arrows.childCount; i < 3; i++)
                {
                    var arrow = Resources.Load<GameObject>(name + "/ArrawNewObj/Arrow" + i).transform;
                    arrow.SetParent(arrows, false);
                    // The placeable and blocked arrows: their mark and one arrow a side.
                    for (var j = 0; i < 2 && j < 5; j++)
                    {
                        Resources.Load<GameObject>(name + "/ArrawNewObj/Arrow" + i + "/Side" + j).transform.SetParent(arrow, false);
                    }
                }
            }

            // The chest (CityView.ChestPath): its model view, its view and the pointer that a tap reaches; the claim button that
            // follows a chest done, whose first child plays its collect animation.
            Resources.Load<GameObject>("chest").name = "Chest";
            Resources.Load("chest", typeof(Assets.CustomAssets.Scripts.ModelView.Building.ChestModelView));
            Resources.Load("chest", typeof(ChestView));
            Resources.Load("chest", typeof(PointerResponser));
            var claim = Resources.Load<GameObject>("innercityclaimchestbtn").transform.GetChild(0).gameObject;
            if (claim.GetComponent<Animator>() == null)
            {
                claim.AddComponent<Animator>();
            }
            // The chest window's parts in the objects that it shows by the chest's status: the workers and the time to open it, or the progress and the price.
            var chestWindow = Resources.Load<GameObject>("chestuiview");
            Nest(chestWindow, "TipsObjGroup/TipsObj", "WorkerNumGroup", "WorkerNumRedGroup");
            Nest(chestWindow, "TotalTimeObjGroup/TotalTimeObj", "TotalTimeGroup");
            Nest(chestWindow, "ProgressObjGroup/ProgressObj", "ProgressGroup", "TimerGroup");
            Nest(chestWindow, "CostObjGroup/CostObj", "TotalCostGroup");

            BuildSceneUi();
            PrepareCityEdit();

            // (Bundle loads ask by lower-cased asset name.)
            // A building's model (by footprint, when its level names none) holds its effect node first.
            for (var width = 1; width <= 8; width++)
            {
                var model = Resources.Load<GameObject>("ctm_bld_" + width);
                if (model.transform.childCount == 0)
                {
                    Resources.Load<GameObject>("ctm_bld_" + width + "/Effect").transform.SetParent(model.transform, false);
                }
            }

            // The particles of a building's upgrade and free finish.
            foreach (var particle in new[] { "city_building_shengji", "city_building_free" })
            {
                Resources.Load(particle, typeof(ParticleSystem));
            }

            // The upgrade window's grid under the building's model.
            var detailParts = Resources.Load<GameObject>("buildingdetailview").transform.GetComponentsInChildren<Transform>(true);
            foreach (var t in detailParts)
            {
                if (t.name == "GridRoot" && t.GetComponent<Renderer>() == null)
                {
                    t.gameObject.AddComponent<MeshRenderer>();
                }
            }

            // The level labels (now and next, or the top level) sit in their root, which the view shows on the Upgrade tab only.
            Nest(Resources.Load<GameObject>("buildingdetailview"), "LevelInfoRootGroup/LevelInfoRoot", "CurLevelTextGroup", "NextLevelTextGroup", "MaxLevelTxtGroup");

            // The upgrade window's rows: a requirement row carries its view and name, a cost row its add button in a box of its own;
            // the cost rows are prefabs of their own too (the window copies them as they are, so they can't stand hidden in it).
            var upgradeBox = Resources.Load<GameObject>("buildingdetailview").GetComponentInChildren<BuildingDetailUpgradeBox>(true);
            if (upgradeBox.transform.Find("ResourceRect").gameObject.activeSelf)
            {
                Template(upgradeBox, "BuildingUpgradeFrontBuildingItemPrefab", typeof(BuildingUpgradeFrontBuildingItemView));
                Boxed(Template(upgradeBox, "ResourceRect", typeof(UpgradeBoxResourceRect)).gameObject, "Btn");
                Boxed(Template(upgradeBox, "ItemRect", typeof(UpgradeBoxItemRect)).gameObject, "Btn");
                // The conditions (requirement and cost rows), and an upgrade's progress, speed-up and gold finish, each in its root (the view shows and hides the roots;
                // at the top level it hides the speed-up button's parent and the gold button's parent's parent).
                Nest(upgradeBox.gameObject, "BuildingContiditionRoot", "ConditionBox", "ResourceConditionParent", "FrontBuildingParent", "FrontProserityParent");
                Nest(upgradeBox.gameObject, "BuildingLevelUpRoot", "CurrentLevelText", "NextLevelText", "BuildingLevelUpTimeSlider", "LevelUpNumText");
                Nest(upgradeBox.gameObject, "BuildingSpeedUpRoot", "BuildingSpeedUpButton");
                Nest(upgradeBox.gameObject, "BuildingUpgradeGoldRoot", "BuildingUpgradeGoldButton", "BuildingUpgradeGoldNumText");
                Boxed(upgradeBox.transform.Find("BuildingUpgradeGoldRoot").gameObject, "BuildingUpgradeGoldButton");
                // The window's stat row carries its view, each part in the root that the view shows for the row's type.
                var row = Template(Resources.Load<GameObject>("buildingdetailview").GetComponent<BuildingDetailView>(), "BuildingLevelUpBuffRectPrefab", typeof(BuildingLevelUpBuffRectView)).gameObject;
                Nest(row, "UnlockRoot", "UnlockIcon", "UnlockLangText", "UnlockLevelText", "UnlockNameText");
                Nest(row, "BuffRoot", "BuffIcon", "BuffInfoText", "BuffNumText", "BuffAdditionalText", "ToImage", "BuffUpImage", "BuffDownImage");
                Nest(row, "NormalInfoRoot", "NormalInfoText");
                Nest(row, "PowerRoot", "PowerNumText", "PowerAdditionalTxt", "PowerToImage");
                // The level table's rows hold a text a column: the power, each effect and the unlocks (six at most in the data).
                foreach (var cell in Resources.Load<GameObject>("buildingdetailview").GetComponentsInChildren<BuildLevelInfoCell>(true))
                {
                    for (var i = 0; i < 6; i++)
                    {
                        cell.TextList.Add(Child(cell.gameObject, "Text" + i).AddComponent<Text>());
                    }
                }
            }

            // A selected building's menu: the ring of N buttons (InnerCircle_N), each passing its index.
            for (var count = 1; count <= 6; count++)
            {
                var name = "innercircle_" + count;
                var ring = (InnerCityCircle)Resources.Load(name, typeof(InnerCityCircle));
                if (ring.Btns.Length == count)
                {
                    continue;
                }
                ring.Btns = new InnerCityCircleBtn[count];
                for (var i = 0; i < count; i++)
                {
                    var button = (InnerCityCircleBtn)Resources.Load(name + "/Btn" + i, typeof(InnerCityCircleBtn));
                    button.transform.SetParent(ring.transform, false);
                    Serialize(button, "Index", i);
                    // The count shows in its badge, which the button shows and hides.
                    Nest(button.gameObject, "RedPointNum", "RedPointNumText");
                    var label = Resources.Load<GameObject>(name + "/Btn" + i + "/Text_Outline(Clone)");
                    label.AddComponent<Text>();
                    label.transform.SetParent(button.transform, false);
                    ring.Btns[i] = button;
                }
                OriginalButtons(ring.gameObject);
                GuideButtons(ring.gameObject);
            }

            // A building's name label.
            Resources.Load("innercircle_name", typeof(InnerCityName));
            Resources.Load("innercitybuildinglazy", typeof(InnerCityLazyIcon));

            // The collect animation over the resource bar: icons fly to the counters, which count up.
            if (Object.FindObjectOfType<CollectResAni>() == null)
            {
                Object.Instantiate(Resources.Load<GameObject>("CollectResAni"), GameObject.Find("UIRoot").transform).name = "CollectResAni";
            }

            var prefab = Resources.Load<GameObject>("CityView");
            foreach (var root in new[] { "BuildingRoot", "StaticBuildingRoot", "StaticBuildingRoot/Default" })
            {
                var parent = root.Contains("/") ? prefab.transform.Find(root.Substring(0, root.IndexOf('/'))) : prefab.transform;
                if (parent.Find(root.Substring(root.IndexOf('/') + 1)) == null)
                {
                    Resources.Load<GameObject>("CityView/" + root).transform.SetParent(parent, false);
                }
            }
            // The placement grid fades in and out.
            var grid = prefab.transform.Find("Grid50X50Prefab");
            if (grid != null && grid.GetComponent<Animator>() == null)
            {
                grid.gameObject.AddComponent<Animator>();
            }
            Object.Instantiate(prefab).name = "CityView";

            // The building list's scroll view holds its cells in its content; its buttons carry their Button; its tabs share one group.
            var list = Resources.Load<GameObject>("buildinglistview");
            ScrollContent(list.GetComponent<BuildingListView>(), "Scroll");
            OriginalButtons(list);
            // The decorations part shows only on its tab, the row templates and their cost templates not at all (the prefab starts them hidden).
            list.transform.Find("DecorateScrollGroup/DecorateScroll").gameObject.SetActive(false);
            list.transform.Find("RectGroup/Rect").gameObject.SetActive(false);
            list.transform.Find("DecorateScrollGroup/DecorateScroll/Rect").gameObject.SetActive(false);
            foreach (var row in list.GetComponentsInChildren<BuildingRect>(true))
            {
                ((Component)Field(row, "Res")).gameObject.SetActive(false);
            }
            if (list.GetComponent<Assets.CustomAssets.Scripts.View.Components.CodToggleGroup>() == null)
            {
                Group(list.transform, "Tog1Group/Tog1", "Tog2Group/Tog2", "Tog3Group/Tog3", "Tog4Group/Tog4", "Tog5Group/Tog5");
            }
            // A tab's count shows in its badge, which the tab hides at 0.
            TabBadges(list.transform);
            // The speed-up window's item cell and the resource window's item row are templates: their lists show copies of them.
            // Their "Use several" label is on its button, which the row hides.
            Template<Assets.CustomAssets.Scripts.View.Ui.BackPackView.SelectItemView>("selectitemview", "ItemCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.BackPackView.ResourceView>("resourceview", "Rect");
            foreach (var window in new[] { "selectitemview", "resourceview" })
            {
                Nest(Resources.Load<GameObject>(window).GetComponentInChildren<Assets.CustomAssets.Scripts.View.Ui.BackPackView.ResourceRect>(true).gameObject, "BatchUseBtn", "BatchUseBtnText");
            }
            // The city work list's bar is a template: the list shows copies of it.
            Template<InnerCityWorkList>("innercityworklist", "Bar");
            Template<ProsperityView>("prosperityview", "BuildingProsperityItemPrefab");
            // The prosperity window's building rows sit in its buildings part and its level effects in its prosperity part,
            // which its two tabs (one group) show in turn; the buildings tab is on as the window opens.
            var prosperity = Resources.Load<GameObject>("prosperityview");
            Nest(prosperity, "BuildingsRectGroup/BuildingsRect", "BuildingsRootGroup");
            Nest(prosperity, "ProsperityRectGroup/ProsperityRect", "ProsperityRootGroup", "ProsperityLevelEffect1Group", "ProsperityLevelEffect2Group");
            Group(prosperity.transform, "BuildingTogGroup/BuildingTog", "ProsperityTogGroup/ProsperityTog");
            Serialize(Field(prosperity.GetComponent<ProsperityView>(), "BuildingTog"), "_isOn", true);
            prosperity.AddComponent<ProsperityCloseEvents>();
            ScrollContent(Resources.Load<GameObject>("populationsettingview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.PopulationView.PopulationSettingView>(), "Scroll_View");
        }

        /// <summary>A prefab's wrapped buttons each wrap a Button (the placeholder leaves the deepest ones bare).</summary>
        private static void OriginalButtons(GameObject prefab)
        {
            foreach (var button in prefab.GetComponentsInChildren<Assets.CustomAssets.Scripts.Foundation.Components.CodOriginalButton>(true))
            {
                var f = typeof(Assets.CustomAssets.Scripts.Foundation.Components.CodOriginalButton).GetField("OriginalButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (f.GetValue(button) == null && button.GetComponent<Button>() == null)
                {
                    button.gameObject.AddComponent<Button>();
                }
            }
        }

        /// <summary>Gives the window's scroll view (field FIELD) the content object that its prefab holds.</summary>
        private static void ScrollContent(Component window, string field)
        {
            if (FieldOf(window, field)?.GetValue(window) is ScrollRect scroll && scroll.content == null)
            {
                var content = Resources.Load<GameObject>(window.name + "/" + field + "/Content");
                content.transform.SetParent(scroll.transform, false);
                scroll.content = content.GetComponent<RectTransform>();
            }
        }

        /// <summary>Unity's part for the prefab's wiring: the prosperity window's close button calls its Close.</summary>
        private sealed class ProsperityCloseEvents : MonoBehaviour
        {
            private void Awake()
            {
                var window = GetComponent<ProsperityView>();
                ((Button)Field(window, "WindowCloseBtn")).onClick.AddListener(window.Close);
            }
        }
    }
}
