/*
 * Client sync event for claiming the daily achievement reward. IsEventValid passes only while
 * AchievementIsDailyReward is false, and otherwise posts a sync error. DirectUpdate sets the flag,
 * so a second claim is rejected until something clears it.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Google.Protobuf;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	public class AchievementDailyRewardSyncEventData : UserActionSyncEventData
	{
        public ReqAchievementEveryDayReward ReqMsg;

		public override bool IsEventValid(PlayerData playerData)
		{
			if(!base.IsEventValid(playerData))
				return false;
			bool isReward = playerData.AchievementIsDailyReward;
			if(!isReward)
				return true;
            FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, "Achievement daily Reward Error!");
			return false;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
			playerData.AchievementIsDailyReward = true;
        }
	}
}
