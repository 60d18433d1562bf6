/*
 * Builds and caches the client-side views behind weapon screens: the slot list of the weapon build
 * queue and the set of weapons the player has marked as collected. It also offers static helpers
 * for part checks, power ordering and dismantling yield. Both caches are filled the first time
 * their getter finds them empty. After that they change only through UpdateBuildListDisplay and
 * CollectWeapon. Queue slots combine building 408's per-level effect values with the player's
 * current level and queue records. Collected marks persist as PlayerPrefs keys "wps_" plus the
 * weapon config id.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Foundation.Common;
namespace Assets.CustomAssets.Scripts.Model.WeaponHelpManger
{
	public class WeaponHelpManager : NoObjSingleton<WeaponHelpManager>
    {
        /// <summary>
        /// Queue slots keyed by DisplayId, from 1 up to the largest queue count any level of
        /// building 408 grants.
        /// </summary>
        Dictionary<int, WeaponBuildDisplay> _buildListDisplays = new Dictionary<int, WeaponBuildDisplay>();
        /// <summary>
        /// Collected weapon configs keyed by config id, mirroring which wps_ keys exist in
        /// PlayerPrefs.
        /// </summary>
        Dictionary<int, WeaponBasic> _collectDictionary = new Dictionary<int, WeaponBasic>();

        public int SelectedPositonId = 0;

        public Dictionary<int, WeaponBuildDisplay> GetWeaponBuildList()
        {
            // An empty cache triggers a build; if no level grants any queue slot, the dictionary
            // stays empty and every call tries again.
            if (_buildListDisplays.Count <= 0)
            {
                InitBuildListDisplay();
            }
            return _buildListDisplays;
        }

        public Dictionary<int, WeaponBasic> GetCollectList()
        {
            if (_collectDictionary.Count <= 0)
            {
                // Stored keys are read only while the cache is empty, so once it holds any entry
                // PlayerPrefs is not reread.
                InitCollectList();
            }
            return _collectDictionary;
        }

        void InitBuildListDisplay()
        {
            if (_buildListDisplays.Count > 0) return;
            int longestBuildListLen = BuildingManager.GetBuildingConfigMaxLevelFromTypeId(408);
            int _buildQueueMaxSize = 0;
            // Maps each queue count to the lowest level that first grants it, because later levels
            // with the same count are skipped by the ContainsKey check.
            Dictionary<int, int> LevelPosDictionary = new Dictionary<int, int>();
            //1.首先埃列出所有可建设的武器建筑队列数目
            for (int i = 0; i < longestBuildListLen; i++)
            {
                int needLevel = i + 1;
                int queueNum = BuildingManager.GetBuildingBasicEffectValue(PlayerModel.PlayerData, EffectType.EtWeaponbuildNum, 408, needLevel);
                // Example: if levels 1 to 5 grant 1, 1, 2, 2, 4 queues, the map becomes {1:1, 2:3,
                // 4:5} and _buildQueueMaxSize ends at 4.
                if (!LevelPosDictionary.ContainsKey(queueNum))  LevelPosDictionary.Add(queueNum, needLevel);
                //创建出最大的队列数目
                if (_buildQueueMaxSize < queueNum) _buildQueueMaxSize = queueNum;
            }
            //2.通过军械坊的等级 确定出的当前可建造的最大队列数
            int currLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(408);
            // Slots with DisplayId up to this count are usable; higher ones are shown locked.
            int currCanBuildQueueNum = BuildingManager.GetBuildingBasicEffectValue(PlayerModel.PlayerData, EffectType.EtWeaponbuildNum, 408, currLevel);
            // Carries over between locked slots, so a slot for which neither its count nor any
            // higher count is in the map reuses the previous locked slot's level, or 1.
            int needtempLevel = 1;
            //3.开始逐渐遍历最大队列数组排序
            for (int i = 1; i <= _buildQueueMaxSize; i++)
            {
                WeaponBuildDisplay build = new WeaponBuildDisplay();
                build.DisplayId = i;
                //超出可建造的队列范围部分
                if (i > currCanBuildQueueNum)
                {
                    if (LevelPosDictionary.ContainsKey(i))
                    {
                        needtempLevel = LevelPosDictionary[i];
                    }
                    else
                    {
                        // No level grants exactly i queues, so the level that first grants the
                        // next larger count is used. With the map above and current level 3 (2
                        // queues), slot 3 finds count 4 and needs level 5, and so does slot 4.
                        for (int n = i; n <= _buildQueueMaxSize; n++)
                        {
                            if (LevelPosDictionary.ContainsKey(n))
                            {
                                needtempLevel = LevelPosDictionary[n];
                                break;
                            }
                        }
                    }
                    build.NeedLevel = needtempLevel;
                    build.Status = WeaponBuildStatus.WeaponBuildLocked;
                }
                else
                {
                    // Records are matched to slots by position id; a slot without a record, or
                    // with a status other than Building or BuildComplete, shows as enabled.
                    WeaponBuildQueue queueItem = PlayerModel.PlayerData.GetWeaponBuildQueueByPositionId(build.DisplayId);
                    if (queueItem != null)
                    {
                        build.QueueId = queueItem.Id;
                        if (queueItem.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.Building)
                        {
                            build.Status = WeaponBuildStatus.WeaponBuildBuilding;
                        }
                        else if (queueItem.Status == WeaponBuildQueue.Types.WeaponBuildQueueStatus.BuildComplete)
                        {
                            build.Status = WeaponBuildStatus.WeaponBuildComplete;
                        }
                        else
                        {
                            build.Status = WeaponBuildStatus.WeaponBuildEnable;
                        }
                    }
                    else
                    {
                        build.Status = WeaponBuildStatus.WeaponBuildEnable;
                    }
                }
                _buildListDisplays.Add(build.DisplayId, build);
            }

        }

        void InitCollectList()
        {
            var weaponbasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetAllItem();
            foreach (var item in weaponbasic.Values)
            {             
                string key = "wps_";
                key = key + item.Id;
                if (PlayerPrefs.HasKey(key))
                {                  
                    _collectDictionary.Add(item.Id, item);
                }
            }
        }

        public void UpdateBuildListDisplay(WeaponBuildDisplay buildDisplay)
        {
            var arrBuildDisplay = GetWeaponBuildList();
            if (arrBuildDisplay.ContainsKey(buildDisplay.DisplayId))
            {
                // Only replaces slots that already exist; a DisplayId outside the built range is
                // ignored.
                arrBuildDisplay[buildDisplay.DisplayId] = buildDisplay;
            }
        }

        /// <summary>
        /// Writes PlayerPrefs first and then the in-memory set; repeating a call with the same flag
        /// leaves the set unchanged.
        /// </summary>
        public void CollectWeapon(int weaponConfigId, bool isFlag)
        {
            var key = "wps_" + weaponConfigId;    
            if (isFlag)
            {
               
                var weaponbasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(weaponConfigId);

                PlayerPrefs.SetInt(key, 1);

                if (_collectDictionary.ContainsKey(weaponConfigId))
                {
                    return;
                }
                _collectDictionary.Add(weaponConfigId, weaponbasic);
                return;
            }

            PlayerPrefs.DeleteKey(key);

            if (!_collectDictionary.ContainsKey(weaponConfigId))
            {             
                return;
            }
            _collectDictionary.Remove(weaponConfigId);
        }

        /// <summary>
        /// True only when, for each of the weapon's four part ids, GetFirstWeaponPartInfo finds a
        /// part under the quality limit taken from the upgrade config.
        /// </summary>
        public static bool IsWeaponPartEnough(PlayerData player, int weaponCfgId, int upgradeLevel, int weaponQuality)
        {
            int maxPartQuality = 1;
            var upgradeCfg = GdsManager.Instance.GetGds<GdsWeaponUpgrade>().GetItemById(upgradeLevel);
            if (upgradeCfg != null)
            {
                RepeatedField<int> rfPartQuality = upgradeCfg.PartsQuality;
                // PartsQuality is indexed by weapon quality starting at 1; a shorter list or a
                // missing upgrade config leaves the limit at 1. Example: [1, 2, 3] with
                // weaponQuality 2 gives 2.
                maxPartQuality = rfPartQuality.Count >= weaponQuality ? rfPartQuality[weaponQuality - 1] : 1;
            }
            var weaponBasics = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(weaponCfgId);

            if (player.GetFirstWeaponPartInfo(weaponBasics.PartsId1, maxPartQuality) == null) return false;
            if (player.GetFirstWeaponPartInfo(weaponBasics.PartsId2, maxPartQuality) == null) return false;
            if (player.GetFirstWeaponPartInfo(weaponBasics.PartsId3, maxPartQuality) == null) return false;
            if (player.GetFirstWeaponPartInfo(weaponBasics.PartsId4, maxPartQuality) == null) return false;
            return true;
        }

        public static List<WeaponInfo> getPowerSortWeaponInfo(PlayerData player)
        {
            List<WeaponInfo> result = new List<WeaponInfo>();
            foreach (WeaponInfo weaponInfo in player.WeaponInfos)
            {
                result.Add(weaponInfo);
            }

            result.Sort(CompareWeaponPower);

            return result;
        }

        private static int CompareWeaponPower(WeaponInfo w1, WeaponInfo w2)
        {
            var w1Power = w1.GetCurrentPower();
            var w2Power = w2.GetCurrentPower();
            if (w1Power == w2Power) return 0;
            // Reversed comparison, so stronger weapons sort first; equal powers have no guaranteed
            // order because List.Sort is unstable.
            return w1Power < w2Power ? 1 : -1;
        }

        public static int GetDismantlingCount(WeaponInfo wepon)
        {
            var basic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(wepon.WeaponConfigId);
            if (basic == null)
            {
                return 0;
            }
            // InitRare picks a 1-based DismantleValue entry, clamped into the list: above the
            // count uses the last entry, 0 or less uses the first.
            int rare = wepon.InitRare > basic.DismantleValue.Count ? basic.DismantleValue.Count - 1 : wepon.InitRare - 1;
            rare = (rare < 0) ? 0 : rare;

            // Example: DismantleValue [5, 10, 20], InitRare 2, WeaponLevel 3 gives index 1 and 10
            // + 10 * 3 = 40.
            int dismantlingCount = basic.DismantleValue[rare] + basic.DismantleValue[rare] * wepon.WeaponLevel;
            return dismantlingCount;
        }

     
        /// <summary>
        /// A weaponType of 0 or below returns every weapon config; a positive value keeps only
        /// configs with that WeaponTypeId.
        /// </summary>
        public List<WeaponBasic> GetCanBuildWeaponList(int weaponType)
        {
            List<WeaponBasic> canBuilds = new List<WeaponBasic>();
            var weaponbasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetAllItem();
            foreach (var item in weaponbasic.Values)
            {
                if (weaponType <= 0)
                {
                    canBuilds.Add(item);
                }
                else
                {
                    if (item.WeaponTypeId == weaponType)
                    {
                        canBuilds.Add(item);
                    }
                }
                
            }
            canBuilds.Sort(WeaponSort);

            return canBuilds;
        }

        /// <summary>
        /// Puts weapons outside the collected set before collected ones, ascending Id within each
        /// group, reading _collectDictionary as it is at sort time.
        /// </summary>
        int WeaponSort(WeaponBasic a, WeaponBasic b)
        {
            if (_collectDictionary.ContainsKey(a.Id) && !_collectDictionary.ContainsKey(b.Id))
            {
                return 1;
            }
            else if (!_collectDictionary.ContainsKey(a.Id) && _collectDictionary.ContainsKey(b.Id))
            {
                return -1;
            }
            else
            {
                if (a.Id > b.Id)
                {
                    return 1;
                }
                else if (a.Id < b.Id)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gathers part configs of the same Type at each rare from parts.Rare down to 1, highest
        /// first, skipping rares with no config. Example: Rare 3 looks up 3, 2, 1.
        /// </summary>
        public List<WeaponParts> GetAllLineList(WeaponParts parts)
        {
            List<WeaponParts> returnList = new List<WeaponParts>();
            for (int i= parts.Rare; i> 0; i--)
            {
                var _parts = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemByTypeAndRare(parts.Type, i);
                if (_parts != null)
                {
                    returnList.Add(_parts);
                }
            }

            return returnList;
        }
    }
}
