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

            // The exchange reward's task row (each button's label in it); its puzzle image's material (the view sets the pieces' shader values on it).
            var exchange = Resources.Load<GameObject>("exchangerewardactivityview").transform;
            var task = exchange.Find("CellPrefabGroup/CellPrefab").gameObject;
            Nest(task, "AwardButton", "AwardButtonText");
            Nest(task, "RefreshButton", "RefreshButtonText");
            task.SetActive(false);
            exchange.Find("PieceBigImageGroup/PieceBigImage").GetComponent<UnityEngine.UI.Image>().material = new Material(Shader.Find("UI/Default"));

            // The boot camp: its day tabs and its sub-tabs each one group; its task row (each button's label in it) and the row's reward item template;
            // the reward's effect (its animation) shown only while the camp's reward is ready.
            var camp = Resources.Load<GameObject>("bootcampactivityview").transform;
            Group(camp, "Toggle1Group/Toggle1", "Toggle2Group/Toggle2", "Toggle3Group/Toggle3", "Toggle4Group/Toggle4", "Toggle5Group/Toggle5");
            Group(camp, "SubToggle1Group/SubToggle1", "SubToggle2Group/SubToggle2", "SubToggle3Group/SubToggle3");
            var campTask = camp.Find("CellPrefabGroup/CellPrefab").gameObject;
            Nest(campTask, "AwardButton", "AwardButtonText");
            Nest(campTask, "GotoButton", "GotoButtonText");
            campTask.transform.Find("ItemRectPrefab").gameObject.SetActive(false);
            campTask.SetActive(false);
            var effect = camp.Find("RewardEffectGroup/RewardEffect").gameObject;
            effect.AddComponent<Animator>();
            effect.SetActive(false);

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
