/*
 * Extends WinManager with helpers keyed by UiViewEnum, whose member names serve as the window name
 * strings, and Instance casts the base InstanceWin to this type. Open applies game rules before
 * starting the base OpenWindow coroutine, and CloseWindow deactivates windows held in PVEUIMap
 * instead of closing them.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
	public class CODWindowManager : WinManager
	{
		public static CODWindowManager Instance
		{
			get
			{
				return (CODWindowManager)InstanceWin;
			}
		}

		public void Open(UiViewEnum uiViewName, object data = null, WindowLayer layer = WindowLayer.Window, WindowAni openAni = WindowAni.DefaultOpen, bool forceCloseAble = true)
		{
			// Monster info is not opened while the city is moving; player data readiness is
			// checked first, before WorldMapData is read.
			if ((PlayerModel.IsPlayerDataReady && NoObjSingleton<WorldMapData>.Instance.IsMoveCity) && uiViewName == UiViewEnum.MonsterInfo)
			{
				return;
			}
			// An open web view is closed before any other window opens.
			if (CheckOpenWindow(UiViewEnum.WebViewView))
			{
				CloseWindow(UiViewEnum.WebViewView);
			}
			if (uiViewName == UiViewEnum.GetRewardsView)
			{
				// The activity collecting sound plays if the VIP window or one of three activity
				// windows is open; otherwise the city collecting sound plays.
				if (CheckOpenWindow(UiViewEnum.VipView) || CheckOpenWindow(UiViewEnum.CirculationActivityView) || CheckOpenWindow(UiViewEnum.ExchangeRewardActivityView) || CheckOpenWindow(UiViewEnum.BootCampActivityView))
				{
					AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_ActivityCollectingRewards.ToString());
				}
				else
				{
					AudioUtil.PlayEffect(AudioNameEnum.City_Default_CollectingRewards.ToString());
				}
			}
			// OpenWindow is a coroutine, so opening may finish on later frames after Open returns.
			Utility.UtilityStartCoroutine(base.OpenWindow(uiViewName.ToString(), data, layer, openAni, forceCloseAble));
		}

		public void InitPreloadFileList()
		{
			base.PreLoadList.Add("BuildingMenu");
			base.PreLoadList.Add("PvpFormationView");
			base.PreLoadList.Add("PvpHudView");
			base.PreLoadList.Add("ResourceLoadingView");
			base.PreLoadList.Add("CommanderView");
			base.PreLoadList.Add("heronewview");
			base.PreLoadList.Add("MonsterName");
			base.PreLoadList.Add("BuildingName");
			base.PreLoadList.Add("WorldBossBuildingName");
			// All nine names are added before StartPreLoadFile is called.
			base.StartPreLoadFile();
		}

		public void CloseUntil(UiViewEnum uiViewEnum, bool isScreen = true)
		{
			CloseUntil(uiViewEnum.ToString(), isScreen);
		}

		public void CloseWindow(UiViewEnum uiView)
		{
			string text = uiView.ToString();
			// Windows in PVEUIMap are only deactivated and remain in the map; any other window is
			// closed without animation, and a name with no window does nothing.
			if (PVEUIMap.ContainsKey(text))
			{
				PVEUIMap[text].SetActive(false);
				return;
			}
			UnityEngine.GameObject windowByName = GetWindowByName(text);
			if (windowByName != null)
			{
				Close(windowByName, WindowAni.CloseAniNone);
			}
		}

		public bool CheckOpenWindow(UiViewEnum uiView)
		{
			return CheckOpenWindow(uiView.ToString());
		}

		public bool IsAllWindowClose(WindowLayer winLayer = WindowLayer.Window)
		{
			return IsAllClose(winLayer);
		}
	}
}
