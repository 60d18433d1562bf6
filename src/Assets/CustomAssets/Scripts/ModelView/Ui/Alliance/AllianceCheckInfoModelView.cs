/*
 * Window model for viewing an alliance; SetData stores the data and takes the master from the
 * alliance's BossMemberInfo.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCheckInfoModelView : WindowModelViewBase
    {
        public AllianceCheckInfoData Data;

        public AllianceMemberInfo AllianceMaster;

        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (AllianceCheckInfoData) param;
            // CurrentAlliance must be non-null or this throws.
            AllianceMaster = Data.CurrentAlliance.BossMemberInfo;

            SafePostDataChangeEvent();
        }
    }
}
