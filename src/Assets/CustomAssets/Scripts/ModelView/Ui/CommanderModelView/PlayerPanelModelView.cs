/*
 * Keeps the latest player panel response and posts a data change whenever a non-null one arrives.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
    public class PlayerPanelModelView : WindowModelViewBase
    {
        public ResPlayerPanelData CurrentData;
        
        public override void SetData(object param)
        {
            // A null param leaves CurrentData unchanged and posts nothing.
            if (param == null)
            {
                return;
            }

            CurrentData = (ResPlayerPanelData) param;
            
            SafePostDataChangeEvent();
        }
    }
}
