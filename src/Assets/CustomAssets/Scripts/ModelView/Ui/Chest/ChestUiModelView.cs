/*
 * Keeps the long id passed to a chest window. SetData skips base.SetData and the change event.
 * Only a boxed long unboxes; a boxed int throws.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.Chest
{
	public class ChestUiModelView : WindowModelViewBase
	{
		private long _Id;
		public long Id
		{
			get { return _Id; }
		}

		public ChestUiModelView(){}

		public override void SetData(object param)
		{
			_Id = (long)param;
		}
	}
}
