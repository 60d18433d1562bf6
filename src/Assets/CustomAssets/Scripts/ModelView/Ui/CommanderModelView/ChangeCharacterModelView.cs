/*
 * Window model view for changing character with only an empty constructor; behavior comes from its
 * base.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView
{
	public class ChangeCharacterModelView : WindowModelViewBase
	{
		public ChangeCharacterModelView()
		{
		}
	}
}
