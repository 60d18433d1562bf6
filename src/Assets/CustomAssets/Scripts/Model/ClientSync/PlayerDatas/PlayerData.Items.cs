/*
 * Keeps the player's client-side items, chests, store offers, lottery pools, red points and
 * resources in step with server pushes, and answers lookups against that state. OnItemUpdate and
 * OnResourceUpdate parse protobuf byte payloads, merge them into ItemData or the player's resource
 * list, and post events so listeners can refresh. Item queries scan ItemData and join each entry
 * to its config row by ItemId through the GdsItem table, filtering on Behavior, Param1 or Label.
 * Most of them skip stacks with a count of zero or less. Store-offer methods keep StoreItemInfoDic
 * keyed by offer Id and drop limited offers that have expired or can no longer be bought, then
 * post either a whole-dictionary event or a single-entry event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    #region PlayerData

    public partial class PlayerData
    {
        #region var

        #region 充值月卡

        /// <summary>
        /// Returns the backing dictionary itself, keyed by month card ConfigId, so callers see
        /// later SetMonthCardInfo writes and share the same instance.
        /// </summary>
        public Dictionary<int, MonthCardInfo> MonthCardInfos
        {
            get
            {
                return _monthCardInfos;
            }
        }

        /// <summary>
        /// Upserts each pushed card by ConfigId. Cards missing from datas keep their old entry, and
        /// a ConfigId repeated in one batch keeps the last one. No event is posted.
        /// </summary>
        public void SetMonthCardInfo(RepeatedField<MonthCardInfo> datas)
        {
            foreach (var each in datas)
            {
                _monthCardInfos[each.ConfigId] = each;
            }
        }

        #endregion

        #region 宝箱:

        /// <summary>
        /// Posts OnDelPlayerChestInfo with the Id and the rewards flag only when an entry was
        /// actually removed, so an unknown Id changes nothing and notifies no one.
        /// </summary>
        public void RemovePlayerChestInfo(long Id, bool rewards = false)
        {
            if (ChestInfos.ContainsKey(Id))
            {
                ChestInfos.Remove(Id);
                FunUtil.SafePostEvent(EventHelper.OnDelPlayerChestInfo, Id, rewards);
            }
        }

        public void UpdateChestInfo(PlayerChestInfo chestInfo)
        {
            if (chestInfo == null)
            {
                return;
            }
            // Only chests already in ChestInfos are updated; a chest not yet known is not added
            // here.
            if (!ChestInfos.ContainsKey(chestInfo.Id))
            {
                return;
            }

            // Absolute times are rebuilt from the relative ones, using the class's UpdateTime as
            // the reference, and overwrite whatever the incoming object carried. For example,
            // UpdateTime 1000, TotalTime 600 and PassTime 200 give EndTime 1400 and StartTime 800.
            chestInfo.EndTime = UpdateTime + chestInfo.TotalTime - chestInfo.PassTime;
            chestInfo.StartTime = chestInfo.EndTime - chestInfo.TotalTime;

            ChestInfos[chestInfo.Id] = chestInfo;

            FunUtil.SafePostEvent<PlayerChestInfo>(EventHelper.OnPlayerChestInfoUpdate, chestInfo);
        }

        #endregion

        #region 道具

        /// <summary>
        /// Config Behavior is a string compared with the enum's ToString name, so the config text
        /// must match the ItemBehavior member name exactly. Entries with no config row are skipped.
        /// Unlike the overload below, stacks with a count of zero or less are included.
        /// </summary>
        public List<ProtoItem> GetItemByBehavier(ItemBehavior ib)
        {
            var result = new List<ProtoItem>();
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (itemInfo == null)
                    {
                        continue;
                    }
                    if (itemInfo.Behavior == ib.ToString())
                    {
                        result.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first stack whose config has behavior ib, Param1 equal to cardid and a
        /// positive count. It returns null when ItemData is null or nothing matches.
        /// </summary>
        public ProtoItem GetItemByBehavier(ItemBehavior ib, int cardid)
        {
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (itemInfo == null)
                    {
                        continue;
                    }
                    if (itemInfo.Behavior == ib.ToString())
                    {
                        if (itemInfo.Param1 == cardid && item.Count > 0)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares the config Label with the enum's integer value and keeps only stacks with a
        /// positive count.
        /// </summary>
        public List<ProtoItem> GetItemByType(ItemType type)
        {
            var result = new List<ProtoItem>();
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (itemInfo.Label == (int)type)
                    {
                        if(item.Count > 0)
                        {
                            result.Add(item);
                        }                    
                    }
                }
            }
            return result;
        }

        public void OnItemUpdate(byte[] data)
        {
            var theirInfo = PushUserItems.Parser.ParseFrom(data);
            // On the first push, the pushed list itself becomes ItemData and every entry is
            // flagged new.
            if (ItemData == null)
            {
                ItemData = theirInfo.Items;
                foreach (var newData in ItemData)
                {
                    newData.IsNew = 1;
                }
            }
            else
            {
                // Later pushes match entries by instance Id, not by config ItemId. A match
                // replaces the stored entry with the pushed object, so the stored IsNew flag is
                // not carried over. An unmatched entry is flagged new and appended.
                foreach (var newData in theirInfo.Items)
                {
                    var isSame = false;
                    for (var i = 0; i < ItemData.Count; i++)
                    {
                        if (newData.Id == ItemData[i].Id)
                        {
                            isSame = true;
                            ItemData[i] = newData;
                            break;
                        }
                    }
                    if (!isSame)
                    {
                        newData.IsNew = 1;
                        ItemData.Add(newData);
                    }
                }
            }

            // Zero or negative counts are collected first and removed in a second pass. Removing
            // inside the index loop would shift later entries and skip the one after each removal.
            List<ProtoItem> zeroItem = new List<ProtoItem>();
            for (int i = 0; i < ItemData.Count; i++)
            {
                if (ItemData[i].Count <= 0)
                {
                    zeroItem.Add(ItemData[i]);
                }
            }

            for (int j = 0; j < zeroItem.Count; j++)
            {
                ItemData.Remove(zeroItem[j]);
            }
            // ItemUpdate is posted only after the cleanup, so listeners never see emptied stacks.
            // UpdateNewGet then recounts new entries and posts ItemNewGet.
            FunUtil.SafePostEvent(EventHelper.ItemUpdate);

            UpdateNewGet();
        }

        /// <summary>
        /// Keeps SpeedItem stacks whose config Param1 equals the speed type's integer value and
        /// whose count is positive. Items configured as SpeedItemType.All only match when st is
        /// All.
        /// </summary>
        public List<ProtoItem> GetItemBySpeedType(SpeedItemType st)
        {
            var result = new List<ProtoItem>();
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (itemInfo.Behavior == ItemBehavior.SpeedItem.ToString())
                    {
                        if(itemInfo.Param1 == (int)st && item.Count > 0)
                        {
                            result.Add(item);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Scans every config row, not the player's inventory. A param1 of zero or less disables
        /// the Param1 filter, so a call with only a behavior returns every row with that behavior.
        /// </summary>
        public List<Item> GetGdsItemByBehavior(string behavior, int param1 = 0)
        {
            List<Item> gdsItemList = new List<Item>();
            foreach (var gdsItem in Gds.GdsManager.Instance.GetGds<GdsItem>().GetAllItem().Values)
            {
                if (param1 > 0 && gdsItem.Param1 != param1)
                {
                    continue;
                }

                if (gdsItem.Behavior == behavior)
                {
                    gdsItemList.Add(gdsItem);
                }
            }
            return gdsItemList;
        }

        /// <summary>
        /// A param6 of zero or less returns every config row; otherwise only rows whose Param6
        /// equals it are returned.
        /// </summary>
        public List<Item> GetGdsItemByType(int param6)
        {
            List<Item> gdsItemList = new List<Item>();
            foreach (var gdsItem in Gds.GdsManager.Instance.GetGds<GdsItem>().GetAllItem().Values)
            {
                if (param6 > 0 && gdsItem.Param6 != param6)
                {
                    continue;
                }

                gdsItemList.Add(gdsItem);
            }
            return gdsItemList;
        }

        public List<Item> GetGdsItemBySpeedType(SpeedItemType st)
        {
            // The speed type value is passed as Param1. Because the filter only applies when it is
            // above zero, a speed type whose value is zero or less yields all SpeedItem rows.
            return GetGdsItemByBehavior(ItemBehavior.SpeedItem.ToString(), (int)st);
        }

        /// <summary>
        /// Returns the first stack of this config id that has a positive count. Later stacks with
        /// the same id are not considered.
        /// </summary>
        public ProtoItem GetProtoItemByCfgId(int itemid)
        {
            if(ItemData != null)
            {
                foreach(var item in ItemData)
                {
                    if (item.ItemId == itemid)
                    {
                        if (item.Count > 0)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据ItemUid, 返回物品
        /// </summary>
        /// <param name="itemUid"></param>
        /// <returns></returns>
        public ProtoItem GetProtoItemByUId(long itemUid)
        {
            // Matches the instance Id. A matching entry with a count of zero or less is passed
            // over, so null is returned unless another entry shares the Id.
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    if (item.Id == itemUid)
                    {
                        if (item.Count > 0)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

		/// <summary>
		/// 根据ItemUid, 返回物品数量
		/// </summary>
		/// <param name="itemUid"></param>
		/// <returns></returns>
		public int GetItemNumByUid(long itemUid)
		{
			// Reports the count of the first positive entry with this instance Id, or 0 when there
			// is none.
			if (ItemData != null)
			{
				foreach (var item in ItemData)
				{
					if (item.Id == itemUid)
					{
						if (item.Count > 0)
						{
							return item.Count;
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// 根据物品ID, 返回物品数量
		/// </summary>
		/// <param name="itemCfgId"></param>
		/// <returns></returns>
		public int GetItemNumByCgfId(int itemCfgId)
		{
			// Returns the count of the first positive stack, not a sum: with stacks of 3 and 4 for
			// the same ItemId the result is 3.
			if (ItemData != null)
			{
				foreach (var item in ItemData)
				{
					if (item.ItemId == itemCfgId)
					{
						if (item.Count > 0)
						{
							return item.Count;
						}
					}
				}
			}
			return 0;
		}

        public void UpdateNewGet()
        {
            // Adds the new item, weapon and out-building counts and broadcasts the total on
            // ItemNewGet. GetNewGetNum computes the same sum without posting.
            var num = GetNewItemCount() + GetNewWeaponCount() + GetNewOutBuildingCount();
            FunUtil.SafePostEvent<int>(EventHelper.ItemNewGet, num);
        }

        public int GetNewGetNum()
        {
            var num = GetNewItemCount() + GetNewWeaponCount() + GetNewOutBuildingCount();
            return num;
        }

        /// <summary>
        /// Counts stacks with IsNew equal to 1 and a positive count. Each stack counts once
        /// whatever its Count is.
        /// </summary>
        public int GetNewItemCount()
        {
            var count = 0;
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    if (item.IsNew == 1 && item.Count > 0)
                    {
                        count++;
                    }
                }

            }
            return count;
        }

        /// <summary>
        /// Keeps positive stacks whose config has the ExpItem behavior and Param1 equal to the exp
        /// type's integer value.
        /// </summary>
        public List<ProtoItem> GetExpItem(ExpItemType itemType)
        {
            var result = new List<ProtoItem>();
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (item.Count > 0)
                    {
                        if (itemInfo.Param1 == (int)itemType)
                        {
                            if (itemInfo.Behavior == ItemBehavior.ExpItem.ToString())
                            {
                                result.Add(item);
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region 资源相关

        /// <summary>
        /// Uses the same pattern for the ResourceItem behavior, with the ResourceType value in
        /// Param1.
        /// </summary>
        public List<ProtoItem> GetItemByResourceType(ResourceType ty)
        {
            var result = new List<ProtoItem>();
            if (ItemData != null)
            {
                foreach (var item in ItemData)
                {
                    var itemInfo = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId);
                    if (itemInfo.Behavior == ItemBehavior.ResourceItem.ToString())
                    {
                        if (itemInfo.Param1 == (int)ty && item.Count > 0)
                        {
                            result.Add(item);
                        }
                    }
                }
            }
            return result;
        }

		/// <summary>
		/// Spends from the single stack that GetProtoItemByCfgId returns; stacks are never
		/// combined. With one stack of 5, useNum 3 leaves 2 and returns true, while useNum 6
		/// returns false and changes nothing. A stack brought to 0 stays in ItemData but drops out
		/// of the count-filtered lookups.
		/// </summary>
		public bool CostItem(int itemid, int useNum)
		{
			var proItem = GetProtoItemByCfgId(itemid);
			if (proItem != null)
			{
                if (proItem.Count >= useNum)
                {
                    proItem.Count -= useNum;
                    FunUtil.SafePostEvent(EventHelper.ItemUpdate);
                    return true;
                }
			}				
			return false;
		}

        public ProtoItem GetMoveCityProtoItem()
        {
            // The move-city item id comes from setting row 1. An id of 0 skips the search and
            // returns null.
            int itemid = Gds.GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).MoveCityNeedItem;
            if(itemid != 0)
            {
                if (ItemData != null)
                {
                    foreach (var item in ItemData)
                    {
                        // Unlike GetProtoItemByCfgId, this returns the first entry with the id
                        // whatever its count.
                        if (item.ItemId == itemid)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers items of the exact speed type and falls back to SpeedItemType.All items. In each
        /// group, the item with the smallest config Param3 comes first after the ascending sort and
        /// is returned.
        /// </summary>
        public ProtoItem GetPropSpeedItemByType(SpeedItemType type)
        {
            var itemList = GetItemBySpeedType(type);
            if (itemList.Count > 0)
            {
                itemList.Sort(SpeedTimeSort);
                return itemList[0];
            }
            var itemList1 = GetItemBySpeedType(SpeedItemType.All);
            if (itemList1.Count > 0)
            {
                itemList1.Sort(SpeedTimeSort);
                return itemList1[0];
            }
            return null;
        }

        /// <summary>
        /// Orders ascending by config Param3. Equal values compare as 0, and List.Sort is not
        /// stable, so ties may come out in any order.
        /// </summary>
        private int SpeedTimeSort(ProtoItem item1, ProtoItem item2)
        {
            var itemInfo1 = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item1.ItemId);
            var itemInfo2 = Gds.GdsManager.Instance.GetGds<GdsItem>().GetItemById(item2.ItemId);

            if(itemInfo1.Param3 > itemInfo2.Param3)
            {
                return 1;
            }
            else if (itemInfo1.Param3 < itemInfo2.Param3)
            {
                return -1;
            }

            return 0;
        }

        #endregion

        #region 返利特惠礼包

        /// <summary>
        /// Searches the offer values in order for the first one with this ItemId. Dictionary
        /// enumeration order decides which of several matches wins. Returns null when none match.
        /// </summary>
        public StoreItemInfo GetstoreItemInfoByItemId(int itemId)
        {
            foreach (var storeItemInfo in StoreItemInfoDic.Values)
            {
                if (storeItemInfo.ItemId == itemId)
                {
                    return storeItemInfo;
                }
            }
            return null;
        }


        /// <summary>
        /// Replaces the whole offer table: entries missing from the list are dropped, and a
        /// repeated Id keeps the last one. The changed event carries the dictionary itself.
        /// </summary>
        public void UpdateStoreItemInfoDic(RepeatedField<Com.Albetro.Cod.Protocol.StoreItemInfo> storeItemInfos)
        {
            StoreItemInfoDic.Clear();


            for (int i = 0; i < storeItemInfos.Count; i++)
            {
                StoreItemInfoDic[storeItemInfos[i].Id] = storeItemInfos[i];
            }

            FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
        }

        public void BuyStoreSingleItemInfo(int resultCode, StoreItemInfo storeItemInfo, long time)
        {
            // resultCode 1 takes the failure path; any other value counts as a purchase. On
            // success the number bought is the pushed CurBuytimes minus the stored one (stored 2
            // and pushed 3 give 1). This is why the stored entry is read before it is overwritten
            // below.
            if (resultCode == 1)
            {
                //购买失败
                FunUtil.SafePostEvent(EventHelper.BuyStoreFaildAction);
            }
            else
            {
                //计算数量差值
                var itemNum = storeItemInfo.CurBuytimes - StoreItemInfoDic[storeItemInfo.Id].CurBuytimes;
                //通知界面可以显示获得道具
                FunUtil.SafePostEvent(EventHelper.BuyStoreSuccessAction, storeItemInfo, itemNum);
            }


            //设价信息成功
            StoreItemInfoDic[storeItemInfo.Id] = storeItemInfo;

            //如果是限时信息, 判断有无到期
            if (storeItemInfo.StoreType == (int)StoreType.Limit)
            {
                //如果到期, 一定要删除字典信息
                if (storeItemInfo.EndTime <= time)
                {
                    // A limited offer whose EndTime is at or before time is dropped, even right
                    // after a successful purchase.
                    StoreItemInfoDic.Remove(storeItemInfo.Id);
                    FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                }
                //如果没到期,  判断重置时间小于到期时间
                else
                {

                    //判断重置时间必须小于 到期时间
                    if (storeItemInfo.ResetTime >= storeItemInfo.EndTime)
                    {
                        //判断第一种情况, 如果没有购买次数,  保留,  让页面显示为0
                        //判断第二种情况, 如果有购买次数, 不保留了, 从字典中删除
                        if (storeItemInfo.CurBuytimes == storeItemInfo.LimitBuytimes)
                        {
                            // Removed when no reset can come before the offer ends and purchases
                            // have reached LimitBuytimes. For example, EndTime 5000, ResetTime
                            // 5000 and 3 of 3 bought removes the entry. Below the limit the entry
                            // stays.
                            StoreItemInfoDic.Remove(storeItemInfo.Id);
                        }
     
                    }

                    // In this method the whole-dictionary event is posted on every path, whether
                    // or not anything was removed.
                    FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                }
            }
            else
            {
                // Offers that are not limited are stored and announced without any expiry check.
                FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
            }

        }

        /// <summary>
        /// 重置单个商品信息
        /// </summary>
        /// <param name="id"></param>
        public void ResetStoreSingleItemInfo(int id, long time)
        {
            // For an unknown id, listeners get the whole dictionary to redraw and nothing else
            // changes.
            if (!StoreItemInfoDic.ContainsKey(id))
            {
                FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                return;
            }

            var storeItemInfo = StoreItemInfoDic[id];
            //只有周期限购才重置购买次数
            if (storeItemInfo.StoreType == (int)StoreType.Limit)
            {
                // Only limited offers have their count cleared and their reset time advanced.
                // Other store types fall through to the single-entry event unchanged.
                storeItemInfo.CurBuytimes = 0;
                //设置这次重置时间
                storeItemInfo.ResetTime = time + storeItemInfo.CycleTime * 60 * 1000;

                //如果重置时间大于结束时间, 那么设置为结束时间
                if (storeItemInfo.ResetTime > storeItemInfo.EndTime)
                {
                    // The next reset is clamped to the offer end. For example, time 10000 and
                    // CycleTime 5 give 10000 + 5 * 60 * 1000 = 310000, which becomes 200000 when
                    // EndTime is 200000. With time in milliseconds, CycleTime counts minutes.
                    storeItemInfo.ResetTime = storeItemInfo.EndTime;
                }

                //如果剩余时间小于等于 0, 则删除
                if (storeItemInfo.EndTime <= time)
                {
                    // An expired offer leaves the dictionary and triggers the whole-dictionary
                    // event instead of the single-entry one.
                    StoreItemInfoDic.Remove(storeItemInfo.Id);
                    FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                    return;
                }

                //增加一种情况, 如果重置时间大于或者等于剩余时间, 并且没有可购买次数, 也删除
                if (storeItemInfo.ResetTime >= storeItemInfo.EndTime && storeItemInfo.CurBuytimes == storeItemInfo.LimitBuytimes)
                {
                    // CurBuytimes was just set to 0, so this only removes an entry whose
                    // LimitBuytimes is 0 and whose reset is at or past its end.
                    StoreItemInfoDic.Remove(storeItemInfo.Id);
                    FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                    return;
                }
            }


            // Entries that survive are announced with their Id and object.
            FunUtil.SafePostEvent<int, StoreItemInfo>(EventHelper.StoreItemInfoChanged, storeItemInfo.Id, storeItemInfo);

        }

        public void UpdateStoreSingleItemInfo(StoreItemInfo storeItemInfo, long time)
        {
            //保存到字典数组中
            StoreItemInfoDic[storeItemInfo.Id] = storeItemInfo;

            //如果是限时信息, 判断有无到期
            if (storeItemInfo.StoreType == (int)StoreType.Limit)
            {
                //如果到期, 一定要删除字典信息
                if (storeItemInfo.EndTime <= time)
                {
                    // The same expiry rule as on purchase applies.
                    StoreItemInfoDic.Remove(storeItemInfo.Id);
                    FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                    return;
                }
                else
                {
                    //判断重置时间必须小于 到期时间
                    if (storeItemInfo.ResetTime >= storeItemInfo.EndTime)
                    {
                        //判断第一种情况, 如果没有购买次数,  保留,  让页面显示为0
                        //判断第二种情况, 如果有购买次数, 不保留了, 从字典中删除
                        if (storeItemInfo.CurBuytimes == storeItemInfo.LimitBuytimes)
                        {
                            // Removed when the reset cannot happen before the end and purchases
                            // are at the limit.
                            StoreItemInfoDic.Remove(storeItemInfo.Id);
                            FunUtil.SafePostEvent(EventHelper.StoreItemInfoDicChanged, StoreItemInfoDic);
                            return;
                        }
                        
                    }
                }
            }


            //通知更新
            FunUtil.SafePostEvent<int, StoreItemInfo>(EventHelper.StoreItemInfoChanged, storeItemInfo.Id, storeItemInfo);
        }
        #endregion




        #region 忠诚度转盘数据

        /// <summary>
        /// 抽奖数据
        /// </summary>
        /// <param name="info"></param>
        public void UpdateLotteryData(RecruitPanelInfo info)
        {
            // Holds one entry per PondId; a later push for the same pond replaces it.
            LotteryMap[info.PondId] = info;
        }

        public RecruitPanelInfo GetLotteryInfoByPondId(int id)
        {
            // Returns null for a pond that has not been pushed yet.
            return LotteryMap.ContainsKey(id) ? LotteryMap[id] : null;
        }

        /// <summary>
        /// 是否有免费抽卡
        /// </summary>
        /// <returns></returns>
        public bool GetHasFreeLotteryChange(long serverTime)
        {
            var hasFreeChange = false;
            // serverTime is divided by 1000 and truncated (123456789 becomes 123456), and
            // NextFreeTime is compared against that value.
            var dTimeNow = (double)serverTime / 1000;
            var curTimeSecs = (int)dTimeNow;
            foreach (var item in LotteryMap)
            {
                // The pond's config row supplies FreeUpbound. The loop stops at the first pond
                // that qualifies.
                UFramework.LuckyCost lucky = Gds.GdsManager.Instance.GetGds<GdsLuckyCost>().GetItemById(item.Value.PondId);
                // A pond qualifies when IsHasFreeTime is 1, NextFreeTime is strictly earlier,
                // PondId is not 3, and UsedFreeTimes is below FreeUpbound.
                if (item.Value.IsHasFreeTime == 1 && item.Value.NextFreeTime < curTimeSecs && item.Value.PondId != 3 && item.Value.UsedFreeTimes < lucky.FreeUpbound)
                {
                    hasFreeChange = true;
                    break;
                }
            }
            return hasFreeChange;
        }



        #endregion


        #region 大厅上面红点的显示情况

        /// <summary>
        /// Holds the list last passed to SetPlayerRedPointNotifyInfo; it is null until then.
        /// </summary>
        public RepeatedField<RedPointNotify> RedPointNotifyInfo
        {
            get;
            private set;
        }

        public void SetPlayerRedPointNotifyInfo(RepeatedField<RedPointNotify> data)
        {
            // A null list is ignored: the previous list is kept and no event is posted.
            if (data == null)
            {
                return;
            }
            // Stores the caller's list itself, and RemovePlayerRedPointNotifyNum later edits that
            // same list.
            RedPointNotifyInfo = data;

            FunUtil.SafePostEvent(EventHelper.AllianceRedPointUpdate);
        }

        /// <summary>
        /// 获得个人联盟数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetPlayerRedPointNotifyNum(RedPointType type)
        {
            // Returns the Number of the first entry of this type, or 0 when there is no entry or
            // no list yet.
            if (RedPointNotifyInfo != null)
            {
                foreach (var item in RedPointNotifyInfo)
                {
                    if (item.Type == type)
                    {
                        return item.Number;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 修正删除数据
        /// </summary>
        /// <param name="type"></param>
        public void RemovePlayerRedPointNotifyNum(RedPointType type)
        {
            // Removes only the first entry of the type and posts no event.
            if (RedPointNotifyInfo != null)
            {
                for (var i = 0; i < RedPointNotifyInfo.Count; i++)
                {
                    if (RedPointNotifyInfo[i].Type == type)
                    {
                        RedPointNotifyInfo.RemoveAt(i);
                        break;
                    }
                }
            }

        }

        #endregion

        #region old资源：

        /// <summary>
        /// 电
        /// </summary>
        public long Electric
        {
            // Each legacy getter in this block reads one ResourceType through
            // GetResourceByResourceType, so it returns 0 when the type has no entry or player data
            // is missing.
            get { return GetResourceByResourceType (Com.Albetro.Cod.Protocol.ResourceType.Electric); }
        }

        /// <summary>
        /// 繁荣度
        /// </summary>
        public long Prospetity
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Prospetity); }
        }

        /// <summary>
        /// 经验
        /// </summary>
        public long CurrentExp
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Exp); }
        }
        /// <summary>
        /// 罐头
        /// </summary>
        public long Can
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Can); }
        }

        /// <summary>
        /// 可佑罐头
        /// </summary>
        public long CanProtect
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectCan); }
        }

        /// <summary>
        /// 钢铁
        /// </summary>
        public long Steel
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Steel); }
        }

        /// <summary>
        /// 可佑钢铁
        /// </summary>
        public long SteelProtect
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectSteel); }
        }

        /// <summary>
        /// 石油
        /// </summary>
        public long Oil
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Oil); }
        }
        /// <summary>
        /// 可佑石油
        /// </summary>
        public long OilProtect
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectOil); }
        }
        /// <summary>
        /// 稀土
        /// </summary>
        public long Tombarthite
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Tombarthite); }
        }

        /// <summary>
        /// 可佑稀土
        /// </summary>
        public long TombarthiteProtect
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectTombarthite); }
        }

        /// <summary>
        /// 材料
        /// </summary>
        public long Material
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Material); }
        }

        /// <summary>
        /// 功勋
        /// </summary>
        public long Exploit
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Exploit); }
        }

        /// <summary>
        /// 武器点
        /// </summary>
        public long Point
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Point); }
        }

        /// <summary>
        /// 武器材料
        /// </summary>
        public long MaterialWeapon
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.MaterialWeapon); }
        }


        /// <summary>
        /// 战役体力
        /// </summary>
        public long CampaignPoint
        {
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.CampaignPoint); }
        }

        /// <summary>
        /// 战役体力最大上限
        /// </summary>
        public int CampaignPointMax
        {
            get
            {
                // The cap comes from the level table row for CurrentLevel (CompaignEnergy).
                // PointMax reads Energy from the same row.
                PlayerLevelData data = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(CurrentLevel);
                return data.CompaignEnergy; 
            }
        }

        public int PointMax
        {
            get
            {
                PlayerLevelData data = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(CurrentLevel);
                return data.Energy;
            }
        }

        /// <summary>
        /// COD 币
        /// </summary>
        public long CODPoint
        {
            // Adds Gold and Diamond: 100 gold and 50 diamond give 150.
            get { return GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Gold) + GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.Diamond); }
        }

        public void OnResourceUpdate(byte[] data)
        {
            // Overwrites the counts of types that are already present. A pushed type with no
            // existing entry is not added. The event carries the push's PushResourceType.
            var theirInfo = PushResource.Parser.ParseFrom(data);

            foreach (var proItem in theirInfo.Resource)
            {
                foreach (var one in _playerinfo.Data.Resources)
                {
                    if (one.Type == proItem.Type)
                    {
                        one.Count = proItem.Count;
                        break;
                    }
                }
            }
            
            FunUtil.SafePostEvent(EventHelper.ResourceUpdate, theirInfo.PushResourceType);
        }

        public long GetResourceOrCPByResourceType(Com.Albetro.Cod.Protocol.ResourceType type, bool containProtect = false)
        {
            // Currency and Gold both resolve to CODPoint. Other types return the plain count or,
            // with containProtect, the count plus its protected pool.
            if (type == Com.Albetro.Cod.Protocol.ResourceType.Currency || type == Com.Albetro.Cod.Protocol.ResourceType.Gold)
            {
                return CODPoint;
            }

            return containProtect ? GetAllResourceByResourceType(type) : GetResourceByResourceType(type);
        }

        /// <summary>
        /// 包括保护
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public long GetAllResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            // Missing player data yields 0.
            if (_playerinfo == null || _playerinfo.Data == null || _playerinfo.Data.Resources == null)
            {
                return 0;
            }

            foreach (var proItem in _playerinfo.Data.Resources)
            {
                if (proItem.Type == type)
                {
                    // For example, Oil 500 and ProtectOil 200 give 700. When the type has no entry
                    // of its own, the protected amount alone is returned.
                    return proItem.Count + GetProtectResourceByResouceType(type);
                }
            }

            return GetProtectResourceByResouceType(type);
        }

        public long GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            if (_playerinfo == null || _playerinfo.Data == null || _playerinfo.Data.Resources == null)
            {
                return 0;
            }

            // Returns the first entry of the type, or 0 when the type is absent.
            foreach (var proItem in _playerinfo.Data.Resources)
            {
                if (proItem.Type == type)
                {
                    return proItem.Count;
                }
            }

            return 0;
        }

        public long GetNonProtectedResourceByResouceType(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            // Returns the amount above the depot's safe capacity. With 1000 held and a cap of 300,
            // the safe part is 300 and this returns 700. With a cap of 2000, the safe part is 1000
            // and this returns 0.
            return GetResourceByResourceType(type) - GetDepotSafeResourceByResouceType(type);
        }

        public long GetDepotSafeResourceByResouceType(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            // GetMaxDepotSafeResouceByType supplies the cap. Min keeps the safe part from
            // exceeding the amount actually held.
            return Math.Min(GetResourceByResourceType(type), GetMaxDepotSafeResouceByType(type));
        }

        public long GetProtectResourceByResouceType(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            long res = 0;
            // Maps the four base resources to their Protect counterparts; every other type yields
            // 0.
            switch (type)
            {
                case Com.Albetro.Cod.Protocol.ResourceType.Can:
                    res = GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectCan);
                    break;
                case Com.Albetro.Cod.Protocol.ResourceType.Steel:
                    res = GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectSteel);
                    break;
                case Com.Albetro.Cod.Protocol.ResourceType.Oil:
                    res = GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectOil);
                    break;
                case Com.Albetro.Cod.Protocol.ResourceType.Tombarthite:
                    res = GetResourceByResourceType(Com.Albetro.Cod.Protocol.ResourceType.ProtectTombarthite);
                    break;
            }
            return res;
        }

        public bool CheckHasProtectResource(Com.Albetro.Cod.Protocol.ResourceType type)
        {
            // Lists the same four types as the switch in GetProtectResourceByResouceType, so the
            // two must change together.
            if (type == Com.Albetro.Cod.Protocol.ResourceType.Can
                || type == Com.Albetro.Cod.Protocol.ResourceType.Steel
                || type == Com.Albetro.Cod.Protocol.ResourceType.Oil
                || type == Com.Albetro.Cod.Protocol.ResourceType.Tombarthite)
            {
                return true;
            }
            return false;
        }

        public void AddResource(ResourceType resourceType, int amount)
        {
            // Amounts of zero or less become 0, so this method never lowers a count.
            if (amount <= 0)
            {
                amount = 0;
            }

            // Adds to the first entry of the type. If no entry exists nothing is added, but
            // ResourceUpdate with Common is still posted.
            foreach (var proItem in _playerinfo.Data.Resources)
            {
                if (proItem.Type == resourceType)
                {
                    proItem.Count += amount;
                    break;
                }
            }

            FunUtil.SafePostEvent(EventHelper.ResourceUpdate, PushResourceType.Common);
        }

        #endregion

        #endregion

    }
    #endregion


}
