// The host example: the parts of the hero, recruit, weapon and backpack windows that their prefab files would hold, prepared on the blank prefabs.
using System.Linq;
using System.Reflection;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The hero windows' prefabs as their files nest them: in the detail window's rank box,
        /// each gain text stands in a row of its own (the box hides a row when a rank gains nothing),
        /// and only the detail tab's box shows on opening (a tab's button shows its box);
        /// the backpack's list has its row template, a bar of four item cells.
        /// </summary>
        public static void PrepareHeroes(GameObject ui)
        {
            var detail = Resources.Load<GameObject>("herodetailnewview").transform;
            Rows(detail.Find("RankBoxGroup/RankBox"),
                "StrenthUpTxt", "TenacityUpTxt", "AlertnessUpTxt", "GuideUpTxt", "UnlockPveSkillsTxt", "UnlockPvpSkillsTxt");
            foreach (var box in new[] { "RankBox", "SkillBox", "TalentBox" })
            {
                detail.Find(box + "Group/" + box).gameObject.SetActive(false);
            }

            var bar = Resources.Load<ItemBar>("BagScroll/ItemBar");
            var cells = Enumerable.Range(0, ItemBar.NumLineBackPackView).Select(i =>
            {
                var cell = Resources.Load<ItemRect>("ItemBar/Item" + i + "/ItemRect");
                cell.name = "Item" + i;
                cell.transform.SetParent(bar.transform, false);
                // The count badge (the cell shows and hides NumText's parent) and the reward tip, shown on a long press only.
                Badges(cell.gameObject);
                return cell;
            }).ToArray();
            Serialize(bar, "Items", cells);
            var shopAndBack = Resources.Load<GameObject>("shopandbackview").transform;
            var bag = shopAndBack.Find("BackObjGroup/BackObj/BagScroll");
            Serialize(bag.GetComponent<BackPackController>(), "CellPrefab", bar);
            // The dismantle button's label is inside it (the view hides the button); the multi-choose parts are in MutilChooseObj
            // (shown on the weapons tab only), the rarity toggles in ChooseSubBtns (shown while choosing); the tabs share one group,
            // the All tab on as the window opens (Start shows All); the window's backpack tab's count is in its badge (hidden at 0).
            var back = bag.parent.gameObject;
            Nest(back, "DismantlingBtn", "DismantlingBtnText");
            Nest(back, "MutilChooseObj", "MutilChooseBtn", "ChooseCompletBtn", "ChooseSubBtns");
            Nest(back, "MutilChooseObj/ChooseSubBtns", "AllChooseTog", "GreenTog", "BlueTog", "PurpleTog");
            Group(back.transform, "AllTog", "NewGetTog", "ResTog", "WeaponTog", "SpeedTog", "GainTog", "OthersTog");
            Serialize(Field(back.GetComponent<BackPackView>(), "AllTog"), "_isOn", true);
            TabBadges(shopAndBack.Find("BackpackTogGroup/BackpackTog"));

            // The item cell that flies rewards to the bag: it shows once a flight has its reward, and its
            // reward tip (with a hero card, which follows the hero list's selection) on a long press only.
            Template<Assets.CustomAssets.Scripts.View.Ui.InnerCity.FlyingItems>("FlyUiTransCtrl", "Item");
            Resources.Load<GameObject>("FlyUiTransCtrl").transform.Find("FlyingItem/Item/RewardTip")?.gameObject.SetActive(false);

            // The hero list's card and the level-up window's item row: templates, as list cells are in their prefabs.
            Template<Assets.CustomAssets.Scripts.View.Ui.HeroView.HeroView>("heronewview", "Card");
            // The card's level text stands in a box of its own (a shard card hides the box); its shard icon and count in a holder
            // (a hero card hides it with no shards) in the shard counter (a shard card hides the counter when it can recruit).
            var card = ((Component)Field(Resources.Load<GameObject>("heronewview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.HeroView.HeroView>(), "Card")).gameObject;
            Child(card, "LevelBox");
            Nest(card, "LevelBox", "LevelTxt");
            Child(Child(card, "SuiPianCounter"), "SuiPian");
            Nest(card, "SuiPianCounter/SuiPian", "CommonSuiPianImg", "SuiPianCountTxt");
            Template<Assets.CustomAssets.Scripts.View.Ui.HeroSelect.HeroLevelUpView>("herolevelupview", "ItemCell");

            // The weapon centre's queue cell: a template, as list cells are in their prefabs.
            var weapons = Resources.Load<GameObject>("weaponbuildview").transform;
            weapons.Find("BuildCellPrefabGroup/BuildCellPrefab").gameObject.SetActive(false);
            weapons.Find("SelectRectGroup/SelectRect/CellPrefab").gameObject.SetActive(false);

            // The recruit window's two pools (luckycost 1 common, 2 heroes), each its own panel.
            var gacha = Resources.Load<GameObject>("gachaview");
            foreach (var pond in new[] { 1, 2 })
            {
                var content = Resources.Load<GachaContent>("GachaPond" + pond + "/GachaContent");
                content.name = "Pond" + pond;
                Serialize(content, "PondId", pond);
                content.transform.SetParent(gacha.transform, false);
            }

            // The scene canvas in the UI root, whose size the 3D views (recruit effects, hero models) take.
            var sceneCanvas = Child(ui, "SceneCanvas");
            Child(sceneCanvas, "PVESceneCanvas").AddComponent<PVESceneCanvas>();

            // The home window's present icon (GiveHeroEnter) carries its script, as in its prefab.
            var homeView = Resources.Load<GameObject>("pvehomenewview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView.PveHomeNewView>();
            var enterGroup = homeView.transform.Find("GiveHeroEnterGroup");
            Object.DestroyImmediate(enterGroup.Find("GiveHeroEnter").gameObject);
            Serialize(homeView, "GiveHeroEnter", Part<Assets.CustomAssets.Scripts.View.Ui.GiveHeroView.GiveHeroEnterView>(enterGroup, "GiveHeroEnter").gameObject);
        }

        /// <summary>
        /// The recruit result scene (Show_HeroBox_Scene, loaded beside the city): the boxes and
        /// cards of GaChaShowResultScene, with the five places each for drawn heroes and shards,
        /// and the card animator whose clip ends with its event (OnAniCom).
        /// </summary>
        public static void BuildRecruitScene()
        {
            var prefab = Resources.Load<GameObject>("GaChaShowResultScene");
            var scene = prefab.GetComponent<GaChaShowResultScene>();
            // Each of the five places: the card with its particles, its turning part, its face, and on
            // the face the places of a hero and of a shard.
            var places = Enumerable.Range(0, 5).Select(i =>
            {
                var card = (GachaCardWithParticle)Resources.Load("GachaCard" + i + "/GachaCardWithParticle", typeof(GachaCardWithParticle));
                card.name = "Card" + i;
                card.gameObject.AddComponent<RectTransform>();
                card.transform.SetParent(prefab.transform, false);
                var ten = Child(card.gameObject, "Ten" + i);
                var face = Child(ten, "Face" + i);
                return (ten, hero: Child(face, "Hero" + i), chip: Child(face, "Chip" + i));
            }).ToArray();
            Serialize(scene, "TenTranses", places.Select(p => p.ten.GetComponent<RectTransform>()).ToArray());
            Serialize(scene, "HeroTranses", places.Select(p => p.hero.GetComponent<RectTransform>()).ToArray());
            Serialize(scene, "ChipTranses", places.Select(p => p.chip.GetComponent<RectTransform>()).ToArray());
            // The camera's "init" clip ends with OnInitCom (which starts the card), the card's with OnAniCom.
            foreach (var (field, triggers, clipEvent) in new[] { ("CameraAni", new[] { "init" }, "OnInitCom"), ("CardAni", new[] { "Start", "Start5" }, "OnAniCom") })
            {
                var animator = (Animator)typeof(GaChaShowResultScene).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(scene);
                Serialize(animator.gameObject.AddComponent<GaChaAniSet>(), "OwnScene", scene);
                var events = animator.gameObject.AddComponent<ClipEvents>();
                events.Triggers = triggers;
                events.Event = clipEvent;
            }
            // The cards the scene lays out: a drawn hero's, and a shard's.
            foreach (var (name, type) in new[] { ("herocardcellforgacha", typeof(GaChaItemCard)), ("itemrectforherochip", typeof(ItemRect)) })
            {
                var cell = (Component)Resources.Load(name, type);
                // The reward tip shows on a long press only.
                cell.transform.Find("RewardTip")?.gameObject.SetActive(false);
            }
            Object.Instantiate(prefab).name = "GaChaShowResultScene";
        }

        /// <summary>
        /// Unity's part for the recruit scene's clips: a clip started by one of its TRIGGERS plays
        /// for a second, then its end EVENT reaches the receivers on the animator's object.
        /// </summary>
        private sealed class ClipEvents : MonoBehaviour
        {
            public string[] Triggers;
            public string Event;
            private float _end = -1;

            private void Update()
            {
                var animator = GetComponent<Animator>();
                if (Triggers.Any(animator.GetBool))
                {
                    foreach (var trigger in Triggers)
                    {
                        animator.ResetTrigger(trigger);
                    }
                    _end = Time.time + 1f;
                }
                else if (_end >= 0 && Time.time >= _end)
                {
                    _end = -1;
                    SendMessage(Event);
                }
            }
        }

        /// <summary>Puts each of the prefab's parts NAMES under P in a row object of its own ("NAMERow").</summary>
        private static void Rows(Transform p, params string[] names)
        {
            foreach (var name in names)
            {
                if (p.Find(name) != null)
                {
                    Boxed(p.gameObject, name, "Row");
                }
            }
        }
    }
}
