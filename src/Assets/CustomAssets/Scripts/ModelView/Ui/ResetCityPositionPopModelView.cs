/*
 * Stores the reset type for a reset-city-position popup and posts a change event. The param must
 * box a ResetCityType, or the cast throws.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Model.ClientSync;


namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
	public class ResetCityPositionPopModelView : WindowModelViewBase
	{
		public ResetCityType ResetType;
		public ResetCityPositionPopModelView() { }
		public override void SetData (object param)
		{
			base.SetData (param);
			ResetType = (ResetCityType)param;
			SafePostDataChangeEvent ();
		}

	}
}
