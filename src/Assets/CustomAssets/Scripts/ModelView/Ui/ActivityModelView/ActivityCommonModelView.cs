/*
 * Window model holding the activity id of one server-side activity, set through SetData and
 * followed by a change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    /// <summary>
    /// 抽象活动 界面 ModelView
    /// </summary>
    public class ActivityCommonModelView : WindowModelViewBase
    {
        // 如果弹窗要用到服务器返回的 信息，那么可以如下方式传递
        public ActivityCommonData ActivityCommonData;
        public override void SetData(object param)
        {
            base.SetData(param);

            // Runs after base.SetData; param must be an ActivityCommonData or null, or the cast
            // throws.
            this.ActivityCommonData = (ActivityCommonData)param;
            SafePostDataChangeEvent();
        }
    }

    // 活动领奖需要的 数据
    public class ActivityCommonData
    {

        public long ActivityId; // 活动服务器生成的 唯一的 总的活动ID，和普通的活动类型ID 不同
    }

}
