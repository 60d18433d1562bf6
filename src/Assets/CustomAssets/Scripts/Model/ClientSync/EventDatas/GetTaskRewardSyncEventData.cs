/*
 * Validates and applies a claim of a single task's reward against a TaskInfo that the creator of
 * the event must place in _taskInfo. The request only supplies the config id used to look up
 * DropShowId. The claim is valid only while that TaskInfo is present and not yet rewarded, and
 * DirectUpdate sets IsReward, so the same task cannot be claimed twice.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class GetTaskRewardSyncEventData : SyncEventData {
		public Com.Albetro.Cod.Protocol.ReqReceiveTaskReward ReqReceiveTaskReward;
		public Com.Albetro.Cod.Protocol.TaskInfo _taskInfo;

		public GetTaskRewardSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;
			return _taskInfo != null && !_taskInfo.IsReward;
		}
		
		
		protected override void DirectUpdate(PlayerData playerData) {
			UFramework.TaskList taskCfg= GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(ReqReceiveTaskReward.TaskConfigId);
			_taskInfo.IsReward = true;
			FunUtil.SafePostEvent(EventHelper.GetRewardParamIdAction, taskCfg.DropShowId);
			FunUtil.SafePostEvent(EventHelper.ChapterTaskUpdate); //成就 主线 支线 任务hook
			FunUtil.SafePostEvent(EventHelper.TaskUpdate);
			FunUtil.SafePostEvent(Assets.CustomAssets.Scripts.Model.ClientSync.Manager.TaskManager.OnTaskChanged);
		}
	}
}
