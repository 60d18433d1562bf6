/*
 * Shows the player's weekly activity points and the two reward boxes for rows 1 and 2 of the
 * weekly activity table, with the points each needs. FillData runs on enable and again on every
 * TaskActivityUpdate event while enabled. For each box it calls SetData before SetGetActivity,
 * because SetGetActivity reads the row that SetData stores; reversing the order would test against
 * the previous row, or a null one on first fill.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using WeeklyActivity = UFramework.WeeklyActivity;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class WeeklyActivityBar : MonoBehaviour
    {
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected WeeklyActivityItem BoxZero;
        [SerializeField] protected WeeklyActivityItem BoxOne;
        [SerializeField] protected Text BoxZeroTxt;
        [SerializeField] protected Text BoxOneTxt;

        private int _dailyCount;
        private int _currentTime;

        void OnEnable()
        {
            EventHelper.TaskActivityUpdate += FillData;
            FillData();
        }

        void OnDisable()
        {
            EventHelper.TaskActivityUpdate -= FillData;
        }

        void FillData()
        {
            // Both rows are fetched by fixed ids. A missing row would make the ActivityNeed reads
            // below throw.
            var zeroActive = GdsManager.Instance.GetGds<GdsWeeklyActivity>().GetItemById(1);
            var oneActive = GdsManager.Instance.GetGds<GdsWeeklyActivity>().GetItemById(2);
            int currentCount = PlayerModel.PlayerData.TaskActivityInfo.PlayerTaskActivityInfo.WeeklyActivity;
            CountTxt.text = currentCount.ToString();

            // Example: with 120 points and a box needing 100, the box turns claimable unless its
            // id is already in the received list.
            BoxZero.SetData(zeroActive, currentCount);
            BoxZero.SetGetActivity(currentCount);
            BoxZeroTxt.text = zeroActive.ActivityNeed.ToString();

            BoxOne.SetData(oneActive, currentCount);
            BoxOne.SetGetActivity(currentCount);
            BoxOneTxt.text = oneActive.ActivityNeed.ToString();
        }
    }
}
