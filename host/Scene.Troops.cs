// The host example: what the (missing) prefab files of the soldier, hospital, trap, city wall and research windows hold (their scroll lists' content), and the workers window's row template.
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.View.Ui.SoldierProduction;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The soldier, hospital, trap, city wall and research windows as their prefab files hold them: each scroll list has its content.</summary>
        public static void PrepareTroops()
        {
            foreach (var window in new[] { "SoldierProductionView", "SoldierListView", "SoldierInfoView", "SoldierPromotionView", "HospitalNewView", "TrapView",
                         "CityWallView", "CityWallAssignCommanderView", "SelectAssignCommanderView", "ScienceView", "ScienceSubView", "ScienceResearchView",
                         "MysteryTechnologyView", "MachineDetailsView" })
            {
                var prefab = Resources.Load<GameObject>(window.ToLowerInvariant());
                foreach (var scroll in prefab.GetComponentsInChildren<ScrollRect>(true).Where(s => s.content == null))
                {
                    scroll.content = (RectTransform)Child(scroll.gameObject, "Content").transform;
                }
            }

            // The collect badges over a barracks and a wall: the button in the badge's animated
            // first child (shown and hidden as the queue is ready; the trap badge's one level deeper).
            foreach (var (badge, depth) in new[] { ("innercitysoldiericon", 1), ("innercitytrapicon", 2) })
            {
                var prefab = Resources.Load<GameObject>(badge);
                var button = prefab.transform.Find("Btn");
                var root = Child(prefab, "Root");
                root.transform.SetSiblingIndex(0);
                root.AddComponent<Animator>();
                button.SetParent(depth == 1 ? root.transform : Child(root, "Frame").transform, false);
            }

            // The production panel's buttons each stand in a box of their own (a locked troop hides the boxes, not the panel).
            var detail = Resources.Load<GameObject>("soldierproductionview").GetComponentInChildren<SoldierProductionRect>(true).gameObject;
            foreach (var button in new[] { "TrainBtn", "TrainNowBtn" })
            {
                Boxed(detail, button);
            }
            // A locked troop's requirement stands in the panel's lock part, which an open troop hides.
            Nest(detail, "LockObj", "TxtLockTip", "LockTipIcon");

            // The wall's commander windows: their row of three commander places.
            foreach (var window in new[] { "citywallassigncommanderview", "selectassigncommanderview" })
            {
                var view = Resources.Load<GameObject>(window).GetComponents<MonoBehaviour>().First(c => FieldType(c, "HaveAssignHeros") != null);
                var places = new AssignCityWallHeroCell[3];
                for (var i = 0; i < places.Length; i++)
                {
                    places[i] = (AssignCityWallHeroCell)Resources.Load(window + "/Place" + i, typeof(AssignCityWallHeroCell));
                    places[i].transform.SetParent(view.transform, false);
                }
                Serialize(view, "HaveAssignHeros", places);
            }

            // The wall window's danger board (shown while the wall burns or is below its maximum): the fire
            // and fire-out texts, the put-out button with its price, the repair button with its labels.
            Nest(Resources.Load<GameObject>("citywallview"), "DangerInfoBoardGroup/DangerInfoBoard", "FireOnForAddDefenseTextGroup", "FireOffForAddDefenseTextGroup",
                "FireOnForPutOutFireTextGroup", "FireOffForPutOutFireTextGroup", "PutOutFireBtnGroup", "GoldNumGroup", "AddDefenseTitleTextGroup",
                "AddDefenseValBtnGroup", "NormalStateForAddDefenseBtnGroup", "UsedStateForAddDefenseBtnGroup", "ResetTimeTextGroup", "RepairValueGroup");

            // The research window's running research (shown instead of the recommendations) and its
            // category cells, one a category (techtype row), each with its line.
            var science = Resources.Load<GameObject>("scienceview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.Science.ScienceView>();
            var categories = UFramework.TechType_ARRAY.Parser.ParseFrom(Resources.Load<TextAsset>("Gds/techtype").bytes).Items.Count;
            var cells = new Assets.CustomAssets.Scripts.View.Ui.Science.ScienceResearchCell[categories];
            var lines = new GameObject[categories];
            for (var i = 0; i < categories; i++)
            {
                cells[i] = (Assets.CustomAssets.Scripts.View.Ui.Science.ScienceResearchCell)Resources.Load("scienceview/Cell" + i, typeof(Assets.CustomAssets.Scripts.View.Ui.Science.ScienceResearchCell));
                cells[i].transform.SetParent(science.transform, false);
                lines[i] = Child(science.gameObject, "Line" + i);
            }
            Serialize(science, "Cells", cells);
            Serialize(science, "Lines", lines);
            GuideButtons(science.gameObject);
            Nest(science.gameObject, "SearchContentGroup/SearchContent", "SearchIconGroup", "SearchNameGroup", "SearchDescGroup", "SearchTimeGroup", "SpeedUpButtonGroup");

            // List templates stay hidden in their prefab; the lists show copies of them.
            Template<SoldierProductionView>("soldierproductionview", "TranCard");
            Template<Assets.CustomAssets.Scripts.View.Ui.HospitalView.SoldierWoundedListRect>("hospitalnewview", "ObjSoldierTreatRect");
            // The healing queue's waiting card is the card its waiting list shows (hidden with no entry to wait).
            var healing = Resources.Load<GameObject>("hospitalnewview").GetComponentInChildren<Assets.CustomAssets.Scripts.View.Ui.HospitalView.SoldierTreatQueRect>(true);
            Serialize(healing, "WaitSoldierTrainCards", new[] { (SoldierTrainCard)Field(healing, "WaitingCard") });
            // The healing cards hold no cancel button (SetTreatQueue checks for one): the game has no request to cancel a heal.
            foreach (var card in new[] { "TrainingCard", "WaitingCard" }.Select(name => Field(healing, name)))
            {
                Object.DestroyImmediate(((Component)Field(card, "CancleBtn")).gameObject);
                Serialize(card, "CancleBtn", null);
            }
            Template<Assets.CustomAssets.Scripts.View.Ui.CityWallView.SelectAssignCommanderView>("selectassigncommanderview", "Rect");
            Template<Assets.CustomAssets.Scripts.View.Ui.Science.ScienceSubView>("sciencesubview", "SubCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.MessageBox.BuyResourceBoxView>("buyresourcesview", "BuyResourceCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.PopulationView.PopulationSettingView>("populationsettingview", "Rect");
            Template<SoldierProductionRect>("soldierproductionview", "Item");
            Template<SoldierListView>("soldierlistview", "Rect");
            Template<SoldierListView>("soldierlistview", "MarchRect");
            Template<Assets.CustomAssets.Scripts.View.Ui.SoldierTypeBox>("soldierlistview", "Soldier");
            Template<Assets.CustomAssets.Scripts.View.Ui.MarchTypeBox>("soldierlistview", "Card");
            Template<SoldierUpgradeView>("soldierpromotionview", "Item");
            Template<Assets.CustomAssets.Scripts.View.Ui.TrapView.TrapView>("trapview", "TrapSelectCard");
            Template<Assets.CustomAssets.Scripts.View.TrapView.TrapProductionRect>("trapview", "Item");
            // The trap panel's parts each in the group that shows them: the build controls (a trap that can be built),
            // a running order's progress, and a locked trap's requirement.
            var trap = Resources.Load<GameObject>("trapview").GetComponentInChildren<Assets.CustomAssets.Scripts.View.TrapView.TrapProductionRect>(true).gameObject;
            Nest(trap, "OpenNormalGroup", "BarCount", "Bar", "AddBtn", "JianBtn", "MinBtn", "MaxBtn", "Scroll", "CreateBtn", "CreateBtnText", "CreateNowBtn", "CreateNowBtnText",
                "TrainTimeTxt", "TrainNowGoldTxt", "MinArmyTxt", "MaxArmyTxt");
            Nest(trap, "OpenCreattingGroup", "ProgressTitleText", "ProgressBar", "ProgressTimeText", "SpeedUpBtn", "SpeedUpBtnText", "CancelCreateBtn", "TotalNumText", "TrainingText");
            Nest(trap, "LockObj", "TxtLockTip", "LockTipIcon", "GotoBtn", "GotoBtnText");
            Template<Assets.CustomAssets.Scripts.View.Ui.Science.ScienceResearchView>("scienceresearchview", "BuildingCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.Science.ScienceResearchView>("scienceresearchview", "ResCell");
            Template<Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView.MysteryTechnologyView>("mysterytechnologyview", "MysteryTechnologyCell");
            // The machine's window shows copies of its component and tips templates in its slots (one of each).
            var components = Resources.Load<GameObject>("machinecomponentview");
            var machine = components.GetComponent<Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView.MachineComponentView>();
            Serialize(machine, "ComponentRectContents", new List<GameObject> { Child(components, "ComponentRectContent") });
            Serialize(machine, "ComponentTipsRectContents", new List<GameObject> { Child(components, "ComponentTipsRectContent") });
            Template<Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView.MachineComponentView>("machinecomponentview", "MachineComponentRect");
            Template<Assets.CustomAssets.Scripts.View.Ui.MysteryTechnologyView.MachineComponentView>("machinecomponentview", "MachineComponentTipsRect");
        }

        /// <summary>Puts the part NAME of OWNER in a box of its own (NAME + SUFFIX), in its place, as the prefab nests it.</summary>
        private static void Boxed(GameObject owner, string name, string suffix = "Box")
        {
            var part = owner.transform.Find(name);
            var box = Child(owner, name + suffix);
            box.transform.SetSiblingIndex(part.GetSiblingIndex());
            part.SetParent(box.transform, false);
        }

        /// <summary>Hides the template that the FIELD of the prefab's component T holds.</summary>
        private static void Template<T>(string window, string field) where T : Component
        {
            var view = Resources.Load<GameObject>(window).GetComponentInChildren<T>(true);
            var value = FieldOf(view, field)?.GetValue(view);
            if (value != null)
            {
                (value as GameObject ?? ((Component)value).gameObject).SetActive(false);
            }
        }
    }
}
