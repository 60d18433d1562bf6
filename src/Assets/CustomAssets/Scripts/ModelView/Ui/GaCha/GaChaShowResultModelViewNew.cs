/*
 * Uses the same handling as GaChaShowInfoModelView: a non-null GaChaShowResultData is stored and a
 * change is posted, while null is ignored.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GaCha
{
    public class GaChaShowResultModelViewNew : WindowModelViewBase
    {
        public GaChaShowResultData ResultData;

        public override void SetData(object param)
        {
            if (param == null)
            {
                return;
            }

            ResultData = (GaChaShowResultData) param;
            SafePostDataChangeEvent();
        }
    }
}
