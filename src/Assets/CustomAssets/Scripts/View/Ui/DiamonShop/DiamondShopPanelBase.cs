/*
 * Base for the diamond shop's tab panels: ShowView switches the panel's GameObject on or off and,
 * only when showing it, calls the overridable ChangeTab hook.
 */
using UnityEngine;


namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    public class DiamondShopPanelBase : MonoBehaviour
    {
        [SerializeField]
        protected RectTransform ContentView;

        public void ShowView(bool isShow)
        {
            this.gameObject.SetActive(isShow);
            if (isShow)
            {
                ChangeTab();
            }
        }

        protected virtual void ChangeTab()
        {

        }
    } 
}
