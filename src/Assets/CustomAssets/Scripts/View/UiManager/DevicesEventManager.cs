/*
 * On each Update after GameMain.EnterStartScene turns true, the Escape key calls WinEventManager's
 * UICloseAction(true).
 */
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using
	Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Building;

namespace Assets.CustomAssets.Scripts.View.UiManager
{
	public class DevicesEventManager : Singleton<DevicesEventManager>
	{
		private bool IsTiming;

		private float CountDown;

		private void Update()
		{
			if (GameMain.EnterStartScene)
			{
				BackDetection();
			}
		}

		private void BackDetection()
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
                Singleton<WinEventManager>.Instance.UICloseAction(true);
			}
		}

		/// <summary>
		/// The first Escape records Time.time in CountDown, a later Escape while CountDown is
		/// nonzero quits, and once more than 2 seconds pass CountDown resets to 0.
		/// </summary>
		private void QuitDetection()
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				if (CountDown == 0f)
				{
					CountDown = Time.time;
					IsTiming = true;
				}
				else
				{
					Utility.ApplicationQuit();
				}
			}
			if (IsTiming && Time.time - CountDown > 2f)
			{
				CountDown = 0f;
				IsTiming = false;
			}
		}
	}
}
