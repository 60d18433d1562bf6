/*
 * Bundle of references passed to the activity detail window: a daily activity, weekly activity,
 * task info or common reward data, plus a flag.
 */
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Task
{
    public class ActivityDetailParam
    {
        public bool _Able;//是否可领取.
        
        public DailyActivity _DailyActivity;
        public WeeklyActivity _WeeklyActivity;
        public Com.Albetro.Cod.Protocol.TaskInfo _TaskInfo;

        public PveHome.CommonRewardData _CommonRewardData;
    }
}
