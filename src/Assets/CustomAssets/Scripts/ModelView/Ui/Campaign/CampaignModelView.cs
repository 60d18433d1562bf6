/*
 * Window model view for the campaign screen with only an empty constructor; all data handling
 * comes from the window base.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CampaignModelView : WindowModelViewBase
	{
		public CampaignModelView ()
		{
			

		}
	}
}
