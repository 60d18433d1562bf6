/*
 * Keeps the incoming-march warnings shown by the radar, keyed by march id, and posts the visible
 * list through UpdateRadarInfoAction after changes. SetRadarData merges a server push: it works
 * out each march's start and end times from the player's UpdateTime, marks marches the player
 * ignored earlier, and adds, replaces or removes entries. An ignore choice is kept in PlayerPrefs
 * under "radar_" plus the march id, so it lasts across sessions and is applied again when that
 * march is pushed; deleting an entry clears that key. The radar building's level decides, through
 * GdsRadar, which details may be shown, and it is stamped on each stored entry.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.RadarCls
{
    public class RadarManager : NoObjSingleton< RadarManager>
    {
        /// <summary>
        /// Holds every known march by MarchId, ignored ones included. Only Default-state entries go
        /// into the lists built for display.
        /// </summary>
        private readonly Dictionary<long, RadarMarchInfo> _radarMarchList = new Dictionary<long, RadarMarchInfo>();

        public int GetRadarCurrentLevel()
        {
            // This reads player data, so it throws while PlayerModel reports the data as not
            // ready.
            return PlayerModel.PlayerData.GetBuildingLevelByTypeId(213);
        }

        /// <summary>
        /// Builds a new list of Default-state entries sorted newest UpdateTime first; Ignore and
        /// Cancle entries are left out.
        /// </summary>
        public List<RadarMarchInfo> GetRadarMarchListCanShow()
        {
            List<RadarMarchInfo> returnlist = new List<RadarMarchInfo>();
            foreach (var item in _radarMarchList.Values)
            {
                if(item.RadarState == RadarMarchInfo.Types.RadarState.Default)
                returnlist.Add(item);
            }

            returnlist.Sort(Comparison);
            return returnlist;
        }

        /// <summary>
        /// Sorts in descending order: an entry with UpdateTime 200 comes before one with 100, and
        /// equal times compare as 0.
        /// </summary>
        private int Comparison(RadarMarchInfo march1, RadarMarchInfo march2)
        {
            if (march1.UpdateTime > march2.UpdateTime)
            {
                return -1;
            }
            else if (march1.UpdateTime == march2.UpdateTime)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Changes only marches that are already stored; an unknown MarchId is dropped without
        /// posting an event.
        /// </summary>
        public void UpdateRadarData(RadarMarchInfo marchInfo)
        {
            var key = marchInfo.MarchInfo.MarchId;
            if (_radarMarchList.ContainsKey(key))
            {
                // A cancel removes the entry and its PlayerPrefs ignore key. Otherwise the new
                // data replaces the old as given, without the time and level stamping that
                // SetRadarData does.
                if (marchInfo.RadarState == RadarMarchInfo.Types.RadarState.Cancle)
                {
                    DeleteRadarInfo(key);
                }
                else
                {
                    _radarMarchList[key] = marchInfo;
                }
                var listCanShow = GetRadarMarchListCanShow();
                FunUtil.SafePostEvent(EventHelper.UpdateRadarInfoAction, listCanShow);
            }
        }
       /// <summary>
       /// 设置雷达行军数据 或者取消
       /// </summary>
       /// <param name="pushInfo"></param>
        public void SetRadarData(PushRadarInfo pushInfo)
        {
            // An empty push changes nothing and posts no event.
            if (pushInfo.RadarInfos.Count > 0)
            {
                EDebug.Log("PushRadarInfo -----------");
                var curRadarLevel = GetRadarCurrentLevel();
                var currentRadarList = _radarMarchList;
                // Walks the push from last to first. If one push holds the same MarchId twice, the
                // entry nearer the start is applied last and is the one kept.
                for (int i = pushInfo.RadarInfos.Count - 1; i >= 0; i--)
                {
                    var data = pushInfo.RadarInfos[i];
                    var key = data.MarchInfo.MarchId;
                    long time=0L;
                    // Cancelled marches skip the travel-time calculation, which leaves time at 0.
                    if (data.RadarState!= RadarMarchInfo.Types.RadarState.Cancle)
                    {
                        time = CODUtil.GetMarchTime(new Vector2(data.MarchInfo.CurrentPointX, data.MarchInfo.CurrentPointY), data.MarchInfo.ToTile(), data.MarchInfo.Speed, data.MarchInfo.BlackLandSpeed);
                    }
                    
                    // For a waiting mass march, the remaining time is TotalTime minus PassTime.
                    // With UpdateTime 1000, TotalTime 300 and PassTime 100, EndTime is 1200 and
                    // StartTime is 900. Other marches start at UpdateTime and end after the
                    // computed travel time.
                    if (data.MarchInfo.MarchState == MarchState.MassWait)
                    {
                        data.MarchInfo.EndTime = PlayerModel.PlayerData.UpdateTime + data.MarchInfo.TotalTime - data.MarchInfo.PassTime;
                        data.MarchInfo.StartTime = data.MarchInfo.EndTime - data.MarchInfo.TotalTime;
                    }
                    else
                    {
                        data.MarchInfo.EndTime = PlayerModel.PlayerData.UpdateTime + time;
                        data.MarchInfo.StartTime = PlayerModel.PlayerData.UpdateTime;
                    }

                    // A march the player ignored before is kept but marked Ignore, so it stays off
                    // the visible list.
                    if (data.RadarState == RadarMarchInfo.Types.RadarState.Default && IsIgnore(key))
                    {
                        data.RadarState = RadarMarchInfo.Types.RadarState.Ignore;
                    }

                    if (currentRadarList.ContainsKey(key))
                    {
                        if (data.RadarState == RadarMarchInfo.Types.RadarState.Cancle)
                        {
                            EDebug.Log("PushRadarInfo ------RadarMarchInfo.Types.RadarState.Cancle----- id=" + data.MarchInfo.MarchId);
                            DeleteRadarInfo(key);
                        }
                        else
                        {
                            data.UpdateTime = Utility.GetServerTime();
                            data.RadarLevel = curRadarLevel;
                            currentRadarList[key] = data;
                        }
                    }
                    else
                    {
                        // A march not yet stored is added whatever its state, so a Cancle for an
                        // unknown id is stored too and is not shown while it keeps that state.
                        data.UpdateTime = Utility.GetServerTime();
                        data.RadarLevel = curRadarLevel;
                        currentRadarList.Add(key, data);
                    }
                }

                var listCanShow = GetRadarMarchListCanShow();
                FunUtil.SafePostEvent(EventHelper.UpdateRadarInfoAction, listCanShow);
            }
        }

        public bool IsIgnore(long infoId)
        {
            // Persistent per-march flag; only whether the key exists matters, not its value.
            var key = "radar_" + infoId.ToString();
            return PlayerPrefs.HasKey(key);
        }

        private void DeleteRadarInfo(long infoId)
        {
            _radarMarchList.Remove(infoId);
            var key = "radar_" + infoId.ToString();
            PlayerPrefs.DeleteKey(key);           
        }

        public void IgnoreMarchInfoById(long infoId)
        {
            var key = "radar_" + infoId.ToString();
            // The indexer needs the id to be stored; an unknown id throws KeyNotFoundException
            // before anything is saved.
            _radarMarchList[infoId].RadarState = RadarMarchInfo.Types.RadarState.Ignore;
            PlayerPrefs.SetInt(key, 1);
            var listcanshow = GetRadarMarchListCanShow();
            // Posts only when no visible march remains, and then sends an empty list; otherwise
            // this method posts no event.
            if (listcanshow.Count == 0)
            {
                FunUtil.SafePostEvent(EventHelper.UpdateRadarInfoAction, new List<RadarMarchInfo>());
            }
        }

        public void IgnoreAllMarchInfo()
        {
          
            // Each call changes only the stored entry's state, not the dictionary's keys. One
            // empty list is posted after the loop.
            foreach (var item in _radarMarchList.Values)
            {
                IgnoreMarchInfoById(item.MarchInfo.MarchId);
            }
               
            FunUtil.SafePostEvent(EventHelper.UpdateRadarInfoAction, new List<RadarMarchInfo>());
        }

        public void AskHelp()
        {
            
            // Only shows a float tip with the localized IDS_Error_Unavailable text.
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
        }

        public void Formation()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));

        }


        /// <summary>
        /// A radarLevel of 0 or less, including the default -1, means the current radar building
        /// level is used.
        /// </summary>
        public bool IsCanShowByType(RadarShowContentType showType,int radarLevel= -1)
        {
            if (radarLevel <= 0)
            {
                radarLevel = GetRadarCurrentLevel();
            }
            var radarData = GdsManager.Instance.GetGds<GdsRadar>().GetItemByLevel(radarLevel);
            int showTypeId = (int) showType;
            // Returns true only when the level's GdsRadar row exists and its AllowOpen holds the
            // enum value; for example, RadarMarchTime needs 5 in AllowOpen. A missing row gives
            // false.
            if (radarData != null)
            {
                foreach (int id in radarData.AllowOpen)
                {
                    if (id == showTypeId)
                    {
                        return true;
                    }                
                }
            }
            return false;

        }

        public string GetMarchTipsKey(RadarMarchInfo marchInfo)
        {
            // Default key. It is kept for any action or point type not handled below, such as a
            // Scout march to a point type not listed.
            string retstring = "UI_Radar_Name_Radar_Combat_City_Time";
            switch (marchInfo.MarchInfo.MarchAction)
            {
                case MarchAction.Player:
                    switch (marchInfo.MarchInfo.WorldPointType)
                    {
                        case WorldPointType.PointtypeUser:
                            retstring = "UI_Radar_Name_Radar_Combat_City_Time";
                            break;
                        case WorldPointType.PointtypeResourceOil:
                        case WorldPointType.PointtypeResourceSteel:
                        case WorldPointType.PointtypeResourceCan:
                        case WorldPointType.PointtypeResourceTombarthite:
                            retstring = "UI_Radar_Name_Radar_Combat_Resource_Time";
                            break;
                    }
                    break;
                case MarchAction.Scout:
                    switch (marchInfo.MarchInfo.WorldPointType)
                    {
                        case WorldPointType.PointtypeUser:
                            retstring = "UI_Radar_Name_Radar_Scout_City_Time";
                            break;
                        case WorldPointType.PointtypeResourceOil:
                        case WorldPointType.PointtypeResourceSteel:
                        case WorldPointType.PointtypeResourceCan:
                        case WorldPointType.PointtypeResourceTombarthite:
                            retstring = "UI_Radar_Name_Radar_Scout_Resource_Time";
                            break;
                    }
                    break;
                case MarchAction.MassAttackPlayer:
                case MarchAction.MassAttackAllianceBuilding:
                case MarchAction.AttackAlliance:
                    // The three group attack actions ignore the point type and choose by state:
                    // MassWait gives the assemble key, and any other state gives the combat city
                    // key.
                    retstring = marchInfo.MarchInfo.MarchState == MarchState.MassWait
                        ? "UI_Radar_Name_Radar_Combat_Assemble_Time"
                        : "UI_Radar_Name_Radar_Combat_City_Time";
                    break;
            }

            return retstring;
        }
        /// <summary>
        /// IsCanShowByType matches these numbers against the ids in a GdsRadar row's AllowOpen
        /// list.
        /// </summary>
        public  enum RadarShowContentType
        {
            MarchPushTips = 1,
            RadarResoureNum = 2,
            RadarPlayerPos = 3,
            RadarDefenceSoldierNum = 4,
            RadarMarchTime = 5,
            RadarDefenceBuildingNum = 6,
            RadarPlayerLevel = 7,
            RadarReinforcementsNum = 8,
            RadarPlayerArmyStrength = 9,
            RadarDefenceSoldierInfo = 10,
            RadarPlayerSoldierNum = 11,
            RadarDefenceBuildingLevel = 12,
            RadarPlayerHeroSoldierInfo = 13,
            RadarReinforcementsPlayer = 14,
            RadarPlayerRectInfo = 15,
            RadarReinforcementsLevel = 16,
            RadarPlayerBuff = 17,
            RadarDefenceRectInfoAndNum = 18,
            RadarPlayerHeroWeapon = 19,
            RadarReinforcementsRectInfoAndNum = 20,
            RadarPlayerTechnology = 21,
            RadarPlayerTechnologyNum = 22,
            RadarPlayerHeroInfo = 23,
            RadarPlayerHeroWeaponLevel = 24,
            RadarDefenceSoldierLevel = 25
        }
    }
}
