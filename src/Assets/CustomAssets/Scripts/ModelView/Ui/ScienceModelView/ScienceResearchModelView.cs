/*
 * Holds the tech shown in the science research window.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView
{
    public class ScienceResearchModelView : WindowModelViewBase
    {
        public TechBasic CurrentTech;

        /// <summary>
        /// Stores the opening tech without posting a data-change event; SetTech is the path that
        /// switches tech and tells the view.
        /// </summary>
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTech = (TechBasic) param;
        }

        public void SetTech(TechBasic tech)
        {
            CurrentTech = tech;
            SafePostDataChangeEvent();
        }
    }
}
