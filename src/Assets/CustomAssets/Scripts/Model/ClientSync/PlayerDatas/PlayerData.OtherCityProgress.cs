/*
 * Recomputes the start and end times of another city's building upgrades and its army,
 * hospital-treatment and trap queues against one update time, keeping each timer's total and
 * elapsed durations. The partial class also holds static shared state: an announcement flag, an
 * int-to-int effect-id table and a viewport tile coordinate.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
		public static bool GetAnnouncementPush = false;

		private static Dictionary<int, int> _matchEffectIds = new Dictionary<int, int>()
		{
			{ 213, 212 },
			{ 223, 222 },
			{ 233, 232 },
			{ 243, 242 },
		};

		public static TileCoordinate ViewportPoint = new TileCoordinate();

        /// <summary>
        /// Each timer has TotalTime - PassTime left to run, so EndTime = updateTime + remaining and
        /// StartTime = EndTime - TotalTime. For example, updateTime 1000, TotalTime 60 and PassTime
        /// 20 give EndTime 1040 and StartTime 980.
        /// </summary>
        private void SetBuildingUpgradePrgress(long updateTime)
        {
            foreach (var buildingInfo in _otherBuildingInfo.Values)
            {
                buildingInfo.EndTime = updateTime + buildingInfo.TotalTime - buildingInfo.PassTime;
                buildingInfo.StartTime = buildingInfo.EndTime - buildingInfo.TotalTime;
            }
            foreach (var buildingInfo in _otherCityPlayerData.BuildingDic.Values)
            {
                buildingInfo.EndTime = updateTime + buildingInfo.TotalTime - buildingInfo.PassTime;
                buildingInfo.StartTime = buildingInfo.EndTime - buildingInfo.TotalTime;
            }
            foreach (var queInfo in _otherCityPlayerData.ArmyQueueDic.Values)
            {
                queInfo.EndTime = updateTime + queInfo.TotalTime - queInfo.PassTime;
                queInfo.StartTime = queInfo.EndTime - queInfo.TotalTime;
                // Queue entries also record the time they were rebased against, which the two
                // building loops do not set.
                queInfo.UpdateTime = updateTime;
            }
            foreach (var queInfo in _otherCityPlayerData.MapHospitalTreatQue.Values)
            {
                queInfo.EndTime = updateTime + queInfo.TotalTime - queInfo.PassTime;
                queInfo.StartTime = queInfo.EndTime - queInfo.TotalTime;
                queInfo.UpdateTime = updateTime;
            }
            foreach (var queInfo in _otherCityPlayerData.TrapQueueDic.Values)
            {
                queInfo.EndTime = updateTime + queInfo.TotalTime - queInfo.PassTime;
                queInfo.StartTime = queInfo.EndTime - queInfo.TotalTime;
                queInfo.UpdateTime = updateTime;
            }
        }
    }
}
