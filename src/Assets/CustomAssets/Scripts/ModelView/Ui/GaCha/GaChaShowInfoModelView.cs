/*
 * Holds gacha results for the info window and ignores null input. It also defines
 * GaChaShowResultData, the bundle of show type, reward list, cost and recruit context that both
 * gacha result views receive.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.GaCha
{
    public class GaChaShowInfoModelView : WindowModelViewBase
    {
        public GaChaShowResultData ResultData;

        public override void SetData(object param)
        {
            // Null leaves ResultData unchanged and posts no change.
            if (param == null)
            {
                return;
            }

            ResultData = (GaChaShowResultData) param;
            SafePostDataChangeEvent();
        }
    }

    public class GaChaShowResultData
    {
        public int ShowType;
        public RepeatedField<RewardInfo> LotterList;
        public LuckyCost CostData;

        //本次招募模块
        public GachaRecruitType RecruitType = GachaRecruitType.RecruitType_Common;
        public ReqItemLottery Rhl;
        public RecruitPanelInfo Rorp;
    }
}
