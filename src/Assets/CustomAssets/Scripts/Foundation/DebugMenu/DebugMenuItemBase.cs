/*
 * Base for debug menu pages. It exposes the page's button name and holds the main menu object.
 * While the page is enabled, its close button hides the page and shows the main menu again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.DebugMenu
{
    public class DebugMenuItemBase : MonoBehaviour
    {
        [SerializeField] protected string ItemButtonName;
        [SerializeField] protected Button CloseButton;

        /// <summary>
        /// Must be set through SetMainMenu before the close button is clicked.
        /// </summary>
        protected GameObject MainMenu;

        public string GetItemButtonName()
        {
            return ItemButtonName;
        }

        public void SetMainMenu(GameObject mainMenu)
        {
            MainMenu = mainMenu;
        }

        /// <summary>
        /// Subclasses that override this must call the base method, or the close button gets no
        /// listener.
        /// </summary>
        protected virtual void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButton);
        }

        protected virtual void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButton);
        }

        private void OnCloseButton()
        {
            MainMenu.SetActive(true);
            gameObject.SetActive(false);
        }
    }
}
