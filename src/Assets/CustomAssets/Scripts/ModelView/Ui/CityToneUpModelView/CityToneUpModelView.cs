/*
 * Window model view whose SetData override does nothing, not even the base call, so the passed
 * param is ignored.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CityToneUpModelView
{
	public class CityToneUpModelView : WindowModelViewBase
	{
		public CityToneUpModelView() {}
		public override void SetData (object param)
		{
		}
	}
}
