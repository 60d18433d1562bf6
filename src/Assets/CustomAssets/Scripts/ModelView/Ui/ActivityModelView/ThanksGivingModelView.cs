/*
 * Window model reusing ActivityCommonData from ActivityCommonModelView in the same namespace;
 * SetData stores it after base.SetData and notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    /// <summary>
    /// 抽象活动 界面 ModelView
    /// </summary>
    public class ThanksGivingModelView : WindowModelViewBase
    {
        // 如果弹窗要用到服务器返回的 信息，那么可以如下方式传递
        public ActivityCommonData ActivityCommonData;
        public override void SetData(object param)
        {
            base.SetData(param);

            this.ActivityCommonData = (ActivityCommonData)param;
            SafePostDataChangeEvent();
        }
    }

    
}
