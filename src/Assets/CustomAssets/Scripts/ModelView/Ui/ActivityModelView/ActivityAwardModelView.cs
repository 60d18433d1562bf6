using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    /// <summary>
    /// 抽象活动 界面 ModelView
    /// </summary>
    public class ActivityAwardModelView : WindowModelViewBase
    {
        // 如果弹窗要用到服务器返回的 信息，那么可以如下方式传递
        public  ActivityAwardData ActivityAwardData;

        /// <summary>
        /// param must be an ActivityAwardData. A null param leaves the field null without error, so
        /// the window must handle that case.
        /// </summary>
        public override void SetData(object param)
        {
            base.SetData(param);

            this.ActivityAwardData = (ActivityAwardData) param;
            SafePostDataChangeEvent();
        }
    }

    // 活动领奖需要的 数据
    public class ActivityAwardData
    {
        public int RewardDropId; // 即 奖励整型表中的 即 rewardid
        public long ActivityId; // 活动服务器生成的 唯一的 总的活动ID，和普通的活动类型ID 不同
        public ActivityType ActivityType;  // 活动类型ID
    }
}
