/*
 * Declares a window model-view that adds no members.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHome
{
    public class CheckPointModelView : WindowModelViewBase
    {
        
    }
}
