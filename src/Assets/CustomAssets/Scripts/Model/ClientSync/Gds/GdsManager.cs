/*
 * Keeps one static registry of config-table objects, each a BaseGds subclass stored under its full
 * type name. InitGds runs the whole sequence: it makes a fresh registry, RegistAllGds adds one
 * instance of every table, LoadAllGds calls LoadData on each, then LoadGdsFinish is set and
 * GdsInitFinish is passed to FunUtil.SafePostEvent. After that, GetGds<T> hands out a loaded table
 * by its type and GetValueFunc resolves text through the language table. ReadDataConfig turns a
 * file name into bytes through a delegate that the caller must set first.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Gds
{
    public class GdsManager : IDataSource
    {    
        /// <summary>
        /// Static, so handlers stay attached across OnRestartGame and repeated InitGds calls; it is
        /// posted at the end of every InitGds.
        /// </summary>
        public static Action GdsInitFinish;
        /// <summary>
        /// Shared by every GdsManager instance because it is static; it is null until the first
        /// InitGds, so GetGds, Register and OnRestartGame throw NullReferenceException if they run
        /// before it.
        /// </summary>
        private static Dictionary<string, BaseGds> _gdsCollection;
        public string CurrentLang = string.Empty;
        /// <summary>
        /// Must be assigned before ReadDataConfig is called; it maps a file name to that file's
        /// bytes.
        /// </summary>
        public Func<string, byte[]> ReadFileDataFunc;
        private static GdsManager _instance;
        public GdsManager()
        {
        }

        /// <summary>
        /// Created on first access and reused afterwards; the public constructor still allows other
        /// instances, but they all see the same static table registry.
        /// </summary>
        public static GdsManager Instance
        {
            get
            {
                if (_instance != null) return _instance;
                _instance = new GdsManager();
                return _instance;
            }
        }

        /// <summary>
        /// Set to true by InitGds only after every table's LoadData has returned; if a load throws,
        /// the value is left as it was.
        /// </summary>
        public bool LoadGdsFinish = false;
        /// <summary>
        /// Every class here must be distinct, because Register uses Dictionary.Add keyed by full
        /// type name, and a second instance of the same class would throw ArgumentException. Adding
        /// a new table means adding one new instance to this call.
        /// </summary>
        public void RegistAllGds()
        {
            Register(
                new GdsFlag(),
                new GdsIap(),
                new GdsRewardShowType(),
                new GdsSetting(),
                new GdsTaskList(),
                new GdsWeeklyActivity(),
                new GdsDailyActivity(),
                new GdsBuildingLevel(), 
                new GdsBuildingBasic(), 
                new GdsConditionType(), 
                new GdsCommission(), 
                new GdsCommissionHero(), 
                new GdsCommissionReward(), 
                new GdsCommissionTime(), 
                new GdsCommissionExtraReward(),
                new GdsDropShow(), 
                new GdsEventData(), 
                new GdsFirstRecharge(), 
                new GdsHeroLevelData(), 
                new GdsHeroList(), 
                new GdsHeroTalent(), 
                new GdsHeroAI(), 
                new GdsAItype(), 
                new GdsItem(),
                new GdsPlayerLevelData(), 
                new GdsRegion(), 
                new GdsStory(), 
                new GdsArmsData(), 
                new GdsRank(),
                new GdsWeaponBasic(), 
                new GdsWeaponUpgrade(), 
                new GdsWeaponAdditiveAtbList(), 
                new GdsWeaponRareList(), 
                new GdsWeaponParts(), 
                new GdsWeaponDrop(), 
                new GdsGeneralEquipment(), 
                new GdsEquipmentGrid(), 
                new GdsSuitSet(), 
                new GdsItemExchange(), 
                new GdsQueueConfig(),
                new GdsFormation(), 
                new GdsLanguage(), 
                new GdsIsoCodeControl(), 
                new GdsLogin7(), 
                new GdsEnemySet(),
                new GdsFormationList(), 
                new GdsBuildingLimit(), 
                new GdsExchange(), 
                new GdsRestraint(), 
                new GdsLuckyCost(), 
                new GdsMonster(), 
                new GdsResourceField(), 
                new GdsResourceSpread(), 
                new GdsCity(), 
                new GdsTerrain(), 
                new GdsGuide(), 
                new GdsStarAttribute(), 
                new GdsConversion(), 
                new GdsShop(), 
                new GdsShopItem(),
                new GdsOutbuildings(), 
                new GdsOutbuildingsFunction(), 
                new GdsEnemyField(), 
                new GdsAreaCount(), 
                new GdsAreaUnlcok(), 
                new GdsBuildingEffect(), 
                new GdsAttackType(), 
                new GdsSmartTips(), 
                new GdsRadar(),
                new GdsBuff(),
                new GdsCityBuff(), 
                new GdsWorkerEffect(), 
                new GdsLordAvatar(), 
                new GdsUnlockTypeDesc(), 
                new GdsLordIcon(), 
                new GdsAllianceFlag(), 
                new GdsSatelliteList(), 
                new GdsSatelliteData(), 
                new GdsCultureValue(), 
                new GdsBreachRate(), 
                new GdsEffectFunction(), 
                new GdsEffectCalculattion(), 
                new  GdsEffectClass(), 
                new GdsAlliancePerssion(), 
                new GdsAllianceTech(), 
                new GdsAllianceTechDetail(), 
                new GdsAllianceTechType(), 
                new GdsAllianceBuilding(), 
                new GdsTreasure(),
                new GdsActivitySetting(), 
                new GdsNotificationCategory(), 
                new GdsNotificaitonInfo(), 
                new GdsGeneralTalentType(), 
                new GdsTalentBasic(), 
                new GdsTalentLevel(), 
                new GdsTalentSheet(),
                new GdsObtain(), 
                new GdsObtainClass(), 
                new GdsChapter(), 
                new GdsCheckpoint(), 
                new GdsStarReward(), 
                new GdsStarCondition(),
                new  GdsPvpNewSkill(), 
                new GdsPvpNewTrigger(), 
                new GdsPvpNewTarget(), 
                new GdsPvpNewEffect(), 
                new GdsPvpNewBuff(), 
                new GdsProsperity(), 
                new GdsCampaignPoint(),
                new GdsTechBasic(), 
                new GdsTechType(), 
                new GdsTechLevel(), 
                new GdsAttributesType(), 
                new GdsAppointBuilding(), 
                new GdsBlackMarketType(), 
                new GdsChest(), 
                new GdsBanner(),
                new GdsVipPrimary(), 
                new GdsVipEffect(), 
                new GdsAchievementDetail(), 
                new GdsAchievementClass1st(), 
                new GdsAchievementClass2nd(), 
                new GdsAchivementLevel(), 
                new GdsAchivementOrder(), 
                 new GdsExchangeResource(), 
                new GdsArraySetting(), 
                new GdsPositionSetting(), 
                new GdsPositionEffect(),
                new GdsSpeedUpCost(), 
                new GdsChapterQuest(), 
                new GdsHelp(), 
                new GdsMachineBasic(), 
                new GdsMachineLevel(), 
                new GdsComponentBasic(), 
                new GdsComponentLevel(), 
                new GdsTask(), 
                new GdsFinalReward(), 
                new GdsPieceId(), 
                new GdsBootCamp(), 
                new GdsBootCampTab(), 
                new GdsThanksGiving(), 
                new GdsCumulativeLoginActivity(), 
                new GdsActivityItem(), 
                new GdsTrap(), 
                new GdsPerformanceLevel(), 
                new GdsAndroidGpuScore(), 
                new GdsAndroidDeviceScore(), 
                new GdsPerformanceViewList(), 
                new GdsPerformanceSwitch(), 
                new GdsCirculationActivityEvent(), 
                new GdsPersonalActivity(), 
                new GdsExchangeGroups(),
                new GdsCommissionType(), 
                new GdsCommissionCondition(), 
                new GdsCommissionTimes(), 
                new GdsCommissionRewards(), 
                new GdsCommissionHeroQuality(), 
                new GdsCommissionHeroStar(), 
                new GdsCommissionRate(), 
                new GdsObtainConfig(), 
                new GdsCityDefence(), 
                new GdsResourceUnlock(), 
                new GdsShareInfo(), 
                new GdsLoginDaysExp(),
                new GdsPvESkill(), 
                new GdsPVPSkill(), 
                new GdsLoginRewardDescription(), 
                new GdsPopUp(), 
                new GdsCountry(), 
                new GdsWorldBoss(), 
                new GdsWorldAddition(),
                new GdsRefresh(), 
                new GdsAllianceGiftsCommon(), 
                new GdsAllianceGiftsGiant(), 
                new GdsMightiestGeneralList(), 
                new GdsMightiestGeneralReward(), 
                new GdsMightiestGeneralEvent(), 
                new GdsMiniResource(), 
                new GdsClientShowConfig(),
                new GdsBattleFormation(), 
                new GdsInitDefaultBattleInfo(), 
                new GdsInitDefaultBattleEnemy()
            );
        }
        
        /// <summary>
        /// 加载所有的Gds文件
        /// </summary>
        void LoadAllGds()
        {
            // .NET does not promise an enumeration order for Dictionary, so this loop gives no
            // guaranteed order between tables.
            foreach (var gds in _gdsCollection)
            {
                // An exception here propagates out through InitGds, so the remaining tables stay
                // unloaded and GdsInitFinish is not posted.
                gds.Value.LoadData(); //Load TO Member
            }
            // Forces a full garbage collection right after parsing, before InitGds marks loading
            // finished.
            System.GC.Collect();
        }

        public T GetGds<T>() where T : BaseGds
        {
            // The key is the concrete class's full name, which matches what Register stores. For
            // example, GetGds<GdsMonster>() looks up
            // "Assets.CustomAssets.Scripts.Model.Gds.GdsMonster". Asking for a base type finds
            // nothing.
            string clsName = typeof(T).FullName;

            BaseGds gds;
            // A missing key leaves gds null, so an unregistered type yields null rather than an
            // exception.
            _gdsCollection.TryGetValue(clsName, out gds);
            return gds as T;
        }
        
        /// <summary>
        /// 游戏重启时调用，对Gds数据进行必要的清理
        /// </summary>
        public void OnRestartGame()
        {
            // Drops every table object; from here GetGds returns null until InitGds builds and
            // loads a new registry.
            _gdsCollection.Clear();
        }
        
        public byte[] ReadDataConfig(string fileName)
        {
            // Throws NullReferenceException if ReadFileDataFunc was never set; otherwise the
            // delegate's bytes are returned unchanged.
            byte[] data = ReadFileDataFunc.Invoke(fileName);
            return data;
        }

        public void InitGds()
        {
            // A new dictionary each time means a repeated InitGds, for example after
            // OnRestartGame, registers fresh instances without hitting duplicate keys.
            _gdsCollection = new Dictionary<string, BaseGds>();
            
            RegistAllGds();

            LoadAllGds();
            LoadGdsFinish = true;
            
            // Posted last, so handlers see every table loaded and LoadGdsFinish already true.
            FunUtil.SafePostEvent(GdsInitFinish);
            
        }

        private void Register(params BaseGds[] gdsInstances)
        {
            foreach (var gds in gdsInstances)
            {
                // Null entries are skipped rather than stored.
                if (gds != null)
                {
                    Register(gds);
                }
            }
        }

        private void Register(BaseGds gds)
        {
            // The full type name is the key that GetGds<T> rebuilds from typeof(T).
            _gdsCollection.Add(gds.GetType().FullName, gds);
        }
        
        public string GetValueFunc(string id)
        {
            string value;
            // Requires the GdsLanguage table to be registered; otherwise GetGds returns null and
            // this line throws.
            Language originalItem = GetGds<GdsLanguage>().GetItemById(id);
            if (originalItem != null)
            {
                value = originalItem.Value;
            }
            else
            {
                // With no entry, the id itself is returned; for example, a lookup of "key_1" with
                // no matching row yields "key_1".
                value = id;
            }
            return  value;
        }
    }
}
