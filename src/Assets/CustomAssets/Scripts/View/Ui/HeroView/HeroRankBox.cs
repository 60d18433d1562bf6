/*
 * Shows a hero's promotion page and sends the rank-up request. SetData stores the hero and then
 * redraws three things in order: the base stats, the current and next rank with the required
 * materials and stat gains, and the button's red point. RefreshRankData finds the next rank and
 * keeps it in _nextLevelRank, which the click handler reads for the level requirement. A click
 * must pass several checks. It then plays an animation, and a coroutine sends the request one
 * second later. BackMsg handles the reply by updating the player's hero data, and _promoting
 * blocks repeat presses while the coroutine waits.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
	/// <summary>
	/// 升阶页
	/// </summary>
	public class HeroRankBox : MonoBehaviour
	{
		[SerializeField] protected Text StrenthTxt;
		[SerializeField] protected Text StrenthUpTxt;
		[SerializeField] protected Text TenacityTxt;
		[SerializeField] protected Text TenacityUpTxt;
		[SerializeField] protected Text AlertnessTxt;
		[SerializeField] protected Text AlertnessUpTxt;
		[SerializeField] protected Text GuideTxt;
		[SerializeField] protected Text GuideUpTxt;
		[SerializeField] protected Text UnlockPveSkillsTxt;
		[SerializeField] protected Text UpUnlockPveSkillsTxt;
		[SerializeField] protected Text UnlockPvpSkillsTxt;
		[SerializeField] protected Text UpUnlockPvpSkillsTxt;
		[SerializeField] protected CodOriginalButton RankUpGradeBtn;
		
		[SerializeField] protected RankCard OldRank;
		[SerializeField] protected RankCard NewRank;
		[SerializeField] protected RankCard FinalRank;
		
		[SerializeField] protected GameObject ItemList;
		[SerializeField] protected ItemRect Item1;
		[SerializeField] protected ItemRect Item2;
		[SerializeField] protected ItemRect Item3;
		[SerializeField] protected ItemRect Item4;
		[SerializeField] protected GameObject ArrowGroup;

		[SerializeField] protected Animator CanPromoteAni;

		/// <summary>
		/// The hero currently shown. Every refresh reads it, and the request uses its KeyId.
		/// </summary>
		private ProtoHero _ph;
		/// <summary>
		/// The next rank row for this hero's arms type. It is assigned only when one exists, so at
		/// the top rank it keeps whatever an earlier SetData stored, and the button is made
		/// non-interactable instead.
		/// </summary>
		private Rank _nextLevelRank; 
		/// <summary>
		/// True from a click that passed every check until the request is sent. OnDisable also
		/// clears it.
		/// </summary>
		private bool _promoting;
		
		/// <summary>
		/// _ph is stored first because each of the three refreshes reads it.
		/// </summary>
		public void SetData(ProtoHero data)
		{
			_ph = data;
			RefreshBaseData();
			RefreshRankData();
			RefreshRedPoint();
		}

		public void OnEnable()
		{
			// The handler is added in OnEnable and removed in OnDisable, so a hidden page gets no
			// presses and the handler is never subscribed twice.
			RankUpGradeBtn.onValueChanged += OnRankUpGradeClick;
		}

		public void OnDisable()
		{
			RankUpGradeBtn.onValueChanged -= OnRankUpGradeClick;
			_promoting = false;
		}
		
		private void RefreshBaseData()
		{
			// values packs the four base stats as x strength, y tenacity, z alertness and w guide.
			// "n0" gives group separators and no decimals, so 12345 shows as 12,345 in an English
			// culture.
			var values = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_ph);
			StrenthTxt.text = values.x.ToString("n0");
			TenacityTxt.text = values.y.ToString("n0");
			AlertnessTxt.text = values.z.ToString("n0");
			GuideTxt.text = values.w.ToString("n0");

			var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
			var nowLevel = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level);
			var nextLevel = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(_ph.Level + 1);
		}

		private void RefreshRankData()
		{
			var rankItems = GdsManager.Instance.GetGds<GdsRank>().GetAllItem();
			var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
			// _ph.Rank is used as a rank level here and looked up together with the hero's arms
			// type.
			var nowRank = GdsManager.Instance.GetGds<GdsRank>().GetItemByRankLevel(_ph.Rank, hero.ArmsType);
			OldRank.SetRank(nowRank.Id,false );
			Rank nextRank = null;
			// Scans all rows for the same arms type with a rank level one higher and takes the
			// first match. No match means the hero is at the top rank.
			foreach (var item in rankItems)
			{
				if (item.Value.ArmsType == nowRank.ArmsType && item.Value.RankLevel == (nowRank.RankLevel + 1))
				{
					nextRank = item.Value;
					break;
				}
			}
			
			// At the top rank only FinalRank is shown, the material and gain rows are hidden and
			// the button is disabled.
			if (nextRank == null)
			{
				NewRank.gameObject.SetActive(false);
				OldRank.gameObject.SetActive(false);
				ArrowGroup.gameObject.SetActive(false);
				FinalRank.gameObject.SetActive(true);
				FinalRank.SetRank(nowRank.Id,false );
				Item1.gameObject.SetActive(false);
				Item2.gameObject.SetActive(false);
				Item3.gameObject.SetActive(false);
				Item4.gameObject.SetActive(false);
				ItemList.SetActive(false);
				RankUpGradeBtn.interactable = false;
				StrenthUpTxt.transform.parent.gameObject.SetActive(false);
				TenacityUpTxt.transform.parent.gameObject.SetActive(false);
				AlertnessUpTxt.transform.parent.gameObject.SetActive(false);
				GuideUpTxt.transform.parent.gameObject.SetActive(false);
				UnlockPveSkillsTxt.transform.parent.gameObject.SetActive(false);
				UnlockPvpSkillsTxt.transform.parent.gameObject.SetActive(false);
			}
			else
			{
				NewRank.gameObject.SetActive(true);
				OldRank.gameObject.SetActive(true);
				ArrowGroup.gameObject.SetActive(true);
				ItemList.SetActive(true);
				RankUpGradeBtn.interactable = true;
				StrenthUpTxt.transform.parent.gameObject.SetActive(true);
				TenacityUpTxt.transform.parent.gameObject.SetActive(true);
				AlertnessUpTxt.transform.parent.gameObject.SetActive(true);
				GuideUpTxt.transform.parent.gameObject.SetActive(true);
				FinalRank.gameObject.SetActive(false);
				// A material slot is shown only when its count is above zero, so a rank needing
				// fewer than four materials leaves the rest hidden.
				Item1.gameObject.SetActive(nextRank.Num > 0);
				Item2.gameObject.SetActive(nextRank.Num2 > 0);
				Item3.gameObject.SetActive(nextRank.Num3 > 0);
				Item4.gameObject.SetActive(nextRank.Num4 > 0);

				var gdsItem = GdsManager.Instance.GetGds<GdsItem>();
				var item = gdsItem.GetItemById(nextRank.Item);
				var item2 = gdsItem.GetItemById(nextRank.Item2);
				var item3 = gdsItem.GetItemById(nextRank.Item3);
				var item4 = gdsItem.GetItemById(nextRank.Item4);
				
				_nextLevelRank = nextRank;
				
				NewRank.SetRank(nextRank.Id,false );
				Item1.SetData(item, nextRank.Num);
				Item2.SetData(item2, nextRank.Num2);
				Item3.SetData(item3, nextRank.Num3);
				Item4.SetData(item4, nextRank.Num4);
				UnlockPveSkillsTxt.text = nowRank.BattleSkill.ToString();
				UnlockPvpSkillsTxt.text = nowRank.StrategySkill.ToString();
				
				// Each gain row shows next minus current and is visible only if the next value is
				// higher. For example, guide 120 to 150 shows 30, while an equal or lower value
				// hides the row.
				GuideUpTxt.text = (_nextLevelRank.Guide - nowRank.Guide).ToString();
				GuideUpTxt.transform.parent.gameObject.SetActive(_nextLevelRank.Guide > nowRank.Guide);
				StrenthUpTxt.text = (_nextLevelRank.BaseStrength - nowRank.BaseStrength).ToString();
				StrenthUpTxt.transform.parent.gameObject.SetActive(_nextLevelRank.BaseStrength > nowRank.BaseStrength);
				TenacityUpTxt.text = (_nextLevelRank.BaseTenacity - nowRank.BaseTenacity).ToString();
				TenacityUpTxt.transform.parent.gameObject.SetActive(_nextLevelRank.BaseTenacity > nowRank.BaseTenacity);
				AlertnessUpTxt.text = (_nextLevelRank.Alertness - nowRank.Alertness).ToString();
				AlertnessUpTxt.transform.parent.gameObject.SetActive(_nextLevelRank.Alertness > nowRank.Alertness);
				// These overwrite the skill texts set a few lines above, so the skill rows end up
				// showing the difference, not the current count.
				UnlockPveSkillsTxt.text = (_nextLevelRank.BattleSkill - nowRank.BattleSkill).ToString();
				UnlockPveSkillsTxt.transform.parent.gameObject.SetActive(_nextLevelRank.BattleSkill > nowRank.BattleSkill);
				UnlockPvpSkillsTxt.text = (_nextLevelRank.StrategySkill - nowRank.StrategySkill).ToString();
				UnlockPvpSkillsTxt.transform.parent.gameObject.SetActive(_nextLevelRank.StrategySkill > nowRank.StrategySkill);
			}
		}

		private void BackMsg(byte[] data)
		{
			AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
			var rank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(_ph.Rank);
			// The reply carries the updated hero, which replaces the stored copy in the player
			// data. This method does not call SetData itself.
			ResHeroRankUp res = ResHeroRankUp.Parser.ParseFrom(data);
			PlayerModel.PlayerData.UpdateHeroData(res.Hero, true);
		}
		
		//检查材料是否足够
		private bool CheckItemCost(ProtoHero ph)
		{
			bool enough = true;
			var hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
			// Looks up the rank one level above the hero's current one. Null means there is no
			// next rank, and that is reported as not enough.
			var nowRank = GdsManager.Instance.GetGds<GdsRank>().GetItemByRankLevel(ph.Rank + 1, hero.ArmsType);
			if (nowRank == null)
			{
				return false;
			}

			// The slots are kept as separate pairs, so two slots may share an item id. Each
			// slot's count is checked on its own, not summed.
			var consume = new[]
			{
				new KeyValuePair<int, int>(nowRank.Item, nowRank.Num),
				new KeyValuePair<int, int>(nowRank.Item2, nowRank.Num2),
				new KeyValuePair<int, int>(nowRank.Item3, nowRank.Num3),
				new KeyValuePair<int, int>(nowRank.Item4, nowRank.Num4),
			};
			foreach (var j in consume)
			{
				// Fails on the first slot whose required count is above the amount of that item
				// the player holds.
				if (j.Value > PlayerModel.PlayerData.GetItemNumByCgfId(j.Key))
				{
					enough = false;
					break;
				}
			}

			return enough;
		}

		private void RefreshRedPoint()
		{
			var playerData = PlayerModel.PlayerData;
			// The red point state comes from HeroManager.CheckHeroCanPromote, which is separate
			// from the checks done on click.
			RankUpGradeBtn.SetRedPoint(HeroManager.CheckHeroCanPromote(playerData, _ph));
		}

		private void OnRankUpGradeClick()
		{
			// The guards run in this order: a request already pending (silent), the player in a
			// campaign, hero level below the next rank's NeedLevel, then missing materials. Each
			// guard after the first shows its own float tip.
			if (_promoting)
			{
				return;
			}
			if (PlayerModel.PlayerData.IsInCampaign())
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_PotentialStudy_InWar"));
				return;
			}
			if (_ph.Level < _nextLevelRank.NeedLevel)
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_PotentialStudy_LowLevel"));
				return;
			}
			if (!CheckItemCost(_ph))
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_PotentialStudy_NoItem"));
				return;
			}
			// The animation is triggered before the coroutine starts, so it plays during the
			// one-second wait.
			CanPromoteAni.SetTrigger("upgrade");
			_promoting = true;
			StartCoroutine(PromoteProcess());
		}
		
		private IEnumerator PromoteProcess()
		{
			// Presses during this wait are ignored, so only one coroutine runs at a time.
			yield return new WaitForSeconds(1f);
			var request = new ReqHeroRankUp();
			request.HeroKeyId = _ph.KeyId;
			// BackMsg runs when the reply arrives. The hero is identified by KeyId, not TypeId.
			NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroRankUp, request, BackMsg);
			// The flag drops as soon as the request is sent, not when the reply arrives.
			_promoting = false;
			StopCoroutine(PromoteProcess());
		}
	}
}
