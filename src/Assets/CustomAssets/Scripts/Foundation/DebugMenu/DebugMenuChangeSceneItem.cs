/*
 * A debug menu page that lists each scene in the build settings as a button, skipping
 * SelectScene.unity. Buttons are kept in the static ScenePathNameDic by scene path, so enabling
 * the page again reuses them and only recreates ones that were destroyed. Clicking a button loads
 * that scene and hides the page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.DebugMenu
{
    public class DebugMenuChangeSceneItem : DebugMenuItemBase
    {
        [SerializeField] protected DebugMenuSceneButton DebugMenuItemButton;
        [SerializeField] protected Transform ButtonsParent;

        /// <summary>
        /// Matched against the bare file name left after the directories are stripped.
        /// </summary>
        private string[] _unUseScene = { "SelectScene.unity" };

        protected override void OnEnable()
        {
            base.OnEnable();

            InitChangeSceneItem();
        }

        private void InitChangeSceneItem()
        {
            for (int i = 0; i < SceneManager.sceneCountInBuildSettings; i++)
            {
                string path = SceneUtility.GetScenePathByBuildIndex(i);
                string scene = path;
                // Strips the directories one at a time: "Assets/Scenes/Main.unity" becomes
                // "Main.unity".
                while (scene.Contains("/"))
                {
                    scene = scene.Substring(scene.IndexOf("/", StringComparison.Ordinal) + 1);
                }

                bool unUse = false;
                foreach (var name in _unUseScene)
                {
                    if (name.Equals(scene))
                    {
                        unUse = true;
                    }
                }

                if (unUse)
                {
                    continue;
                }

                if (!ScenePathNameDic.ContainsKey(path))
                {
                    GameObject go = Instantiate(DebugMenuItemButton.gameObject);
                    go.transform.SetParent(ButtonsParent);
                    go.transform.localScale = Vector3.one;

                    ScenePathNameDic.Add(path, go);
                }

                // A destroyed GameObject compares equal to null in Unity, so a cached button lost
                // on a scene load is rebuilt here.
                if (ScenePathNameDic[path] == null)
                {
                    GameObject go = Instantiate(DebugMenuItemButton.gameObject);
                    go.transform.SetParent(ButtonsParent);
                    go.transform.localScale = Vector3.one;

                    ScenePathNameDic[path] = go;
                }

                // The click action is set again on every enable. path is declared inside the loop,
                // so each lambda loads its own scene.
                ScenePathNameDic[path].GetComponent<DebugMenuSceneButton>().SetData(scene, () =>
                {
                    SceneManager.LoadScene(path);
                    SceneManager.SetActiveScene(SceneManager.GetSceneByPath(path));
                    gameObject.SetActive(false);
                });
            }
        }

        /// <summary>
        /// Static, so the cache outlives this component and is shared by all instances.
        /// </summary>
        public static Dictionary<string, GameObject> ScenePathNameDic = new Dictionary<string, GameObject>();
    }
}
