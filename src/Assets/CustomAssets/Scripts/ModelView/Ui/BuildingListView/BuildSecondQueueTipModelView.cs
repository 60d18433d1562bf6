/*
 * Holds an integer type for a second-queue tip window and notifies listeners when it is set.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView
{
	public class BuildSecondQueueTipModelView : WindowModelViewBase
	{
		public int CurrentType = 1;
		public override void SetData (object param)
		{
			base.SetData (param);
			// Unboxing cast: a null or non-int param throws here.
			CurrentType = (int)param;
			SafePostDataChangeEvent ();
		}

	}
}
