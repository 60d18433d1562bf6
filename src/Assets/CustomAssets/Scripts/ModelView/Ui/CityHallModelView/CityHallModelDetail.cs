/*
 * Supplies the fixed list of resource types shown by the city hall detail window, ignoring the
 * param except for the base call.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.CityHallModelView
{
	public class CityHallModelDetail : WindowModelViewBase
	{
		/// <summary>
		/// The list is cleared and refilled with four entries on every SetData call.
		/// </summary>
		public List<ResourceType> ShowList = new List<ResourceType>();

		public override void SetData (object param)
		{
			base.SetData (param);

			ShowList.Clear ();

			ShowList.Add (ResourceType.Can);
			ShowList.Add (ResourceType.Steel);
			ShowList.Add (ResourceType.Oil);
			ShowList.Add (ResourceType.Tombarthite);
			// Reversing the added order leaves Tombarthite, Oil, Steel, Can, in that order.
			ShowList.Reverse ();
		}
	}
}
