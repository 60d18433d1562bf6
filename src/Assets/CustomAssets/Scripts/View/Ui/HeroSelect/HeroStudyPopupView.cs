/*
 * Popup for learning one hero potential. It shows the cost in the hero's shard items against what
 * the player owns, the skill the potential raises, and one row for each attribute it improves.
 * Refresh reads everything from ModelView.Data, which holds the hero, the talent table row and the
 * talent state. While the popup is enabled, HeroUpdate swaps in the fresh hero by key id and
 * refreshes again. Learning sends a request and closes at once, and every close posts StudyClose
 * first.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
	/// <summary>
	/// 英雄潜能学习界面
	/// </summary>
	public class HeroStudyPopupView : Window<HeroStudyPopupModelView>
	{
		#region Hide Fields

		/// <summary>
		/// Static hook, so a listener can subscribe without holding this popup; it is posted on
		/// every close path.
		/// </summary>
		public static Action StudyClose;

		/// <summary>
		/// 关闭按钮
		/// </summary>
		[SerializeField]
		protected Button CloseBtn;

		[SerializeField]
		protected Button CancleBtn;

		[SerializeField]
		protected Button StudyBtn;

		/// <summary>
		/// 技能按钮
		/// </summary>
		[SerializeField]
		protected GameObject SkillObj;

		/// <summary>
		/// 技能1的旧图标
		/// </summary>
		[SerializeField]
		protected HeroSkillRect SkillOld;

		[SerializeField]
		protected Text SkillLevelUpText;

		/// <summary>
		/// 潜能本数量
		/// </summary>
		[SerializeField]
		protected Text CountTxt;

		[SerializeField]
		protected Button PlusBtn;

		[SerializeField]
		protected ScrollRect Trans;

		[SerializeField]
		protected HeroExpLevelUpText Cell;

		[SerializeField]
		protected ItemGetSourceView ItemGetSourceView;

		/// <summary>
		/// 成长导表更新
		/// </summary>
		private readonly List<HeroExpLevelUpText> _list = new List<HeroExpLevelUpText>();

		#endregion

		private void OnEnable()
		{
			EventHelper.HeroUpdate += HeroUpdate;
		}

		private void OnDisable()
		{
			EventHelper.HeroUpdate -= HeroUpdate;
		}

		/// <summary>
		/// Re-reads the hero by key id so the shard count and skill level are redrawn from the
		/// updated hero; the talent row and state stay as they were.
		/// </summary>
		private void HeroUpdate()
		{
			ProtoHero hd = PlayerModel.PlayerData.GetHeroDataByKeyId(ModelView.Data.HeroData.KeyId);
			ModelView.Data.HeroData = hd;
			Refresh();
		}

		private void Start()
		{
			CloseBtn.onClick.AddListener(OnCloseClick);
			CloseBtn.tag = "BackBtn";
			CancleBtn.onClick.AddListener(OnCloseClick);
			StudyBtn.onClick.AddListener(OnStudyClick);
			// The plus button is hidden at start and is not shown again by this class.
			PlusBtn.gameObject.SetActive(false);
		}

		/// <summary>
		/// 点击学习回调
		/// </summary>
		private void OnStudyClick()
		{
			// Ownership is the count of the HeroShardItem tied to this hero's type id; a missing
			// item counts as 0.
			ProtoItem citem = PlayerModel.PlayerData
				.GetItemByBehavier(ItemBehavior.HeroShardItem, ModelView.Data.HeroData.TypeId);
			int count = citem == null ? 0 : citem.Count;
			// Same comparison as the count colour in Refresh; for example, a cost of 10 with 7
			// owned shows a tip and sends nothing.
			if (ModelView.Data.GdsData.CostCardNum > count)
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_PotentialStudy_NotEnough"));
			}
			else
			{
				// Closes right after sending the request, without waiting for a reply; the close
				// also posts StudyClose.
				PlayerNetManager.StuduPotential(ModelView.Data.HeroData.KeyId, ModelView.Data.GdsData.Id);
				OnCloseClick();
			}
		}

		#region function

		private void OnCloseClick()
		{
			StudyClose.SafePostEvent();
			Close();
		}

		protected override void Refresh(object dataChangedInfos = null)
		{
			// The hero's table row feeds the battle skill switch and is passed to SkillOld as hero
			// data, which its tips use to find the unlocking rank.
			var dicHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ModelView.Data.HeroData.TypeId);
			//更新道具数量
			ProtoItem item = PlayerModel.PlayerData.GetItemByBehavier(ItemBehavior.HeroShardItem, ModelView.Data.HeroData.TypeId);
			int count = item == null ? 0 : item.Count;
			if (ItemGetSourceView != null)
				ItemGetSourceView.gameObject.SetActive(false);
			// The owned count is red when short of CostCardNum and gold otherwise; for example, 7
			// of 10 shows a red 7/10 and 10 of 10 a gold 10/10.
			if (ModelView.Data.GdsData.CostCardNum > count)
				CountTxt.text = "<color=#FF0000FF>" + count + "</color>" + "/" + ModelView.Data.GdsData.CostCardNum;
			else
				CountTxt.text = "<color=#fed443ff>" + count + "</color>" + "/" + ModelView.Data.GdsData.CostCardNum;
			//技能按钮状态
			bool result = true;
			// Only Complete and Normal (an earlier talent not learned) disable the button.
			if (ModelView.Data.SkillType == TalentType.Complete)
			{
				result = false;
				// The button label changes only in the two disabled states; in any other state it
				// keeps its current text.
				StudyBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Hero_PotentialStudy_Learned");
			}
			else if (ModelView.Data.SkillType == TalentType.Normal)
			{
				result = false;
				StudyBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Hero_PotentialStudy_Previous");
			}
			StudyBtn.interactable = result;
			//清空原有技能
			foreach (var item2 in _list)
				Destroy(item2.gameObject);
			// Cells from the previous Refresh are destroyed and the list is cleared before new
			// cells are added, so repeated refreshes do not stack rows.
			_list.Clear();
			//技能更新
			if (ModelView.Data.GdsData.SkillGetGrow > 0)
			{
				SkillObj.SetActive(true);
				int sampleskillid = 0;
				int sampleskilllevel = 0;
				switch (ModelView.Data.GdsData.SkillGetGrow)
				{
					case 1:
						sampleskillid = dicHero.BattleSkill1;
						break;
					case 2:
						sampleskillid = dicHero.BattleSkill2;
						break;
					case 3:
						sampleskillid = dicHero.BattleSkill3;
						break;
				}
				if (sampleskilllevel <= 0)
				{
					sampleskilllevel = 1;
				}
				//更新显示技能
				HeroSkillInfo skillinfo = HeroManager.GetSkillByHeroAndPosition(ModelView.Data.HeroData, ModelView.Data.GdsData.SkillGetGrow);
				// The skill shown is the hero's current skill at slot SkillGetGrow, drawn as an
				// open pvp skill. Its name gets a +1 suffix, read from row id*100+level.
				SkillOld.SetData(skillinfo.SkillId, skillinfo.SkillLevel, true, dicHero);
				PvpNewSkill pvpSkillData = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(skillinfo.SkillId * 100 + skillinfo.SkillLevel);
				// With no table row, the level-up label keeps its previous text.
				if (null != pvpSkillData)
				{
					SkillLevelUpText.text = string.Format("{0}+1", LangUtil.GetString(pvpSkillData.Name));
				}
			}
			else
			{
				SkillObj.SetActive(false);
			}
			//属性数值
			if (ModelView.Data.GdsData.StrengthImprove > 0)
				AddCell(LangUtil.GetString("UI_Weapon_Details_MainAttribute1"), string.Empty, ModelView.Data.GdsData.StrengthImprove.ToString());
			// Like the strength row above, each improvement adds a row only when it is positive,
			// in a fixed order: four base attributes, then four growth rates.
			if (ModelView.Data.GdsData.TenacityImprove > 0)
				AddCell(LangUtil.GetString("UI_Weapon_Details_MainAttribute3"), string.Empty, ModelView.Data.GdsData.TenacityImprove.ToString());
			if (ModelView.Data.GdsData.AlertnessImprove > 0)
				AddCell(LangUtil.GetString("UI_Weapon_Details_MainAttribute5"), string.Empty, ModelView.Data.GdsData.AlertnessImprove.ToString());
			if (ModelView.Data.GdsData.GuideImprove > 0)
				AddCell(LangUtil.GetString("UI_Weapon_Details_MainAttribute4"), string.Empty, ModelView.Data.GdsData.GuideImprove.ToString());
			if (ModelView.Data.GdsData.StrengthGrowImprove > 0)
				AddCell(LangUtil.GetString("UI_Hero_AttributeGrow1"), string.Empty, ModelView.Data.GdsData.StrengthGrowImprove.ToString());
			if (ModelView.Data.GdsData.TenacityGrowImprove > 0)
				AddCell(LangUtil.GetString("UI_Hero_AttributeGrow3"), string.Empty, ModelView.Data.GdsData.TenacityGrowImprove.ToString());
			// The last two growth labels are literal text, not localization keys.
			if (ModelView.Data.GdsData.AlertnessGrowImprove > 0)
				AddCell("机敏成长率", string.Empty, ModelView.Data.GdsData.AlertnessGrowImprove.ToString());
			if (ModelView.Data.GdsData.GuideGrowImprove > 0)
				AddCell("领导力成长率", string.Empty, ModelView.Data.GdsData.GuideGrowImprove.ToString());
		}

		/// <summary>
		/// Each cell is a copy of Cell added as the last child of the scroll content, given the
		/// name and new value, and tracked in _list so the next Refresh can destroy it.
		/// </summary>
		private void AddCell(string typename, string oldcount, string newcount)
		{
			var obj = Utility.AddChildAsLastSibling(Cell, Trans.content);

			obj.SetData(typename, newcount);
			_list.Add(obj);
		}

		#endregion
	}
}
