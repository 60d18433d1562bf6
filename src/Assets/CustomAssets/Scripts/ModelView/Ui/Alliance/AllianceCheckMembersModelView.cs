/*
 * Two-step window model. SetData stores only the alliance id and posts no event.
 * SetAllianceMembers later supplies the member list, picks the master, then notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCheckMembersModelView : WindowModelViewBase
    {
        public long CurrentAllianceId;

        public RepeatedField<AllianceMemberInfo> AllianceMembers;

        public AllianceMemberInfo AllianceMaster;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentAllianceId = (long) param;
        }

        public void SetAllianceMembers(RepeatedField<AllianceMemberInfo> members)
        {
            AllianceMembers = members;
            // Takes the first member with the boss title; if none has it, AllianceMaster keeps its
            // previous value, null at first. members must not be null.
            for (int i = 0; i < AllianceMembers.Count; i++)
            {
                if (AllianceMembers[i].Title == AllianceTitleType.TitleTypeBoss)
                {
                    AllianceMaster = AllianceMembers[i];
                    break;
                }
            }

            

            SafePostDataChangeEvent();
        }

    }

}
