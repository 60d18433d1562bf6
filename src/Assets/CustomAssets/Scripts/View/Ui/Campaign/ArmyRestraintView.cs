/*
 * Fills a window's damage text with a localized percentage string, always passing 50, and closes
 * the window without a closing animation when the back button is clicked.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using COD;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
	public class ArmyRestraintView : Window<ArmyRestraintModelView>
	{
		[SerializeField] protected Button BackButton;
		[SerializeField] protected Text DemageText;

		protected override void Refresh(object dataChangedInfos = null)
		{
			DemageText.text = LangUtil.GetString("IDS_ForcesRestraint_Text_Percentage", "50");
		}

		protected void OnEnable()
		{
			// Registered on enable and removed on disable, so reopening the window never stacks
			// duplicate handlers.
			BackButton.onClick.AddListener(OnBackClick); 
		}

		protected void OnDisable()
		{
			BackButton.onClick.RemoveListener(OnBackClick);
		}

		private void OnBackClick()
		{
			Close(WindowAni.CloseAniNone);
		}
	}
}
