/*
 * Window model view whose SetData ignores its parameter and skips base.SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class ChapterTaskUiModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {
            
        }
    }
}
