/*
 * Fills and handles the menu for an alliance tower tile. Everyone gets tile info in slot 0, and
 * members of the owning alliance also get slot 1, which opens the building detail window. Both
 * handlers close the menu after opening their window.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
	internal class BuildingMenuDelegateAllianceTower : BuildingMenuDelegate
	{
		public BuildingMenuDelegateAllianceTower(BuildingMenu menuOwner) : base(menuOwner)
		{
		}

		public override void Setup()
		{
			base.Setup();
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
				this.VarDelegate.SetButtonText(0, 50514);
				this.VarDelegate.SetButtonImg(1, "Final_Icon_common_065");
				this.VarDelegate.SetButtonText(1, 51801);
			}
			else
			{
				this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
				this.VarDelegate.SetButtonText(0, 50514);
			}
		}

		public override void OnBtn1Click()
		{
			AllianceBuildingDetailData data = new AllianceBuildingDetailData();
			data.Point = this.VarDelegate.ModelView.Wpoint;
			// None is the same plain mode the center and resource menus pass, unlike the depot's
			// transfer modes.
			data.Type = AllianceBuildingDetailEnum.None;
			CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn0Click()
		{
			CODWindowManager.Instance.Open(UiViewEnum.WorldTileDetailView, this.VarDelegate.ModelView.Wpoint.Type, WindowLayer.Popup, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}
	}
}
