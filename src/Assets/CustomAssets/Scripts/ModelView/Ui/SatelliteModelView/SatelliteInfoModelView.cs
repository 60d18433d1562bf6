/*
 * Window model view holding title and content string pairs for the satellite info window. SetData
 * casts the parameter straight to the list, so another type throws and null gives a null list,
 * then posts a data-change event.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SatelliteModelView
{
    public class SatelliteInfoModelView : WindowModelViewBase
    {
        public List<SatelliteInfoParam> Param;

        public override void SetData(object param)
        {
            base.SetData(param);
            Param = (List<SatelliteInfoParam>) param;
            SafePostDataChangeEvent();
        }

        public class SatelliteInfoParam
        {
            public string TitleStr;
            public string ContentStr;
        }
    }
}
