/*
 * A window bound to the base window model; Refresh is empty, so model changes update nothing here.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.WebView
{
    public class UnoBindWebView : Window<WindowModelViewBase>
    {
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
