/*
 * SetData is overridden with an empty body, so base SetData never runs and no change is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView
{
    /// <summary>
    /// 军备研究大视图
    /// </summary>
    /// 
    public class GeneralTalentMainModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
        }
    }
}
