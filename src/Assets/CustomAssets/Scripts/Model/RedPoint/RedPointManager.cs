/*
 * Computes badge counts and yes/no flags for UI features. Each method reads the current
 * PlayerModel.PlayerData, the server time or GdsManager config tables on every call, and the class
 * keeps no state. Several checks delegate elsewhere. The diamond-shop count is the month-card
 * count, IsCanBuild runs GetCanBuildNumByType once per region, and the satellite and machine
 * checks ask the SatelliteManager and MysteryTechnologyManager singletons. The alliance treasure
 * counts use the locally synced lists when they hold entries. When a list is empty they fall back
 * to the server's red-point notify number.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Satellite;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;

namespace Assets.CustomAssets.Scripts.Model.RedPoint
{
    public class RedPointManager : Assets.CustomAssets.Scripts.Foundation.Common.NoObjSingleton<RedPointManager>
    {
      
        /// <summary>
        /// The diamond shop badge is currently just the number of claimable month cards.
        /// </summary>
        public int GetDiamondShopCanGainNum()
        {
            return GetMonthCardCanGainNum();
        }
        /// <summary>
        /// Counts month cards that are still active and whose reward has not been taken today. A
        /// card is active when its ExpiredTime is after the server time, and CommonUtils.IsSameDay
        /// is checked on its LastRewardTime. An empty card dictionary gives 0.
        /// </summary>
        public int GetMonthCardCanGainNum()
        {
            int num = 0;
            Dictionary< int, MonthCardInfo> monthCardInfo = PlayerModel.PlayerData.MonthCardInfos;
            long timeNow = Utility.GetServerTime();
            foreach (MonthCardInfo info in monthCardInfo.Values)
            {
                if (info.ExpiredTime > timeNow)
                {
                    bool IsSameDay = Assets.CustomAssets.Scripts.Foundation.Utils.CommonUtils.IsSameDay( info.LastRewardTime );
                    if (!IsSameDay)
                    {
                        num++;
                    }
                }
            }

            return num;
        }
        /// <summary>
        /// Looks up the region row whose id is buildListType. It counts the building types in that
        /// row's BuildingID list that pass, in order, the prerequisite check for level 1,
        /// CheckBuildingMaxNum and CheckItemEnough for level 1. Each listed type adds at most one,
        /// so a duplicated id in the config would count twice.
        /// </summary>
        public int GetCanBuildNumByType( int buildListType )
        {
            int num = 0;
            UFramework.Region region = GdsManager.Instance.GetGds<GdsRegion>().GetItemById( buildListType );
            List<int> buildingIdList = new List<int>();
            foreach( var build in region.BuildingID )
            {
                buildingIdList.Add( build );
            }
            
            var playData = PlayerModel.PlayerData;

            foreach ( var buildingTypeId in buildingIdList )
            {
                // A type that fails the prerequisite check skips the other two checks and is never
                // counted.
                if (ClientSync.Manager.BuildingManager.CheckFrontBuilding( playData, buildingTypeId, 1 ))
                {
                    if (!ClientSync.Manager.BuildingManager.CheckBuildingMaxNum( PlayerModel.PlayerData, buildingTypeId ) )
                    {
                        continue;
                    }
                    if ( !ClientSync.Manager.BuildingManager.CheckItemEnough( PlayerModel.PlayerData, buildingTypeId , 1) )
                    {
                        continue;
                    }
                    num++;
                }
            }
            return num;
        }
        /// <summary>
        /// Returns true at the first region in the config table with a buildable type. In the worst
        /// case this runs one full GetCanBuildNumByType per region.
        /// </summary>
        public bool IsCanBuild()
        {
            Dictionary<int, UFramework.Region> regionList = GdsManager.Instance.GetGds<GdsRegion>().GetAllItem();
            foreach( var region  in regionList )
            {
                if (GetCanBuildNumByType(region.Value.Id) > 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stops at the first configured satellite that SatelliteManager.IsCanUpgrade accepts. That
        /// check also returns true for satellites that are not yet activated but can be unlocked.
        /// </summary>
        public bool IsSatelliteUpgrade()
        {
            bool ret = false;
            Dictionary<int, UFramework.SatelliteList> satelliteLists = GdsManager.Instance.GetGds<GdsSatelliteList>().GetAllItem();
            foreach( var item in satelliteLists.Values)
            {
                bool isCan = NoObjSingleton<Model.Satellite.SatelliteManager>.Instance.IsCanUpgrade( item.Id );
                if (isCan)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Walks every position-setting row and looks up the college entry for this building id and
        /// that row's key. It counts entries that exist and are Complete. A null building gives 0.
        /// </summary>
        public int GetHeroAcademyNum( BuildingInfo buildingInfo )
        {
            if( buildingInfo == null)
            {
                return 0;
            }
            int heroAcademyNum = 0;
            Dictionary<int, UFramework.PositionSetting> positionSettinigDict = GdsManager.Instance.GetGds<GdsPositionSetting>().GetAllItem();
            foreach (KeyValuePair<int, UFramework.PositionSetting> positionSettingItem in positionSettinigDict)
            {
                HeroCollegeInfo heroCollectInfo = PlayerModel.PlayerData.GetHeroCollegeInfo(buildingInfo.BuildingId, positionSettingItem.Key);
                if(heroCollectInfo != null && heroCollectInfo.HeroCollegeStatus == HeroCollegeStatus.Complete)
                {
                    heroAcademyNum++;
                }
            }
            return heroAcademyNum;
        }
        //科技:可研究科技
        public bool IsCanSearchScience()
        {
            // The inner break only leaves one tech type's list, so isSearch is checked again
            // afterward to leave the outer loop as well.
            bool isSearch = false;
            Dictionary<int, UFramework.TechType>.ValueCollection techTypeList = GdsManager.Instance.GetGds<GdsTechType>().GetAllItem().Values;
            foreach(var tech in techTypeList )
            {
                List<TechBasic> techBasic = PlayerModel.PlayerData.GetTechBasicListByType(tech.Id);
                foreach( var item in techBasic)
                {
                    var canResearch = PlayerModel.PlayerData.CheckCanSearchScience( item.Id);
                    if( canResearch )
                    {
                        isSearch = true;
                        break;
                    }
                }
                if (isSearch)
                {
                    break;
                }
            }
           return isSearch;
        }
        /// <summary>
        /// Adds up Count over the hospital soldier map and skips null entries. An empty map gives
        /// 0.
        /// </summary>
        public int GetHospitalTotalNum()
        {
            int num = 0;
            Dictionary<int, ArmyInfo> mapHospitalSoldier = PlayerModel.PlayerData.MapHospitalSoldier;
            foreach (ArmyInfo item in mapHospitalSoldier.Values )
            {
                if (item != null)
                {
                    num += item.Count;
                }
            }
            return num;
        }
        /// <summary>
        /// Counts appoint slots that are unlocked and still have no hero. A slot is unlocked when
        /// the highest level of its building type is at least Unlock. With isAllFlag set, a slot
        /// counts when its Attributes value is Tenacity or 0. Without it, a slot counts only when
        /// heroType is Tenacity or 0 and equals the slot's attribute, so any other heroType,
        /// including the default Strenth, yields 0.
        /// </summary>
        public int GetAppointHeroNum(HeroAttributeType heroType = HeroAttributeType.Strenth, bool isAllFlag = true)
        {
            int num = 0;
            Dictionary<int, UFramework.AppointBuilding> appointBuilding = GdsManager.Instance.GetGds<GdsAppointBuilding>().GetAllItem();
            foreach (UFramework.AppointBuilding item in appointBuilding.Values )
            {
                int level = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(item.Buliding);
                if (level < item.Unlock)
                    continue;
                ProtoHero protoHero = PlayerModel.PlayerData.GetAppointHeroByBuildingType((BuildingType)item.Buliding);
                if (protoHero!=null)
                {
                    continue;
                }
                HeroAttributeType buildingType = (HeroAttributeType)item.Attributes;
                if (isAllFlag)
                {
                    if (buildingType == HeroAttributeType.Tenacity || buildingType == 0)
                        num++;
                }else if (heroType == HeroAttributeType.Tenacity && buildingType == heroType)
                    num++;
                else if ( heroType == 0 && buildingType == heroType )
                    num++;
            }
            return num;
        }

        /// <summary>
        /// The market counts as open only when its info and item list exist and the list holds at
        /// least one entry.
        /// </summary>
        public bool IsBlackMarketOpen()
        {
            if( PlayerModel.PlayerData.BlackMarketInfo!= null && PlayerModel.PlayerData.BlackMarketInfo.ItemInfos!= null && PlayerModel.PlayerData.BlackMarketInfo.ItemInfos.Count>0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts commander tasks whose State equals 2.
        /// </summary>
        public int GetCommanderTaskCompleteNum()
        {
            int num = 0;
            List<CommissionTaskInfo> taskList = PlayerModel.PlayerData.GetCommanderTaskList();

            foreach (var item in taskList)
            {
                if (item.State == 2)
                {
                    num++;
                }
            }
            return num;
        }

        
        /// <summary>
        /// Runs an else-if chain in this order: not already upgrading, CheckMaxLevel on the current
        /// level, prerequisites for Level+1, and items for Level+1. The first failure skips the
        /// rest. The queue check runs on its own afterward, so a full queue makes the result false
        /// even when every other check passes.
        /// </summary>
        public bool IsBuildingCanUpgrade(BuildingInfo buildingInfo)
        {
            if( buildingInfo == null)
            {
                return false;
            }
            bool isVaild = true;
            if( buildingInfo.IsUpgrade)
            {
                isVaild = false;
            }else if( !ClientSync.Manager.BuildingManager.CheckMaxLevel( buildingInfo.TypeId, buildingInfo.Level ) )
            {
                isVaild = false;
            }else if( !ClientSync.Manager.BuildingManager.CheckFrontBuilding( PlayerModel.PlayerData  , buildingInfo.TypeId, buildingInfo.Level+1))
            {
                isVaild = false;
            }else if(! ClientSync.Manager.BuildingManager.CheckItemEnough( PlayerModel.PlayerData, buildingInfo.TypeId, buildingInfo.Level + 1  ) )
            {
                isVaild = false;
            }
            if(! ClientSync.Manager.BuildingManager.CheckBuildingQueueCountVaild( PlayerModel.PlayerData))
            {
                isVaild = false;
            }
            return isVaild;
        }
        /// <summary>
        /// Returns true at the first machine that is MachineUnused. For a machine in use, it
        /// returns true when any of its components passes IsCanUpgradeComponent. A null or empty
        /// machine list gives false.
        /// </summary>
        public bool IsMysteryTechnologyCanUpgrade()
        {
            bool isVaild = false;
            var machineInfos = PlayerModel.PlayerData.GetMachineInfos();
            if (machineInfos != null)
            {
                foreach (var item in machineInfos)
                {
                    isVaild = item.Status == MachineStatus.MachineUnused;
                    if (!isVaild)
                    {
                        bool canUpgrade = false;
                        foreach (var component in item.Components)
                        {
                            canUpgrade = NoObjSingleton<MysteryTechnologyManager>.Instance.IsCanUpgradeComponent(component);
                            if (canUpgrade)
                            {
                                break;
                            }
                        }
                        isVaild = canUpgrade;
                    }
                    
                    if (isVaild)
                    {
                        break;
                    }
                }
            }
            
            return isVaild;
        }
        /// <summary>
        /// 联盟宝箱个数
        /// </summary>
        /// <returns></returns>
        public int GetAllianceTreasureCanGainNum()
        {
            // Example: with treasures ending at 100, 200 and 300 and a server time of 250, the
            // count is 2. The notify number is used only when the local dictionary is empty.
            int num = 0;
            if (PlayerModel.PlayerData.AllianceTreasures.Count == 0)
            {
                num = PlayerModel.PlayerData.GetPlayerRedPointNotifyNum(RedPointType.AllianceBoxCanGainNumber);
            }
            else
            {
                long timeNow = Utility.GetServerTime();
                Dictionary<long, AllianceTreasureInfo> treasureInfo = PlayerModel.PlayerData.AllianceTreasures;
                foreach (AllianceTreasureInfo info in treasureInfo.Values)
                {
                    num += info.EndTime < timeNow ? 1 : 0;
                }
            }
            return num;
        }
        /// <summary>
        /// 联盟宝箱请求帮助
        /// </summary>
        /// <returns></returns>
        public int GetAllianceTreasureHelpCanGainNum()
        {
            // Same fallback as the treasure count. Among local entries, only those with
            // HelpPlayerId above 0 whose EndTime has passed are counted.
            int num = 0;
            if (PlayerModel.PlayerData.AllianceTreasureHelps.Count == 0)
            {
                num = PlayerModel.PlayerData.GetPlayerRedPointNotifyNum(RedPointType.AllianceHelpBoxCanGainNumber);
            }
            else
            {
                long timeNow = Utility.GetServerTime();
                Dictionary<long, AllianceTreasureHelpInfo> treasureHelpInfo = PlayerModel.PlayerData.AllianceTreasureHelps;
                foreach (AllianceTreasureHelpInfo info in treasureHelpInfo.Values)
                {
                    if (info.HelpPlayerId > 0)
                    {
                        num += info.EndTime < timeNow ? 1 : 0;
                    }
                }
            }
            return num;
        }
        ///联盟礼包
        public int GetAllianceGiftCanGainNum()
        {
            // Nothing is computed locally; the value is the server-pushed notify count.
            int num = 0;
            num = PlayerModel.PlayerData.GetPlayerRedPointNotifyNum(RedPointType.AllianceGiftCanGetNumber);
            return num;
        }
    }
}
