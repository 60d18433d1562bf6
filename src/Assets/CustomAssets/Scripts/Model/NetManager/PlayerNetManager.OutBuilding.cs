/*
 * Client actions on production buildings (removing, swapping or breaking down an output item,
 * combining items, and collecting a building's resources) all follow the same optimistic sync
 * sequence. Each action builds a sync event stamped with the current server time and checks it
 * with IsEventValid against PlayerModel.PlayerData. If the check passes, the event is applied to
 * local state through PlayerState.UpdateState, and then its inner protocol message is sent as a
 * one-way Notify. The local state changes before the server sees anything, and no reply is handled
 * here, so validation is the only gate. A rejected event leaves both the local data and the server
 * untouched. NotifyBuildingRec also brings resources up to date first and reports success to its
 * caller.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using ProtoBuf;
using ProtoBuf.Meta;
using UFramework;
using UnityEngine;
using Random = System.Random;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        /// <summary>
        /// 移除一个产出建筑
        /// </summary>
        /// <param name="buildingUid"></param>
        /// <param name="indexId"></param>
        /// <param name="itemUid"></param>
        public static void RemoveOutBuilding(long buildingUid,int indexId, long itemUid)
        {
            // One timestamp is taken and used twice, for the event's UpdateTime and for
            // UpdateState, so the recorded event and the local state change carry the same time.
            long eventUpdateTime = Utility.GetServerTime();
            OutBuildingRemoveSyncEventData eventData =
                new OutBuildingRemoveSyncEventData()
                {
                    NotifyOutBuildingRemove = new NotifyOutBuildingRemove() { BuildingId= buildingUid , IndexId= indexId , ItemUid= itemUid },
                    UpdateTime = eventUpdateTime
                };

            // Validation runs before any state change or network traffic, so returning here means
            // the removal does nothing at all, and the caller gets no error.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            // Local data is updated first, without waiting for the server.
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            // Only the inner NotifyOutBuildingRemove message is sent, not the wrapper event.
            // Notify takes no response callback, so nothing here can undo the local change
            // afterwards.
            PomeloClient.Instance.Notify(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.NotifyOutBuildingRemove, eventData.NotifyOutBuildingRemove);
        }

        /// <summary>
        /// 替换建筑产出
        /// </summary>
        /// <param name="buildingUid"></param>
        /// <param name="indexId"></param>
        /// <param name="itemUid"></param>
        /// <param name="newOutBuildingUid"></param>
        public static void ChangeOutBuilding(long buildingUid, int indexId, long itemUid, long newOutBuildingUid)
        {
            // This is the same validate, apply and notify sequence as RemoveOutBuilding, with
            // newOutBuildingUid added as the message's OutBuildingUid next to the current itemUid
            // and slot indexId.
            long eventUpdateTime = Utility.GetServerTime();
            OutBuildingChangeSyncEventData eventData =
                new OutBuildingChangeSyncEventData()
                {
                    NotifyOutBuildingChange = new NotifyOutBuildingChange() { BuildingId = buildingUid, IndexId = indexId, ItemUid = itemUid , OutBuildingUid = newOutBuildingUid },
                    UpdateTime = eventUpdateTime
                };

            // An invalid change is dropped quietly, so neither the local data nor the server is
            // touched.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            // No reply handler exists, so the local swap made by UpdateState stands as applied.
            PomeloClient.Instance.Notify(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.NotifyOutBuildingChange, eventData.NotifyOutBuildingChange);
        }

        /// <summary>
        /// 合成物品
        /// </summary>
        /// <param name="outBuildingCfgId"></param>
        /// <param name="num"></param>
        public static void NotifyOutBuildingMixture(int outBuildingCfgId, int num)
        {
            // Combining is keyed by a config id rather than an instance uid, and num is forwarded
            // unchanged as Num. Any bounds on num are enforced only inside IsEventValid, not here.
            long eventUpdateTime = Utility.GetServerTime();
            OutBuildingMixtureSyncEventData eventData =
                new OutBuildingMixtureSyncEventData()
                {
                    NotifyOutBuildingMixture = new NotifyOutBuildingMixture() { OutBuildingCfgId = outBuildingCfgId, Num = num},
                    UpdateTime = eventUpdateTime
                };

            // A failed check leaves the player data unchanged and sends nothing.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            PomeloClient.Instance.Notify(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.NotifyOutBuildingMixture, eventData.NotifyOutBuildingMixture);
        }

        /// <summary>
        /// 分解物品
        /// </summary>
        /// <param name="outBuildingUid"></param>
        /// <param name="num"></param>
        public static void NotifyOutBuildingBreakdown(long outBuildingUid, int num)
        {
            // Breakdown targets one instance by OutBuildingUid, unlike mixture, which uses a
            // config id. num is forwarded as it is.
            long eventUpdateTime = Utility.GetServerTime();
            OutBuildingBreakdownEventData eventData =
                new OutBuildingBreakdownEventData()
                {
                    NotifyOutBuildingBreakdown = new NotifyOutBuildingBreakdown() { OutBuildingUid = outBuildingUid, Num = num },
                    UpdateTime = eventUpdateTime
                };

            // The event type is handled through the same IsEventValid and UpdateState pair as the
            // other actions.
            if (!eventData.IsEventValid(PlayerModel.PlayerData)) return;
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            PomeloClient.Instance.Notify(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.NotifyOutBuildingBreakdown, eventData.NotifyOutBuildingBreakdown);
        }

        /// <summary>
        /// Collects a building's accumulated resources and returns whether the collection was
        /// applied locally and sent. Unlike the void methods above, it logs an error and returns
        /// false when validation fails, so callers can react.
        /// </summary>
        public static bool NotifyBuildingRec(long buildingUid)
        {
            //-------数据更新事件添加
            long eventUpdateTime = Utility.GetServerTime();
            // Resources are brought up to eventUpdateTime before the event is built, so validation
            // and the state update see totals as of the same timestamp the event carries.
            PlayerModel.PlayerData.UpdateResource(eventUpdateTime);
            BuildingResourceCollectSyncEventData eventData =
                new BuildingResourceCollectSyncEventData()
                {
                    NotifyBuildingResourceRec = new NotifyBuildingResourceRec() { BuildingId = buildingUid },
                    UpdateTime = eventUpdateTime
                };
            if (!eventData.IsEventValid(PlayerModel.PlayerData))
            {
                EDebug.LogError("eventData.IsEventValid(PlayerModel.PlayerData)   false");
                // Returning false guarantees that nothing was applied locally or sent.
                return false;
            }

            // The local update runs only after a successful check, in the same order as the other
            // actions.
            PlayerState.UpdateState(PlayerModel.PlayerData, eventData, eventUpdateTime);
            PomeloClient.Instance.Notify(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.NotifyBuildingResourceRec, eventData.NotifyBuildingResourceRec);
            // True means the local state was updated and the message was handed to Notify. No
            // server confirmation is awaited.
            return true;
        }
        
        
    }
}
