/*
 * Window model for activity points; SetData stores an ActivityPointsData pairing an activity type
 * with an activity id, then notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;


using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    /// <summary>
    /// 抽象活动 界面 ModelView
    /// </summary>
    public class CirculationActivityPointsModelView : WindowModelViewBase
    {
        // 如果弹窗要用到服务器返回的 信息，那么可以如下方式传递
        public ActivityPointsData ActivityPointsData;
        public override void SetData(object param)
        {
            base.SetData(param);

            // Runs after base.SetData; param must be an ActivityPointsData or null.
            this.ActivityPointsData = (ActivityPointsData)param;
            SafePostDataChangeEvent();
        }
    }

    // 活动领奖需要的 数据
    public class ActivityPointsData
    {
        public ActivityType ActivityType;  
        public int ActivityId; 
    }
}
