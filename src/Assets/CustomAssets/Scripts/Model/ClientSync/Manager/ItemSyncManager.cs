/*
 * Applies item use to the local PlayerData. UseUserItem finds the item by instance Id and
 * validates the count. On failure it posts a SyncErrorEvent with an ErrorCode through
 * FunUtil.SafePostEvent. Otherwise it dispatches on the config Behavior string and finally spends
 * the item by config ItemId through CostItem. CostItem and CheckNum are smaller guards built on
 * the same count comparison.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    internal class ItemSyncManager
    {
        public static void UseUserItem(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData player, long itemId, int useCount)
        {
            RepeatedField<ProtoItem> itemData = player.ItemData;
            ProtoItem targetItem = null;
            if (itemData != null && itemData.Count > 0)
            {
                for (int i = 0; i < itemData.Count; ++i)
                {
                    // Matching uses the instance Id, while the config lookup and the spend below
                    // use ItemId.
                    if (itemData[i].Id == itemId)
                    {
                        targetItem = itemData[i];
                        break;
                    }
                }
            }
            // A missing item and an item with zero count are both reported as ItemNotExist.
            if (targetItem == null || targetItem.Count == 0)
            {
                FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, ErrorCode.ItemNotExist);
            }
            else
            {
                int number = useCount;
                // A count above what is held gives ItemNotEnough, and a negative count gives
                // NumberInvalid; a count of 0 passes through.
                if (number > targetItem.Count)
                {
                    FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, ErrorCode.ItemNotEnough);
                }
                else if (number < 0)
                {
                    FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, ErrorCode.NumberInvalid);
                }
                else
                {
                    UFramework.Item uframeworkItem = GdsManager.Instance.GetGds<GdsItem>()
                        .GetItemById(targetItem.ItemId);
                    if (uframeworkItem != null)
                    {
                        // The city-protection event fires from SoundType alone, whatever the
                        // item's Behavior is.
                        if (uframeworkItem.SoundType.Equals("CityProtection"))
                        {
                            FunUtil.SafePostEvent(EventHelper.OnCityProtectUse);
                        }
                        if (uframeworkItem.Behavior == "ResourceItem")
                        {
                            ItemSyncManager.UseResourceItem(player, uframeworkItem, number);
                        }
                        else if (uframeworkItem.Behavior == "SpeedItem")
                        {
                            ItemSyncManager.UseSpeedItem(player, uframeworkItem, number);
                        }
                        // The item is spent whenever its config row exists, including behaviors
                        // with no handler above.
                        player.CostItem(targetItem.ItemId, number);
                    }
                }
            }
        }

        /// <summary>
        /// Param1 is cast to the ResourceType, and Param2 is the amount per item. Example: Param2
        /// 1000 used 3 times adds 3000.
        /// </summary>
        public static void UseResourceItem(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData player, UFramework.Item item, int useNum)
        {
            var res = (ResourceType)item.Param1;
            int resNum = item.Param2 * useNum;
            player.AddResource(res, resNum);
        }

        public static void UseSpeedItem(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData player, UFramework.Item item, int useNum)
        {
        }


        /// <summary>
        /// When the stack holds fewer than useNum, it posts ItemNotEnough and returns without
        /// spending anything.
        /// </summary>
        public static void CostItem(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData player, ProtoItem useItem, int useNum)
        {
            if (useItem.Count < useNum)
            {
                FunUtil.SafePostEvent(EventHelper.SyncErrorEvent, ErrorCode.ItemNotEnough);
                return;
            }
            player.CostItem(useItem.ItemId, useNum);
        }

        /// <summary>
        /// Returns true only when an item with that instance Id exists and holds at least useNum; a
        /// missing item gives false.
        /// </summary>
        public static bool CheckNum(Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas.PlayerData playerData, long itemId, int useNum)
        {
            RepeatedField<ProtoItem> itemData = playerData.ItemData;
            bool result = false;
            if (itemData != null && itemData.Count > 0)
            {
                for (int i = 0; i < itemData.Count; ++i)
                {
                    if (itemData[i].Id == itemId)
                    {
                        result = itemData[i].Count >= useNum;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
