/*
 * Window model whose SetData is empty: the parameter is ignored, the base is not called and no
 * change event is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceDonateRankModelView : WindowModelViewBase
    {    

        public override void SetData(object param)
        {
           
        }
    }
}
