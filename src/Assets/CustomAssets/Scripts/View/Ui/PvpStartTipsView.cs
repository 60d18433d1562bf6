/*
 * Declares a window bound to PvpStartTipsModelView that closes itself without animation when its
 * start handler runs. Its Refresh does nothing.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class PvpStartTipsView : Window<PvpStartTipsModelView>
    {
        private void OnStartClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos)
        {
        }
        
    }
}
