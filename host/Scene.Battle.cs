// The host example: the campaign and march windows' list cells and the formation/battle and PVP scenes that Unity would load from the (missing) prefab and scene files, built with the project's own components.
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.View.Formation;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Assets.CustomAssets.Scripts.View.Ui.PvpFormationView;
using PVE.VIEW;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        private static bool _campaignWindowsPrepared;

        /// <summary>The scenes of the battles: the campaign windows' cells once the city shows; the formation scene where the battles are fought.</summary>
        public static void BuildBattleScene(string sceneName)
        {
            if (sceneName == "CityScene" && !_campaignWindowsPrepared)
            {
                _campaignWindowsPrepared = true;
                PrepareCampaignWindows();
            }
            if (sceneName == "FormationScene1" || sceneName == "FormationScene2" || sceneName == "WorldBossBattleScene")
            {
                BuildFormationScene(sceneName);
            }
            if (sceneName == "PvpScene")
            {
                // The PVP battle's scene: its main script and the root that the battle's units stand under.
                var scene = Inactive(sceneName);
                scene.AddComponent<PVPViewMain>().unitRoot = Child(scene, "Units").transform;
                scene.SetActive(true);
            }
        }

        /// <summary>
        /// A formation scene: the battle field's cells (own columns 0-3, enemy columns 4-7, rows
        /// 0-2, each cell's id its logic position), the hero marker template, the formation's
        /// main script (which opens the formation window) and the PVE battle's entry with its
        /// view root, camera and the battle's units' root.
        /// </summary>
        private static void BuildFormationScene(string sceneName)
        {
            var scene = Inactive(sceneName);
            var main = scene.AddComponent<FormationSceneMain>();
            var field = Child(scene, "Field");
            FormationHexagonRect[] Cells(int firstColumn)
            {
                var cells = new FormationHexagonRect[12];
                for (var x = 0; x < 4; x++)
                {
                    for (var y = 0; y < 3; y++)
                    {
                        var id = BattleLogicHelper.VectorToPosition(firstColumn + x, y);
                        var cell = Resources.Load<GameObject>(sceneName + "/Rect" + id + "/FormationHexagonRect");
                        cell.name = "Rect" + id;
                        cell.transform.SetParent(field.transform, false);
                        cell.transform.position = new Vector3(firstColumn + x, 0, y);
                        var rect = cell.GetComponent<FormationHexagonRect>();
                        rect.Id = id;
                        cells[x * 3 + y] = rect;
                    }
                }
                return cells;
            }
            Serialize(main, "SelfRects", Cells(0));
            Serialize(main, "EnemyRects", Cells(4));
            Serialize(main, "Item", Resources.Load<GameObject>(sceneName + "/FormationDragRect").GetComponent<FormationDragRect>());
            Serialize(main, "FormationTran", field.transform);
            Serialize(main, "LightObj", Child(scene, "Light"));

            var battle = Child(scene, "PveBattle");
            var startUp = battle.AddComponent<PVEStartUp>();
            startUp.viewRoot = Child(battle, "ViewRoot").transform;
            startUp.pveCamera = Child(startUp.viewRoot.gameObject, "PveCamera").AddComponent<Camera>();
            scene.SetActive(true);
        }

        /// <summary>
        /// The campaign windows as their prefabs hold them: the chapter map's chapter cells and chosen chapter's parts, the
        /// checkpoint list's cell template and scroll content, the sweep prices, the star boxes' template and their contents' row.
        /// </summary>
        private static void PrepareCampaignWindows()
        {
            var campaign = Resources.Load<GameObject>("campaignview").GetComponent<CampaignView>();
            var chapterView = campaign.transform.Find("ChapterViewGroup/ChapterView");
            var cells = new ChapterCell[5];
            for (var i = 0; i < cells.Length; i++)
            {
                var cell = Resources.Load<GameObject>("campaignview/ChapterCell" + (i + 1) + "/ChapterCell");
                cell.name = "ChapterCell" + (i + 1);
                cell.transform.SetParent(chapterView, false);
                cells[i] = cell.GetComponent<ChapterCell>();
            }
            Serialize(campaign, "Cells", cells);
            // The chosen chapter's texts and its Enter button, in the views that show with a chapter's choice (hidden until then).
            Nest(campaign.gameObject, "SelectViewGroup/SelectView", "ChapterTextGroup", "ChapterStarTextGroup", "ChapterDescTextGroup");
            Nest(campaign.gameObject, "OperateViewGroup/OperateView", "EnterButtonGroup");
            foreach (var view in new[] { "SelectView", "OperateView" })
            {
                ((GameObject)Field(campaign, view)).SetActive(false);
            }

            // The checkpoints' dialogue box (DialogueView, over the windows): its box hidden until a dialogue plays; in it the
            // text, the button that moves it on, the portraits and each side's name on a plate of its own (a line hides the other side's).
            var dialogue = Resources.Load<GameObject>("DialogueView");
            Nest(dialogue, "Box", "Btn", "ContentTxt", "LeftHeroPic", "RightHeroPic");
            foreach (var side in new[] { "Left", "Right" })
            {
                Child(dialogue.transform.Find("Box").gameObject, side + "Name");
                Nest(dialogue, "Box/" + side + "Name", side + "NameTxt");
            }
            dialogue.transform.Find("Box").gameObject.SetActive(false);
            Object.Instantiate(dialogue, GameObject.Find("UIRoot").transform).name = "DialogueView";

            var checkpoints = Resources.Load<GameObject>("campaigncheckpointview").GetComponent<CampaignCheckPointView>();
            checkpoints.transform.Find("CellGroup/Cell").gameObject.SetActive(false);
            // A sweep's price shows on its button.
            Nest(checkpoints.gameObject, "SweepButtonGroup/SweepButton", "SweepPointTxt1Group");
            Nest(checkpoints.gameObject, "SweepFiveButtonGroup/SweepFiveButton", "SweepPointTxt5Group");
            // The formation window: the hero cards' template.
            var formation = Resources.Load<GameObject>("pvpformationview").GetComponent<PvpFormationView>();
            formation.transform.Find("HeroCellGroup/HeroCell").gameObject.SetActive(false);
            // The march's final choice: its row of five hero slots.
            var final = Resources.Load<GameObject>("pvpfinalselectview").GetComponent<PvpFinalSelectView>();
            var slots = new PvpHeroRect[5];
            var row = Child(final.gameObject, "SelectHeroes");
            for (var i = 0; i < slots.Length; i++)
            {
                var slot = Resources.Load<GameObject>("pvpfinalselectview/HeroSlot" + (i + 1) + "/PvpHeroRect");
                slot.name = "HeroSlot" + (i + 1);
                slot.transform.SetParent(row.transform, false);
                slots[i] = slot.GetComponent<PvpHeroRect>();
            }
            Serialize(final, "SelectHeroes", slots);

            // The result window: its three stars (each drawn as a star sign) and its reward cells.
            var result = Resources.Load<GameObject>("campaignendresultview").GetComponent<CampaignEndResultView>();
            var stars = new GameObject[3];
            for (var i = 0; i < stars.Length; i++)
            {
                stars[i] = Child(result.transform.Find("BattleDetailsGroup/BattleDetails").gameObject, "Star" + (i + 1));
                stars[i].AddComponent<Text>().text = "\u2605";
            }
            Serialize(result, "Stars", stars);
            var rewards = new GaChaItemCard[4];
            for (var i = 0; i < rewards.Length; i++)
            {
                var card = Resources.Load<GameObject>("campaignendresultview/RewardCell" + (i + 1) + "/GaChaItemCard");
                card.name = "RewardCell" + (i + 1);
                card.transform.Find("RewardTip").gameObject.SetActive(false);
                card.transform.SetParent(result.transform.Find("RewardViewGroup/RewardView"), false);
                rewards[i] = card.GetComponent<GaChaItemCard>();
            }
            Serialize(result, "RewardCells", rewards);

            // The battle's skill name that pops over a hero: its text part.
            var pop = Resources.Load<GameObject>("pvepopskilltext/PVEPopSkill");
            pop.transform.SetParent(Resources.Load<GameObject>("pvepopskilltext").transform, false);

            var boxes = checkpoints.transform.Find("BoxGroupGroup/BoxGroup/SingleBox");
            if (boxes != null)
            {
                // The box's star carries its number.
                boxes.gameObject.SetActive(false);
                Child(boxes.Find("StarWithNum").gameObject, "StarNum").AddComponent<Text>();
            }
            // A box's contents window: its item row template.
            Template<Assets.CustomAssets.Scripts.View.Ui.CommonRewardView>("commonrewardview", "Item");
        }
    }
}
