/*
 * Handles the menu for a player's city point: button 0 opens the host's commander view, button 1
 * visits the city and button 2 starts a support march. Visiting and supporting both wait for a
 * server reply before acting. The support reply is checked against assist capacity in this class's
 * own GetMsgBack before the assist view opens.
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
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    class BuildingMenuDelegateAlliance : BuildingMenuDelegate
    {
        public BuildingMenuDelegateAlliance(BuildingMenu menuOwner) : base(menuOwner)
        {

        }
        /// <summary>
        /// Only buttons 0 to 2 are labelled; the numbers are text ids passed to SetButtonText.
        /// </summary>
        public override void Setup()
        {
            base.Setup();
            VarDelegate.SetButtonImg(0, "innercircle_sprite_101");
            VarDelegate.SetButtonText(0, 50505);

            VarDelegate.SetButtonImg(1, "icon_enter");
            VarDelegate.SetButtonText(1, 50507);

            VarDelegate.SetButtonImg(2, "icon_enter");
            VarDelegate.SetButtonText(2, 52001);
            
        }

        /// <summary>
        /// Closes the menu whether or not a point is selected.
        /// </summary>
        public override void OnBtn0Click()
        {
            if (VarDelegate.ModelView.Wpoint != null)
            {
                CommonViewUtil.OpenCommanderView(VarDelegate.ModelView.Wpoint.HostUUID);
            }
			VarDelegate.Close();
        }
        

        public override void OnBtn1Click()
        {
            EDebug.Log("OnBtn1Click " + this);
            // Only player points can be visited. The callback runs after the other city's info
            // arrives: it stores the nickname, then posts the event that switches from the world
            // to the city scene. The menu is not closed here.
            if (VarDelegate.ModelView.Wpoint != null && VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeUser)
            {
                PlayerNetManager.ReqOtherCityInfo(VarDelegate.ModelView.Wpoint.HostUUID, () => {
                    PlayerModel.PlayerData.SetOtherPlayerName(VarDelegate.ModelView.Wpoint.PlayerMsg.NickName);
                    Utility.SafePostEvent<Action>(PveHomeNewView.PveHomeNewView.WorldChangeToCitySceneAction, null);
                });
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
            }
   
        }


        public override void OnBtn2Click()
        {
            // Requests by player id using the point's UUID, not the HostUUID that the commander
            // button uses; Wpoint must be non-null.
            PlayerNetManager.AllianceReqMarchAssistInfo(ReqMarchAssistInfo.Types.IdType.Player,
                VarDelegate.ModelView.Wpoint.UUID, GetMsgBack);
        }
        /// <summary>
        /// Uses the same capacity sum and full-at-or-above rule as the base handler, but with its
        /// own tip text and the action fixed to SupportPlayer; MarchTime keeps its default.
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
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Support_Unable_Support"));
                return;
            }

            PvpFinalSelectData data2 = new PvpFinalSelectData();
            data2.Point = VarDelegate.ModelView.Wpoint.Coord;
            data2.ThisMarchaction = MarchAction.SupportPlayer;
            data2.CurrentSoldierCount = totalCnt;
            data2.MaxSoldierCount = resData.AssistCapacity;
            CODWindowManager.Instance.Open(UiViewEnum.MarchAssistInfoView,
                data2, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close();
        }
    }
}
