/*
 * Advances a PlayerData to a given time by replaying its due internal events in order, optionally
 * applying one external sync event first. Afterwards it notifies subscribers through static
 * delegates. playerData.SyncEventDataList is cleared at the start of each pass and read at the end
 * to raise per-type callbacks.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using System;

namespace Assets.CustomAssets.Scripts.Model.ClientSync
{
    public class PlayerState
    {
        public static Action<PlayerData> UpdateStateEvent;
        public static Action<PlayerData, BuildingBuildSyncEventData> BuildingBuildSyncEvent;
        public static Action<PlayerData, BuildingUpgradeSyncEventData> BuildingUpgradeSyncEvent;

        public static void UpdateState(PlayerData playerData, SyncEventData syncEventData, long updateTime)
        {
            // Clearing first means only entries added during this pass are dispatched below.
            playerData.SyncEventDataList.Clear();
            if (syncEventData != null)
            {
                UpdateState(playerData, syncEventData);
            }
            UpdateState(playerData, updateTime);
            if (UpdateStateEvent != null)
            {
                UpdateStateEvent(playerData);
            }
            // Dispatch matches the runtime type's simple name, and only BuildingBuildSyncEventData
            // has a case, so other entries raise nothing here.
            foreach (SyncEventData data in playerData.SyncEventDataList)
            {
                switch (data.GetType().Name)
                {
                    case "BuildingBuildSyncEventData":
                        if (BuildingBuildSyncEvent != null)
                        {
                            BuildingBuildSyncEvent(playerData, data as BuildingBuildSyncEventData);
                        }
                        break;
                }
            }
        }

        private static void UpdateState(PlayerData playerData, SyncEventData syncEventData)
        {
            // An invalid event goes to ProcessInvalidEvent without advancing state to its time,
            // though the public caller still advances to its own update time afterwards.
            if (!syncEventData.IsEventValid(playerData))
            {
                syncEventData.ProcessInvalidEvent(playerData);
                return;
            }
            // Bringing state up to the event's own time first makes the event apply to the state
            // as it stood at that moment.
            UpdateState(playerData, syncEventData.UpdateTime);
            syncEventData.UpdateStateWithEvent(playerData);
        }

        private static void UpdateState(PlayerData playerData, long updateTime)
        {
            // Takes the next internal event due by updateTime, advances to its time and applies
            // it, then repeats. The loop stops when none remain or when one is invalid, leaving
            // any later ones for a future pass.
            while (true)
            {
                SyncEventData nextInternalEvent = playerData.GetNextInternalEvent(updateTime);
                if (nextInternalEvent == null)
                {
                    break;
                }
                if (!nextInternalEvent.IsEventValid(playerData))
                {
                    nextInternalEvent.ProcessInvalidEvent(playerData);
                    break;
                }
                NormalUpdateState(playerData, nextInternalEvent.UpdateTime);
                nextInternalEvent.UpdateStateWithEvent(playerData);
            }
            NormalUpdateState(playerData, updateTime);
        }

        private static void NormalUpdateState(PlayerData playerData, long updateTime)
        {
            playerData.NormalUpdateState(updateTime);
        }
    }
}
