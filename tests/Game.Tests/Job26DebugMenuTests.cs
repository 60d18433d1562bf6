using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.CustomAssets.Scripts.Foundation.DebugMenu;
using Assets.CustomAssets.Scripts.Test;
using Assets.CustomAssets.Scripts.View.DebugMenuCls;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class Job26DebugMenuTests
    {
        /// <summary>
        /// Job 26: the debug menu as its prefab holds it (a main menu with one button per item
        /// panel, each named by the item) opens the customer-service item, whose Close button
        /// brings the main menu back; the change-scene item lists a button per scene of the build.
        /// The monkey tester then taps the menu's buttons for a bounded number of rounds and is
        /// stopped, with no error thrown by any script.
        /// </summary>
        [Fact]
        public void DebugMenuItemsOpenAndCloseAndTheMonkeyTapsWithoutAnError()
        {
            using var game = StartedGame.Start();
            {
                EngineLoop.Exceptions.Clear();
                var canvas = new GameObject("DebugMenu");
                canvas.AddComponent<RectTransform>();
                var canvasComponent = canvas.AddComponent<Canvas>();
                canvas.AddComponent<GraphicRaycaster>();
                Object.DontDestroyOnLoad(canvas);
                var main = new GameObject("MainMenu");
                main.AddComponent<RectTransform>();
                main.transform.SetParent(canvas.transform, false);

                var elva = Item<DebugMenuElvaItem>(canvas, main, "Customer service", 0);
                var scenes = Item<DebugMenuChangeSceneItem>(canvas, main, "Change scene", 1);

                Button(main, "Customer service").onClick.Invoke();
                Assert.False(main.activeSelf);
                Assert.True(elva.gameObject.activeSelf);
                Button(elva.gameObject, "ShowFAQsButton").onClick.Invoke();
                Button(elva.gameObject, "CloseButton").onClick.Invoke();
                Assert.True(main.activeSelf);
                Assert.False(elva.gameObject.activeSelf);

                Button(main, "Change scene").onClick.Invoke();
                var parent = (Transform)Field(scenes, "ButtonsParent");
                Assert.Equal(SceneManager.sceneCountInBuildSettings, parent.childCount);
                Button(scenes.gameObject, "CloseButton").onClick.Invoke();
                Assert.True(main.activeSelf);

                // The monkey, on the main menu and the customer-service item (a scene change would
                // end the test's scene): one round a frame (WaitTime 0), stopped after 30 rounds.
                Object.DestroyImmediate(scenes.gameObject);
                Object.DestroyImmediate(main.transform.Find("Change scene").gameObject);
                Random.InitState(26);
                var camera = new GameObject("MainCamera") { tag = "MainCamera" };
                camera.AddComponent<Camera>();
                var monkeyObject = new GameObject("Monkey");
                monkeyObject.SetActive(false);
                var monkey = monkeyObject.AddComponent<MonkeyTest>();
                SetField(monkey, "Canvas", canvasComponent);
                SetField(monkey, "WaitTime", 0);
                var manager = monkeyObject.AddComponent<MonkeyManager>();
                manager.TestItems = new List<MonkeyTestBase> { monkey };
                manager.ActiveFlag = true;
                var taps = 0;
                foreach (var button in canvas.GetComponentsInChildren<Button>(true))
                {
                    button.onClick.AddListener(() => taps++);
                }
                monkeyObject.SetActive(true);
                for (var i = 0; i < 30; i++)
                {
                    EngineLoop.RunFrame();
                }
                monkey.Stop();
                monkeyObject.SetActive(false);

                Assert.True(taps >= 2, "taps: " + taps);
                Assert.Empty(EngineLoop.Exceptions);
                Object.Destroy(canvas);
                Object.Destroy(camera);
            }
        }

        /// <summary>
        /// One item panel under the menu and the main menu's button for it, as the prefab wires
        /// them: the button hides the main menu and shows the panel. The prefab's layout puts the
        /// buttons one under another.
        /// </summary>
        private static T Item<T>(GameObject canvas, GameObject main, string name, int row) where T : DebugMenuItemBase
        {
            var item = Object.Instantiate(Resources.Load<GameObject>(typeof(T).Name), canvas.transform).GetComponent<T>();
            SetField(item, "ItemButtonName", name);
            item.SetMainMenu(main);
            var y = 0;
            foreach (var button in item.GetComponentsInChildren<Button>(true))
            {
                ((RectTransform)button.transform).anchoredPosition = new Vector2(0, 250 - 110 * y++);
            }
            item.gameObject.SetActive(false);

            var open = new GameObject(item.GetItemButtonName());
            var rect = open.AddComponent<RectTransform>();
            open.transform.SetParent(main.transform, false);
            rect.anchoredPosition = new Vector2(0, 250 - 110 * row);
            open.AddComponent<Button>().onClick.AddListener(() =>
            {
                main.SetActive(false);
                item.gameObject.SetActive(true);
            });
            return item;
        }

        private static Button Button(GameObject root, string name)
        {
            return root.GetComponentsInChildren<Button>(true).First(b => b.name == name);
        }

        private static object Field(object target, string name)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    return f.GetValue(target);
                }
            }
            return null;
        }

        private static void SetField(object target, string name, object value)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(target, value);
                    return;
                }
            }
        }
    }
}
