// The host example: the activity centre's cell and the activity windows' contents as their prefab files would hold them (list row templates, the tabs of a window).
using System.Linq;
using Assets.CustomAssets.Scripts.View.Ui.ActivityView;
using UnityEngine;
using UnityEngine.UI;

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
            exchange.Find("PieceBigImageGroup/PieceBigImage").GetComponent<Image>().material = new Material(Shader.Find("UI/Default"));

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

            // The circulation: its three tabs one group; each part that the view shows and hides holds its own: the tabs their labels, each tab's
            // list, the rank and star panels and the top panel their labels, the buttons theirs; its row templates (a points target, a rank,
            // an exchange group: each button's label in it) and their reward item templates.
            var circle = Resources.Load<GameObject>("circulationactivityview").transform;
            var c = circle.gameObject;
            Group(circle, "TogPointGroup/TogPoint", "TogRankGroup/TogRank", "TogExchangeGroup/TogExchange");
            Nest(c, "TogPointGroup/TogPoint", "Tog1TextGroup");
            Nest(c, "TogRankGroup/TogRank", "Tog2TextGroup");
            Nest(c, "TogExchangeGroup/TogExchange", "Tog3TextGroup");
            Nest(c, "PointViewObjGroup/PointViewObj", "PointViewContentGroup");
            Nest(c, "RankViewObjGroup/RankViewObj", "RankViewContentGroup");
            Nest(c, "ExchangeViewObjGroup/ExchangeViewObj", "ExchangeViewContentGroup");
            Nest(c, "GetPointBtnGroup/GetPointBtn", "GetPointBtnTextGroup");
            Nest(c, "RankRewradBtnGroup/RankRewradBtn", "RankRewradBtnTextGroup");
            Nest(c, "RankGameObjectGroup/RankGameObject", "PlayerRankTextGroup", "PlayerRankValueTextGroup", "PlayerIconGroup", "PlayerNameTextGroup", "PointsTextGroup", "PointsValueTextGroup", "RankRewradBtnGroup");
            Nest(c, "ExhchangeGameObjectGroup/ExhchangeGameObject", "StarTextGroup", "StarValueTextGroup");
            Nest(c, "TopGameObjectGroup/TopGameObject", "ContentTitleTextGroup", "ContentTextGroup");
            Nest(circle.Find("PointCellPrefabGroup/PointCellPrefab").gameObject, "GotoButton", "GotoText");
            Nest(circle.Find("ExchangeCellPrefabGroup/ExchangeCellPrefab").gameObject, "RewardButton", "RewardButtonText");
            foreach (var row in new[] { "PointCellPrefab", "RankCellPrefab", "ExchangeCellPrefab" })
            {
                var template = circle.Find(row + "Group/" + row);
                template.Find("ItemRectPrefab")?.gameObject.SetActive(false);
                template.gameObject.SetActive(false);
            }

            // The thanksgiving exchange's row.
            Resources.Load<GameObject>("thanksgivingview").transform.Find("CellPrefabGroup/CellPrefab").gameObject.SetActive(false);

            // The strongest lord: its three tabs one group, each tab's list in the tab's part; the row templates (a target, a stage's ranks and their rank row, a total rank row, a stage's rank);
            // the five stages' images, time tips (in their parts) and progress bars.
            var lord = Resources.Load<GameObject>("strongestlordactivityview").transform;
            Group(lord, "Toggle1Group/Toggle1", "Toggle2Group/Toggle2", "Toggle3Group/Toggle3");
            Nest(lord.gameObject, "Tab1ContentGroup/Tab1Content", "TargetContentGroup");
            Nest(lord.gameObject, "Tab2ContentGroup/Tab2Content", "StageHistoryRankContentGroup");
            Nest(lord.gameObject, "Tab3ContentGroup/Tab3Content", "TotalRankContentGroup");
            var target = lord.Find("TargetCellGroup/TargetCell").gameObject;
            Nest(target, "AwardButton", "AwardButtonText");
            target.transform.Find("ItemsRect").gameObject.SetActive(false);
            target.SetActive(false);
            RankRows(lord.Find("StageHistoryRankRectGroup/StageHistoryRankRect"));
            lord.Find("TotalRankCellGroup/TotalRankCell").gameObject.SetActive(false);
            lord.Find("StageRankRectGroup/StageRankRect").gameObject.SetActive(false);
            var view = lord.GetComponent<StrongestLordActivityView>();
            var stages = Enumerable.Range(1, 5).Select(i => Child(lord.gameObject, "Stage" + i)).ToArray();
            Serialize(view, "StageImageArr", stages.Select(stage => stage.AddComponent<Image>()).ToArray());
            Serialize(view, "StageTipsArr", stages.Select(stage => Child(Child(stage, "Tip"), "TipText").AddComponent<Text>()).ToArray());
            Serialize(view, "StageProgressArr", stages.Select(stage => Child(stage, "Progress").AddComponent<Slider>()).ToArray());
            // Its best ranks window: a round's ranks and their rank row.
            RankRows(Resources.Load<GameObject>("strongestlordactivityrankview").transform.Find("RankRectGroup/RankRect"));

            // The login calendar: its day row is a prefab of its own (the view copies it as it is), whose reward item template is inactive.
            var day = (LoginCalendarRect)Resources.Load("LoginCalendarRect", typeof(LoginCalendarRect));
            ((Component)Field(day, "Rect")).gameObject.SetActive(false);
            Cells(day.gameObject);
            var calendar = Resources.Load<GameObject>("logincalendarview").transform;
            Object.DestroyImmediate(calendar.Find("RectGroup").gameObject);
            Serialize(calendar.GetComponent<LoginCalendarView>(), "Rect", day);
        }

        /// <summary>A round's or stage's ranks (StrongestLordStageRankRect) as a template: inactive, as is its rank row.</summary>
        private static void RankRows(Transform ranks)
        {
            ranks.Find("RankCell").gameObject.SetActive(false);
            ranks.gameObject.SetActive(false);
        }
    }
}
