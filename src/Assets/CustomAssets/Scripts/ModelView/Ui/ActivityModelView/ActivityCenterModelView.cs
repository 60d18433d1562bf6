/*
 * Window model for the activity centre; SetData stores the ActivityCenterData it receives, whose
 * Type names the tab to open with.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    /// <summary>
    /// 活动中心 界面 ModelView
    /// </summary>
    public class ActivityCenterModelView : WindowModelViewBase
    {
        public ActivityCenterData ActivityCenterData;

        public override void SetData(object param)
        {
            base.SetData(param);

            // A reference cast: null passes through, while any other type throws
            // InvalidCastException.
            this.ActivityCenterData = (ActivityCenterData) param;
            SafePostDataChangeEvent();
        }
    }

    // 活动中心需要的 数据
    public class ActivityCenterData
    {
        public ActivityTapType Type; // 传入的是哪种类型的页签进来
    }
}
