/*
 * A row in the radar's march list. SetData stores one RadarMarchInfo and fills its type, player
 * name, level and icon, hiding the level or the countdown when the march's RadarLevel does not
 * allow them. While active, Update moves the time bar and countdown each frame and, on arrival,
 * marks the march Cancle and reports it to RadarManager. The More button opens MarchDetailsView
 * for the same march.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.RadarView
{
	public class RadarMarchCell : TableViewItem
	{
		[SerializeField]
		protected Image      PlayerIcon;
		[SerializeField]
		protected Text       PlayerLevel;
		[SerializeField]
		protected Text       PlayerNameTxt;
		[SerializeField]
		protected Text       MarchTipsTxt;
		[SerializeField]
		protected Button     MoreButton;
		[SerializeField]
		protected Slider     TimeBarSlider;
		[SerializeField]
		protected Text       MarchTypeText;

		/// <summary>
		/// Set by SetData. Update and the More button both rely on SetData having been called
		/// first.
		/// </summary>
		private RadarMarchInfo _marchInfo;

		public RadarMarchCell()
		{
		}

		protected void OnEnable()
		{
			MoreButton.onClick.AddListener(OnMoreButtonClick);
		}

		protected void OnDisable()
		{
			MoreButton.onClick.RemoveListener(OnMoreButtonClick);
		}

		private void OnMoreButtonClick()
		{
			// Opens the details window with this row's march as its data.
			CODWindowManager.Instance.Open(UiViewEnum.MarchDetailsView, _marchInfo, WindowLayer.Window, WindowAni.DefaultOpen);
		}

		public void SetData(RadarMarchInfo marchInfo)
		{
			_marchInfo = marchInfo;

			string typeKey = string.Empty;
			if (_marchInfo.MarchInfo.MarchAction == MarchAction.Player 
				|| _marchInfo.MarchInfo.MarchAction == MarchAction.MassAttackPlayer
				|| _marchInfo.MarchInfo.MarchAction == MarchAction.MassAttackAllianceBuilding
				|| _marchInfo.MarchInfo.MarchAction == MarchAction.AttackAlliance)
			{
				typeKey = "UI_Radar_Name_Radar_Type_Combat";
			}
			else if (_marchInfo.MarchInfo.MarchAction == MarchAction.Scout)
			{
				typeKey = "UI_Radar_Name_Radar_Type_Scout";
			}

			MarchTypeText.text = LangUtil.GetString(typeKey);

			PlayerLevel.text  = LangUtil.GetString("UI_City_Text_Lv", _marchInfo.PlayerLevel.ToString());
			PlayerNameTxt.text = _marchInfo.MarchInfo.ActiveName;
			PlayerIcon.sprite = CODUtil.GetSpriteByName(_marchInfo.PlayerPic);

			// The player's current radar level appears only in the upgrade hint. The checks use
			// the march's own RadarLevel.
			int radarLevel = NoObjSingleton<RadarManager>.Instance.GetRadarCurrentLevel();

			if (false == NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				RadarManager.RadarShowContentType.RadarMarchTime, _marchInfo.RadarLevel))
			{
				TimeBarSlider.value = 0;
				MarchTipsTxt.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More",
					radarLevel.ToString());
			}
			
			PlayerLevel.gameObject.SetActive(NoObjSingleton<RadarManager>.Instance.IsCanShowByType(
				RadarManager.RadarShowContentType.RadarPlayerLevel, _marchInfo.RadarLevel));
		}

		/// <summary>
		/// Runs the same countdown as MarchDetailsView.Update: server time is clamped to EndTime,
		/// the bar fills as (TotalTime - leftTime) / TotalTime, and the text shows leftTime / 1000
		/// seconds.
		/// </summary>
		private void Update()
		{
			if (false == NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarMarchTime
			                                       , _marchInfo.RadarLevel))
			{
				return;
			}

			if (_marchInfo == null || _marchInfo.MarchInfo == null)
			{
				return;
			}

			long curTime = Utility.GetServerTime();

			if (curTime > _marchInfo.MarchInfo.EndTime)
			{
				curTime = _marchInfo.MarchInfo.EndTime;
			}

			float totalTime  = _marchInfo.MarchInfo.TotalTime;
			long leftTime    = _marchInfo.MarchInfo.EndTime - curTime;
			float comeCounter = totalTime - leftTime;

			float comeScale   = 0;

			if (totalTime > 0)
			{
				comeScale = comeCounter / totalTime;
			}

			TimeBarSlider.value = Mathf.Clamp(comeScale, 0.0f, 1.0f);

			string tipKey = NoObjSingleton<RadarManager>.Instance.GetMarchTipsKey(_marchInfo);

			MarchTipsTxt.text = LangUtil.GetString(tipKey, new string[] 
				{ CommonUtils.SecondToString((int)(leftTime / 1000))});

			// The row does not close or remove itself. It only marks the march Cancle and hands it
			// to RadarManager, and does so again every frame while leftTime stays zero.
			if (0 >= leftTime)
			{
				_marchInfo.RadarState = RadarMarchInfo.Types.RadarState.Cancle;

				NoObjSingleton<RadarManager>.Instance.UpdateRadarData(_marchInfo);
			}
		}
	}
}
