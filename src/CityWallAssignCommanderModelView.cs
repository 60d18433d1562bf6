/*
 * UpdateGarrisonHero only posts a data change event, so listeners refresh.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

public class CityWallAssignCommanderModelView : WindowModelViewBase
{
	public CityWallAssignCommanderModelView() { }

	public void UpdateGarrisonHero()
	{
		SafePostDataChangeEvent ();
	}
}
