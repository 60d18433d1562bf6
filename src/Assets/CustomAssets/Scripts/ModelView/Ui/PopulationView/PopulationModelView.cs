/*
 * Overrides SetData with an empty body, so the param is ignored and base.SetData is not called.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PopulationView
{
    public class PopulationModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
        }
    }
}
