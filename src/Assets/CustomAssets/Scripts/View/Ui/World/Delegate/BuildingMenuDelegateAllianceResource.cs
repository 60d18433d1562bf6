/*
 * Fills and handles the menu for an alliance resource building, where slot 2 switches between a
 * gather action and a recall. Setup and OnBtn2Click each parse the building's function bytes from
 * the player's alliance data as AllianceBuildingFunctionResourceInfo. They then search
 * MarchSimpleInfo for this player's march, so the label and the action each reflect the data at
 * the moment they run. Slots 0 and 1 show tile info and the building detail window to every
 * viewer.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
	internal class BuildingMenuDelegateAllianceResource : BuildingMenuDelegate
	{
		public BuildingMenuDelegateAllianceResource(BuildingMenu menuOwner) : base(menuOwner)
		{
		}

		public override void Setup()
		{
			base.Setup();
			this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
			this.VarDelegate.SetButtonText(0, 50514);
			this.VarDelegate.SetButtonImg(1, "Final_Icon_common_065");
			this.VarDelegate.SetButtonText(1, 51801);
			MarchInfoProto tempmarch = null;
			// The building is looked up by id in the player's own alliance data. When it is
			// absent, no march is found and slot 2 shows the gather icon.
			AllianceBuildingInfo allianceBuildingInfo = PlayerModel.PlayerData.GetAllianceBuildingInfoById(this.VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
			if (allianceBuildingInfo != null)
			{
				AllianceBuildingFunctionResourceInfo info = AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(allianceBuildingInfo.AllianceBuildingFunction);
				for (int i = 0; i < info.MarchSimpleInfo.Count; i++)
				{
					if (info.MarchSimpleInfo[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
					{
						tempmarch = info.MarchSimpleInfo[i];
						break;
					}
				}
			}
			if (tempmarch == null)
			{
				// The icon name ends with the configured ResourceType; for example, ResourceType 3
				// gives "Final_Icon_common_041_3".
				AllianceBuilding QueryItemById = GdsManager.Instance.GetGds<GdsAllianceBuilding>().GetItemById(this.VarDelegate.ModelView.Wpoint.AllianceBuilding.ConfigId);
				string tempResource_type = "Final_Icon_common_041_" + QueryItemById.ResourceType;
				this.VarDelegate.SetButtonImg(2, tempResource_type);
				this.VarDelegate.SetButtonText(2, 30101);
			}
			else
			{
				this.VarDelegate.SetButtonImg(2, "icon_retreat");
				this.VarDelegate.SetButtonText(2, 50512);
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
			data.Type = AllianceBuildingDetailEnum.None;
			CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn2Click()
		{
			MarchInfoProto tempmarch = null;
			AllianceBuildingInfo allianceBuildingInfo = PlayerModel.PlayerData.GetAllianceBuildingInfoById(this.VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
			if (allianceBuildingInfo != null)
			{
				AllianceBuildingFunctionResourceInfo info = AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(allianceBuildingInfo.AllianceBuildingFunction);
				for (int i = 0; i < info.MarchSimpleInfo.Count; i++)
				{
					if (info.MarchSimpleInfo[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
					{
						tempmarch = info.MarchSimpleInfo[i];
						break;
					}
				}
			}
			// A march found for this player is recalled by its MarchId; otherwise CommonAttack is
			// called with false. Neither path closes the menu.
			if (tempmarch != null)
			{
				PlayerNetManager.AllianceMarchReCall(tempmarch.MarchId);
			}
			else
			{
				this.CommonAttack(false);
			}
		}
	}
}
