/*
 * Names three building detail modes, Detail, Upgrade and SubBuild, numbered 0 to 2.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public enum BuildingDetailType
	{
		Detail,

		Upgrade,

		SubBuild,
	}
}
