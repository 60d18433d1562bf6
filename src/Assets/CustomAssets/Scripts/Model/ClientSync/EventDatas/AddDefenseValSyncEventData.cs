/*
 * Client sync event for adding wall defense. Validation delegates to
 * CityWallManager.CheckAddDefenseValConditions with this event's UpdateTime, and posts the failing
 * result code's name as a sync error. DirectUpdate is empty, so applying the event changes no
 * player data here.
 */
using Google.Protobuf;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
	public class AddDefenseValSyncEventData : UserActionSyncEventData
	{
		public ReqAddDefenseVal reqAddDefenseVal;

		public override bool IsEventValid(PlayerData playerData)
		{
			if(!base.IsEventValid(playerData))
				return false;
			CmdWrapper.Types.ResultCode resultCode = CityWallManager.CheckAddDefenseValConditions(playerData, this.UpdateTime);
			if (resultCode != CmdWrapper.Types.ResultCode.Success)
			{
                FunUtil.SafePostEvent<string>(EventHelper.SyncErrorEvent, resultCode.ToString());
				return false;
			}
			return true;
		}

		protected override void DirectUpdate(PlayerData playerData)
		{
		}
	}
}
