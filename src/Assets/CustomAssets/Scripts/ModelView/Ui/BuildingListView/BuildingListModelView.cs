/*
 * Chooses the building config id the building list highlights. A pending id stored on the player
 * data is preferred over the id passed in, and listeners are notified only when the selection
 * changes.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Building;
using Assets.CustomAssets.Scripts.ModelView.Building;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public class BuildingListModelView : WindowModelViewBase
	{
		private int _selectBuildingCfgId = -1;

		public int SelectBuildingCfgId
		{
			get { return _selectBuildingCfgId; }
			private set
			{
				// An unchanged value returns early, so no change event fires.
				if (_selectBuildingCfgId == value) return;
				_selectBuildingCfgId = value;
				SafePostDataChangeEvent ();
			}
		}

		public override void SetData (object param)
		{
			base.SetData (param);

			// A null param leaves the previous selection untouched, even if a pending id is set.
			if (param != null) {
				if (Model.Player.PlayerModel.PlayerData.BuildingId != 0) {
					SelectBuildingCfgId = Model.Player.PlayerModel.PlayerData.BuildingId;
					// Reset to zero after use, so later calls fall back to the passed id.
					Model.Player.PlayerModel.PlayerData.BuildingId = 0;
				} else {
					SelectBuildingCfgId = (int)param;
				}
			}
		}
	}
}
