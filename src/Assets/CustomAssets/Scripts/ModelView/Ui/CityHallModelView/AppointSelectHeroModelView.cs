/*
 * Stores the AppointBuilding passed to a hero-selection window after the base SetData call; no
 * change event is posted.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView
{
	public class AppointSelectHeroModelView : WindowModelViewBase
	{
		public AppointBuilding CurAppointBuilding;
		public override void SetData (object param)
		{
			base.SetData (param);
			CurAppointBuilding = (AppointBuilding)param;
		}
	}
}
