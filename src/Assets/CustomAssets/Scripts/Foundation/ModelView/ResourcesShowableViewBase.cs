/*
 * Adds a UI child loaded from resources to a singleton showable view. ShowView instantiates the
 * RectTransform asset at ResPath as the last child of RootRectTransform before the base shows the
 * view, and HideView destroys that copy before the base hides it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using COD.AssetBundles;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.ModelView
{
    public abstract class ResourcesShowableViewBase<T>: ShowableViewSingletonBase<T> where T:ModelViewBase
    {
        [SerializeField] protected string ResPath;
        [SerializeField] protected RectTransform RootRectTransform;
        private RectTransform _childRectTransform;
        
        protected override void ShowView()
        {
            RectTransform itemRt = Utility.AddChildAsLastSibling(Instantiate(CODAssetManager.Load<RectTransform>(ResPath)), RootRectTransform, null);
            _childRectTransform = itemRt;
            base.ShowView();
        }

        protected override void HideView()
        {
            // Destroys the child created by ShowView, if any.
            if (_childRectTransform != null)
                Destroy(_childRectTransform.gameObject);
            // Cleared so the next HideView does not destroy it again.
            _childRectTransform = null;
            base.HideView();
        }
    }
}
