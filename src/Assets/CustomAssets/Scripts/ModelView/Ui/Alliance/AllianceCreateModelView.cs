/*
 * Window model with no data beyond its base window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCreateModelView : WindowModelViewBase
    {
        public AllianceCreateModelView()
        {        
        }

         
    }
}
