/*
 * Keeps the Guide entry for the forced guide window. Base SetData runs first, then the cast value
 * is stored and a change is posted.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 强制引导
    /// </summary>
    public class ForceGuideModelView : WindowModelViewBase
    {
        public Guide Data;

        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (Guide) param;
            SafePostDataChangeEvent();
        }
    }
}
