/*
 * A tip window whose three buttons all close it. Refresh does nothing, so the window shows only
 * its fixed content.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceResourcesTipsView : Window<AllianceResourcesTipsModelView>
    {
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected Button CancelBtn;
        [SerializeField]
        protected Button SureBtn;
        

        // Use this for initialization
        private void Start()
        {
            Btn.onClick.AddListener(OnCloseClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            // The confirm button also only closes the window; it triggers no other action.
            SureBtn.onClick.AddListener(OnCloseClick);
        }

        private void OnCloseClick()
        {
            Close();
        }

        /// <summary>
        /// Empty, because the window has no data to show.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }
    }
}
