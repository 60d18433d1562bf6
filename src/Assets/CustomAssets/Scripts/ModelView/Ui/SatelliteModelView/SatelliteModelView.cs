/*
 * Window model view for the satellite window with no state of its own. SetData only runs the base
 * handling and posts a data-change event so the view redraws.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView
{
    public class SatelliteModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
            base.SetData(param);
            SafePostDataChangeEvent();
        }
    }
}
