/*
 * Stores a map from AppointBuilding to long values for an appointment-complete window. SetData
 * casts the param after the base call, and a param of another type throws.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView
{
	public class AppointCompleteModelView : WindowModelViewBase
	{
		public Dictionary<AppointBuilding, long> OldBuildingHeroMap;
		public override void SetData (object param)
		{
			base.SetData (param);
			OldBuildingHeroMap = (Dictionary<AppointBuilding, long>)param;
		}
	}
}
