/*
 * A confirm dialog for sending assist troops. Start wires the buttons and shows the model's
 * current and maximum soldier counts, both as text and on the bar. Confirm closes this window and
 * opens the PVP final select view with the same data. Close and cancel only close the window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class MarchAssistInfoView : Window<MarchAssistInfoModelView>
    {
        [SerializeField] protected Text ValueTxt;
        [SerializeField] protected Slider ValueBar;
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected Button SureBtn;
        
        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            SureBtn.onClick.AddListener(OnSureClick);

            ValueTxt.text = ModelView.Data.CurrentSoldierCount + "/" + ModelView.Data.MaxSoldierCount;
            // maxValue is set before value because the Slider clamps value to its current range.
            // In the reverse order, a count above the old maximum would be cut.
            ValueBar.maxValue = ModelView.Data.MaxSoldierCount;
            ValueBar.value = ModelView.Data.CurrentSoldierCount;
        }

        private void OnSureClick()
        {
            Close(WindowAni.CloseAniNone, null);
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, ModelView.Data, WindowLayer.Window);
        }

        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
