using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;

using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class OpenRecruitPanelSyncEventData:UserActionSyncEventData
    {
        public int PondId;

        /// <summary>
        /// Returns at most one request, for the first pool key in the lucky cost table, and only
        /// while no recruit panel info is held. Otherwise it returns null.
        /// </summary>
        public override CmdWrapper GetUserAction(PlayerData playerData)
        {
            if (playerData.OpenRecruitPanelInfo==null)
            {
                var setting = GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsLuckyCost>().GetAllItem();
                foreach (var item in setting)
                {
                    var HeroRebuildReq = new ReqOpenRecruitPanel ();
                    HeroRebuildReq.PondId = item.Key;
        
                    CmdWrapper CmdWrapper = new CmdWrapper
                    {
                        CmdType = CmdWrapper.Types.CmdType.ReqOpenRecruitPanel,
                        CmdData = HeroRebuildReq.ToByteString()
                    };
                    Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);

                    Console.WriteLine(HeroRebuildReq);
                    return CmdWrapper;
                }
            }
            return null;
            
        }



    }
}
