/*
 * Fills and handles the menu for an alliance depot tile. Every viewer gets tile info in slot 0.
 * Members of the owning alliance also get slots 1 and 2, which open the building detail window in
 * WareHouseGetOut and WareHousePutIn mode. The click handlers do no membership test; only Setup
 * decides which slots appear.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
	internal class BuildingMenuDelegateAllianceDepot : BuildingMenuDelegate
	{
		public BuildingMenuDelegateAllianceDepot(BuildingMenu menuOwner) : base(menuOwner)
		{
		}

		public override void Setup()
		{
			base.Setup();
			// Without an alliance building on the tile, only base.Setup applies and no slots are
			// set here.
			if (this.VarDelegate.ModelView.Wpoint.AllianceBuilding == null)
			{
				return;
			}
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
				this.VarDelegate.SetButtonText(0, 50514);
				this.VarDelegate.SetButtonImg(1, "Final_Icon_common_069");
				this.VarDelegate.SetButtonText(1, 53001);
				this.VarDelegate.SetButtonImg(2, "Final_Icon_common_068");
				this.VarDelegate.SetButtonText(2, 53101);
			}
			else
			{
				this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
				this.VarDelegate.SetButtonText(0, 50514);
			}
		}

		public override void OnBtn0Click()
		{
			CODWindowManager.Instance.Open(UiViewEnum.WorldTileDetailView, this.VarDelegate.ModelView.Wpoint.Type, WindowLayer.Popup, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn1Click()
		{
			AllianceBuildingDetailData data = new AllianceBuildingDetailData();
			data.Point = this.VarDelegate.ModelView.Wpoint;
			// Slot 1 and slot 2 open the same window, differing only in the mode set in data.Type.
			data.Type = AllianceBuildingDetailEnum.WareHouseGetOut;
			CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn2Click()
		{
			AllianceBuildingDetailData data = new AllianceBuildingDetailData();
			data.Point = this.VarDelegate.ModelView.Wpoint;
			data.Type = AllianceBuildingDetailEnum.WareHousePutIn;
			CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}
	}
}
