/*
 * Window model view for one tech category. SetData unboxes the category id, which throws on null
 * or a non-int, and loads that category's tech list from the player data. No data-change event is
 * posted.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ScienceModelView
{
    public class ScienceSubModelView : WindowModelViewBase
    {
        /// <summary>
        /// Stays 1 until SetData runs.
        /// </summary>
        public int CurrentTypeId = 1;
        public List<TechBasic> TechList;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTypeId = (int) param;
            TechList = PlayerModel.PlayerData.GetTechBasicListByType(CurrentTypeId);
        }
    }
}
