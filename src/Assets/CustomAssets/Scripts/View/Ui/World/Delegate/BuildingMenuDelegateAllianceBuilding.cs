/*
 * Handles the menu for an alliance building point, which counts as an enemy when its BuildSpeed is
 * negative. Setup refreshes the point's building record from the player's data and labels the
 * buttons. An enemy building gets attack, mass attack and scout; a friendly one gets garrison or
 * retreat, depending on whether the player already has a march there. Actions against an enemy ask
 * for confirmation first while the player's own city is shielded, and continue only from the
 * confirm action. The friendly garrison path requests assist info and finishes in GetMsgBack.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.NetManager;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateAllianceBuilding : BuildingMenuDelegate
    {
        public BuildingMenuDelegateAllianceBuilding(BuildingMenu menuOwner) : base(menuOwner)
        {
        }

        public override void Setup()
        {
            base.Setup();
            // Without building data no lookup is attempted and no buttons are set here.
            if (VarDelegate.ModelView.Wpoint.AllianceBuilding == null)
            {
                return;
            }
            VarDelegate.SetButtonImg(0, "Final_Icon_common_065");
            VarDelegate.SetButtonText(0, 51801);
            MarchInfoProto myMarchInfo = null;
            // The player's stored copy replaces the point's building record, so the BuildSpeed
            // tests here and in OnBtn1Click read the same data; the lookup must find the building,
            // as its result is used directly.
            AllianceBuildingInfo allianceBuildingInfo =
                PlayerModel.PlayerData.GetAllianceBuildingInfoById(VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
            VarDelegate.ModelView.Wpoint.AllianceBuilding = allianceBuildingInfo;
            if (allianceBuildingInfo.BuildSpeed < 0f)
            {
                //是敌人
                VarDelegate.SetButtonImg(1, "icon_attack");
                VarDelegate.SetButtonText(1, 50503);

                VarDelegate.SetButtonImg(2, "icon_alliance_mass");
                VarDelegate.SetButtonText(2, 50517);

                VarDelegate.SetButtonImg(3, "icon_spy");
                VarDelegate.SetButtonText(3, 50504);
            }
            else
            {
                // Finds the player's own march among the building's assisting marches by player
                // id; the first match wins.
                for (int i = 0; i < allianceBuildingInfo.AssistMarchs.Count; i++)
                {
                    MarchInfoProto march = allianceBuildingInfo.AssistMarchs[i];
                    if (march.PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                    {
                        myMarchInfo = march;
                        break;
                    }
                }
                // With no own march, button 1 offers to join; with an existing march it becomes a
                // retreat button.
                if (myMarchInfo == null)
                {
                    VarDelegate.SetButtonImg(1, "Final_Icon_common_064");
                    VarDelegate.SetButtonText(1, 53201);
                }
                else
                {
                    VarDelegate.SetButtonImg(1, "icon_retreat");
                    VarDelegate.SetButtonText(1, 50512);
                }
            }
        }
        public override void OnBtn0Click()
        {
            AllianceBuildingDetailData data = new AllianceBuildingDetailData();
            data.Point = VarDelegate.ModelView.Wpoint;
            data.Type = AllianceBuildingDetailEnum.None;
            CODWindowManager.Instance.Open(UiViewEnum.AllianceBuildingDetailView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close();
        }
        
        /// <summary>
        /// Reads BuildSpeed from the record that Setup stored, so the branch matches the labels
        /// shown.
        /// </summary>
        public override void OnBtn1Click()
        {
            if (VarDelegate.ModelView.Wpoint.AllianceBuilding.BuildSpeed < 0f)
            {
                //是敌人
                EnemyBtn1();
            }
            else
            {
                NorBtn1();
            }
        }
        /// <summary>
        /// Opens AllianceAggregationTimeView for the point, either directly or as the confirm
        /// action of the shield dialog.
        /// </summary>
        private void MassAttackSure()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationTimeView, VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        /// <summary>
        /// Attacks the building directly; unlike CommonAttack, it neither checks the target's
        /// shield nor computes remaining resources.
        /// </summary>
        private void NormalAttackSure()
        {
            PvpFinalSelectData data2 = new PvpFinalSelectData();
            data2.Point = VarDelegate.ModelView.Wpoint.Coord;
            data2.IsMonsterMarch = false;
            data2.ThisMarchaction = MarchAction.AttackAlliance;
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, data2, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }
        public override void OnBtn2Click()
        {
            // While the player's own city is shielded, the mass attack needs confirmation; cancel
            // only hides the box.
            if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                MessageBoxInfo messageInfo = new MessageBoxInfo();
                messageInfo.Title = string.Empty;
                messageInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.ConfirnAction = MassAttackSure;
                messageInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }
            else
            {
                MassAttackSure();
            }
        }


        public override void OnBtn3Click()
        {
            // When the radar check fails, scouting is blocked and an upgrade tip is shown.
            if (!RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceSoldierNum, -1))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
                return;
            }
           
            // The checks run in order: radar level, then the target's shield (a hard stop), then
            // the player's own shield (a confirmation).
            if (VarDelegate.ModelView.Wpoint.PlayerMsg != null && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
                return;
            }

            if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                MessageBoxInfo messageInfo = new MessageBoxInfo();
                messageInfo.Title = string.Empty;
                messageInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.ConfirnAction = DetectSure;
                messageInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }
            else
            {
                DetectSure();
            }
        }
        private void DetectSure()
        {
            CODWindowManager.Instance.Open(UiViewEnum.DetectView, VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }






        #region  包路战斗帮助

        /// <summary>
        /// Applies the same own-shield confirmation as the mass attack, ending in NormalAttackSure.
        /// </summary>
        private void EnemyBtn1()
        {
            if (PlayerData.SelfWorldPointData != null && PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                MessageBoxInfo messageInfo = new MessageBoxInfo();
                messageInfo.Title = string.Empty;
                messageInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.ConfirnAction = NormalAttackSure;
                messageInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);
            }
            else
            {
                NormalAttackSure();
            }
        }

        /// <summary>
        /// Scans the assisting marches again at click time rather than using Setup's result. It
        /// recalls the player's march if one exists now, or requests assist info otherwise. The
        /// menu closes at once in both cases; on the assist path, GetMsgBack later opens a view and
        /// calls Close again.
        /// </summary>
        private void NorBtn1()
        {
            MarchInfoProto myMarchInfo = null;
            AllianceBuildingInfo allianceBuildingInfo =
                PlayerModel.PlayerData.GetAllianceBuildingInfoById(VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
            for (int i = 0; i < allianceBuildingInfo.AssistMarchs.Count; i++)
            {
                MarchInfoProto march = allianceBuildingInfo.AssistMarchs[i];
                if (march.PlayerExposeData.PlayerId == PlayerModel.PlayerData.Id)
                {
                    myMarchInfo = march;
                    break;
                }
            }
            if (myMarchInfo == null)
            {
                PlayerNetManager.AllianceReqMarchAssistInfo(ReqMarchAssistInfo.Types.IdType.AllianceBuilding,
                    VarDelegate.ModelView.Wpoint.AllianceBuilding.Id, GetMsgBack);
            }
            else
            {
                PlayerNetManager.AllianceMarchReCall(myMarchInfo.MarchId);
            }

            VarDelegate.Close();
        }

        /// <summary>
        /// Applies the same capacity sum and full-at-or-above check as the base handler; for
        /// example, 350 soldiers against a capacity of 350 is refused. The action is fixed to
        /// SupportAllianceBuilding.
        /// </summary>
        private void GetMsgBack(byte[] data)
        {
            var resData = ResMarchAssistInfo.Parser.ParseFrom(data);

            int totalCnt = 0;
            for (int i = 0; i < resData.MarchInfo.Count; i++)
            {
                foreach (var kv in resData.MarchInfo[i].FightArmy)
                {
                    totalCnt += kv.Value;
                }
            }
            if (totalCnt >= resData.AssistCapacity)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Support_Unable_Assemble"));
                return;
            }

            PvpFinalSelectData data2 = new PvpFinalSelectData();
            data2.Point = VarDelegate.ModelView.Wpoint.Coord;
            data2.ThisMarchaction = MarchAction.SupportAllianceBuilding;
            data2.CurrentSoldierCount = totalCnt;
            data2.MaxSoldierCount = resData.AssistCapacity;
            CODWindowManager.Instance.Open(UiViewEnum.MarchAssistInfoView,
                data2, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close();
        }
        #endregion
    }
}
