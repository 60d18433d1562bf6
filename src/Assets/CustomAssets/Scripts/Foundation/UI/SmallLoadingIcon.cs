/*
 * Shows and hides one shared loading indicator, with an optional message, through static calls on
 * its singleton instance.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public class SmallLoadingIcon : Singleton<SmallLoadingIcon>
    {
        [SerializeField]
        protected Text loadText;

        /// <summary>
        /// Only an inactive icon takes new text; calling Show while it is visible keeps the earlier
        /// message.
        /// </summary>
        public static void Show(string loadTxt = "")
        {
            if (IsActive() == false)
            {
                Instance.gameObject.SetActive(true);
                if (Instance.loadText != null)
                {
                    //If no context is loaded then "Loading..."
                    if (string.IsNullOrEmpty(loadTxt))
                    {
                        Instance.loadText.text = "Loading...";
                    }
                    else
                    {
                        Instance.loadText.text = loadTxt;
                    }
                }
            }
        }

        public static void Hide()
        {
            if (IsActive())
            {
                Instance.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Reads activeSelf, so it reports the icon's own flag even when a parent is inactive.
        /// </summary>
        public static bool IsActive()
        {
            return Instance.gameObject.activeSelf;
        }


        protected override void Awake()
        {
            // Registers itself as the instance and starts hidden, so it appears only after Show is
            // called.
            InstanceField = this;
            gameObject.SetActive(false);
        }

        protected override void OnDestroy()
        {

        }

        protected override void OnDisable()
        {

        }
    }
}
