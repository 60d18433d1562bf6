// The host example: the hero academy's slot card and hero choice card as their prefab files hold them.
using Assets.CustomAssets.Scripts.View.Ui.HeroAcademy;
using Assets.CustomAssets.Scripts.View.Ui.HeroView;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// The academy's slot card template (inactive: the window copies one per slot), its parts in
        /// the panels the card shows and hides: locked, training (with the finished mark and the
        /// stop/collect button) and the add button with its label.
        /// </summary>
        public static void PrepareAcademy()
        {
            var card = Resources.Load<GameObject>("heroacademyview").GetComponentInChildren<HeroAcademyPositionRect>(true).gameObject;
            Nest(card, "LockedObj", "UnlockBtn", "UnlockText");
            Nest(card, "TrainingObj", "NameText", "LevelText", "TimeTitleText", "TimeText", "ExpText", "ExpTitleText", "HeroIcon", "ExpSlider",
                "CompleteObj", "CompleteBtn", "CompleteBtnText", "StarGroups", "ReceiveBtnIcon", "InfoRect", "NumInfoBtn");
            Nest(card, "AddBtn", "AddText");
            card.SetActive(false);
            // The hero choice's card template.
            Resources.Load<GameObject>("heroacademyselectview").GetComponentInChildren<HeroCard>(true).gameObject.SetActive(false);
        }
    }
}
