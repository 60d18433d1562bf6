/*
 * Holds the sweep count, checkpoint id and latest server sweep response for a sweep window.
 */
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class SweepParam
	{
		public int SweepNum;
		public int CheckPointId;
		public ResCampaignSweep res;
	}
	public class SweepModelView : WindowModelViewBase
	{
		public SweepParam SParam;

		public override void SetData (object param)
		{
			base.SetData (param);

			SParam = (SweepParam)param;
		}

		/// <summary>
		/// Needs SetData to have stored a non-null SweepParam first. Only the response is replaced,
		/// then listeners are notified.
		/// </summary>
		public void UpdateReward(ResCampaignSweep res)
		{
			SParam.res = res;
			SafePostDataChangeEvent ();
		}

	}
}
