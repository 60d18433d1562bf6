/*
 * Wraps one building model view for a queue-full list item. SetData stores it and always posts a
 * data change event, even when the same building is passed again.
 */
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public class BuildingQueueFullItemModelView : ModelViewBase
	{

		private BuildingBaseModelView _buildingBaseModelView;

		public BuildingBaseModelView BuildingBaseModelView
		{
			get { return _buildingBaseModelView; }
			private set
			{
				_buildingBaseModelView = value;
			}
		}

		public void SetData(BuildingBaseModelView buildingBaseModelView)
		{
			BuildingBaseModelView = buildingBaseModelView;
			SafePostDataChangeEvent ();
		}

	}
}
