/*
 * Builds client requests for item use, marches, queue speedups, platform binding, the shop,
 * chests, player settings and machine components, and sends them through the PomeloClient
 * singleton. Item use, march start, queue speedup and march recall first wrap the data in a sync
 * event, check it with IsEventValid against PlayerModel.PlayerData, and apply it locally with
 * PlayerState.UpdateState before or alongside the network call. The two Simulate methods create
 * marches only in local state and send nothing. Static fields are shared across calls:
 * SimulateMarchId numbers every locally created march, and _Platform/_PlatformUserId carry the
 * pending bind target from ReqPlatformBind to its success and error callbacks.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public class RequestNetManager
    {

        /// <summary>
        /// Shared counter for locally created march ids. The first march method to run while it
        /// still holds 100 adds the player's Id to it, and each later call adds one; for example,
        /// with player Id 5000 the first march gets 5100 and the next 5101.
        /// </summary>
        public static long SimulateMarchId = 100;

        public static long SimulateBuildingId = 200;

        /// <summary>
        /// Set by ReqPlatformBind and read by BindCall and PlatformBindErrorCall. BindCall sets it
        /// back to Unused, and the error callback only does its platform handling while it is not
        /// Unused.
        /// </summary>
        public static ReqLogin.Types.PlatformType _Platform;

        /// <summary>
        /// Stored together with _Platform so that BindCall can record which platform account was
        /// bound.
        /// </summary>
        public static string _PlatformUserId = string.Empty;

        #region 道具消耗

        /// <summary>
        /// 使用道具
        /// </summary>
        /// <param name="id"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static bool UseItem(long id, int count)
        {

            // The same server time is used as the event's UpdateTime and as the time passed to
            // UpdateState, so the local state change and the event carry one timestamp.
            long serverTime = Utility.GetServerTime();
            var pkg = new NotifyUseItem
            {
                Id = id,
                Count = count,
            };
            var eventData = new UseItemSyncEventData
            {
                NotifyUseItem = pkg,
                UpdateTime = serverTime,
            };

            // The item is consumed locally and reported to the server only when the event
            // validates against the current player data. Otherwise nothing is sent and false is
            // returned, so callers can tell whether the use was applied.
            if (eventData.IsEventValid(PlayerModel.PlayerData))
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime); 
                // Notify is one-way and takes no response or error callback; the local state was
                // already updated on the line above.
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUseItem, pkg);
                
                return true;
            }
            return false;
        }

        #endregion

        #region 行军部分
        public static void StartMarch(TileCoordinate to, MarchAction marchAction, List<long> heros, Dictionary<int, int> soldiers, int massTime = 0, long massMarchId = 0, Google.Protobuf.Collections.MapField<int, long> resMap = null, List<PveFormationUnit> formation = null, int worldBossDamageRate = 1, Action<byte[]> okAction = null)
        {
			// Same id scheme as the Simulate methods, so real and simulated local marches draw
			// from one sequence.
			if (SimulateMarchId == 100) {
				SimulateMarchId = SimulateMarchId + PlayerModel.PlayerData.Id;
			} else {
	            SimulateMarchId++;
			}

            long serverTime = Utility.GetServerTime();
            // Travel time depends on the soldier types (the dictionary keys, not the counts), the
            // march action, the target tile and the player's own coordinate.
            int marchTime = CODUtil.GetMarchTimeByMarchAction(soldiers.Keys.ToList(), marchAction, new TileCoordinate(to), PlayerModel.PlayerData.Coord);
            EDebug.Log(" StartMarch marchTime=" + marchTime);
            var worldPoint = NoObjSingleton<ViewportData>.Instance.GetPoint(to);
            // PassiveId stays 0 when the viewport has no point for the target tile.
            long hostID = 0;
            if (worldPoint != null)
            {
                hostID = worldPoint.HostUUID;
            }
            
			// The predicted march starts now and ends marchTime later; for example, serverTime
			// 1,000,000 with marchTime 30,000 gives EndTime 1,030,000.
			var marchInfo = new MarchInfo()
			{
				MarchId = SimulateMarchId,
				From = PlayerModel.PlayerData.Coord,
				To = to,
				ActiveId = PlayerModel.PlayerData.Id,
				ActiveName = PlayerModel.PlayerData.Name,
				PassiveId = hostID,
				MarchState = MarchState.GoOut,
				MarchAction = marchAction,
                TotalTime = marchTime,
				PassTime = 0,
                StartTime = serverTime,
				EndTime = serverTime + marchTime,
			};

			var eventData = new MarchStartSyncEventData
			{
				March = marchInfo,
				UpdateTime = serverTime,
			};

			// The local march is applied before the request is sent, under the locally simulated
			// id; the request itself carries only the target, action, mass settings, heroes, army,
			// resources and formation.
			if (eventData.IsEventValid(PlayerModel.PlayerData))
			{
				PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
				var pkg = new ReqMarchStart
                {
                    To = to,
                    MarchAction = marchAction,
                    MassTime = massTime,
                    MassMarchId = massMarchId
                };
                if (resMap != null)
                {
                    // Clearing first leaves the request's resource map holding exactly the entries
                    // of resMap.
                    pkg.Resources.Clear();
                    foreach (var item in resMap)
                    {
                        pkg.Resources.Add(item.Key, item.Value);
                    }
                }
				// heros and soldiers are read without null checks, so both must be non-null;
				// soldiers is already dereferenced when the march time is computed.
				for (int i = 0; i < heros.Count; i++)
				{
					pkg.HeroId.Add(heros[i]);
				}
				foreach (var item in soldiers)
				{
					pkg.FightArmy.Add(item.Key, item.Value);
				}
                if (formation != null)
                {
                    pkg.Formation.AddRange(formation);
                }
                pkg.WorldBossDamageRate = worldBossDamageRate;

				// okAction receives the raw response bytes. On failure OnMarchCallError shows the
				// error tip and hides the loading animation.
				NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqMarchStart, pkg, okAction, OnMarchCallError);
			}
			else
			{ 
                // No request is sent on this path, so the loading animation is hidden here instead
                // of by a response callback.
                FunUtil.SafePostEvent(EventHelper.HideLoadingAnimation);
				EDebug.LogError("行军不合法"); 
			}
        }

        /// <summary>
        /// Adds a march to local state only, with no server call, and returns its id. marchTime and
        /// passTime arrive in seconds and are scaled by MlSecondsPerSecond; StartTime is moved back
        /// by passTime so the march shows as already under way. For example, marchTime 10 and
        /// passTime 4 with a factor of 1000 give TotalTime 10000, StartTime now-4000 and EndTime
        /// now+10000.
        /// </summary>
        public static long SimulateAttackSelfMarch(TileCoordinate startPoint, TileCoordinate topoint, long marchTime, long passTime, MarchState status = MarchState.GoOut, bool selfMarch = true)
        {
            marchTime = Utility.MlSecondsPerSecond * marchTime;
            passTime = Utility.MlSecondsPerSecond * passTime;
			
			// Every simulated march uses 1 as its PassiveId.
			int buildingId = 1;
			if (SimulateMarchId == 100) {
				SimulateMarchId = SimulateMarchId + PlayerModel.PlayerData.Id;
			} else {
	            SimulateMarchId++;
			}
            long serverTime = Utility.GetServerTime();
            var marchInfo = new MarchInfo()
            {
                MarchId = SimulateMarchId,
                From = startPoint,
                To = topoint,
                PassiveId = buildingId,
                MarchState = status,
                MarchAction = MarchAction.Player,
                TotalTime = marchTime,
                PassTime = passTime,
                StartTime = serverTime - passTime,
                EndTime = serverTime + marchTime,
                ActiveId = selfMarch ? PlayerModel.PlayerData.Id : SimulateMarchId,
                ActiveName = "Enemy",
            };

            var eventData = new MarchStartSyncEventData
            {
                March = marchInfo,
                UpdateTime = serverTime,
            };

            if (eventData.IsEventValid(PlayerModel.PlayerData))
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
            }
            return SimulateMarchId;
        }
		
		/// <summary>
		/// Adds a local-only march from a current position and speeds, with no server call, and
		/// returns its id. The times are not passed in; they are derived from the speeds after the
		/// MarchInfo is built.
		/// </summary>
		public static long SimulateMarch(TileCoordinate startPoint, TileCoordinate topoint, UnityEngine.Vector2 curPos, float speed ,float blackSpeed, MarchState status = MarchState.GoOut, bool selfMarch = true)
		{
			long serverTime = Utility.GetServerTime();
			int buildingId = 1;
			if (SimulateMarchId == 100) {
				SimulateMarchId = SimulateMarchId + PlayerModel.PlayerData.Id;
			} else {
	            SimulateMarchId++;
			}
			var marchInfo = new MarchInfo()
			{
				MarchId = SimulateMarchId,
				Speed = speed,
				BlackLandSpeed = blackSpeed,
				From = startPoint,
				To = topoint,
				CurrentPointX = curPos.x,
				CurrentPointY = curPos.y,
				PassiveId = buildingId,
				MarchState = status,
				MarchAction = MarchAction.Player,
				ActiveId = selfMarch?PlayerModel.PlayerData.Id : SimulateMarchId,
				ActiveName = "Enemy"
			};

			// Full travel time from the start tile to the target at the given speeds.
			long marchCost = CODUtil.GetMarchTime( marchInfo.FromTile(), marchInfo.ToTile(),marchInfo.Speed,marchInfo.BlackLandSpeed);
			// Time still needed from the current position to the target; it sets EndTime, while
			// TotalTime keeps the full route cost.
			long passTime = CODUtil.GetMarchTime(curPos,marchInfo.ToTile(),marchInfo.Speed,marchInfo.BlackLandSpeed);
			marchInfo.TotalTime = marchCost;
			marchInfo.EndTime = PlayerModel.PlayerData.UpdateTime + passTime;//此处更具之前逻辑，传入默认出征时间
			// Start and end are based on PlayerData.UpdateTime, while the event's UpdateTime uses
			// the current server time.
			marchInfo.StartTime = PlayerModel.PlayerData.UpdateTime;

			var eventData = new MarchStartSyncEventData
			{
				March = marchInfo,
				UpdateTime = serverTime,
			};

			if (eventData.IsEventValid(PlayerModel.PlayerData))
			{
				PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
			}
			return SimulateMarchId;
		}
        #endregion

        #region 资源产出加速
        public static void SpeedQueue(long queueId, QueueType queueType, long itemId, int num, int isUseCurrency)
        {
            long serverTime = Utility.GetServerTime();
            var pkg = new NotifySpeedQueue
            {
                QueueId = queueId,
                QueueType = (int)queueType,
                ItemId = itemId,
                IsUseCurrency = isUseCurrency,
                Num = num,
            };
            var eventData = new SpeedQueueSyncEventData
            {
                NotifySpeedQueue = pkg,
                UpdateTime = serverTime,
            };

            if (eventData.IsEventValid(PlayerModel.PlayerData))
            {
                // A second message with the same field values is built for sending, so the object
                // held by the event is not the one passed to Notify. Nothing is sent when
                // validation fails.
                var clientData = new NotifySpeedQueue()
                {
                    QueueId = queueId,
                    QueueType = (int)queueType,
                    ItemId = itemId,
                    IsUseCurrency = isUseCurrency,
                    Num = num,
                };
                PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifySpeedQueue, clientData);
            }
        }
        #endregion

        #region 行军撤回

        /// <summary>
        /// 撤回行军队列
        /// </summary>
        /// <param name="marchQueueId"></param>
        /// <param name="itemId"></param>
        /// <param name="itemConfigId"></param>
        public static void MarchRecall(long marchQueueId, long itemId, int itemConfigId)
        {
            long serverTime = Utility.GetServerTime();
            // marchQueueId must already exist in MarchInfoData, since it is read by index with no
            // check.
            var marchInfo = PlayerModel.PlayerData.MarchInfoData[marchQueueId];
            long startTime = marchInfo.StartTime;
            // Time remaining until the march ends, as TotalTime minus elapsed time; for example,
            // TotalTime 60000, StartTime 1000 and server time 21000 give 40000. It goes negative
            // once the end time has passed.
            long passTime = marchInfo.TotalTime-(serverTime-startTime);

            var eventData = new Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas.MarchRecallSyncEventData
            {
                UpdateTime = serverTime,
                ItemId = itemId,
                MarchId = marchQueueId,
                PassTime = passTime,
            };

            if (eventData.IsEventValid(PlayerModel.PlayerData))
            {
                PlayerState.UpdateState(PlayerModel.PlayerData, eventData, serverTime);
            }

            // The recall notify is sent whether or not the local event validated.
            var clientData = new NotifyRecallWorldMarch()
            {
                MarchQueueId = marchQueueId,
                ItemConfigId = itemConfigId,
            };
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyRecallWorldMarch, clientData);
         
        }

        #endregion

        #region  平台绑定
        /// <summary>
        /// 平台绑定
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public static void ReqPlatformBind(ReqLogin.Types.PlatformType platform, string id, string name)
        {
            var reqPlatformBind = new ReqPlatformBind
            {
                Platform = platform,
                PlatformUserId = id,
            };
            // Remembered for BindCall, which records the binding, and for PlatformBindErrorCall.
            _Platform = platform;
            _PlatformUserId = id;


            // Success goes to BindCall and failure to PlatformBindErrorCall.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPlatformBind, reqPlatformBind, BindCall, PlatformBindErrorCall);
        }

        /// <summary>
        /// 查询平台绑定信息
        /// </summary>
        public static void CheckPlatformBindInfo(ReqLogin.Types.PlatformType platform, string id, string name)
        {
            var reqPlatformBindInfo = new ReqPlatformBindInfo
            {
                Platform = platform,
                PlatformUserId = id,
            };

            // Shares PlatformBindErrorCall with ReqPlatformBind but does not set _Platform, so
            // that handler's platform check sees whatever value the last bind request left.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPlatformBindInfo, reqPlatformBindInfo, CheckPlatformBindCall, PlatformBindErrorCall);
        }
        #endregion

        /// <summary>
        /// 商店购买
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="num"></param>
        /// <param name="okAction"></param>
        public static void ReqShopBuy(int pos, int num, Action<byte[]> okAction)
        {
            var reqShopBuy = new ReqShopBuy
            {
                Position = pos,
                BuyNum = num,
            };

            // Only a success callback is passed; no error handler is given for shop purchases.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqShopBuy, reqShopBuy, okAction);
        }



        #region private method
        private static void BindCall(byte[] data)
        {
            EDebug.Log(string.Format("-----------------BindCall"));
            // The binding is recorded from the remembered fields, keyed by the platform's integer
            // value; the response bytes are not read.
            PlayerModel.PlayerData.bindInfos[(int)_Platform] = new PlatformBindInfo
            {
                PlatformUserId = _PlatformUserId,
                Platform = _Platform,
            };
            PlayerModel.PlayerData.GetPlayerInfo().Data.FirstBindRewarded = true;

            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_Binding"));
            // Resetting to Unused marks that no bind is pending any more.
            _Platform = ReqLogin.Types.PlatformType.Unused;
            Utility.SafePostEvent(EventHelper.BindInfoChanged);
        }


        private static void UnBindCall(byte[] data)
        {
            EDebug.Log(string.Format("-----------------UnBindCall"));
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_Unbinding"));
        }

        private static void CheckPlatformBindCall(byte[] data)
        {
            EDebug.Log(string.Format("-----------------CheckPlatformBindCall"));
            var bindInfo = ResPlatformBindInfo.Parser.ParseFrom(data);

            Utility.SafePostEvent(EventHelper.ServerPlatformBindInfo, bindInfo);
        }
        private static void PlatformBindErrorCall(int errorCode)
        {
            EDebug.Log(string.Format("-----------------PlatformBindErrorCall " + "errorCode=" + errorCode));
            // The three known bind conflicts map to localization keys; any other code leaves msg
            // empty.
            var code = (CmdWrapper.Types.ResultCode)errorCode;
            string msg = string.Empty;
            switch (code)
            {
                case CmdWrapper.Types.ResultCode.ErrPlatformBindThisIdHasBeenBoundToOtherPlayer:
                    msg = "ERR_PLATFORM_BIND_10005";
                    break;
                case CmdWrapper.Types.ResultCode.ErrPlatformBindThisPlayerHasBeenBoundToThisId:
                    msg = "ERR_PLATFORM_BIND_10006";
                    break;
                case CmdWrapper.Types.ResultCode.ErrPlatformBindThisPlayerHasBeenBoundToOtherId:
                    msg = "ERR_PLATFORM_BIND_10007";
                    break;
                default:

                    break;
            }
            // Runs only while a bind started by ReqPlatformBind is pending. An Uno failure also
            // logs out of that platform, and BindInfoChanged lets listeners refresh.
            if (_Platform != ReqLogin.Types.PlatformType.Unused)
            {
                if (_Platform == ReqLogin.Types.PlatformType.Uno)
                {
                    Singleton<PlatformLoginController>.Instance.Logout(PlatformType.Uno);
                }
                Utility.SafePostEvent(EventHelper.BindInfoChanged);
            }
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString(msg));
        }
        #endregion

        /// <summary>
        /// 错误回调
        /// </summary>
        public static void OnCallError(int errorCode)
        {
            // Handles a failed call by requesting the player's full info from the server;
            // OnReqPlayerInfoCall then rebuilds PlayerData from the reply.
            EDebug.Log(string.Format("----------------- OnCallError  errorCode={0}", errorCode));
            //获取玩家信息
            var reqPlayerInfo = new ReqPlayerInfo
            {
                PlayerId = PlayerModel.PlayerData.Id
            };

            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPlayerInfo, reqPlayerInfo, OnReqPlayerInfoCall);
        }

        public static void OnReqPlayerInfoCall(byte[] data)
        {
            EDebug.Log("OnReqPlayerInfoCall -------------------refresh data--------------------------");
            var resPlayerInfo = ResPlayerInfo.Parser.ParseFrom(data);
            PlayerModel.PlayerData.RefreshPlayerInfo(resPlayerInfo);
            // The stored language preference is rewritten only when it differs from the server's
            // setting.
            if (UnityEngine.PlayerPrefs.GetString("Language", string.Empty) != resPlayerInfo.PlayerSetting.Lang)
            {
                //切换语言
                UnityEngine.PlayerPrefs.SetString("Language", resPlayerInfo.PlayerSetting.Lang);
            }
        }



        public static void SavePlayerSetting()
        {
            var reqSavePlayerSettings = new ReqSavePlayerSettings
            {
                Setting = PlayerModel.PlayerData.PlayerSetting,
            };
            // Sends the whole current PlayerSetting; the success callback does nothing.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSavePlayerSettings, reqSavePlayerSettings, SavePlayerSettingCallBack);
        }

        public static void SavePlayerSettingCallBack(byte[] data)
        {
        }


        #region Chest
        public static void StartOpenChest(long dataId, Action<PlayerChestInfo> ok)
        {
            var req = new ReqOpenChest
            {
                Id = dataId
            };
            // ok receives the chests from the response before PlayerData is updated with them, so
            // during ok the player data still holds the old chest info.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqOpenChest, req, (bytes) =>
            {
                var msg = ResOpenChest.Parser.ParseFrom(bytes);
                ok(msg.Chests);
                PlayerModel.PlayerData.UpdateChestInfo(msg.Chests);
            });
        }

        public static void OpenChestByGold(long dataId, int cost, Action<long> ok)
        {
            var req = new ReqSpeedOpenChest
            {
                Id = dataId
            };
            // The response is parsed, but only the requested dataId is passed to ok, and no local
            // chest data is changed here.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSpeedOpenChest, req, (bytes) =>
            {
                var msg = ResSpeedOpenChest.Parser.ParseFrom(bytes);
                ok(dataId);
            });
        }

        public static void DelChest(long dataId, Action<long> ok)
        {
            var req = new ReqDelChest
            {
                Id = dataId
            };
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqDelChest, req, (bytes) =>
            {
                var msg = ResDelChest.Parser.ParseFrom(bytes);
                // The chest is removed from local data before ok runs, so ok already sees it gone.
                PlayerModel.PlayerData.RemovePlayerChestInfo(dataId);
                ok(dataId);
            });
        }

        public static void ClaimChestRewards(long dataId, Action<long> ok)
        {
            var req = new ReqAwardChest
            {
                Id = dataId
            };
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAwardChest, req, (bytes) =>
            {
                var msg = ResAwardChest.Parser.ParseFrom(bytes);
                // Unlike the other chest calls, ok gets the id from the server response rather
                // than the requested dataId.
                ok(msg.Id);
            });
        }
        #endregion

        #region 升级机械组件消耗
        public static void NotifyUpgradeMachineComponent(int itemId, int count)
        {
            var req = new NotifyUpgradeMachineComponent
            {
                ItemId = itemId,
                Count = count,
            };
            // Sent as a one-way notify with no local validation or state update.
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUpgradeMachineComponent, req);
        }
        #endregion

        public static void OnMarchCallError(int errorCode)
        {
            EDebug.Log(string.Format("----------------- OnMarchCallError  errorCode={0}", errorCode));
            // The tip text comes from a key built from the code; for example, error 1234 looks up
            // "NetMsgErrorCode_1234".
            var errorMsg = LangUtil.GetString(("NetMsgErrorCode_" + errorCode));
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(errorMsg);
            Utility.SafePostEvent(EventHelper.HideLoadingAnimation);
        }

    }
 
    
}
