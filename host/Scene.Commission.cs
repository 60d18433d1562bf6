// The host example: the commission task window's list cell template, as its prefab file would hold it.
using Assets.CustomAssets.Scripts.View.Ui.CommisionTaskView;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The commission task window's task row template (inactive, as the view copies and activates it), with all its parts; its other list templates and the hero choice's hero cell hidden; each state's fields in the part of its state; the hero choice's slots.</summary>
        public static void PrepareCommissions()
        {
            var view = Resources.Load<GameObject>("commandertaskview").transform;
            Object.DestroyImmediate(view.Find("ItemGroup/Item").gameObject);
            var row = Part<CommanderTaskCell>(view.Find("ItemGroup"), "Item");
            row.gameObject.SetActive(false);
            Serialize(view.GetComponent<CommanderTaskView>(), "Item", row);
            // Each state's fields in its own part (the view shows one part per state): Start before the start, the time
            // left, Speed up and the heroes while it runs, the result and its claim once done.
            Nest(view.gameObject, "StartTranGroup/StartTran", "StartBtnGroup");
            Nest(view.gameObject, "SpeedTranGroup/SpeedTran", "SpeedBtnGroup", "OneTaskRemainTimeTxtGroup", "RemainTimeSliderGroup", "HeroBoxGroup");
            Nest(view.gameObject, "SuccessTranGroup/SuccessTran", "GetSuccessBtnGroup");
            Nest(view.gameObject, "FailTranGroup/FailTran", "GetFailBtnGroup");
            Nest(view.gameObject, "CompleteTranGroup/CompleteTran", "CompleteTxtGroup", "SuccessTranGroup", "FailTranGroup");

            // The hero choice's three slots for the commission's heroes.
            var select = Resources.Load<GameObject>("commandertaskheroselectview").transform;
            var slots = new CommisionHeroRect[3];
            for (var i = 0; i < slots.Length; i++)
            {
                slots[i] = Part<CommisionHeroRect>(select, "HeroSlot" + (i + 1));
            }
            Serialize(select.GetComponent<CommanderTaskHeroSelectView>(), "HeroCells", slots);

            // The lists' templates stay hidden in their prefabs; the lists show copies of them.
            Template<CommanderTaskView>("commandertaskview", "HeroCell");
            Template<CommanderTaskView>("commandertaskview", "Rect");
            Template<CommanderTaskView>("commandertaskview", "ArmyTypeCell");
            Template<CommanderTaskHeroSelectView>("commandertaskheroselectview", "HeroCell");
        }
    }
}
