/*
 * Passes a CommonRewardData, with a title, protobuf reward list and one button's text and action,
 * to the sweep-reward window.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHome
{
    public class CommonRewardData
    {
        public string Title;
        public RepeatedField<RewardInfo> List;
        public Action Btn1Action;
        public string Btn1TextValue;
    }


    public class PveSweepRewardModelView : WindowModelViewBase
    {
        public CommonRewardData ComData;

        public override void SetData(object param)
        {
            base.SetData(param);

            // A null param keeps the previous ComData instead of clearing it. The post still runs
            // either way.
            if (param != null)
            {
                // A non-null param of another type throws InvalidCastException.
                ComData = (CommonRewardData)param;
            }

            SafePostDataChangeEvent();
        }
    }
}
