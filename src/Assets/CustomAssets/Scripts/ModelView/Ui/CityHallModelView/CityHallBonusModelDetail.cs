/*
 * Stores the resource type passed to a city hall bonus window. The param must box a ResourceType,
 * or the unboxing cast throws.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView
{
	public class CityHallBonusModelDetail : WindowModelViewBase
	{
		public ResourceType CurType;

		public override void SetData (object param)
		{
			base.SetData (param);
			CurType = ( ResourceType)param;
		}
	}
}
