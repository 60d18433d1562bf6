/*
 * Validates a hero talent learn request through HeroManager.CheckStudyPotential. On failure it
 * posts the result code as a sync error. A valid request is applied with
 * HeroManager.StudyPotential.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HeroStudyPotentialSyncEventData : UserActionSyncEventData
    {
        public ReqHeroTalentLearn reqHeroTalentLearn;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }

            // reqHeroTalentLearn is handed to the manager as is, so it must be set before
            // validation runs.
            var result = HeroManager.CheckStudyPotential(playerData, reqHeroTalentLearn);
            if (result != CmdWrapper.Types.ResultCode.Success)
            {
                
                // The result code's name is posted as the error text, and the event is rejected.
                FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, result.ToString());
                return false;
            }

            return true;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            HeroManager.StudyPotential(playerData, reqHeroTalentLearn);
        }
    }
}
