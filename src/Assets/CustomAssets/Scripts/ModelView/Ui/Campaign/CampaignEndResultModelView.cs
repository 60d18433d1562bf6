/*
 * Window model view for a campaign end-result window; it adds only an empty constructor and
 * inherits everything else from the window base.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CampaignEndResultModelView : WindowModelViewBase
	{
		public CampaignEndResultModelView() {}
	}
}
