// The host example: the commission task window's list cell template, as its prefab file would hold it (job 13).
using Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The commission task window's task row template (inactive, as the view copies and activates it), with all its parts; the time left and the result in the parts of their states; the hero choice's slots.</summary>
        public static void PrepareCommissions()
        {
            var view = Resources.Load<GameObject>("commandertaskview").transform;
            Object.DestroyImmediate(view.Find("ItemGroup/Item").gameObject);
            var row = Part<CommanderTaskCell>(view.Find("ItemGroup"), "Item");
            row.gameObject.SetActive(false);
            Serialize(view.GetComponent<CommanderTaskView>(), "Item", row);
            // The time left shows only in the running task's part, the result only in the done task's part.
            Nest(view.gameObject, "SpeedTranGroup/SpeedTran", "OneTaskRemainTimeTxtGroup", "RemainTimeSliderGroup");
            Nest(view.gameObject, "CompleteTranGroup/CompleteTran", "CompleteTxtGroup");

            // The hero choice's three slots for the commission's heroes.
            var select = Resources.Load<GameObject>("commandertaskheroselectview").transform;
            var slots = new CommisionHeroRect[3];
            for (var i = 0; i < slots.Length; i++)
            {
                slots[i] = Part<CommisionHeroRect>(select, "HeroSlot" + (i + 1));
            }
            Serialize(select.GetComponent<CommanderTaskHeroSelectView>(), "HeroCells", slots);
        }
    }
}
