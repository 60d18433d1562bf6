/*
 * Stores the collection mark info passed to a collection coordinate window; base.SetData is not
 * called and no change event is posted.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CollectionCoord
{
	public class CollectionCoordModleView : WindowModelViewBase
	{
		public CollectionMarkInfo CollectionCoord;

		public override void SetData(object param)
		{
			CollectionCoord = (CollectionMarkInfo)param;
		}
	}
}
