/*
 * Queues reward windows, commander upgrades, achievement tips and home-base tips raised by events,
 * and shows them one at a time only while no reward window, commander upgrade window or tip is on
 * screen. The queues are static and shared by every instance. The one-second ClientTimer tick
 * clears a per-instance guard and retries, so CheckQueuePopup does its work at most once between
 * ticks and a burst of events drains one item per tick. Each pass picks by priority: a queued
 * reward first, then the newest commander upgrade, then an achievement, then a home-base tip, and
 * then it reports any rise in player power.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using
	Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Google.Protobuf.Collections;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.World;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
	public class AutoPopUi : MonoBehaviour
	{
		/// <summary>
		/// Static entry point that other code can invoke; each enabled instance adds GainRewards to
		/// it, so a reward is queued once per enabled instance.
		/// </summary>
		public static System.Action<GetRewardParam> OnGainRewards;

		private static readonly Queue<HomeBaseTipType> _homeBaseTipQueue = new Queue<HomeBaseTipType>();

		private static readonly Queue<string> _achievementQueue = new Queue<string>();

		private static readonly Queue<GetRewardParam> _rewardsQueue = new Queue<GetRewardParam>();

		/// <summary>
		/// Holds only the newest commander upgrade data; a second event before it is shown replaces
		/// the first.
		/// </summary>
		private RepeatedField<CommanderUpgradeInfo> _lastCommanderUpgradeInfos;

		[SerializeField]
		private UITipViewEffect TipViewEffect;

		/// <summary>
		/// While any of these four windows is open, the commander upgrade is held back and tried
		/// again on later passes.
		/// </summary>
		private UiViewEnum[] _forbidCommandUpgradeUis = new UiViewEnum[4]
		{
			UiViewEnum.CampaignEndResultView,
			UiViewEnum.PVEHudView,
			UiViewEnum.GachaCheckHeroInfoView,
			UiViewEnum.PvpFormationView
		};

		private bool _processStart;

		private long _powerOld;

		private void OnEnable()
		{
			EventHelper.AchievementMedalGetNewAction += OnGetNewAchievementTips;
			EventHelper.UICommonTipAction += OnUICommonTipAction;
			OnGainRewards += GainRewards;
			ClientTimer.SecondUpdate += SecondUpdate;
			EventHelper.CommanderUpgradeAction += OnCommanderUpgradeAction;
		}

		private void SecondUpdate()
		{
			_processStart = false;
			CheckQueuePopup();
		}

		private void OnDisable()
		{
			EventHelper.AchievementMedalGetNewAction -= OnGetNewAchievementTips;
			EventHelper.UICommonTipAction -= OnUICommonTipAction;
			OnGainRewards -= GainRewards;
			EventHelper.CommanderUpgradeAction -= OnCommanderUpgradeAction;
			ClientTimer.SecondUpdate -= SecondUpdate;
		}

		private void OnUICommonTipAction(HomeBaseTipType type)
		{
			_homeBaseTipQueue.Enqueue(type);
			CheckQueuePopup();
		}

		private void OnGetNewAchievementTips(List<string> tips)
		{
			tips.ForEach(delegate(string item)
			{
				_achievementQueue.Enqueue(item);
			});
			CheckQueuePopup();
		}

		private void GainRewards(GetRewardParam rewardParam)
		{
			_rewardsQueue.Enqueue(rewardParam);
			CheckQueuePopup();
		}

		private void CheckQueuePopup()
		{
			if (_processStart)
			{
				return;
			}
			// Set before the free check, so even a pass that finds the UI busy blocks further
			// attempts until the next SecondUpdate clears it.
			_processStart = true;
			if (!AutoUiFree())
			{
				return;
			}

            if (_rewardsQueue.Count > 0)
			{
                GetRewardParam param = _rewardsQueue.Dequeue();
                CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param, WindowLayer.Popup);
			}
			else if (_lastCommanderUpgradeInfos != null)
			{
				// If blocked, the info stays stored and the achievement and home-base queues wait,
				// because this branch is taken again on later passes.
				if (CheckCommandUpgradeCondition())
				{
                    CommonViewUtil.ShowCommanderUpgrade(_lastCommanderUpgradeInfos);
                    _lastCommanderUpgradeInfos = null;
				}
			}
			else if (_achievementQueue.Count > 0)
			{
                string param = _achievementQueue.Dequeue();
                TipViewEffect.ShowOneAchievementTip(param);
			}
			else if (_homeBaseTipQueue.Count > 0)
			{
                HomeBaseTipType type = _homeBaseTipQueue.Dequeue();
                TipViewEffect.ShowHomeBaseTip(type);
			}

			// _powerOld is 0 only before the first sample, so the first pass just records power;
			// later, a rise from 1200 to 1500 shows "300" and a drop shows nothing. Passes that
			// return early take no sample.
			if (_powerOld != 0L && _powerOld < PlayerModel.PlayerData.GetPlayerInfo().Data.Power)
			{
				float v = Mathf.Abs(_powerOld - PlayerModel.PlayerData.GetPlayerInfo().Data.Power);
                TipViewEffect.ShowOnePowertTip(v.ToString());
			}
			_powerOld = PlayerModel.PlayerData.GetPlayerInfo().Data.Power;
		}

		private bool AutoUiFree()
		{
            bool rewardsOpen = CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.GetRewardsView);
			bool commanderUpgradeOpen = CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.CommanderUpgradeView);
			bool tipShowing = !TipViewEffect.UiTipFree();
			return !rewardsOpen && !commanderUpgradeOpen && !tipShowing;
		}

		private void OnCommanderUpgradeAction(RepeatedField<CommanderUpgradeInfo> commanderUpgradeInfos)
		{
			_lastCommanderUpgradeInfos = commanderUpgradeInfos;
			CheckQueuePopup();
		}

		private bool CheckCommandUpgradeCondition()
		{
			foreach (UiViewEnum uiView in _forbidCommandUpgradeUis)
			{
				if (CODWindowManager.Instance.CheckOpenWindow(uiView))
				{
					return false;
				}
			}
			return true;
		}
	}
}
