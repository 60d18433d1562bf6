/*
 * Runs the world search window: five toggles pick a tab (0 monster, 1 Can, 2 Steel, 3 Oil, 4
 * Tombarthite), a slider with sub and add buttons picks a level, and the search button asks
 * ViewportData for a matching point. Refresh sets the slider range from the model view's max level
 * for the tab and restores the level last chosen for it. UpdateLastInfo writes that level back
 * into static fields on WorldSearchModelView when the window closes. A found point is posted as a
 * go-to event and a search-data event before closing; otherwise a no-result tip is shown.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
	public class WorldSearchView : Window<WorldSearchModelView>
	{
		[SerializeField]
		protected CodOriginalButton BackButton;

		[SerializeField]
		protected Button CancelButton;

		[SerializeField]
		protected Text CancelBtnText;

		[SerializeField]
		protected CodToggle MonsterButton;

		[SerializeField]
		protected CodToggle CanButton;

		[SerializeField]
		protected CodToggle SteelButton;

		[SerializeField]
		protected CodToggle OilButton;

		[SerializeField]
		protected CodToggle MetalButton;

		[SerializeField]
		protected Button SubButton;

		[SerializeField]
		protected Button AddButton;

		[SerializeField]
		protected Slider DragSlider;

		[SerializeField]
		protected Text CurrentLevelText;

		[SerializeField]
		protected Text MaxLevelText;

		[SerializeField]
		protected Button SearchButton;

		[SerializeField]
		protected Text DragLevelText;

		/// <summary>
		/// Set only by SetCantFind; nothing in this class clears it, so afterwards every search by
		/// this instance takes the failure branch.
		/// </summary>
		private bool _cantfind;

		protected override void Refresh(object dataChangedInfos = null)
		{
			// Stays 0 if CurrentTab is outside 0–4, and then the slider value is left untouched.
			int num = 0;
			switch (WorldSearchModelView.CurrentTab)
			{
			case 0:
				num = ModelView.MaxMonsterLevel;
				DragSlider.value = WorldSearchModelView.LastChooseMonsterLevel;
				break;
			case 1:
				num = ModelView.ResMaxLevel[ResourceType.Can];
				DragSlider.value = WorldSearchModelView.LastChooseCanLevel;
				break;
			case 2:
				num = ModelView.ResMaxLevel[ResourceType.Steel];
				DragSlider.value = WorldSearchModelView.LastChooseSteelLevel;
				break;
			case 3:
				num = ModelView.ResMaxLevel[ResourceType.Oil];
				DragSlider.value = WorldSearchModelView.LastChooseOilLevel;
				break;
			case 4:
				num = ModelView.ResMaxLevel[ResourceType.Tombarthite];
				DragSlider.value = WorldSearchModelView.LastChooseTombarthiteLevel;
				break;
			}
			// Setting the bounds makes Unity's Slider clamp its value again, so a restored level
			// of 12 with a max level of 8 ends at 8.
			DragSlider.minValue = 1f;
			DragSlider.maxValue = num;
			UpdateTextView();
		}

		public void OnEnable()
		{
			// The current tab's toggle is switched on before the handlers below are attached, so
			// this restore does not reach OnMonsterClick or the other tab handlers.
			switch (WorldSearchModelView.CurrentTab)
			{
			case 0:
				MonsterButton.IsOn = true;
				break;
			case 1:
				CanButton.IsOn = true;
				break;
			case 2:
				SteelButton.IsOn = true;
				break;
			case 3:
				OilButton.IsOn = true;
				break;
			case 4:
				MetalButton.IsOn = true;
				break;
			}
			CancelButton.onClick.AddListener(OnBackClick);
			// Both the Cancel button and the back control close through OnBackClick, which saves
			// the slider level first.
			BackButton.onValueChanged += OnBackClick;
			MonsterButton.onValueChanged += OnMonsterClick;
			CanButton.onValueChanged += OnCanClick;
			SteelButton.onValueChanged += OnSteelClick;
			OilButton.onValueChanged += OnOilClick;
			MetalButton.onValueChanged += OnMetalClick;
			SubButton.onClick.AddListener(OnSubClick);
			AddButton.onClick.AddListener(OnAddClick);
			SearchButton.onClick.AddListener(OnSearchClick);
			DragSlider.onValueChanged.AddListener(OnSliderMove);
			CancelBtnText.text = LangUtil.GetString("UI_Button_Cancel");
		}

		public void OnDisable()
		{
			CommonViewUtil.SetBgColor(BackButton.GetComponent<Image>());
			// Each removal mirrors an addition in OnEnable; an unmatched pair would leave a
			// handler running twice after the window is shown again.
			CancelButton.onClick.RemoveListener(OnBackClick);
			BackButton.onValueChanged -= OnBackClick;
			MonsterButton.onValueChanged -= OnMonsterClick;
			CanButton.onValueChanged -= OnCanClick;
			SteelButton.onValueChanged -= OnSteelClick;
			OilButton.onValueChanged -= OnOilClick;
			MetalButton.onValueChanged -= OnMetalClick;
			SubButton.onClick.RemoveListener(OnSubClick);
			AddButton.onClick.RemoveListener(OnAddClick);
			SearchButton.onClick.RemoveListener(OnSearchClick);
			DragSlider.onValueChanged.RemoveListener(OnSliderMove);
		}

		private void OnSliderMove(float arg0)
		{
			UpdateTextView();
		}

		/// <summary>
		/// Each tab handler acts only when its toggle turns on; a toggle turning off never changes
		/// the tab.
		/// </summary>
		private void OnMonsterClick(bool isOn)
		{
			if (isOn)
			{
				ModelView.SetTab(0);
			}
		}

		private void OnCanClick(bool isOn)
		{
			if (isOn)
			{
				ModelView.SetTab(1);
			}
		}

		private void OnSteelClick(bool isOn)
		{
			if (isOn)
			{
				ModelView.SetTab(2);
			}
		}

		private void OnOilClick(bool isOn)
		{
			if (isOn)
			{
				ModelView.SetTab(3);
			}
		}

		private void OnMetalClick(bool isOn)
		{
			if (isOn)
			{
				ModelView.SetTab(4);
			}
		}

		private void OnSubClick()
		{
			// Slider clamps the assignment to its range, so sub at level 1 stays at 1; when the
			// value does change, onValueChanged also runs OnSliderMove.
			DragSlider.value--;
			UpdateTextView();
		}

		private void OnAddClick()
		{
			DragSlider.value++;
			UpdateTextView();
		}

		private void UpdateTextView()
		{
			// With value 3 and max 10 the texts read "3", "/10" and the localized UI_City_Text_Lv
			// format filled with 3.
			CurrentLevelText.text = DragSlider.value.ToString();
			MaxLevelText.text = "/" + DragSlider.maxValue;
			DragLevelText.text = string.Format(LangUtil.GetString("UI_City_Text_Lv"), DragSlider.value);
		}

		private void OnSearchClick()
		{
			WorldPointType typeByTab = GetTypeByTab(WorldSearchModelView.CurrentTab);
			// Truncates the slider's float value to the whole level passed to the lookup.
			int pointByLevel = (int)DragSlider.value;
			TileCoordinate pointByWorldTypeByLevel = NoObjSingleton<ViewportData>.Instance.GetPointByWorldTypeByLevel(typeByTab, pointByLevel);
			// A coordinate with a negative X or Z counts as no result.
			if (!_cantfind && pointByWorldTypeByLevel.X >= 0 && pointByWorldTypeByLevel.Z >= 0)
			{
				// The go-to event is posted before the point-data event, then the level is saved
				// and the window closes.
				FunUtil.SafePostEvent(WorldMapView.GotoTile, pointByWorldTypeByLevel);
				WorldPoint point = NoObjSingleton<ViewportData>.Instance.GetPoint(pointByWorldTypeByLevel);
				FunUtil.SafePostEvent(EventHelper.OnWorldSearchData, point);
				UpdateLastInfo();
				Close();
			}
			else
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_World_Error_No_Result"));
				// Reports the failure to the forced guide under the name SearchFail.
				Singleton<ForceGuideManager>.Instance.SetClick("SearchFail");
			}
		}

		public void SetCantFind()
		{
			_cantfind = true;
		}

		private WorldPointType GetTypeByTab(int tab)
		{
			// Any tab outside 0–4 maps to PointtypeNone.
			WorldPointType result = WorldPointType.PointtypeNone;
			switch (tab)
			{
			case 0:
				result = WorldPointType.PointtypeMonster;
				break;
			case 1:
				result = WorldPointType.PointtypeResourceCan;
				break;
			case 2:
				result = WorldPointType.PointtypeResourceSteel;
				break;
			case 3:
				result = WorldPointType.PointtypeResourceOil;
				break;
			case 4:
				result = WorldPointType.PointtypeResourceTombarthite;
				break;
			}
			return result;
		}

		private void OnBackClick()
		{
			UpdateLastInfo();
			Close();
		}

		private void UpdateLastInfo()
		{
			// Saves the slider level into the static field for the current tab, which Refresh
			// reads back next time; an unknown tab saves nothing.
			switch (WorldSearchModelView.CurrentTab)
			{
			case 0:
				WorldSearchModelView.LastChooseMonsterLevel = (int)DragSlider.value;
				break;
			case 1:
				WorldSearchModelView.LastChooseCanLevel = (int)DragSlider.value;
				break;
			case 2:
				WorldSearchModelView.LastChooseSteelLevel = (int)DragSlider.value;
				break;
			case 3:
				WorldSearchModelView.LastChooseOilLevel = (int)DragSlider.value;
				break;
			case 4:
				WorldSearchModelView.LastChooseTombarthiteLevel = (int)DragSlider.value;
				break;
			}
		}
	}
}
