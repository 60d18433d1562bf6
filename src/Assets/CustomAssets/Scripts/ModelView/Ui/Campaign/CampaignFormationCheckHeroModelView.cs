/*
 * Holds a hero together with the place a hero-check window was opened from, the campaign view or
 * battle mail. SetData casts the param to that pair.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CampaignFormationCheckHeroModelView : WindowModelViewBase
	{
		/// <summary>
		/// Explicit values 0 and 1 fix each context's numeric value.
		/// </summary>
		public enum CheckHeroType
		{
			CampaignView=0,
			BattleMail=1,
		}
		public class CampaignHeroParam
		{
			public ProtoHero HeroData;
			public CheckHeroType ViewType;
		}

		public CampaignHeroParam CurrentParam;

		public override void SetData (object param)
		{
			base.SetData (param);
			CurrentParam = (CampaignHeroParam)param;
		}
	}
}
