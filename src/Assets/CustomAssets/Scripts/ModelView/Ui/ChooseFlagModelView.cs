/*
 * Stores the open type and selected flag passed to a flag-choosing window. SetData casts the param
 * after the base call and posts no change event.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
	public class FlagViewParam
	{
		public OpenFlagType ViewType;
		public string SelectFlag;
	}

	public class ChooseFlagModelView : WindowModelViewBase
	{
		public FlagViewParam ViewParam;

		public override void SetData (object param)
		{
			base.SetData (param);
			ViewParam = (FlagViewParam)param;
		}
	}
}
