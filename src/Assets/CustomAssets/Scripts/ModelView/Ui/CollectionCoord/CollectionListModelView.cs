/*
 * Window model view for the collection list with only an empty constructor; behavior comes from
 * its base.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CollectionCoord
{
	public class CollectionListModelView : WindowModelViewBase
	{
		public CollectionListModelView()
		{
		}
	}
}
