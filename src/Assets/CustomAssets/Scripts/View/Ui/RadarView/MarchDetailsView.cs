/*
 * Shows the details of one incoming march seen on the radar, taking its RadarMarchInfo from the
 * model view when the window initializes. ShowContent writes the fixed labels and sizes the panel.
 * SetShowContent then hides every optional section and turns back on only those that
 * RadarManager.IsCanShowByType allows for the march's RadarLevel, filling the hero, army, support
 * and technology lists for combat marches. While enabled, the window listens for radar list
 * updates and redraws when one carries the same MarchId, and each frame Update advances the time
 * bar and countdown. When the countdown reaches zero, the march is marked Cancle, handed back to
 * RadarManager and the window closes.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.RadarModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.View.Ui.Mail;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using System.Collections.Generic;
using UFramework;
using System;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.RadarView
{
	public class MarchDetailsView : Window<MarchDetailsModelView>
	{
		[SerializeField]
		protected GameObject ViewContent;
		[SerializeField]
		protected Button     BackButton;

		[SerializeField]
		protected Text       TileText;
		[SerializeField]
		protected Text       MarchTypeText;

		[SerializeField]
		protected GameObject PlayerInfoContent;
		[SerializeField]
		protected Image      PlayerIcon;
		[SerializeField]
		protected Text       PlayerLevel;
		[SerializeField]
		protected Text       PlayerNameText;
		[SerializeField]
		protected Text       PlayerPositionText;
		[SerializeField]
		protected Text       PlayerPositionValueText;

		[SerializeField]
		protected GameObject MarchTipsContent;
		[SerializeField]
		protected Text       MarchTipsText;

		[SerializeField]
		protected GameObject MarchInfoContent;
		[SerializeField]
		protected Slider     TimeBarSlider;
		[SerializeField]
		protected Text       MarchInfoTipsText;

		[SerializeField]
		protected GameObject TotalTroopsContent;
		[SerializeField]
		protected Text       TroopsText;
		[SerializeField]
		protected Text       TroopsValueText;

		[SerializeField]
		protected GameObject    HeroSoldierTableContent;
		[SerializeField]
		protected GameObject    HeroSoldierCellPrefab;

		[SerializeField]
		protected Button IgnoreButton;
		[SerializeField]
		protected Text   IgnoreText;

		[SerializeField]
		protected Button AskHelpButton;
		[SerializeField]
		protected Text   AskHelpText;

		[SerializeField]
		protected HeroRect   HeroHeadCell;
		[SerializeField]
		protected Transform  HeroHeadGroup;

		[SerializeField]
		protected Transform  SupportPlayerGroup;
		[SerializeField]
		protected ScoutSupportPlayerCell  SupportCell;

		[SerializeField]
		protected GameObject SupportOverView;
		[SerializeField]
		protected Text       SupportNumText;

		[SerializeField]
		protected GameObject             TechnologyContent;
		[SerializeField]
		protected Transform              TechTran;
		[SerializeField]
		protected MailBattleEffectCell   EffectCell;

		/// <summary>
		/// The march being shown. RadarInfoUpdate replaces it when a newer copy with the same
		/// MarchId arrives, and every fill method and button handler reads it.
		/// </summary>
		private RadarMarchInfo _marchInfo;

		public MarchDetailsView()
		{
		}

		protected override void Init()
		{
			base.Init();
			// The data must be stored before ShowContent, which dereferences it without null
			// checks.
			_marchInfo = ModelView.MarchDetailsData;

			ShowContent();
		}

		/// <summary>
		/// Listeners are added here and removed in OnDisable as a pair, so a hidden window gets no
		/// radar updates and reopening it does not add a second handler.
		/// </summary>
		private void OnEnable()
		{
			BackButton.onClick.AddListener(OnBackButtonClick);
			IgnoreButton.onClick.AddListener(OnIgnoreButtonClick);

			AskHelpButton.onClick.AddListener(OnAskHelpButtonClick);

			EventHelper.UpdateRadarInfoAction += RadarInfoUpdate;
		}

		private void OnDisable()
		{
			BackButton.onClick.RemoveListener(OnBackButtonClick);
			IgnoreButton.onClick.RemoveListener(OnIgnoreButtonClick);

			AskHelpButton.onClick.RemoveListener(OnAskHelpButtonClick);

			EventHelper.UpdateRadarInfoAction -= RadarInfoUpdate;
		}

		private void Update()
		{
			// When the radar level may not show march time, SetShowContent has already zeroed the
			// slider and written the upgrade hint, and returning here keeps that text from being
			// overwritten each frame.
			if (false == NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarMarchTime
			                                                                  ,_marchInfo.RadarLevel))
			{
				return;
			}
		
			if ((null == _marchInfo)
			    || (null == _marchInfo.MarchInfo))
			{
				return;
			}
		
			long curTime = Utility.GetServerTime();
		
			// Clamping the current time to EndTime keeps leftTime at zero or above, so once the
			// march arrives the bar stays full and the zero check below fires.
			if (curTime > _marchInfo.MarchInfo.EndTime)
			{
				curTime = _marchInfo.MarchInfo.EndTime;
			}
		
			float totalTime = _marchInfo.MarchInfo.TotalTime;
		
			long leftTime     = _marchInfo.MarchInfo.EndTime - curTime;
			// Example: TotalTime 60000, EndTime 100000 and server time 70000 give leftTime 30000,
			// comeCounter 30000 and a bar at 0.5. The countdown divides leftTime by 1000, so it
			// shows 30 seconds.
			float comeCounter = totalTime - leftTime;
		
			float comeScale   = 0;
		
			// A TotalTime of zero or less leaves the bar at 0 instead of dividing by zero.
			if (totalTime > 0)
			{
				comeScale = comeCounter / totalTime;
			}

			TimeBarSlider.value = Mathf.Clamp(comeScale, 0.0f, 1.0f);

			string tipKey = NoObjSingleton<RadarManager>.Instance.GetMarchTipsKey(_marchInfo);

			MarchInfoTipsText.text = LangUtil.GetString(tipKey, new string[] 
				{ CommonUtils.SecondToString((int)(leftTime / 1000))});
		
			// On arrival the march is marked Cancle and pushed back to RadarManager before the
			// window closes.
			if (0 >= leftTime)
			{
				_marchInfo.RadarState = RadarMarchInfo.Types.RadarState.Cancle;
		
				NoObjSingleton<RadarManager>.Instance.UpdateRadarData(_marchInfo);
				Close();
			}
		}

		/// <summary>
		/// Scans the pushed list for this window's MarchId. The first match replaces the stored
		/// copy and redraws all sections, and a list without a match leaves the view unchanged.
		/// </summary>
		private void RadarInfoUpdate(List<RadarMarchInfo> radarList)
		{
			for (int i = 0; i < radarList.Count; i++)
			{
				RadarMarchInfo curRadarInfo = radarList[i];

				if (curRadarInfo.MarchInfo.MarchId == _marchInfo.MarchInfo.MarchId)
				{
					_marchInfo = curRadarInfo;
					ShowContent();
					break;
				}
			}
		}

		/// <summary>
		/// Fills the texts that do not depend on radar level, then hands visibility to
		/// SetShowContent. The coordinate label is rewritten each time because SetShowContent may
		/// replace it with the upgrade hint.
		/// </summary>
		private void ShowContent()
		{
			TileText.text = LangUtil.GetString("UI_Radar_Name_Radar_Details");

			string marchTypeKey = string.Empty;
			// Scout marches get the shorter 1040 by 600 panel, since no hero, army or technology
			// sections are filled for them. Every other action uses 1040 by 920.
			if (_marchInfo.MarchInfo.MarchAction == MarchAction.Scout)
			{
				marchTypeKey = "UI_Radar_Name_Radar_Type_Scout";
				((RectTransform)ViewContent.transform).sizeDelta = new Vector2(1040, 600);

			}
			else
			{
				marchTypeKey = "UI_Radar_Name_Radar_Type_Combat";
				((RectTransform)ViewContent.transform).sizeDelta = new Vector2(1040, 920);
			}

			MarchTypeText.text = LangUtil.GetString(marchTypeKey);

			PlayerNameText.text           = _marchInfo.MarchInfo.ActiveName;
			PlayerLevel.text              = LangUtil.GetString("UI_City_Text_Lv", _marchInfo.PlayerLevel.ToString());

			string position = string.Empty;


			// Without a From tile the coordinate value stays empty. With one, it reads like
			// "(120,45)" from the X and Z fields.
			if (null != _marchInfo.MarchInfo.From)
			{
				position = "(" + _marchInfo.MarchInfo.From.X + "," + _marchInfo.MarchInfo.From.Z + ")";
			}

			PlayerPositionText.text       = LangUtil.GetString("UI_Radar_Name_Radar_Coordinate");
			PlayerPositionValueText.text  = position;

			PlayerIcon.sprite             = CODUtil.GetSpriteByName(_marchInfo.PlayerPic);

			TroopsText.text               = LangUtil.GetString("UI_Radar_Name_Radar_Total_Troops");
			TroopsValueText.text          = _marchInfo.ArmyStrength.ToString();

			IgnoreText.text               = LangUtil.GetString("UI_Radar_Button_Radar_Ignore");

			AskHelpText.text              = LangUtil.GetString("UI_Radar_Name_Radar_Need_Help");

			SetShowContent();
		}

		public void SetShowContent()
		{
			// Every optional section is hidden first, so a redraw after RadarInfoUpdate starts
			// blank and only the sections allowed for the current RadarLevel come back.
			PlayerInfoContent.gameObject.SetActive(false);
			MarchTipsContent.gameObject.SetActive(false);
			MarchInfoContent.gameObject.SetActive(false);
			TotalTroopsContent.gameObject.SetActive(false);
			TechnologyContent.gameObject.SetActive(false);

			PlayerPositionValueText.gameObject.SetActive(false);
			HeroHeadGroup.gameObject.SetActive(false);

			HeroSoldierTableContent.gameObject.SetActive(false);
			SupportPlayerGroup.gameObject.SetActive(false);

			// The player's current radar level is used only as the argument of the upgrade hint.
			// The show checks use the level stored in the march.
			int radarLevel = NoObjSingleton<RadarManager>.Instance.GetRadarCurrentLevel();

			PlayerInfoContent.gameObject.SetActive(NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				RadarManager.RadarShowContentType.MarchPushTips, _marchInfo.RadarLevel));

			if (false == NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				    RadarManager.RadarShowContentType.RadarPlayerPos, _marchInfo.RadarLevel))
			{
				PlayerPositionText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More"
				                                             , radarLevel.ToString());
			}
			else
			{
				// The coordinate is shown and made clickable only when the player position is
				// allowed. Otherwise the label itself carries the upgrade hint.
				PlayerPositionValueText.gameObject.SetActive(true);

				CODUtil.CreateLink(PlayerPositionValueText, OnLinkClick);
			}

			// The march time row is always shown. When time is not allowed, it holds an empty bar
			// and the upgrade hint instead of a countdown.
			MarchInfoContent.gameObject.SetActive(true);

			if (false == NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				    RadarManager.RadarShowContentType.RadarMarchTime, _marchInfo.RadarLevel))
			{
				TimeBarSlider.value = 0;
				MarchInfoTipsText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More"
				                                            , radarLevel.ToString());
			}

			if (_marchInfo.MarchInfo.MarchAction == MarchAction.Scout)
			{
				//不应该有英雄信息
			}
			else if (_marchInfo.MarchInfo.MarchAction == MarchAction.Player
			         || _marchInfo.MarchInfo.MarchAction == MarchAction.MassAttackPlayer
			         || _marchInfo.MarchInfo.MarchAction == MarchAction.MassAttackAllianceBuilding
			         || _marchInfo.MarchInfo.MarchAction == MarchAction.AttackAlliance)
			{
				// Only these four combat actions fill the level, troops, technology, hero and
				// support sections. Other actions leave the level text as it was and the rest
				// hidden.
				PlayerLevel.gameObject.SetActive(NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					RadarManager.RadarShowContentType.RadarPlayerLevel, _marchInfo.RadarLevel));

				TotalTroopsContent.gameObject.SetActive(NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					RadarManager.RadarShowContentType.RadarPlayerArmyStrength, _marchInfo.RadarLevel));

				TechnologyContent.gameObject.SetActive(NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					RadarManager.RadarShowContentType.RadarPlayerTechnology, _marchInfo.RadarLevel));

				// Hero heads and the soldier table share one condition: allowing either soldier
				// numbers or hero-soldier info shows both.
				if (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					RadarManager.RadarShowContentType.RadarPlayerSoldierNum, _marchInfo.RadarLevel)
				    || NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					    RadarManager.RadarShowContentType.RadarPlayerHeroSoldierInfo, _marchInfo.RadarLevel))
				{
					AddHeroHeadCell();
					AddAttackPlayerSelfArmy();
				}

				if (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
					RadarManager.RadarShowContentType.RadarDefenceSoldierInfo, _marchInfo.RadarLevel))
				{
					AddSupportPlayer();

					// The support summary row is always hidden. The support list stays visible
					// only when the march has at least one supporting player, overriding the
					// activation done inside AddSupportPlayer.
					SupportOverView.SetActive(false);

					SupportPlayerGroup.gameObject.SetActive(_marchInfo.SupportInfo.Count > 0);
				}

				bool isTechCanShow = (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				    RadarManager.RadarShowContentType.RadarPlayerTechnology, _marchInfo.RadarLevel));

				if (true == isTechCanShow)
				{
					AddTechEffectCell();
				}
			}
		}

		/// <summary>
		/// Closes every popup, the radar window and this window before moving the world view to the
		/// march's origin tile.
		/// </summary>
		private void OnLinkClick()
		{
			CODWindowManager.Instance.CloseAllPopup();

			CODWindowManager.Instance.CloseWindow(UiViewEnum.RadarView);
			CODWindowManager.Instance.CloseWindow(UiViewEnum.MarchDetailsView);

			TileCoordinate tc = new TileCoordinate(_marchInfo.MarchInfo.From.X, _marchInfo.MarchInfo.From.Z);

			CommonViewUtil.GotoWorldPoint(tc);
		}

		private void OnBackButtonClick()
		{
			Close();
		}

		/// <summary>
		/// Asks RadarManager to ignore this MarchId and closes at once.
		/// </summary>
		private void OnIgnoreButtonClick()
		{
			NoObjSingleton<RadarManager>.Instance.IgnoreMarchInfoById(_marchInfo.MarchInfo.MarchId);
			
			Close();
		}

		private void OnAskHelpButtonClick()
		{
			NoObjSingleton<RadarManager>.Instance.AskHelp();
		}

		/// <summary>
		/// Rebuilds the technology list from scratch with one cell per effect. Flat values from
		/// EffectMap come first, then percentages from EffectPercentMap, each labelled with the
		/// localized description of its effect class.
		/// </summary>
		private void AddTechEffectCell()
		{
			TechTran.DestroyAllChildren();

			EffectDataInfo effectData = _marchInfo.Technology;

			string        str;
			EffectClass   c;

			if (effectData != null)
			{
				foreach (var pair in effectData.EffectMap)
				{
					MailBattleEffectCell newCell = EffectCell.AddChildAsLastSibling(TechTran);

					c = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(pair.Key);
					str = LangUtil.GetString(c.Description);
					// Positive values get a plus sign and green. Zero and negative values are
					// shown as they are, in red.
					newCell.SetData(str,
							pair.Value > 0 ? "+" + pair.Value : pair.Value.ToString(),
							pair.Value > 0 ? Color.green : Color.red);
				}

				foreach (var pair in effectData.EffectPercentMap)
				{
					MailBattleEffectCell newCell = EffectCell.AddChildAsLastSibling(TechTran);

					// Percent values are divided by 100 for display, so 1500 appears as "+15%" and
					// -500 as "-5%".
					string str2 = string.Format((pair.Value > 0) ? "+{0}%" : "{0}%", pair.Value/100);

					c = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(pair.Key);
					str = LangUtil.GetString(c.Description);
					newCell.SetData(str,
							str2,
							pair.Value > 0 ? Color.green : Color.red);
				}
			}
		}

		/// <summary>
		/// Shows one HeroRect per hero in the march. The group is cleared first, stays active but
		/// empty when there is no hero info, and is hidden when the hero list is empty.
		/// </summary>
		private void AddHeroHeadCell()
		{
			HeroHeadGroup.gameObject.SetActive(true);

			HeroHeadGroup.DestroyAllChildren();

			if (null == _marchInfo.MarchInfo || null == _marchInfo.MarchInfo.HeroInfo)
			{
				return;
			}

			var heroList = _marchInfo.MarchInfo.HeroInfo;


			if (null != heroList)
			{
				HeroHeadGroup.gameObject.SetActive(heroList.Count > 0);

				foreach (var pair in heroList)
				{
					var cell = HeroHeadCell.AddChildAsLastSibling(HeroHeadGroup);
					cell.SetData(pair);
				}
			}
		}

		/// <summary>
		/// Clears the group, then adds one support cell per supporting player, passing each entry
		/// together with the march's RadarLevel.
		/// </summary>
		private void AddSupportPlayer()
		{
			SupportPlayerGroup.gameObject.SetActive(true);

			SupportPlayerGroup.DestroyAllChildren();

			if (null != _marchInfo.SupportInfo && _marchInfo.SupportInfo.Count > 0)
			{
				int playerCount = _marchInfo.SupportInfo.Count;

				for (int i = 0; i < playerCount; i++)
				{
					var cell = SupportCell.AddChildAsLastSibling(SupportPlayerGroup);
					cell.SetData(_marchInfo.SupportInfo[i], _marchInfo.RadarLevel);
				}
			}
		}

		private void AddAttackPlayerSelfArmy()
		{
			HeroSoldierTableContent.gameObject.SetActive(true);

			if (_marchInfo.MarchInfo == null || _marchInfo.MarchInfo.FightArmy.Count <= 0)
				return;

			CODUtil.ClearAllChild(HeroSoldierTableContent);
			
			if (null != _marchInfo.MarchInfo.FightArmy)
			{
				foreach (var pair in _marchInfo.MarchInfo.FightArmy)
				{
					GameObject newCell = GameObject.Instantiate(HeroSoldierCellPrefab);
					// SetParent keeps the world transform by default, so the local position and
					// scale are reset to put the new cell at the table's origin at unit scale.
					newCell.transform.SetParent(HeroSoldierTableContent.transform);
					newCell.transform.localPosition = Vector3.zero;
					newCell.transform.localScale    = Vector3.one;
				
					// Each FightArmy entry's key and value go to the cell together with the
					// march's RadarLevel.
					newCell.GetComponent<HeroSoldierCell>().SetRadarArmy(pair.Key, pair.Value, _marchInfo.RadarLevel);
				}
			}
		}

		/// <summary>
		/// Nothing is redrawn here. Redraws come from Init and RadarInfoUpdate.
		/// </summary>
		protected override void Refresh(object dataChangedInfos = null)
		{

		}
	}
}
