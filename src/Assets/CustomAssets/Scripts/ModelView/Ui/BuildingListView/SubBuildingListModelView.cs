/*
 * Carries a building model view with an index and id into a sub-building list window. SetData
 * copies them out of a SubBuildingData param and posts no change event.
 */
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public class SubBuildingData
	{
		public BuildingBaseModelView BaseModelView;
		public int Index;
		public int Id;
	}
	public class SubBuildingListModelView : WindowModelViewBase
	{
		public BuildingBaseModelView Data;
		public int Index;
		public int Id;

		public override void SetData (object param)
		{
			base.SetData (param);
			// A null param passes this cast but throws on the next line.
			SubBuildingData data = (SubBuildingData)param;
			Data = data.BaseModelView;
			Index = data.Index;
			Id = data.Id;
		}

	}
}
