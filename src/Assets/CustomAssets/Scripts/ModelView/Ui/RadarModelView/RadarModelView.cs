/*
 * Holds the radar window's list of march entries. SetData calls the base and then the post.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.RadarModelView
{
    public class RadarModelView : WindowModelViewBase
    {
        /// <summary>
        /// Never filled in this class. External code populates it.
        /// </summary>
        public List<RadarMarchInfo> ShowList = new List<RadarMarchInfo>();

        public override void SetData(object param)
        {
            // The param is only forwarded to the base class. It is not stored here.
            base.SetData(param);

            SafePostDataChangeEvent();
        }
    }
}
