/*
 * Carries a RewardParamInfo into the common reward window. SetData runs the base handling first,
 * then keeps the same object in ParamReward. RewardParamInfo bundles the reward list, display
 * flags, a confirm callback with its button text, and a table id.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using System;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 通用奖励弹窗
    /// </summary>
    public class CommonRewardModelView : WindowModelViewBase
    {
        public RewardParamInfo ParamReward;
        public override void SetData(object param)
        {
            base.SetData(param);
            // No change event is posted after the assignment.
            ParamReward = (RewardParamInfo) param;
        }
    }

    public class RewardParamInfo
    {
        public RepeatedField<RewardInfo> Rewards;
        public bool ShowAni;
        public bool IsGet;//是否可领取
        public Action ConfirnAction
        {
            get; set;
        }//设置  按钮点击后执行的函数

        public string ConfirmText 
        {
            get; set;
        }//设置  按钮文字

        public int DropId
        {
            get; set;
        }//配表Id
    }
}
