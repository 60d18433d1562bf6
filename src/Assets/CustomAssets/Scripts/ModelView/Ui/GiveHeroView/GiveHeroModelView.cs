/*
 * SetData ignores its parameter and skips base SetData. It only posts a change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GiveHeroView
{
    /// <summary>
    /// 赠送勇士
    /// </summary>
    public class GiveHeroModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
            SafePostDataChangeEvent();
        }
    }
}
