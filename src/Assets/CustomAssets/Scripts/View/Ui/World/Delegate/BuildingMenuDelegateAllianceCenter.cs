/*
 * Fills the radial menu for an alliance center tile and handles its button clicks. What each slot
 * means depends on whether the player belongs to the alliance that owns the building. Setup picks
 * an icon and text id for each slot, and each OnBtnNClick repeats the same membership test so that
 * a click does what its label showed. Members get tile info and building detail, then either a
 * recall, an AllianceAttack action, or attack, rally and scout. Other players get attack, rally
 * only when they are in some alliance, and scout. Actions taken while the player's own city is
 * shielded first go through a confirm box.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
	/// <summary>
	/// Holds no fields of its own. All state is read from VarDelegate.ModelView.Wpoint and from
	/// PlayerModel.PlayerData when each method runs.
	/// </summary>
	internal class BuildingMenuDelegateAllianceCenter : BuildingMenuDelegate
	{
		public BuildingMenuDelegateAllianceCenter(BuildingMenu menuOwner) : base(menuOwner)
		{
		}

		public override void Setup()
		{
			base.Setup();
			// With no alliance building on the tile, the method stops here and the slots stay as
			// base.Setup left them.
			if (this.VarDelegate.ModelView.Wpoint.AllianceBuilding == null)
			{
				return;
			}
			// The player is a member only when they are in an alliance and its id equals the
			// building's AllianceId. Every click handler below repeats this test.
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				// Swaps the tile's building for the copy held in the player's alliance data under
				// the same id. The BuildSpeed and AssistMarchs read next come from that copy.
				this.VarDelegate.ModelView.Wpoint.AllianceBuilding = PlayerModel.PlayerData.GetAllianceBuildingInfoById(this.VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
				this.VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
				this.VarDelegate.SetButtonText(0, 50514);
				this.VarDelegate.SetButtonImg(1, "Final_Icon_common_065");
				this.VarDelegate.SetButtonText(1, 51801);
				// A negative BuildSpeed switches a member's menu to the attack, rally and scout
				// slots 2-4. OnBtn2Click tests this together with the alliance check, so the slot 2
				// label and its action stay in step.
				if (this.VarDelegate.ModelView.Wpoint.AllianceBuilding.BuildSpeed < 0f)
				{
					this.VarDelegate.SetButtonImg(2, "icon_attack");
					this.VarDelegate.SetButtonText(2, 50503);
					this.VarDelegate.SetButtonImg(3, "icon_alliance_mass");
					this.VarDelegate.SetButtonText(3, 50517);
					this.VarDelegate.SetButtonImg(4, "icon_spy");
					this.VarDelegate.SetButtonText(4, 50504);
				}
				else
				{
					// Looks for this player's march among the building's assisting marches, taking
					// the first match. A match turns slot 2 into a recall; otherwise slot 2 offers
					// the action that OnBtn2Click runs through AllianceAttack.
					MarchInfoProto tempmarch = null;
					for (int i = 0; i < this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs.Count; i++)
					{
						if (this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
						{
							tempmarch = this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs[i];
							break;
						}
					}
					if (tempmarch != null)
					{
						this.VarDelegate.SetButtonImg(2, "icon_back");
						this.VarDelegate.SetButtonText(2, 50512);
					}
					else
					{
						this.VarDelegate.SetButtonImg(2, "Final_Icon_common_066");
						this.VarDelegate.SetButtonText(2, 52001);
					}
				}
			}
			else
			{
				// Non-members always see attack in slot 0, and OnBtn0Click sends them to
				// NormalSpeedAttack.
				this.VarDelegate.SetButtonImg(0, "icon_attack");
				this.VarDelegate.SetButtonText(0, 50503);
				// Rally needs an alliance, so a player without one sees scout moved up to slot 1
				// and has no slot 2. OnBtn1Click follows the same split.
				if (PlayerModel.PlayerData.IsInAlliance())
				{
					this.VarDelegate.SetButtonImg(1, "icon_alliance_mass");
					this.VarDelegate.SetButtonText(1, 50517);
					this.VarDelegate.SetButtonImg(2, "icon_spy");
					this.VarDelegate.SetButtonText(2, 50504);
				}
				else
				{
					this.VarDelegate.SetButtonImg(1, "icon_spy");
					this.VarDelegate.SetButtonText(1, 50504);
				}
			}
		}

		/// <summary>
		/// Members open the tile detail window for the point's type; everyone else starts
		/// NormalSpeedAttack. The menu closes on both paths.
		/// </summary>
		public override void OnBtn0Click()
		{
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				CODWindowManager.Instance.Open(UiViewEnum.WorldTileDetailView, this.VarDelegate.ModelView.Wpoint.Type, WindowLayer.Popup, WindowAni.DefaultOpen, true);
			}
			else
			{
				this.NormalSpeedAttack();
			}
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn1Click()
		{
			// Members open the building detail window in its None mode.
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				AllianceBuildingDetailData data = new AllianceBuildingDetailData();
				data.Point = this.VarDelegate.ModelView.Wpoint;
				data.Type = AllianceBuildingDetailEnum.None;
				CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			}
			else if (PlayerModel.PlayerData.IsInAlliance())
			{
				CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationTimeView, this.VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
			}
			else if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
			{
				MessageBoxInfo boxinfo = new MessageBoxInfo();
				boxinfo.Title = string.Empty;
				boxinfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
				boxinfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				boxinfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
				boxinfo.ConfirnAction = delegate()
				{
					this.SpyThisBuilding();
				};
				boxinfo.CancelAction = new Action(MessageBoxManager.BoxHide);
				Singleton<MessageBoxManager>.Instance.Show(boxinfo);
			}
			else
			{
				this.SpyThisBuilding();
			}
			// The menu closes right away, before the player answers any confirm box.
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		/// <summary>
		/// Builds selection data for a non-monster AttackAlliance march aimed at this tile's
		/// coordinates and opens PvpFinalSelectView.
		/// </summary>
		private void NormalAttackSure()
		{
			PvpFinalSelectData data = new PvpFinalSelectData();
			data.Point = this.VarDelegate.ModelView.Wpoint.Coord;
			data.IsMonsterMarch = false;
			data.ThisMarchaction = MarchAction.AttackAlliance;
			CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		public override void OnBtn2Click()
		{
			// This negative-BuildSpeed branch applies only to members of the owning alliance,
			// matching Setup. It returns early; NormalAttackSure closes the menu
			// itself, and the close only happens after confirmation when the shield box is shown.
			if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.BuildSpeed < 0f)
			{
				if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
				{
					MessageBoxInfo boxinfo = new MessageBoxInfo();
					boxinfo.Title = string.Empty;
					boxinfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
					boxinfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
					boxinfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
					boxinfo.ConfirnAction = new Action(this.NormalAttackSure);
					boxinfo.CancelAction = new Action(MessageBoxManager.BoxHide);
					Singleton<MessageBoxManager>.Instance.Show(boxinfo);
				}
				else
				{
					this.NormalAttackSure();
				}
				return;
			}
			else if (PlayerModel.PlayerData.IsInAlliance() && this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AllianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
			{
				// Same first-match search as in Setup. A march of this player found in
				// AssistMarchs is recalled by its MarchId; otherwise AllianceAttack runs.
				MarchInfoProto tempmarch = null;
				for (int i = 0; i < this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs.Count; i++)
				{
					if (this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs[i].PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
					{
						tempmarch = this.VarDelegate.ModelView.Wpoint.AllianceBuilding.AssistMarchs[i];
						break;
					}
				}
				if (tempmarch != null)
				{
					PlayerNetManager.AllianceMarchReCall(tempmarch.MarchId);
				}
				else
				{
					this.AllianceAttack();
				}
			}
			else
			{
				// Slot 2 holds scout only for players in another alliance. Here the scout runs
				// without the own-shield prompt used by slots 1 and 4.
				this.SpyThisBuilding();
			}
			VarDelegate.Close(WindowAni.CloseAniNone, null);
		}

		/// <summary>
		/// Scouting needs a radar that can show RadarResoureNum content. Without it, a float tip is
		/// shown and no window opens; with it, DetectView opens on this point.
		/// </summary>
		private void SpyThisBuilding()
		{
			if (!NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarResoureNum, -1))
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
				return;
			}
			CODWindowManager.Instance.Open(UiViewEnum.DetectView, this.VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
		}

		/// <summary>
		/// Used as the confirm action in OnBtn3Click, and also called directly when no shield is
		/// up.
		/// </summary>
		private void MassAttackSure()
		{
			CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationTimeView, this.VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
		}

		/// <summary>
		/// Slot 3 exists only in the member menu with negative BuildSpeed, where it means rally.
		/// Unlike slots 0 to 2, this handler does not close the menu.
		/// </summary>
		public override void OnBtn3Click()
		{
			if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
			{
				MessageBoxInfo boxinfo = new MessageBoxInfo();
				boxinfo.Title = string.Empty;
				boxinfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
				boxinfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				boxinfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
				boxinfo.ConfirnAction = new Action(this.MassAttackSure);
				boxinfo.CancelAction = new Action(MessageBoxManager.BoxHide);
				Singleton<MessageBoxManager>.Instance.Show(boxinfo);
			}
			else
			{
				this.MassAttackSure();
			}
		}

		public override void OnBtn4Click()
		{
			// Runs three checks in order. First the radar must allow RadarDefenceSoldierNum
			// content, then the target point's PlayerMsg must not be shielded, then a shielded own
			// city leads to a confirm box. SpyThisBuilding later runs its own RadarResoureNum
			// check as well.
			if (!NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceSoldierNum, -1))
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
				return;
			}
			if (this.VarDelegate.ModelView.Wpoint.PlayerMsg != null && this.VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
			{
				Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
				return;
			}
			if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
			{
				MessageBoxInfo boxinfo = new MessageBoxInfo();
				boxinfo.Title = string.Empty;
				boxinfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
				boxinfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
				boxinfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
				boxinfo.ConfirnAction = new Action(this.SpyThisBuilding);
				boxinfo.CancelAction = new Action(MessageBoxManager.BoxHide);
				Singleton<MessageBoxManager>.Instance.Show(boxinfo);
			}
			else
			{
				this.SpyThisBuilding();
			}
		}
	}
}
