/*
 * Window model whose SetData does nothing with its parameter.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceGiftInfoPopUpModelView : WindowModelViewBase
    {  

        public override void SetData(object param)
        {
            
        }
    }
}
