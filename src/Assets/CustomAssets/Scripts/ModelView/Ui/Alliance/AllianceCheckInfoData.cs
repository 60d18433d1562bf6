/*
 * Parameter object for AllianceCheckInfoModelView; Type is Apply unless the caller sets it.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCheckInfoData
    {
        public AllianceInfo CurrentAlliance;

        public AllianceCheckInfoType Type = AllianceCheckInfoType.Apply;

        public long MailId;
    }
}
