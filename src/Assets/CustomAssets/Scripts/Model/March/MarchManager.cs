/*
 * Keeps the player's march records moving and their timings in step with the server. The static
 * handlers, once hooked up by RegisterEvents, parse pushed protobuf messages for the player's own
 * marches and for other players' marches. They write both kinds into the same
 * PlayerModel.PlayerData.MarchInfoData map and post a change event for each. Every incoming march
 * first goes through ReFreshMarchTime, which recomputes StartTime and EndTime from
 * PlayerData.UpdateTime. The per-frame Update then advances GoOut and GoBack marches along their
 * From→To line. It also drops GoBack marches once their EndTime has passed.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;

using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.March
{
    public class MarchManager : NoObjSingleton<MarchManager>
    {
        /// <summary>
        /// Runs once per frame. Keys are collected first and removed in a second loop, so the map
        /// is never changed while it is being enumerated. Expired marches in states other than
        /// GoBack are neither moved nor removed here.
        /// </summary>
        public void Update()
        {
            if (PlayerModel.PlayerData.MarchInfoData == null) return;
            var valuestoDel= new List<long>();
            foreach (var kv in PlayerModel.PlayerData.MarchInfoData)
            {
                if (kv.Value.EndTime < Utility.GetServerTime())
                {
                    if (kv.Value.MarchState == MarchState.GoBack)
                    {
                        valuestoDel.Add(kv.Key);
                    }
                }
                else if (kv.Value.MarchState == MarchState.GoBack || kv.Value.MarchState == MarchState.GoOut)
                {
                    var vec = kv.Value.ToVector2() - kv.Value.FromVector2();
                    var currentTile = kv.Value.CurrentTile();
                    // Step length is speed × frame time, and BlackLandSpeed replaces Speed while
                    // the current tile lies in a black area. Example: with From (0,0), To (10,0),
                    // current (9,0), speed 3 and deltaTime 1, nextPos is (12,0). That is 12 from
                    // From, more than the 10-long route, so it is snapped to (10,0).
                    Vector2 addPos = vec.normalized * kv.Value.Speed * Time.deltaTime;
                    if (WorldMapHelper.CheckBlackContainPoint(currentTile))
                    {
                        addPos = vec.normalized * kv.Value.BlackLandSpeed * Time.deltaTime;
                    }

                    var nextPos = addPos + kv.Value.GetCurrentPos();
                    if ((nextPos - kv.Value.FromVector2()).magnitude > vec.magnitude)
                    {
                        nextPos = kv.Value.ToVector2();
                    }
                    kv.Value.SetCurrentPos(nextPos);
                 }
            }

            foreach (var valueToDel in valuestoDel)
            {
                var marchInfo = PlayerModel.PlayerData.MarchInfoData[valueToDel];
                if (marchInfo.MarchState == MarchState.GoBack)
                {
                    // OnDeleteMyMarch is posted only when the player is the active or passive side
                    // of the march. OnMyMarchInfoRemove below is posted for every removed key.
                    if (marchInfo.ActiveId == PlayerModel.PlayerData.Id || marchInfo.PassiveId == PlayerModel.PlayerData.Id)
                    {
                        var resTime = marchInfo.EndTime - Utility.GetServerTime();
                        Utility.SafePostEvent(EventHelper.OnDeleteMyMarch, marchInfo);
                    }
                }
                PlayerModel.PlayerData.MarchInfoData.Remove(valueToDel);
                Utility.SafePostEvent(EventHelper.OnMyMarchInfoRemove, valueToDel);
            }
        }

        /// <summary>
        /// Returns the first march whose destination tile equals point, in map enumeration order,
        /// or null if none matches. Unlike Update, it does not check for a null map.
        /// </summary>
        public MarchInfo GetMarchInfoByPoint(TileCoordinate point)
        {
            foreach (var x in PlayerModel.PlayerData.MarchInfoData.Values)
            {
                var xTile = x.ToTile();
                if (xTile.Equals(point))
                {
                    return x;
                }
            }

            return null;
        }

        /// <summary>
        /// Each call adds another handler to EventHelper.OnUpdateSimulateMarchInfo, so calling it
        /// more than once makes OnUpdateSimulateMarch run more than once per event.
        /// </summary>
        public static void RegisterEvents()
        {
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushMyMarchInfo, MyMarchInfoUpdate);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushMyMarchList, MyMarchListUpdate);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushOtherMarchAdd, OtherMarchListAdd);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushOtherMarchDel, OtherMarchListRemove);
            NoObjSingleton<PomeloClient>.Instance.On(CmdWrapper.Types.CmdType.PushOtherMarchUpdate, OtherMarchInfoUpdate);
            EventHelper.OnUpdateSimulateMarchInfo += OnUpdateSimulateMarch;
        }

        /// <summary>
        /// Inserts or overwrites each listed march by key. Marches already stored but absent from
        /// the list are kept.
        /// </summary>
        private static void MyMarchListUpdate(byte[] obj)
        {
            EDebug.Log("MyMarchListUpdate");
            var marchInfoDic =
                PushMyMarchList.Parser.ParseFrom(obj)
                .MyMarchList.ToDictionary(p => p.Key, p=>p.Value);
            foreach (var kv in marchInfoDic)
            {
                ReFreshMarchTime(kv.Value);
                PlayerModel.PlayerData.MarchInfoData[kv.Key] = kv.Value;
            }
            Utility.SafePostEvent(EventHelper.OnMyMarchListUpdate, marchInfoDic);
        }

        private static void MyMarchInfoUpdate(byte[] obj)
        {
            EDebug.Log("MyMarchInfoUpdate");
            var marchInfo = PushMyMarchInfo.Parser.ParseFrom(obj).MarchInfo;
            ReFreshMarchTime(marchInfo);
            // Delete is checked after the timing refresh. Listeners get OnMyMarchInfoRemove before
            // the entry leaves the map, so they can still read it there.
            if (marchInfo.MarchState == MarchState.Delete)
            {
                Utility.SafePostEvent(EventHelper.OnMyMarchInfoRemove, marchInfo.MarchId);
                if (PlayerModel.PlayerData.MarchInfoData.ContainsKey(marchInfo.MarchId))
                {
                    PlayerModel.PlayerData.MarchInfoData.Remove(marchInfo.MarchId);
                }
            }
            else if(marchInfo!=null && PlayerModel.PlayerData.MarchInfoData.ContainsKey(marchInfo.MarchId))
            {
                PlayerModel.PlayerData.MarchInfoData[marchInfo.MarchId] = marchInfo;
                Utility.SafePostEvent(EventHelper.OnMyMarchInfoUpdate, marchInfo);
            }
            else if (marchInfo != null)
            {
                PlayerModel.PlayerData.MarchInfoData.Add(marchInfo.MarchId, marchInfo);
                Utility.SafePostEvent(EventHelper.OnMyMarchInfoAdd, marchInfo);
            }
        }

        private static void OtherMarchInfoUpdate(byte[] obj)
        {
            EDebug.Log("OtherMarchInfoUpdate");
            var marchInfo = PushOtherMarchUpdate.Parser.ParseFrom(obj).MarchInfo;
            // Updates for ids not already stored are ignored entirely, including the timing
            // refresh.
            if (PlayerModel.PlayerData.MarchInfoData.ContainsKey(marchInfo.MarchId))
            {
                ReFreshMarchTime(marchInfo);
                PlayerModel.PlayerData.MarchInfoData[marchInfo.MarchId] = marchInfo;
                Utility.SafePostEvent(EventHelper.OnOtherMarchUpdate, marchInfo);
            }
        }

        private static void OtherMarchListRemove(byte[] obj)
        {
            EDebug.Log("OtherMarchListRemove");
            var marchIds = PushOtherMarchDel.Parser.ParseFrom(obj).MarchId.ToList();
            foreach (var marchId in marchIds)
            {
                EDebug.Log("OtherMarchListRemove marchId=" + marchId);
                if (PlayerModel.PlayerData.MarchInfoData.ContainsKey(marchId))
                {
                    PlayerModel.PlayerData.MarchInfoData.Remove(marchId);
                }
            }
            // The event carries every id from the message, including ids that were not in the map.
            Utility.SafePostEvent(EventHelper.OnOtherMarchRemove, marchIds);
        }

        private static void OtherMarchListAdd(byte[] obj)
        {
            EDebug.Log("OtherMarchListAdd");
            var marchInfoDic =
                PushOtherMarchAdd.Parser.ParseFrom(obj)
                    .OtherMarchList.ToDictionary(p => p.Key, p => p.Value);
            foreach (var kv in marchInfoDic)
            {
                ReFreshMarchTime(kv.Value);
                PlayerModel.PlayerData.MarchInfoData[kv.Key] = kv.Value;
            }
            Utility.SafePostEvent(EventHelper.OnOtherMarchAdd, marchInfoDic);
        }

        /// <summary>
        /// Refreshes the timing of the passed object only. It is not stored in MarchInfoData, yet
        /// it is reported with the same event used for stored updates.
        /// </summary>
        private static void OnUpdateSimulateMarch(MarchInfo marchInfo)
        {
            EDebug.Log("OnUpdateSimulateMarch");
            ReFreshMarchTime(marchInfo);
            Utility.SafePostEvent(EventHelper.OnMyMarchInfoUpdate, marchInfo);
        }


        /// <summary>
        /// All times are anchored on PlayerModel.PlayerData.UpdateTime rather than the current
        /// server time. This refresh must run before a march is stored, because Update compares
        /// EndTime against server time.
        /// </summary>
        private static void ReFreshMarchTime(MarchInfo marchInfo)
        {
            long totalTime = 0;
            long timeToChangeState = 0;
            EDebug.Log(
                $"ReFreshMarchTime marchInfo.MarchId={marchInfo.MarchId} marchState={marchInfo.MarchState}");

            switch (marchInfo.MarchState)
            {
                case MarchState.GoOut:
                case MarchState.GoBack:
                    // The remaining travel time from the current point to the destination becomes
                    // EndTime - StartTime. TotalTime is left as received in this case.
                    timeToChangeState = CODUtil.GetMarchTime(new Vector2(marchInfo.CurrentPointX, marchInfo.CurrentPointY),
                        marchInfo.ToTile(), marchInfo.Speed,marchInfo.BlackLandSpeed);
                    marchInfo.EndTime = PlayerModel.PlayerData.UpdateTime +timeToChangeState;
                    marchInfo.StartTime = PlayerModel.PlayerData.UpdateTime;
                    break;
                case MarchState.Collect:
                    timeToChangeState = marchInfo.GetServerCollectTime();
                    marchInfo.EndTime = PlayerModel.PlayerData.UpdateTime + timeToChangeState;
                    marchInfo.StartTime = PlayerModel.PlayerData.UpdateTime;
                    marchInfo.TotalTime = timeToChangeState;
                    break;
                default:
                    // Other states finish what is left of TotalTime. Example: UpdateTime 1000,
                    // TotalTime 60 and PassTime 20 give EndTime 1040 and StartTime 980.
                    marchInfo.EndTime = PlayerModel.PlayerData.UpdateTime +marchInfo.TotalTime-marchInfo.PassTime;
                    marchInfo.StartTime = marchInfo.EndTime - marchInfo.TotalTime;

                    break;
            }
        }
    }
}
