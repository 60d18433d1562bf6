/*
 * Manages city hall hero appointments. One server push delivers city hall effects, which are
 * stored and announced with OnCityHallEffectChangeEvent. The ReqOperateAppointHero request sends
 * the hero assigned to each building type. SendAllAppointHeroToServer builds that request from the
 * appoint-building config and the current player data, and ReqOperateHero sends it.
 * ResOperateHandle then stores the server's hero list in PlayerModel.PlayerData and posts
 * OnAppointHeroChangeEvent. Errors are only logged.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    #region 市政厅的网络处理

    /// <summary>
    /// 市政厅网络处理
    /// </summary>
    public partial class PlayerNetManager
    {
        /// <summary>
        /// 消息注册
        /// </summary>
        private static void RegistCityHallMsg()
        {
            //【server -> client】【PushCityHallEffect】推送市政厅效果
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushCityHallEffect, PushCityHallEffectFun);
        }

        /// <summary>
        /// 【client -> server】【ReqOperateAppointHero】指定武将
        /// </summary>
        public static void ReqOperateHero(ReqOperateAppointHero req)
        {
            // Success and failure get separate callbacks, and a failure leaves the local
            // appointment data untouched.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqOperateAppointHero, req, ResOperateHandle, ReqCityHallErrorHandle);
        }

        /// <summary>
        /// 发送一次武将信息--初始数据用
        /// </summary>
        public static void SendAllAppointHeroToServer()
        {
            //检查
            Dictionary<int, AppointBuilding> appBuildDic = GdsManager.Instance.GetGds<GdsAppointBuilding>().GetAllItem();
            // Entries are filtered into a list first so that the request covers only appoint
            // buildings the player has unlocked.
            List<AppointBuilding> tempList = new List<AppointBuilding>();

            foreach (AppointBuilding appObj in appBuildDic.Values)
            {
                int maxLevel = PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(appObj.Buliding);
                // An entry counts as unlocked once the player's highest building of that type
                // reaches its Unlock level. For example, Unlock 5 with a highest level of 3 is
                // skipped, while a highest level of 5 or more is kept.
                if (maxLevel < appObj.Unlock)
                {
                    continue;
                }

                tempList.Add(appObj);
            }

            ReqOperateAppointHero req = new ReqOperateAppointHero();

            //开始设置上面的协议---------------------------------

            foreach (AppointBuilding item in tempList)
            {
                // The config's building id is treated as a BuildingType value, both for the hero
                // lookup and, cast back to int, in the message.
                BuildingType buildingType = (BuildingType) item.Buliding;
                // The hero id is whatever the player data currently holds for that building type,
                // and it is sent without further checks.
                long heroId = PlayerModel.PlayerData.GetHeroIdByBuildingType(buildingType);
                AppointHero app = new AppointHero
                {
                    HeroId = heroId,
                    BuildingType = (int)buildingType
                };
                EDebug.Log($"BuildingType={buildingType} heroId={heroId}");
                req.AppHeroList.Add(app);
            }

            // Nothing is sent when no appoint building is unlocked.
            if (req.AppHeroList.Count > 0)
            {
                ReqOperateHero(req);
            }

        }

        private static void ResOperateHandle(byte[] data)
        {
            EDebug.Log("----ResOperateHandle----");
            ResOperateAppointHero res = ResOperateAppointHero.Parser.ParseFrom(data);
            if (res != null)
            {
                // The list returned by the server, not the one that was sent, becomes the local
                // appointment state.
                PlayerModel.PlayerData.UpdateAppointHero(res.AppHeroList);
            }

            //事件
            Utility.SafePostEvent(EventHelper.OnAppointHeroChangeEvent);
        }

        /// <summary>
        /// Only the error code is logged. Callers get no signal that the request failed.
        /// </summary>
        private static void ReqCityHallErrorHandle(int error)
        {
            EDebug.Log("----ReqCityHallErrorHandle----" + "error=" + error);
        }

        private static void PushCityHallEffectFun(byte[] obj)
        {
            EDebug.Log("----PushCityHallEffectFun----");
            PushCityHallEffect push = PushCityHallEffect.Parser.ParseFrom(obj);
            //刷新指挥所效果
            if (push != null)
            {
                // The effects are stored before the event is posted, and both happen only when a
                // push was parsed.
                PlayerModel.PlayerData.OnPushCityHallEffect(push.EffectInfo);
                //事件
                Utility.SafePostEvent(EventHelper.OnCityHallEffectChangeEvent);
            }


        }
    }
    #endregion
}
