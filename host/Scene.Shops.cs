// The host example: the contents of the shop, task and activity windows that their prefab files would hold (tabs, list cell templates).
using System.Reflection;
using Assets.CustomAssets.Scripts.View.Components;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The shop, task and activity windows' prefabs as their files hold them: the tabs of a
        /// tab bar and the list cell templates (inactive, as the views copy and activate them); the
        /// UI root's pop-up tips.
        /// </summary>
        public static void PrepareShops(GameObject ui)
        {
            // The item shop (shop tab of the shop-and-backpack window): tab i is StoreType i+1 (1 on sale, 2 the rest).
            var shop = Resources.Load<GameObject>("shopandbackview").transform.Find("ShopObjGroup/ShopObj");
            Tabs(shop.Find("ToggleRoot"), "SaleTog", "NormalTog");
            shop.Find("ItemShopCellPrefab").gameObject.SetActive(false);
            Cells(shop.gameObject);

            // The diamond shop: its four tabs are one group; each panel's cell template (a gift's hot-sale text in its tag, the monthly card's buy, subscribe and claim rows in their parts).
            var diamonds = Resources.Load<GameObject>("diamondshopview").transform;
            Group(diamonds, "TogGetDiamondPackageGroup/TogGetDiamondPackage", "TogGetMonthCardGroup/TogGetMonthCard", "TogGetDiamondGroup/TogGetDiamond", "TogGetWeekPackageGroup/TogGetWeekPackage");
            // A tab's count shows in its badge, which the tab hides at 0.
            TabBadges(diamonds);
            diamonds.Find("PanelGetDiamondGroup/PanelGetDiamond/DiamondShopCell").gameObject.SetActive(false);
            foreach (var panel in new[] { "PanelGetDiamondPackageGroup/PanelGetDiamondPackage", "PanelGetWeekPackageGroup/PanelGetWeekPackage" })
            {
                var gift = diamonds.Find(panel + "/DiamondGiftPackageCell").gameObject;
                gift.transform.Find("ItemRectPrefab").gameObject.SetActive(false);
                Nest(gift, "HotSaleObj", "HotSaleText");
                gift.SetActive(false);
            }
            var card = diamonds.Find("PanelMonthCardGroup/PanelMonthCard/MonthCardViewCell").gameObject;
            Nest(card, "BuyObj", "BuyBtn", "BuyButtonText", "BuyButtonPriceText");
            Nest(card, "SubscritionBtnContent", "SubscritionBtn", "SubscritionBtnText", "SubscritionPriceText");
            Nest(card, "ReceiveObj", "ReceiveBtn", "ReceiveRedPointObj", "ReceiveBtnText", "ReceiveBtnTimeText", "RemaingDayNumberText", "RemaingTimeText");
            Nest(card, "DiscountObj", "DiscountText");
            card.transform.Find("ItemRectPrefab").gameObject.SetActive(false);
            card.SetActive(false);
            Cells(diamonds.gameObject);

            // The black market: its goods group and goods cell templates (a goods cell's discount in its sale badge), and the item cell templates of a goods cell and of the buy window;
            // each refresh button holds its labels (the view shows one button's parent), the paid one its cost.
            var market = Resources.Load<GameObject>("blackmarketview").transform;
            var goods = market.Find("GroupCellPrefabGroup/GroupCellPrefab/ItemCellPrefab").gameObject;
            Nest(goods, "SaleContent", "SaleTextBgImage", "SaleText");
            goods.SetActive(false);
            Nest(market.gameObject, "FreeRefreshButtonGroup/FreeRefreshButton", "FreeRefreshButtonTextGroup", "FreeRefreshButtonValueTextGroup");
            Nest(market.gameObject, "CostRefreshButtonGroup/CostRefreshButton", "CostRefreshButtonTextGroup", "CostRefreshButtonValueTextGroup", "CostRefreshIconGroup", "CostRefreshValueTextGroup");
            market.Find("GroupCellPrefabGroup/GroupCellPrefab").gameObject.SetActive(false);
            Template<Assets.CustomAssets.Scripts.View.Ui.BlackMarketView.BlackMarketItemCell>("blackmarketview", "ItemRect");
            Template<Assets.CustomAssets.Scripts.View.Ui.BlackMarketView.BlackMarketBuyItemView>("blackmarketbuyitemview", "ItemRect");
            Cells(market.gameObject);

            // The shop's rewards window.
            Cells(Resources.Load<GameObject>("storegetitemview"));

            // The rewards window of drops (task rewards …): its item cell is a template.
            var rewards = Resources.Load<GameObject>("getrewardsview");
            rewards.transform.Find("ItemPrefabGroup/ItemPrefab").gameObject.SetActive(false);
            Cells(rewards);

            // The task window: its two tabs are one group; the task row and reward templates; the detail boards open on a tap.
            var tasks = Resources.Load<GameObject>("taskview").transform;
            Group(tasks, "MainTogGroup/MainTog", "DailyTogGroup/DailyTog");
            tasks.Find("MainBoardGroup/MainBoard/Rect").gameObject.SetActive(false);
            var daily = tasks.Find("DailyBoardGroup/DailyBoard");
            Object.DestroyImmediate(daily.Find("CellObj").gameObject);
            var dailyRow = Part<Assets.CustomAssets.Scripts.View.Ui.TaskView.TaskRect>(daily, "CellObj");
            dailyRow.gameObject.SetActive(false);
            Serialize(daily.GetComponent<Assets.CustomAssets.Scripts.View.Ui.TaskView.DailyTaskBoard>(), "CellObj", dailyRow.gameObject);
            foreach (var row in tasks.GetComponentsInChildren<Assets.CustomAssets.Scripts.View.Ui.TaskView.TaskRect>(true))
            {
                row.transform.Find("Item").gameObject.SetActive(false);
            }
            GuideButtons(tasks.gameObject);
            tasks.Find("TaskDetailBoardGroup/TaskDetailBoard").gameObject.SetActive(false);
            tasks.Find("ActivityDetailBoardGroup/ActivityDetailBoard").gameObject.SetActive(false);
            Cells(tasks.gameObject);

            // The activity center: its four tabs are one group; the cell templates (a login reward page is laid out one page wide).
            var activities = Resources.Load<GameObject>("activitycenterview").transform;
            Group(activities, "TogCurrActivityGroup/TogCurrActivity", "TogWillOpenActivityGroup/TogWillOpenActivity", "TogSpecialActivityGroup/TogSpecialActivity", "TogLoginActivityGroup/TogLoginActivity");
            activities.Find("ActivityCellPrefab1Group/ActivityCellPrefab1").gameObject.SetActive(false);
            var loginPage = activities.Find("LoginRewardActivityCellPrefabGroup/LoginRewardActivityCellPrefab");
            loginPage.gameObject.AddComponent<LayoutElement>();
            loginPage.gameObject.SetActive(false);
            loginPage.Find("ItemRectPrefab").gameObject.SetActive(false);
            Cells(activities.gameObject);

            // The VIP window: its reward cell template.
            var vip = Resources.Load<GameObject>("vipview");
            vip.transform.Find("ItemRectPrefabGroup/ItemRectPrefab").gameObject.SetActive(false);
            Cells(vip);
            // Its VIP points bar and the diamond shop's, which the views fill on a 0-100 scale.
            vip.transform.Find("ExpBarSliderGroup/ExpBarSlider").GetComponent<Slider>().maxValue = 100;
            diamonds.Find("ExpBarSliderGroup/ExpBarSlider").GetComponent<Slider>().maxValue = 100;

            // The pop-up offer: its offer page template and the page's reward cell template.
            var popup = Resources.Load<GameObject>("pushpopupview").transform;
            popup.Find("GiftPopupViewGroup/GiftPopupView/ItemRectPrefab").gameObject.SetActive(false);
            popup.Find("GiftPopupViewGroup/GiftPopupView").gameObject.SetActive(false);
            Cells(popup.gameObject);

            // The tips that pop up over the city one at a time (the black market has opened …), from the start on.
            var tips = Object.Instantiate(Resources.Load<GameObject>("AutoPopUi"), ui.transform.Find("Tip"));
            tips.name = "AutoPopUi";
            foreach (var tip in new[] { "HomeBaseTip", "AchievementTip", "PowerTip" })
            {
                tips.transform.Find("TipViewEffect/" + tip).gameObject.SetActive(false);
            }

            // The rewards' flight to the resource bar and the bag: its targets.
            Object.Instantiate(Resources.Load<GameObject>("FlyUiTransCtrl")).name = "FlyUiTransCtrl";

            // The achievements window: its list row template, and the class tab and sub-class tab that it adds per achievement class.
            var achievements = Resources.Load<GameObject>("achievementnewview").transform;
            Object.DestroyImmediate(achievements.Find("CellPrefabGroup/CellPrefab").gameObject);
            var achievementRow = Part<Assets.CustomAssets.Scripts.View.Ui.AchievementUI.AchievementCellUI>(achievements.Find("CellPrefabGroup"), "CellPrefab");
            achievementRow.gameObject.SetActive(false);
            Serialize(achievements.GetComponent<Assets.CustomAssets.Scripts.View.Ui.AchievementUI.AchievementView>(), "CellPrefab", achievementRow.gameObject);
            Cells(achievements.gameObject);
            Resources.Load("achievementtoggletriangleui", typeof(CodToggleTriangle));
            Resources.Load("achievementsubtoggletriangleui", typeof(CodToggle));
            // The item cell that the achievement windows add by its name (ItemRect.Create): its count in its badge, as in the other windows' cells.
            Badges(Resources.Load<GameObject>("itemrect"));
            // The commander window's three medal slots, filled by their position (1-3).
            var commander = Resources.Load<GameObject>("commanderview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.CommanderView.CommanderViewNew>();
            var slots = new Assets.CustomAssets.Scripts.View.Ui.AchievementUI.AchievementMecalSetupUI[3];
            for (var i = 0; i < slots.Length; i++)
            {
                slots[i] = Part<Assets.CustomAssets.Scripts.View.Ui.AchievementUI.AchievementMecalSetupUI>(commander.transform, "MedalSlot" + (i + 1));
            }
            Serialize(commander, "_medalSetupUIs", slots);

            // The home window's task widget (its claim and go parts in the state objects that it switches) and activity center button (home-screen parts with scripts of their own);
            // the widget's, the unread mail and the new item counts in their badges (hidden at 0).
            var home = Resources.Load<GameObject>("pvehomenewview").transform;
            var widget = Part<Assets.CustomAssets.Scripts.View.Ui.TaskView.TaskTipsView>(home, "TaskTipsView").gameObject;
            Nest(widget, "ReceiveStatusObj", "ReceiveBtn", "ReceiveDescribeTxt");
            Nest(widget, "CommonStatusObj", "GotoBtn", "DescribeTxt");
            Nest(widget, "TaskUnreceiveFlag", "TaskUnreceiveText");
            Nest(widget, "StoryUnreceiveFlag", "StoryUnreceiveText");
            Nest(home.gameObject, "MailUnReadFlagGroup/MailUnReadFlag", "MailUnReadNumTextGroup");
            Nest(home.gameObject, "ItemUnreceiveFlagGroup/ItemUnreceiveFlag", "ItemUnreceiveTextGroup");
            Part<Assets.CustomAssets.Scripts.View.Ui.ActivityView.ActivityEnterView>(home, "ActivityEnterView");
            // The compensation button's group starts hidden; the view shows it for a compensation held (ShowCompensationBtn).
            home.Find("CompensationBtnGroup").gameObject.SetActive(false);
        }

        /// <summary>
        /// A prefab's item cells and strings as the prefab file holds them: an item cell's count
        /// sits in a badge of its own (Badges), and a serialized string is never null.
        /// </summary>
        private static void Cells(GameObject prefab)
        {
            Badges(prefab);
            // A button of the project's own carries the engine's button it wraps.
            foreach (var button in prefab.GetComponentsInChildren<Assets.CustomAssets.Scripts.Foundation.Components.CodOriginalButton>(true))
            {
                if (button.GetComponent<Button>() == null && button.transform.Find("OriginalButton") == null)
                {
                    var original = new GameObject("OriginalButton");
                    original.AddComponent<RectTransform>();
                    original.transform.SetParent(button.transform, false);
                    Serialize(button, "OriginalButton", original.AddComponent<Button>());
                }
            }
            foreach (var behaviour in prefab.GetComponentsInChildren<MonoBehaviour>(true))
            {
                for (var t = behaviour.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.FieldType == typeof(string) && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsNotSerialized && f.GetValue(behaviour) == null)
                        {
                            f.SetValue(behaviour, "");
                        }
                    }
                }
            }
        }

        /// <summary>Tabs of a tab bar: CodToggles named NAMES under ROOT, in order.</summary>
        private static void Tabs(Transform root, params string[] names)
        {
            foreach (var name in names)
            {
                Part<CodToggle>(root, name);
            }
            Group(root, names);
        }

        /// <summary>The toggles at PATHS under ROOT as one group (a tab bar): turning one on turns the others off.</summary>
        private static void Group(Transform root, params string[] paths)
        {
            var group = root.gameObject.AddComponent<CodToggleGroup>();
            foreach (var path in paths)
            {
                var tab = root.Find(path).GetComponent<CodToggle>();
                Object.DestroyImmediate(tab.transform.Find("Group").gameObject);
                Serialize(tab, "Group", group);
            }
        }

        /// <summary>A blank prefab part carrying T (its fields filled), named NAME, under PARENT.</summary>
        private static T Part<T>(Transform parent, string name) where T : Component
        {
            var part = Resources.Load<GameObject>(PathOf(parent) + "/" + name + "/" + typeof(T).Name);
            part.name = name;
            part.transform.SetParent(parent, false);
            return part.GetComponent<T>();
        }

        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }
    }
}
