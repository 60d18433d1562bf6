/*
 * Declares a window bound to PvpShowcaseModelView, whose skip-click handler and Refresh override
 * do nothing.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class PvpShowcaseView : Window<PvpShowcaseModelView>
    {
        public void OnSkipClick()
        {

        }

        protected override void Refresh(object dataChangedInfos)
        {
        }

        
    }
}
