// The host example: the commander talent windows' parts that their prefabs hold: the talent pages, a page's three boards with their cell template and tabs.
using System.Linq;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The talent window's three page cells (sheets 1-3); a page's tabs (war, support,
        /// development: talent types 1-3, war on) each with its board, whose cell template is
        /// inactive as in the prefab; the detail window's condition row template likewise.
        /// </summary>
        public static void PrepareTalents()
        {
            var main = Resources.Load<GameObject>("generaltalentmainview").transform;
            for (var sheet = 1; sheet <= 3; sheet++)
            {
                Serialize(Part<GeneralTalentMainViewCell>(main, "Sheet" + sheet), "sheet", sheet);
            }
            var page = Resources.Load<GameObject>("generaltalentnewview").transform;
            var plans = new[] { "PlanWar", "PlanSupport", "PlanDevelop" };
            Group(page, plans.Select(p => p + "Group/" + p).ToArray());
            Serialize(page.Find("PlanWarGroup/PlanWar").GetComponent<CodToggle>(), "_isOn", true);
            for (var i = 0; i < plans.Length; i++)
            {
                var board = page.Find(plans[i] + "BoardGroup/" + plans[i] + "Board").GetComponent<GeneralTalentNewBorad>();
                Serialize(board, "Plan", i + 1);
                Serialize(board, "CellWidth", 120f);
                Serialize(board, "CellHeight", 120f);
                ((Component)Field(board, "Item")).gameObject.SetActive(false);
            }
            Template<GeneralTalentDetailView>("generaltalentdetailview", "Item");
        }
    }
}
