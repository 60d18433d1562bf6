/*
 * Stores the reward info passed to a get-hero window when it opens, without posting a change
 * event.
 */
using System;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CampaignGetHeroModelView : WindowModelViewBase
	{
		public RewardInfo CurRewardInfo;

		public override void SetData (System.Object param)
		{
			base.SetData (param);

			// A param of another type throws InvalidCastException; null is stored as is.
			CurRewardInfo = (RewardInfo)param;
		}
	}
}
