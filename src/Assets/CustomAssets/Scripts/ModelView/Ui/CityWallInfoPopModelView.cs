/*
 * Window model view whose SetData only forwards to the base; it holds no data of its own.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
	public class CityWallInfoPopModelView : WindowModelViewBase
	{
		public CityWallInfoPopModelView() { }
		public override void SetData (object param)
		{
			base.SetData (param);
		}
	}
}
