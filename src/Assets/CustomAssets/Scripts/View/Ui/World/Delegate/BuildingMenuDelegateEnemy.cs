/*
 * Builds the tap menu for another player's world point and handles its buttons: scout, attack,
 * commander details and, for alliance members, a mass attack. Scout, attack and mass share one
 * gate. When the local player's own point is shielded, a confirm box warns that acting breaks that
 * protection, and the action runs only if the player confirms. A shielded target is refused with a
 * float tip. The radar must allow RadarResoureNum content before the scout view, or the mass view
 * reached through the confirm box, will open.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.ModelView.World;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateEnemy : BuildingMenuDelegate
    {
        public BuildingMenuDelegateEnemy(BuildingMenu owner) : base(owner)
        {
        }

        /// <summary>
        /// Slots 0 to 2 always get an icon and a text id. Slot 3 gets them only while the player is
        /// in an alliance.
        /// </summary>
        public override void Setup()
        {
            base.Setup();
            VarDelegate.SetButtonImg(0, "icon_spy");
            VarDelegate.SetButtonText(0, 50504);

            VarDelegate.SetButtonImg(1, "icon_attack");
            VarDelegate.SetButtonText(1, 50503);
            
            VarDelegate.SetButtonImg(2, "icon_commander_instruction");
            VarDelegate.SetButtonText(2, 50505);

            if (PlayerModel.PlayerData.IsInAlliance())
            {
                VarDelegate.SetButtonImg(3, "icon_alliance_mass");
                VarDelegate.SetButtonText(3, 50517);
            }

            if (VarDelegate.ModelView.Wpoint.MonsterMsg != null)
            {
            }
        }

        /// <summary>
        /// The scout action is built as a delegate first, so the same code can run at once or later
        /// as the confirm box's confirm action.
        /// </summary>
        public override void OnBtn0Click()
        {
            //领地怪物按钮
            System.Action BtnMonsterSpy = new System.Action(() =>
            {
                // Scouting needs the radar to allow this content type. Otherwise the tip asks the
                // player to upgrade the radar and nothing opens.
                if (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarResoureNum))
                {
                    // The target's shield is checked here, inside the deferred action, so it also
                    // applies after the player confirms breaking their own shield.
                    if (VarDelegate.ModelView.Wpoint.PlayerMsg != null 
                        && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
                    {
                        Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
                    }
                    else
                    {
                        // DetectView receives the whole world point, and the menu is then closed
                        // through the window manager rather than VarDelegate.Close.
                        CODWindowManager.Instance.Open(UiViewEnum.DetectView, 
                            VarDelegate.ModelView.Wpoint, 
                            WindowLayer.Popup, 
                            WindowAni.DefaultOpen,
                            true);
                        CODWindowManager.Instance.CloseWindow(UiViewEnum.BuildingMenu);
                    }
                    
                }
                else
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
                }
            });
            
            //如果自己有盾，弹出提示框确认是否解除该状态
            if (Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData != null && Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                // The own-shield check above reads SelfWorldPointData.PlayerMsg directly; only
                // SelfWorldPointData itself is null-checked.
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Title = string.Empty;
                boxInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // Confirming runs the scout delegate, with its radar and target-shield checks;
                // cancelling only hides the box.
                boxInfo.ConfirnAction = BtnMonsterSpy;
                boxInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
            else
            {
                BtnMonsterSpy();
            }
        }


        public override void OnBtn1Click()
        {
            // The same own-shield confirm as scouting, but the confirm action is NormalSpeedAttack
            // itself.
            if (Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData != null && Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Title = string.Empty;
                boxInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // After a confirm, NormalSpeedAttack runs without the target-shield check below,
                // which applies only when the player's own point is unshielded.
                boxInfo.ConfirnAction = NormalSpeedAttack;
                boxInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
            else if (VarDelegate.ModelView.Wpoint.PlayerMsg != null && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
            }
            else
            {
                NormalSpeedAttack();
            }
        }

        public override void OnBtn2Click()
        {
            CommonCommanderDetail();
        }

        public override void OnBtn3Click()
        {
            // On the confirm path the mass goes through Btn3Click, which adds the radar and
            // target-shield checks. The direct path below checks only the target's shield.
            if (Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData != null && Model.ClientSync.PlayerDatas.PlayerData.SelfWorldPointData.PlayerMsg.IsShield)
            {
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Title = string.Empty;
                boxInfo.Contents = LangUtil.GetString("UI_City_Boost_City_Protect_Break");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                boxInfo.ConfirnAction = Btn3Click;
                boxInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(boxInfo);
            }
            else if (VarDelegate.ModelView.Wpoint.PlayerMsg != null && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
            }
            else
            {
                AllianceAggregationFight();
            }
        }

        /// <summary>
        /// The confirm action for the mass button. It needs radar permission and an unshielded
        /// target before opening the mass view.
        /// </summary>
        private void Btn3Click()
        {
            //没有雷达，显示相应的
            if (NoObjSingleton<RadarManager>.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarResoureNum))
            {
                if (VarDelegate.ModelView.Wpoint.PlayerMsg != null && VarDelegate.ModelView.Wpoint.PlayerMsg.IsShield)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
                }
                else
                {
                    AllianceAggregationFight();
                }
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_Scout"));
            }
        }

        /// <summary>
        /// Opens the mass timing view for this world point as a popup, then closes the menu with no
        /// close animation.
        /// </summary>
        private void AllianceAggregationFight()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationTimeView, VarDelegate.ModelView.Wpoint, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            VarDelegate.Close(WindowAni.CloseAniNone);
        }
    }
}
