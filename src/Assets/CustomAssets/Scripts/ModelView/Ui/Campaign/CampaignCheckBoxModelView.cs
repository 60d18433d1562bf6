/*
 * Takes a chapter, difficulty and checkpoint parameter for a campaign box window and finds the
 * star reward configured for that chapter and difficulty.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CheckPointParam
	{
		public int ChapterId;
		public int Difficulty;
		public int CheckPointId;
	}
	public class CampaignCheckBoxModelView : WindowModelViewBase
	{
		public CheckPointParam CpParam;
		public StarReward Reward;

		public override void SetData (object param)
		{
			base.SetData (param);

			CpParam = (CheckPointParam)param;
			// A null param leaves any Reward from an earlier call in place.
			if (CpParam != null) {
				Reward = GetStarReward (CpParam.ChapterId, CpParam.Difficulty);
			}
		}

		private StarReward GetStarReward(int chapterId, int difficulty){
			StarReward reward = null;
			Dictionary<int,StarReward> rewardDic = GdsManager.Instance.GetGds<GdsStarReward> ().GetAllItem ();
			// Scans every reward entry. If several match, the last one enumerated wins; if none
			// match, null is returned.
			foreach (StarReward s in rewardDic.Values) {
				if (chapterId == s.Chapter && difficulty == s.Difficulty) {
					reward = s;
				}
			}
			return reward;
		}
	}
}
