/*
 * Carries the list of speed-up requests the speed-up window opens with. SetData runs the base
 * handling, stores the param cast to List<ItemSpeedOpen> and posts a change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using System.Collections.Generic;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Com.Albetro.Cod.Protocol;
    using Assets.CustomAssets.Scripts.Model.Player;

    /// <summary>
    /// 加速物品打开的参数
    /// </summary>
    public class ItemSpeedOpen
    {
        /// <summary>
        /// 加速的类型
        /// </summary>
        public SpeedUpSender Sender;
        /// <summary>
        /// Times here are int, while SpeedUpItem in the speed item window uses long.
        /// </summary>
        public int EndTime;
        public int StartTime;
        public int TotalTime;

        public System.Action<ResourceType, long, int> CommisionSendMsg;
        public SpeedItemType SpeedItemType;
        public ExchangeType ExchangeType;
        public long Id;
        public bool ExceptFreeTime;
    }

    /// <summary>
    /// 加速使用界面
    /// </summary>
    public class ItemSpeedUpModelView : WindowModelViewBase
    {
        public List<ItemSpeedOpen> CurrentList;
        /// <summary>
        /// Not set by SetData or anywhere else in this class.
        /// </summary>
        public ItemSpeedOpen CurrentData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentList = (List<ItemSpeedOpen>)param;
            SafePostDataChangeEvent();
        }
    }
}
