/*
 * Static info popup: on each enable it fills its text from a localization key, and it closes
 * without animation when either the back or the confirm button is pressed.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.gift
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
    using UnityEngine;
    using UnityEngine.UI;

    public class AllianceGiftInfoPopUpView : Window<AllianceGiftInfoPopUpModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button ConfirmBtn;
        [SerializeField] protected Text InfoTxt;
        private void OnEnable()
        {
            // Reset on every enable, so the text follows the current language each time the popup
            // opens.
            InfoTxt.text = LangUtil.GetString("IDS_Tips_AllianceGiantGift_Info");
            BackBtn.onClick.AddListener(OnBackBtnClick);
            // Both buttons share the close handler, so confirming does nothing more than closing.
            ConfirmBtn.onClick.AddListener(OnBackBtnClick);
        }
        
        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            ConfirmBtn.onClick.RemoveListener(OnBackBtnClick);
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Left empty because the content does not depend on model data.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
