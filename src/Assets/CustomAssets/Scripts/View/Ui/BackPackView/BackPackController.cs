using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect;
using Assets.CustomAssets.Scripts.Model.BackPack;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
	public class BackPackController:BaseController<List<ItemAgent>>
	{
		/// <summary>
		/// Stores the given list of item lists directly as the base controller's CellData, without
		/// copying it.
		/// </summary>
		public void SetData(List<List<ItemAgent>> items)
		{
			CellData = items;
		}
	}
}
