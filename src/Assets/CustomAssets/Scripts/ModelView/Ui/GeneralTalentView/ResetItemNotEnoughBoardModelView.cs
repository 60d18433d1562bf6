/*
 * SetData has an empty body, so the parameter is discarded and base SetData is skipped.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView
{
    public class ResetItemNotEnoughBoardModelView : WindowModelViewBase
    {

        public override void SetData(object param)
        {
     
        }

    }
}
