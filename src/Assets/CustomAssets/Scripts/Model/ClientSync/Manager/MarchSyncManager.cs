/*
 * Keeps the player's marches in PlayerData.MarchInfoData, keyed by MarchId, and decides whether a
 * new march may start. A march counts as the player's own only when its ActiveId equals player.Id.
 * The queue limit is the setting row's InitMarchQueueNum plus the EtMarchQueue effect value.
 * Failed checks post SyncErrorEvent with the ResultCode name. RecallMarch spends one item from the
 * stack with the given instance Id, then passes the march id and passTime to ReturnMarch.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    public class MarchSyncManager
    {
        public static int Count;

        /// <summary>
        /// Stores the march by MarchId; an existing entry with the same id is replaced. No queue
        /// limit is checked here, so callers should use CheckMarchEngouch first.
        /// </summary>
        public static void StartMarch(PlayerData player, MarchInfo March)
        {
            player.MarchInfoData[March.MarchId] = March;
        }

        public static int BattleTime = 5;


        public static Dictionary<long, MarchInfo> GetMyMarchInfos(PlayerData player)
        {

            Dictionary<long, MarchInfo> ret = new Dictionary<long, MarchInfo>();
            // Builds a new dictionary on each call. Keys come from the source dictionary's unique
            // MarchIds, so Add cannot collide.
            foreach (MarchInfo march in player.MarchInfoData.Values)
            {
                if (march.ActiveId == player.Id)
                {
                    ret.Add(march.MarchId, march);
                }
            }
            return ret;
        }

        /// <summary>
        /// 当前军队数
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static int GetMyMarchCount(PlayerData player)
        {
            return GetMyMarchInfos(player).Count;
        }

        /// <summary>
        /// 最大行军队列数
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static int GetMaxQueueNumber(PlayerData player)
        {
            // If setting row 1 is missing, the base is 0 and the limit rests on the effect alone.
            // Example: base 2 plus effect 1 gives 3, so a player with 3 own marches cannot march.
            Setting setting = Gds.GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            int initActiveLimit = setting == null ? 0 : setting.InitMarchQueueNum;
            return initActiveLimit + player.GetEffectValue(EffectType.EtMarchQueue);
        }

        /// <summary>
        /// 是否有可用队列
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static bool CheckCanMarch(PlayerData player)
        {
            bool isEnouch = false;
            isEnouch = (GetMyMarchCount(player) < GetMaxQueueNumber(player));
            return isEnouch;
        }

        /// <summary>
        /// 是否有可用队列，作为参数
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static CmdWrapper.Types.ResultCode CheckMarchEngouch(PlayerData player)
        {
            // Besides returning the code, a refusal also posts SyncErrorEvent as a side effect.
            CmdWrapper.Types.ResultCode enough;

            if (CheckCanMarch(player))
            {
                enough = CmdWrapper.Types.ResultCode.Success;
            }
            else
            {
                enough = CmdWrapper.Types.ResultCode.MarchQueueNumNotEnough;
                FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, enough.ToString());
            }
            return enough;
        }
        /// <summary>
        /// 是否有世界Boss行军队列
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public static bool CheckHaveWorldBossMarch(PlayerData player)
        {
            bool hadWorldBossMarch = false;
            foreach (MarchInfo march in player.MarchInfoData.Values)
            {
                if (march.ActiveId == player.Id)
                {
                    if (march.MarchAction == MarchAction.WorldBoss)
                    {
                        hadWorldBossMarch = true;
                        break;
                    }
                }
            }
            if (hadWorldBossMarch)
            {
                CmdWrapper.Types.ResultCode enough = CmdWrapper.Types.ResultCode.MarchQueueNumNotEnough;
                FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, enough.ToString());
            }
            return hadWorldBossMarch;
        }

        /// <summary>
        /// 由拍板倒计时触发的加速 - 暂时无用
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="msg"></param>
        public static void SpeedQueue(PlayerData playerData, NotifySpeedQueue msg)
        {

        }

        public static void ChangeMarchQueue(PlayerData playerData, QueueInfo queue)
        {

        }
        public static bool CheckReturnMarch(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData playerData, long marchId)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown marchId. Only
            // marches in the Collect state return true.
            MarchInfo march = playerData.MarchInfoData[marchId];
            if (march.MarchState == MarchState.Collect)
            {
                return true;
            }
            return false;
        }
        public static void ReturnMarch(PlayerData playerData, long marchId, long passTime = 0)
        {

        }

        /// <summary>
        /// 撤回
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="marchId"></param>
        /// <param name="itemId"></param>
        /// <param name="passTime"></param>
        public static void RecallMarch(PlayerData playerData, long marchId, long itemId, long passTime)
        {

            // The item is found by instance Id and one is spent only when its config row exists.
            // ReturnMarch is called whether or not an item was spent.
            ProtoItem item = playerData.ItemData.Where(oneItem => oneItem.Id == itemId).FirstOrDefault();
            if (item != null)
            {
                Item uframeworkItem = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                if (uframeworkItem != null)
                {
                    //撤回召唤令消费 就按照规则扣除道具
                    ItemSyncManager.CostItem(playerData, item, 1);
                }
            }

            ReturnMarch(playerData, marchId, passTime);

        }

        /// <summary>
        /// 主要是刷新UI 服务器说能创建新队列了
        /// </summary>
        /// <param name="march"></param>
        private static void UpdatePlayerMarch(MarchInfo march)
        {
            FunUtil.SafePostEvent<MarchInfo>(EventHelper.OnUpdateSimulateMarchInfo, march);
        }

        /// <summary>
        /// 获取英雄当前action
        /// </summary>
        /// <param name="player"></param>
        /// <param name="heroId"></param>
        /// <returns></returns>
        public static MarchAction GetMarchActionByHero(PlayerData player, long heroId)
        {
            Dictionary<long, MarchInfo> infos = GetMyMarchInfos(player);

            foreach (MarchInfo march in infos.Values)
            {
                if (march == null)
                {
                    continue;
                }
            }
            return global::Com.Albetro.Cod.Protocol.MarchAction.Nouse;
        }
    }
}
