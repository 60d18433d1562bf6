/*
 * Holds the city wall defense info for the city wall window. SetData takes it from the param.
 * While enabled, the view listens for defense info updates, reloads the info from the player data
 * and posts a change event each time.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
	public class CityWallModelView : WindowModelViewBase
	{
		public CityWallModelView() { }

		public Com.Albetro.Cod.Protocol.CityWallDefenseInfo cityWallDefenseInfo;

		/// <summary>
		/// Paired with OnDisable, so updates stop reaching this view once it is disabled.
		/// </summary>
		protected override void OnEnable () {
			EventHelper.OnCityWallDefenseInfoUpdate += UpdateInfo;
		}

		public void OnDisable()
		{
			EventHelper.OnCityWallDefenseInfoUpdate -= UpdateInfo;
		}

		public override void SetData (object param)
		{
			base.SetData (param);
			cityWallDefenseInfo = (Com.Albetro.Cod.Protocol.CityWallDefenseInfo)param;
			SafePostDataChangeEvent();
		}

		public void UpdateInfo()
		{
          
            // Replaces whatever SetData stored with the player's current defense info.
            cityWallDefenseInfo = PlayerModel.PlayerData.CityWallDefenseInfo;
            SafePostDataChangeEvent ();
		}

	}
}
