/*
 * Shows a localized reminder about the mini pack. A click opens the resource loading popup while
 * split asset bundles are not yet done.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public class RemindMiniPackBoard : MonoBehaviour
    {
        [SerializeField] protected Button RemindBtn;
        [SerializeField] protected Text RemindTxt;
        
        private void OnEnable()
        {
            // The listener is added on every enable and removed on disable, so re-enabling does
            // not stack click handlers.
            RemindBtn.onClick.AddListener(OnRemindBtnClick);
            RemindTxt.text = LangUtil.GetString("UI_MiniPack_Des_Description");
        }
        
        private void OnDisable()
        {
            RemindBtn.onClick.RemoveListener(OnRemindBtnClick);
        }
        

        private void OnRemindBtnClick()
        {
            // Once bundle splitting is done, the click has no effect.
            if (!CODAssetManager.IsSplitBundlesDone)
            {
                CODWindowManager.Instance.Open(UiViewEnum.ResourceLoadingView, true, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
        }
    }
}
