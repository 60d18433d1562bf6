/*
 * Validates and applies item use, and can generate an automatic use command. Validation only
 * checks, through ItemSyncManager.CheckNum, that the player holds the requested count.
 * GetUserAction walks the inventory and, for the first item whose config has Function 1 and whose
 * event validates, applies the use locally and returns the serialized NotifyUseItem command.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas {
	public class UseItemSyncEventData : UserActionSyncEventData {
		public NotifyUseItem NotifyUseItem;

		public UseItemSyncEventData() {
		}

		public override bool IsEventValid(PlayerData playerData) {
			if (!base.IsEventValid(playerData))
				return false;

			//先检测数量
			if (!ItemSyncManager.CheckNum(playerData, NotifyUseItem.Id, NotifyUseItem.Count))
			{
				return false;
			}

			return true;
		}
		
		public override CmdWrapper GetUserAction(PlayerData playerData){
			foreach (var item in playerData.ItemData)
			{
				var itemCfg = GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
				if (itemCfg != null && itemCfg.Function == 1) //只处理宝箱
				{
					// The generated request asks to use the whole stack count of that item in one
					// command.
					NotifyUseItem req = new NotifyUseItem { Id = item.Id, Count = item.Count };
					UseItemSyncEventData ev = new UseItemSyncEventData { NotifyUseItem = req, UpdateTime = playerData.UpdateTime };
					if (ev.IsEventValid(playerData))
					{
						PlayerState.UpdateState(playerData, ev, playerData.UpdateTime);
						var res = new CmdWrapper { CmdType = CmdWrapper.Types.CmdType.NotifyUseItem, CmdData = req.ToByteString() };
						Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
						Console.WriteLine(req.ToString());
						return res;
					}
				}
			}
			
			// Null means no inventory item both matched the config filter and passed validation.
			return null;
		}

		protected override void DirectUpdate(PlayerData playerData) {
			ItemSyncManager.UseUserItem(playerData,NotifyUseItem.Id,NotifyUseItem.Count);
			FunUtil.SafePostEvent(EventHelper.ItemUpdate);
		}
	}
}
