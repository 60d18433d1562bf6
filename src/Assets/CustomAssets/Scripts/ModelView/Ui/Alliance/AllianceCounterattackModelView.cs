/*
 * Window model with no data beyond its base window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCounterattackModelView : WindowModelViewBase
    {
        public AllianceCounterattackModelView()
        {

        }
    }
}
