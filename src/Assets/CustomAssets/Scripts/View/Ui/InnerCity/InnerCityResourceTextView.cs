/*
 * Floating text for a resource change: green with "+" when IsAdd, red with "-" otherwise, with the
 * amount shortened by Num_K.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0168
#pragma warning disable 0219



namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityResourceTextView : ViewBase<InnerCityResourceTextModelView>
    {
        #region props

        [SerializeField]
        protected Text ResourceText; //资源资源
        [SerializeField]
        protected Animator ResourceAnimator;//动画

        /// <summary>
        /// Must match the Animator controller's integer parameter name exactly as written.
        /// RefreshText sets it to 1 when IsUpAnim is true and to 2 otherwise.
        /// </summary>
        private const string ResourceAnimState = "ResouceAnimState";
        #endregion

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshText();
        }

        #region Event handlers
        private void RefreshText()
        {
            ResourceText.color = ModelView.IsAdd ? Color.green : Color.red;
            ResourceText.text = ModelView.IsAdd ? "+" + CommonUtils.Num_K(ModelView.ResourceNum) : "-" + CommonUtils.Num_K(ModelView.ResourceNum);
            
            ResourceAnimator.SetInteger(ResourceAnimState, ModelView.IsUpAnim ? 1 : 2);
        }
        #endregion
    }
}
