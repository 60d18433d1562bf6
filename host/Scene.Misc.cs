// The host example: the first scene's objects for the settings, account and debug jobs (the platform sign-ins, the debug menu with its info texts and the monkey tester), and the sign-in stand-in that the own-account setting points at.
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.DebugMenu;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Test;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.DebugMenuCls;
using GameServer;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scene
    {
        private static SignInStandIn _signIn;

        /// <summary>
        /// The first scene's sign-in platforms (each sign-in under the controller, its platform
        /// set) and the debug menu, both kept across scene loads; the own-account sign-in's
        /// setting pointed at the sign-in stand-in on this machine.
        /// </summary>
        public static void BuildMiscObjects()
        {
            if (_signIn == null)
            {
                var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                free.Start();
                var port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                _signIn = new SignInStandIn(port);
            }
            UnoLogin.DebugLoginUrl = _signIn.Url + "login/?client=host";
            UnoLogin.DebugCreatUrl = _signIn.Url + "users/?client=host";

            var platforms = Inactive("PlatformLoginController");
            var controller = platforms.AddComponent<PlatformLoginController>();
            controller.PlatformList = new PlatformLogin[]
            {
                Platform<FacebookLogin>(platforms, PlatformType.Facebook),
                Platform<GameCenterLogin>(platforms, PlatformType.GameCenter),
                Platform<GooglePlayGameLogin>(platforms, PlatformType.GooglePlayGames),
                Platform<UnoLogin>(platforms, PlatformType.Uno),
            };
            platforms.SetActive(true);

            BuildDebugMenu();
            PrepareDropdowns("accountunoregistedview");
            // The language window's row is a hidden template (the window copies and activates it).
            Template<Assets.CustomAssets.Scripts.View.Ui.SettingView.UserLanguageSetView>("userlanguage", "Prefab");
            // The notification window's row is a template carrying its cell (the window copies it per category).
            Template(Resources.Load<GameObject>("usernotificationsetview").GetComponent<Assets.CustomAssets.Scripts.View.Ui.SettingView.UserNotificationSetView>(), "Prefab", typeof(Assets.CustomAssets.Scripts.View.Ui.SettingView.NotificationCell));
            // So is the flag window's flag cell (its table copies it).
            Template<Assets.CustomAssets.Scripts.View.Ui.ChooseFlagView>("chooseflagview", "FlagPrefab");
            // The privacy window's parts sit in the group of their step (the window shows one group
            // at a time), the texts of the full policy and of the terms in their scroll's content.
            var privacy = Resources.Load<GameObject>("privacyagreementview");
            Nest(privacy, "groupPrivacyGroup/groupPrivacy", "groupPrivacy_txtGroup", "groupPrivacy_btn_privacyGroup", "groupPrivacy_tog_privacyGroup", "groupPrivacy_btn_termsGroup", "groupPrivacy_tog_termsGroup", "groupPrivacy_btn_declineGroup");
            Nest(privacy, "groupPrivacyShortGroup/groupPrivacyShort", "groupPrivacyShort_txtGroup", "groupPrivacyShort_btn_fullGroup", "groupPrivacyShort_btn_logoGroup");
            Nest(privacy, "groupPrivacyAll_scrollGroup/groupPrivacyAll_scroll/Content", "groupPrivacyAll_TxtUpImgGroup", "groupPrivacyAll_txtGroup");
            Nest(privacy, "groupPrivacyAllGroup/groupPrivacyAll", "groupPrivacyAll_scrollGroup", "groupPrivacyAll_btn_logoGroup");
            Nest(privacy, "groupTerms_scrollGroup/groupTerms_scroll/Content", "groupTerms_txtGroup");
            Nest(privacy, "groupTermsGroup/groupTerms", "groupTerms_scrollGroup");
            Nest(privacy, "groupDeclineGroup/groupDecline", "btnDeclineCloseGroup", "btnDeclineOkGroup");

            // The city scene's camera is its main camera, as the scene file tags it (the monkey
            // tester's physics scan asks for Camera.main).
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += (scene, mode) =>
            {
                var camera = scene.name == "CityScene" ? GameObject.Find("CityScene Main Camera") : null;
                if (camera != null)
                {
                    camera.tag = "MainCamera";
                }
            };
        }

        /// <summary>
        /// The window's dropdown parts as its prefab holds them: each with its Dropdown (the
        /// caption in its Label) and the Dropdown's change handed to the part, as wired there.
        /// </summary>
        private static void PrepareDropdowns(string window)
        {
            foreach (var part in Resources.Load<GameObject>(window).GetComponentsInChildren<CodDropDown>(true))
            {
                if (part.GetComponent<Dropdown>() != null)
                {
                    continue;
                }
                part.showText = new string[0];
                part.gameObject.AddComponent<Dropdown>().captionText = Child(part.gameObject, "Label").AddComponent<Text>();
                part.gameObject.AddComponent<DropdownEvents>();
            }
        }

        /// <summary>Unity's part for the prefab's wiring: the Dropdown's change reaches the part's OnSelectOption.</summary>
        private sealed class DropdownEvents : MonoBehaviour
        {
            private void Awake()
            {
                GetComponent<Dropdown>().onValueChanged.AddListener(GetComponent<CodDropDown>().OnSelectOption);
            }
        }

        private static T Platform<T>(GameObject parent, PlatformType id) where T : PlatformLogin
        {
            var go = new GameObject(typeof(T).Name);
            go.transform.SetParent(parent.transform, false);
            var login = go.AddComponent<T>();
            Serialize(login, "PlatformID", id);
            return login;
        }

        /// <summary>
        /// The debug menu as its prefab holds it: its own canvas over the screen with the info
        /// texts (ping, fps, version), a button that shows the main menu, the main menu with one
        /// button per item panel (named by the item; it hides the main menu and shows the panel,
        /// which returns to the main menu when closed), and the monkey tester, switched off.
        /// </summary>
        private static void BuildDebugMenu()
        {
            var menu = Inactive("DebugMenu");
            var rect = menu.AddComponent<RectTransform>();
            rect.sizeDelta = new Vector2(UnityEngine.Screen.width, UnityEngine.Screen.height);
            var canvas = menu.AddComponent<Canvas>();
            menu.AddComponent<GraphicRaycaster>();
            Object.DontDestroyOnLoad(menu);

            var info = Child(menu, "DebugInfo");
            info.SetActive(false);
            var debugInfo = info.AddComponent<DebugInfo>();
            Serialize(debugInfo, "PingText", Child(info, "PingText").AddComponent<Text>());
            Serialize(debugInfo, "FpsText", Child(info, "FpsText").AddComponent<Text>());
            Serialize(debugInfo, "VersionNumTxt", Child(info, "VersionNumTxt").AddComponent<Text>());
            info.SetActive(true);

            var main = Child(menu, "MainMenu");
            var open = MenuButton(menu, "DebugMenuButton", "Debug", new Vector2(UnityEngine.Screen.width / 2f - 60, UnityEngine.Screen.height / 2f - 30));
            open.onClick.AddListener(() => main.SetActive(!main.activeSelf));
            var row = 0;
            // The change-scene item's button is a prefab of its own (the item copies it as it is), not a part of the item.
            ((Component)Field(Resources.Load<GameObject>(nameof(DebugMenuChangeSceneItem)).GetComponent<DebugMenuChangeSceneItem>(), "DebugMenuItemButton")).transform.SetParent(null, false);
            foreach (var item in new DebugMenuItemBase[] { Item<DebugMenuElvaItem>(menu, "Customer service"), Item<DebugMenuChangeSceneItem>(menu, "Change scene") })
            {
                var panel = item;
                var button = MenuButton(main, item.GetItemButtonName(), item.GetItemButtonName(), new Vector2(0, 200 - 110 * row++));
                button.onClick.AddListener(() =>
                {
                    main.SetActive(false);
                    panel.SetMainMenu(main);
                    panel.gameObject.SetActive(true);
                });
            }

            // The monkey tester on the menu's canvas: the menu's Monkey button switches it on and off.
            var monkeyObject = Child(menu, "Monkey");
            monkeyObject.SetActive(false);
            var monkey = Child(monkeyObject, "MonkeyTest");
            monkey.SetActive(false);
            var test = monkey.AddComponent<MonkeyTest>();
            Serialize(test, "Canvas", canvas);
            var manager = monkeyObject.AddComponent<MonkeyManager>();
            manager.TestItems = new List<MonkeyTestBase> { test };
            MenuButton(main, "Monkey", "Monkey", new Vector2(0, 200 - 110 * row)).onClick.AddListener(() =>
            {
                manager.ActiveFlag = !manager.ActiveFlag;
                monkeyObject.SetActive(manager.ActiveFlag);
            });
            main.SetActive(false);

            menu.SetActive(true);
        }

        /// <summary>An item panel of the debug menu, hidden, its buttons one under another.</summary>
        private static T Item<T>(GameObject menu, string name) where T : DebugMenuItemBase
        {
            var item = Object.Instantiate(Resources.Load<GameObject>(typeof(T).Name), menu.transform).GetComponent<T>();
            item.name = typeof(T).Name;
            Serialize(item, "ItemButtonName", name);
            var y = 0;
            foreach (var button in item.GetComponentsInChildren<Button>(true))
            {
                ((RectTransform)button.transform).anchoredPosition = new Vector2(0, 250 - 110 * y++);
                if (button.GetComponentInChildren<Text>(true) is Text label)
                {
                    label.text = button.name;
                }
            }
            item.gameObject.SetActive(false);
            return item;
        }

        private static Button MenuButton(GameObject parent, string name, string label, Vector2 position)
        {
            var go = Child(parent, name);
            ((RectTransform)go.transform).anchoredPosition = position;
            var button = go.AddComponent<Button>();
            Child(go, "Text").AddComponent<Text>().text = label;
            return button;
        }
    }
}
