/*
 * Applies wounded-soldier actions to the local PlayerData. TreatSoldier spends resources and gold,
 * then either heals at once through TreatFinish or builds one HospitalQueueInfo per cure request.
 * Those queues are sorted shortest-first, added to the player, and every hospital building is
 * flagged as working. SpeedQueue advances one treatment queue, either to completion or by an
 * item's time value. Healed soldiers go back to the army through AddArmy, and the queue is written
 * back with UpdateTreatSoldierQueueInfo. The Check methods return a ResultCode for the caller to
 * test before the matching action runs.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class HospitalManager
    {
        private static Com.Albetro.Cod.Protocol.BuildingInfo _buildingInfo;

        /// <summary>
        /// Spends resources and gold before looking at the cure list. The caller should run
        /// CheckTreatCondition first, and gold is the cost the caller has already computed.
        /// </summary>
        public static void TreatSoldier(PlayerDatas.PlayerData playerData, Com.Albetro.Cod.Protocol.ReqCureSoldierApply reqTreatSoldier, long gold, Dictionary<Com.Albetro.Cod.Protocol.ResourceType, long> mapResWillUse)
        {
            //1. 扣除资源
            foreach (KeyValuePair<Com.Albetro.Cod.Protocol.ResourceType, long> item in mapResWillUse)
            {
                playerData.CostResource(item.Key, (int)item.Value);
            }
            //2. 扣除金币
            playerData.CostCodPoint(gold);
            //3. 如果是立即完成 直接让伤兵变成兵
            if (reqTreatSoldier.IsInstant)
            {
                playerData.TreatFinish(reqTreatSoldier.ApplyInfo);
            }
            else
            {
                //4. 获取医院建筑信息
                List<Com.Albetro.Cod.Protocol.BuildingInfo> ls = playerData.GetHospitalBuilds();

                //5. 如果不是立即完成  建立治疗队列
                List<Com.Albetro.Cod.Protocol.HospitalQueueInfo> ls2 = new List<Com.Albetro.Cod.Protocol.HospitalQueueInfo>();
                // Each CureApply entry becomes its own queue, whose Id is the entry's SimulateId
                // and whose count starts fully unhealed.
                foreach (Com.Albetro.Cod.Protocol.ReqCureSoldierApply.Types.CureApply item in reqTreatSoldier.ApplyInfo)
                {
                    Com.Albetro.Cod.Protocol.ArmyInfo ai = item.ArmyInfos;
                    Com.Albetro.Cod.Protocol.HospitalQueueInfo hq = new Com.Albetro.Cod.Protocol.HospitalQueueInfo();
                    hq.Id = item.SimulateId;
                    hq.ArmyId = ai.ArmyId;
                    hq.TotalCount = ai.Count;
                    hq.LeftCount = hq.TotalCount;
                    UFramework.ArmsData ad = Gds.GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(hq.ArmyId);
                    hq.ArmyType = ad.Type;
                    // Every new queue is hosted by the first hospital building; with no hospital,
                    // the host id is 0.
                    hq.HostBuildingUid = ls.Count == 0 || ls[0] == null ? 0 : ls[0].BuildingId;
                    // HealTime is scaled by 1000, the same scale the item speed-up uses. Example:
                    // HealTime 3 with 10 soldiers gives SingleTime 3000 and TotalTime 30000.
                    hq.SingleTime = ad.HealTime * 1000;
                    hq.MarkTime = playerData.UpdateTime;
                    hq.TotalTime = hq.SingleTime * hq.TotalCount;
                    hq.PassTime = 0;
                    ls2.Add(hq);
                }
                // Sorting by TotalTime ascending puts the quickest queue at index 0. That queue
                // becomes firstQueue, the one whose info is pushed as current.
                ls2.Sort((Com.Albetro.Cod.Protocol.HospitalQueueInfo a, Com.Albetro.Cod.Protocol.HospitalQueueInfo b) => {
                    return a.TotalTime.CompareTo(b.TotalTime);
                });
                if (ls2.Count > 0)
                {
                    Com.Albetro.Cod.Protocol.HospitalQueueInfo firstQueue = ls2[0];
                    List<Com.Albetro.Cod.Protocol.HospitalQueueInfo> listNextQueue = playerData.GetNextTreatSoldierQueue();
                    // The current UpdateTime is stamped on firstQueue only when no treatment queue
                    // is already pending.
                    if (listNextQueue.Count == 0)
                    {
                        firstQueue.UpdateTime = playerData.UpdateTime;
                    }
                    playerData.AddHospitalArmyQueue(ls2);
                    playerData.UpdateTreatSoldierQueueInfo(firstQueue);
                    // All hospital buildings are flagged as working, not just the host building
                    // stored on the queues.
                    foreach (Com.Albetro.Cod.Protocol.BuildingInfo item in ls)
                    {
                        if (item != null)
                        {
                            //6. 将医院建造设置为工作中
                            HospitalManager.SetHostBuildingWorkStatus(playerData, item.BuildingId, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new BuildingInfo from the stored one, sets IsWork, and hands it to
        /// UpdateBuildingInfo.
        /// </summary>
        public static void SetHostBuildingWorkStatus(PlayerDatas.PlayerData playerData, long hostBuildingUid, bool isWork)
        {
            Com.Albetro.Cod.Protocol.BuildingInfo oldInfo = playerData.GetBuildingInfoById(hostBuildingUid);
            Com.Albetro.Cod.Protocol.BuildingInfo newInfo = new Com.Albetro.Cod.Protocol.BuildingInfo(oldInfo);
            newInfo.IsWork = isWork;
            playerData.UpdateBuildingInfo(newInfo);
        }

        /// <summary>
        /// Only gold is compared against CODPoint; resource costs are not checked here.
        /// </summary>
        public static Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode CheckTreatCondition(PlayerDatas.PlayerData playerData, Com.Albetro.Cod.Protocol.ReqCureSoldierApply reqTreatSoldier, long gold)
        {
            //检查金币
            if (gold > playerData.CODPoint)
            {
                return Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.GameCoinNotEnouth;
            }
            return Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success;
        }


        public static void DimissedSoldier(PlayerDatas.PlayerData playerData, Com.Albetro.Cod.Protocol.ReqWoundedSoldierDimissed reqDimissedSoldier)
        {
            playerData.DoDimissedSoldier(reqDimissedSoldier.ArmyInfo.ArmyId, reqDimissedSoldier.ArmyInfo.Count);
        }

        public static Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode CheckDimissedSoldier(PlayerDatas.PlayerData playerData, Com.Albetro.Cod.Protocol.ReqWoundedSoldierDimissed reqDimissedSoldier)
        {
            // Dismissal validation always reports Success.
            return Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode.Success;
        }

        public static void SpeedQueue(PlayerDatas.PlayerData playerData, Com.Albetro.Cod.Protocol.NotifySpeedQueue nqueue)
        {
            //医院治疗队列
            Com.Albetro.Cod.Protocol.HospitalQueueInfo hospitalQueue = playerData.GetTreatQueueFromQueueId(nqueue.QueueId);
            // A free or currency speed-up finishes the queue outright: it marks the full time as
            // passed and returns every remaining soldier to the army.
            if (nqueue.IsFree == 1 || nqueue.IsUseCurrency == 1)
            {
                //1. 如果是免费  或者是用货币 就完成疗伤
                hospitalQueue.PassTime = hospitalQueue.TotalTime;

                playerData.AddArmy(hospitalQueue.ArmyId, hospitalQueue.LeftCount);
                hospitalQueue.LeftCount = 0;
            }
            else
            {
                //2. 如果不是 就是用物品加速
                Com.Albetro.Cod.Protocol.ProtoItem pi = playerData.GetProtoItemByUId(nqueue.ItemId);
                UFramework.Item item = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(pi.ItemId);

                // The config Behavior string is parsed into ItemBehavior, and Enum.Parse throws if
                // the string matches no enum name. Only SpeedItem rows with Param1 of 1 or 4 and
                // Param2 of 1 change the queue; any other item leaves it as it was.
                var itemBehavior = (Com.Albetro.Cod.Protocol.ItemBehavior)Enum.Parse(typeof(Com.Albetro.Cod.Protocol.ItemBehavior), item.Behavior);
                if (itemBehavior == Com.Albetro.Cod.Protocol.ItemBehavior.SpeedItem)
                {
                    if (item.Param1 == 1 || item.Param1 == 4)
                    {
                        //限定小于最小所需 符合要求道具加速
                        if (item.Param2 == 1)
                        {
                            //普通疲劳度加速物品
                            int passTime = (int)(playerData.UpdateTime - hospitalQueue.StartTime);
                            passTime += item.Param3 * 1000 * nqueue.Num;
                            hospitalQueue.PassTime = passTime;
                            //修复治愈数量 
                            int restNum = item.Param3 * 1000 * nqueue.Num / hospitalQueue.SingleTime;
                            if (restNum > hospitalQueue.LeftCount)
                            {
                                restNum = hospitalQueue.LeftCount;
                            }
                            playerData.AddArmy(hospitalQueue.ArmyId, restNum);
                            hospitalQueue.LeftCount -= restNum;
                        }
                    }
                }
            }

            // On every branch the queue, changed or not, is written back to the player.
            playerData.UpdateTreatSoldierQueueInfo(hospitalQueue);
        }
    }
}
