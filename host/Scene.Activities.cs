// The host example: the activity centre's cell and the activity windows' contents as their prefab files would hold them (list row templates, the tabs of a window), for job 14.
using Assets.CustomAssets.Scripts.View.Ui.ActivityView;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The activity centre's cell: its "Best ranks" button (its label in it) hidden, as the cell
        /// shows it for strongest-lord events only, and its reward item template. The activity
        /// windows' row templates (inactive, as the views copy and activate them).
        /// </summary>
        public static void PrepareActivities()
        {
            var cell = Resources.Load<GameObject>("activitycenterview").transform.Find("ActivityCellPrefab1Group/ActivityCellPrefab1").gameObject;
            Nest(cell, "ActivityRankButton", "ActivityRankButtonText");
            cell.transform.Find("ActivityRankButton").gameObject.SetActive(false);
            cell.transform.Find("ActivityRewardItemsRect").gameObject.SetActive(false);

            // The login calendar: its day row is a prefab of its own (the view copies it as it is), whose reward item template is inactive.
            var day = (LoginCalendarRect)Resources.Load("LoginCalendarRect", typeof(LoginCalendarRect));
            ((Component)Field(day, "Rect")).gameObject.SetActive(false);
            Cells(day.gameObject);
            var calendar = Resources.Load<GameObject>("logincalendarview").transform;
            Object.DestroyImmediate(calendar.Find("RectGroup").gameObject);
            Serialize(calendar.GetComponent<LoginCalendarView>(), "Rect", day);
        }
    }
}
