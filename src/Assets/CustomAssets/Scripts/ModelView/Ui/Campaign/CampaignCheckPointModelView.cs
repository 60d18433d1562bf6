/*
 * Collects the checkpoints whose chapter and difficulty match the given parameter, then sorts
 * them.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Campaign
{
	public class CampaignCheckPointModelView : WindowModelViewBase
	{
		public CheckPointParam CpParam;
		/// <summary>
		/// SetData only appends, so entries from earlier calls remain in the list.
		/// </summary>
		public List<Checkpoint> ChapterPoints = new List<Checkpoint>();
		public override void SetData (object param)
		{
			base.SetData (param);

			// A null param throws at the first CpParam access below.
			CpParam = (CheckPointParam)param;
			Dictionary<int,Checkpoint> cpDic = GdsManager.Instance.GetGds<GdsCheckpoint> ().GetAllItem ();
			foreach (Checkpoint cp in cpDic.Values) {
				if (CpParam.ChapterId == cp.Chapter && CpParam.Difficulty == cp.Difficulty)//当前的副本
				{
					ChapterPoints.Add (cp);
				}
			}
			//排序
			ChapterPoints.Sort (CheckPointSortByDifficulty);
		}

		//排序，按难度
		private static int CheckPointSortByDifficulty(Checkpoint a, Checkpoint b)
		{
			// Higher difficulty sorts first, then higher level. Example: same difficulty, levels 3
			// and 7, gives b.Level - a.Level = 4 for a=3, so level 7 comes first.
			if (a.Difficulty > b.Difficulty)
				return -1;
			if(a.Difficulty  <b.Difficulty )
				return 1;
			//当难度一样时 比 等级
			return b.Level - a.Level;
		}
	}
}
