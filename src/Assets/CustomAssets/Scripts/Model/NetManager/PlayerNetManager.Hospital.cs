/*
 * Client-side network handlers for the player's hospital, garrison, hero academy, purchases,
 * recruitment, machines, other-city viewing, radar, roads and satellites. Each Regist* method
 * subscribes push commands on PomeloClient.Instance with handlers that parse protobuf bytes, write
 * into PlayerModel.PlayerData (or RadarManager) and often post a UI event; a push that arrives
 * before its Regist* call has no handler here. Requests that change state (garrison, treatment,
 * dismissal, roads) first build a sync event, check it with IsEventValid, apply it locally through
 * PlayerState.UpdateState, and only then send it to the server. Other requests just send and wait
 * for a response handler, and two static fields, _isInstantFinish and
 * _watchOtherCityCallBackAction, carry state from a request to its response.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.Model.NetManager
{
    public partial class PlayerNetManager : NoObjSingleton<PlayerNetManager>
    {
        #region 配兵


        /// <summary>
        /// Builds the garrison request from the hero ids and stamps the sync event with the current
        /// server time.
        /// </summary>
        public static void CityWallAssignCommander(List<long> heroId)
        {


            long serverTime = Utility.GetServerTime();
            UpdataGarrisonEventData upData = new UpdataGarrisonEventData
            {
                Req = new ReqUpdateGarrison
                {
                    HeroId = { heroId }
                },
                UpdateTime = serverTime
            };

            // If the player data rejects the event, nothing is applied locally and nothing is
            // sent.
            if (!upData.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }



            // Local state is updated before the request goes out, using the same serverTime as the
            // event's UpdateTime. The request is passed null where the other calls give a response
            // handler, so this local update is the only client-side effect here.
            PlayerState.UpdateState(PlayerModel.PlayerData, upData, serverTime);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqUpdateGarrison, upData.Req, null, null, false); //城墙战斗部署

        }

        /// <summary>
        /// 研究回调
        /// </summary>
        /// <param name="obj"></param>
        private static void StudyBack(byte[] obj)
        {

            // Parses the talent-learn response and replaces the stored data for the hero it
            // returns.
            var res = ResHeroTalentLearn.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.UpdateHeroData(res.Hero, true);
        }
        #endregion

        #region 武将学院 

        /// <summary>
        /// 用钻石打开一个战位
        /// </summary>
        public void OpenHeroAcademyPosition(long buildingId, int position)
        {
            // None of the academy requests is validated or applied locally. The client state
            // changes only when the server's reply reaches OnResHeroCollegeInfo.
            ReqHeroCollegeOpen reqOperate = new ReqHeroCollegeOpen() {
                BuildingId = buildingId, Position = position
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeOpen, reqOperate, OnResHeroCollegeInfo);
        }
        
        /// <summary>
        /// 训练武将
        /// </summary>
        public void TrainHeroAtAcademy(long buildingId,int position,long heroId)
        {
            ReqHeroCollegeTrain reqOperate = new ReqHeroCollegeTrain() {
                BuildingId = buildingId, Position = position , HeroId = heroId
            };
            // Uses the same response handler as the other academy calls, so every academy reply is
            // treated as a full college info update.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeTrain, reqOperate, OnResHeroCollegeInfo);
        }

        /// <summary>
        /// 停止训练
        /// </summary>
        public void StopHeroAtAcademy(long buildingId,int position)
        {
            ReqHeroCollegeStop reqOperate = new ReqHeroCollegeStop() {
                BuildingId = buildingId, Position = position
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeStop, reqOperate, OnResHeroCollegeInfo);
        }

        /// <summary>
        /// 召回武将
        /// </summary>
        public void RecHeroAtAcademy(long buildingId,int position)
        {
            ReqHeroCollegeRec reqOperate = new ReqHeroCollegeRec() {
                BuildingId = buildingId, Position = position
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeRec, reqOperate, OnResHeroCollegeInfo);
        }

        /// <summary>
        /// 加速
        /// </summary>
        public void SpeedupHeroAtAcademy(long buildingId,int position,int speedupType)
        {
            ReqHeroCollegeSpeedup reqOperate = new ReqHeroCollegeSpeedup() {
                BuildingId = buildingId, Position = position , Speedup = speedupType
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeSpeedup, reqOperate, OnResHeroCollegeInfo);
        }
        /// <summary>
        /// 解锁战位
        /// </summary>
        public void UpgradeHeroAcademyPosition(long buildingId, int position)
        {
            ReqHeroCollegeUpgrade reqOperate = new ReqHeroCollegeUpgrade() {
                BuildingId = buildingId, Position = position
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqHeroCollegeUpgrade, reqOperate, OnResHeroCollegeInfo);
        }
        
        /// <summary>
        /// Passes the raw bytes on unparsed; PlayerData does the parsing for all six academy
        /// responses.
        /// </summary>
        private void OnResHeroCollegeInfo(byte[] data)
        {
            PlayerModel.PlayerData.OnHeroCollegeInfoUpdate(data);
        }


        #endregion

        #region 受伤士兵

        static void RegistHospitalMsg()
        {
            // Hospital state pushed by the server goes through the same SetHospitalData entry
            // point as the treatment response.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushHospital, OnRecvHospitalSoldier);
        }

        private static void OnRecvHospitalSoldier(byte[] obj)
        {
            PushHospital res = PushHospital.Parser.ParseFrom(obj);
            // A null parse result is dropped, so the stored hospital data stays unchanged.
            if (res == null)
            {
                return;
            }

            PlayerModel.PlayerData.SetHospitalData(res);
        }

        /// <summary>
        /// 提交治疗士兵
        /// </summary>
        public static void ReqTreatSoldier(Dictionary<int, int> group, long gold, bool isResEnough, Dictionary<ResourceType, long> mapResUse, bool isInstantFinish)
        {


            // This one timestamp serves as the event's UpdateTime and as the base of every
            // SimulateId below.
            long serverTime = Utility.GetServerTime();
            RepeatedField<ReqCureSoldierApply.Types.CureApply> list = new RepeatedField<ReqCureSoldierApply.Types.CureApply>();

            // i counts only the entries actually added, so the simulate ids are consecutive. For
            // example, with serverTime 1000 and group {101:5, 102:0, 103:3}, army 101 gets 1000,
            // army 102 is skipped and army 103 gets 1001; the order follows the dictionary's
            // enumeration.
            int i = 0;
            foreach (KeyValuePair<int, int> pair in group)
            {
                // Zero or negative counts are not sent at all. If every count is zero, the request
                // still goes out with an empty apply list, as long as validation passes.
                if (pair.Value <= 0)
                    continue;

                list.Add(new ReqCureSoldierApply.Types.CureApply
                {
                    ArmyInfos = new ArmyInfo
                    {
                        ArmyId = pair.Key,
                        Count = pair.Value
                    },
                    SimulateId = serverTime + i
                });

                i++;
            }

            // The gold cost and planned resource use ride on the sync event, so IsEventValid and
            // UpdateState can check and apply them against PlayerData.
            TreatSoldierSyncEventData treatSoldierSync = new TreatSoldierSyncEventData
            {
                ReqTreatSoldier = new ReqCureSoldierApply
                {
                    IsInstant = isInstantFinish,
                }, 
                NumGoldConsume = gold,
                MapResWillUse = mapResUse,
                UpdateTime = serverTime
            };
            // A protobuf repeated field cannot be assigned, so the entries are copied in after the
            // message is constructed.
            treatSoldierSync.ReqTreatSoldier.ApplyInfo.Add(list);
            if (!treatSoldierSync.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }



            PlayerState.UpdateState(PlayerModel.PlayerData, treatSoldierSync, serverTime);

            // This is set just before the request, so the value belongs to the most recent
            // treatment call; a later call overwrites it even if an earlier reply is still
            // pending.
            _isInstantFinish = isInstantFinish;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCureSoldierApply, treatSoldierSync.ReqTreatSoldier,
                DoResCureSoldierApply);
        }

        private static void DoResCureSoldierApply(byte[] obj)
        {
            // A null result is dropped without touching hospital data and without playing the heal
            // sound.
            ResCureSoldierApply res = ResCureSoldierApply.Parser.ParseFrom(obj);
            if (res == null)
            {
                return;
            }
            // The server's response replaces the locally applied hospital state, and the sound
            // plays only after that.
            PlayerModel.PlayerData.SetHospitalData(res);
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_Heal.ToString());
        }

        /// <summary>
        /// 请求遣散士兵
        /// </summary>
        public static void ReqDimissedSoldier(int armyId, int count)
        {


            // One army type and count per request, stamped with the current server time for
            // validation and the local update.
            long serverTime = Utility.GetServerTime();
            DimissedSoldierSyncEventData dimissedSoldierSync = new DimissedSoldierSyncEventData
            {
                ReqDimissedSoldier = new ReqWoundedSoldierDimissed
                {
                    ArmyInfo = new ArmyInfo
                    {
                        ArmyId = armyId,
                        Count = count,
                    }
                },
                UpdateTime = serverTime
            };
            // An invalid dismissal is neither applied locally nor sent.
            if (!dimissedSoldierSync.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }



            PlayerState.UpdateState(PlayerModel.PlayerData, dimissedSoldierSync, serverTime);

            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqWoundedSoldierDimissed,
                dimissedSoldierSync.ReqDimissedSoldier, OnDimissedSoldier);
        }

        private static void OnDimissedSoldier(byte[] obj)
        {
            // The handler applies the ArmyInfo from the server's reply, not the values that were
            // requested.
            ResWoundedSoldierDimissed res = ResWoundedSoldierDimissed.Parser.ParseFrom(obj);
            if (res == null)
            {
                return;
            }

            PlayerModel.PlayerData.DoDimissedSoldier(res.ArmyInfo);
        }

        #endregion

        #region iap

        static void RegistIapMsg()
        {
            // Registers both purchase-related pushes: the gift list and month card info.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushIapGiftInfo, RecivePushIapGiftInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMonthCardInfo, OnPushMonthCardInfo);
        }

        /// <summary>
        /// 钻石购买礼包
        /// </summary>
        /// <param name="giftId"></param>
        public static void ReqDiamondBuyGift(int giftId)
        {
            ReqDiamondBuyGift req = new ReqDiamondBuyGift();
            req.IapId = giftId;
            // Nothing is validated or deducted locally; any rewards come only through
            // OnResDiamondBuyGift.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqDiamondBuyGift, req, OnResDiamondBuyGift);
        }

        private static void OnResDiamondBuyGift(byte[] data)
        {
            ResDiamondBuyGift res = ResDiamondBuyGift.Parser.ParseFrom(data);
            // The rewards event is posted only when the reply holds at least one reward, so an
            // empty reward list produces no UI event.
            if (res != null && res.Rewards.Count > 0)
            {
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, res.Rewards);
            }
        }

        /// <summary>
        /// 请求获取充值大礼包
        /// </summary>
        public static void NotifyIapGiftInfo()
        {
            // Notify takes no callback, so gift data reaches the client only through the
            // PushIapGiftInfo handler registered in RegistIapMsg.
            NotifyIapGiftInfo req = new NotifyIapGiftInfo();
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyIapGiftInfo, req);
        }

        private static void RecivePushIapGiftInfo(byte[] data)
        {
            PushIapGiftInfo res = PushIapGiftInfo.Parser.ParseFrom(data);
            // Both a null message and a null gift list leave the stored gift info and the UI
            // untouched.
            if (res == null || res.GiftList == null)
            {
                return;
            }

            PlayerModel.PlayerData.UpdateIapInfo(res.GiftList);
            Utility.SafePostEvent(EventHelper.OnUpdateGiftPackage);
        }

        /// <summary>
        /// 领取月卡奖励
        /// </summary>
        public static void ReqRewardMonthCard(long monthId)
        {
            ReqRewardMonthCard req = new ReqRewardMonthCard();
            req.Id = monthId;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqRewardMonthCard, req, ResRewardMonthCard);
        }

        private static void ResRewardMonthCard(byte[] data)
        {
            // Reads the month card reply with the ResDiamondBuyGift parser and uses its Rewards
            // list. MonthCardRewarded is posted only together with a non-empty reward list.
            ResDiamondBuyGift res = ResDiamondBuyGift.Parser.ParseFrom(data);
            if (res != null && res.Rewards.Count > 0)
            {
                FunUtil.SafePostEvent(EventHelper.PayGetRewardsAction, res.Rewards);
                FunUtil.SafePostEvent(EventHelper.MonthCardRewarded);
            }
        }

        private static void OnPushMonthCardInfo(byte[] data)
        {
            // Unlike most handlers here, this one has no null check before storing the card and
            // posting the update event.
            PushMonthCardInfo res = PushMonthCardInfo.Parser.ParseFrom(data);
            PlayerModel.PlayerData.SetMonthCardInfo(res.Card);
            Utility.SafePostEvent(EventHelper.MonthCardInfoUpdate);
        }

        #endregion

        #region 招募

        static void RegistLotteryMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushRecuritPanelInfo, OnReceivePushLotteryInfo);//招募推送抽卡信息
        }

        private static void OnReceivePushLotteryInfo(byte[] data)
        {
            PushRecuritPanelInfo res = PushRecuritPanelInfo.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }

            // Each panel entry is merged into the lottery data separately, and then a single
            // update event is posted after all of them.
            foreach (RecruitPanelInfo itemInfo in res.PanelInfo)
            {
                PlayerModel.PlayerData.UpdateLotteryData(itemInfo);
            }

            Utility.SafePostEvent(EventHelper.OnLotteryUpdateAction);
        }

        #endregion

        #region 神秘科技

        /// <summary>
        /// Four machine pushes are wired here: machine or component upgrades, a buff starting, the
        /// full buff list and buff removal.
        /// </summary>
        static void RegistMysteryTechnologeMsg()
        {
            //升级器械返回
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushUpdateMachineAndComponent, OnReceivePushUpdateMachineAndComponent);
            //开始BUFF状态
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMachineBuffEffect, OnReceivePushMachineBuffEffect);
            //登录成功后通知buff信息
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMachineBuffs, OnReceivePushMachineBuffs);
            //buff信息更新
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMachineBuffsDel, OnReceivePushMachineBuffsDel);
        }

        private static void OnReceivePushMachineBuffsDel(byte[] obj)
        {
            PushMachineBuffsDel res = PushMachineBuffsDel.Parser.ParseFrom(obj);
            if (res != null)
            {
                // Only the buff id is passed on, and PlayerData removes the matching buff info.
                PlayerModel.PlayerData.DeltMachineBuffInfo(res.BuffId);
            }
        }

        private static void OnReceivePushMachineBuffs(byte[] obj)
        {
            PushMachineBuffs res = PushMachineBuffs.Parser.ParseFrom(obj);
            if (res != null)
            {
                // Replaces the machine buff info with the list from the push.
                PlayerModel.PlayerData.SetMachineBuffInfo(res.BuffInfo);
            }
        }

        private static void OnReceivePushMachineBuffEffect(byte[] obj)
        {
            PushMachineBuffEffect res = PushMachineBuffEffect.Parser.ParseFrom(obj);
            if (res != null)
            {
                PlayerModel.PlayerData.OnPushMachineEffect(res.BuffEffect);
            }
        }

        private static void OnReceivePushUpdateMachineAndComponent(byte[] obj)
        {
            PushUpdateMachineAndComponent res = PushUpdateMachineAndComponent.Parser.ParseFrom(obj);
            if (res == null)
            {
                return;
            }

            // The upgrade check runs before UpdateMachineInfo, so it still sees the stored info
            // from before this push. Swapping the two calls would change what the comparison sees.
            if (PlayerModel.PlayerData.IsUpgrade(res.CurrMachineInfo))
            {
                Utility.SafePostEvent(EventHelper.OnMachineUpgradeEvent, res.CurrMachineInfo);
            }
            PlayerModel.PlayerData.UpdateMachineInfo(res.CurrMachineInfo);

            // The general info event is posted on every push, whether or not the upgrade event
            // fired.
            Utility.SafePostEvent(EventHelper.OnUpdateMachineInfoAction, res.CurrMachineInfo);
        }

        /// <summary>
        /// 使用器械技能
        /// </summary>
        public static void NotifyUseMachineSkill(int machineConfigId)
        {
            NotifyUseMachineSkill req = new NotifyUseMachineSkill()
            {
                MachineConfigId = machineConfigId
            };
            // Fire-and-forget, with no response handler and no local state change.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUseMachineSkill, req);
        }

        /// <summary>
        /// 升级器械
        /// </summary>
        public static void NotifyUpdateMachineStatus(int machineConfigId)
        {
            NotifyUpdateMachineStatus req = new NotifyUpdateMachineStatus()
            {
                MachineConfigId = machineConfigId
            };
            // Like the skill notify, this only sends the machine config id.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUpdateMachineStatus, req);
        }
        #endregion

        #region 查看他人城市

        /// <summary>
        /// 请求其他城市信息
        /// </summary>
        /// <param name="otherId"></param>
        /// <param name="otherCityCallBack"></param>
        public static void ReqOtherCityInfo(long otherId, Action otherCityCallBack)
        {
            ReqWatchOtherCity req = new ReqWatchOtherCity();
            req.PlayerId = otherId;
            // The callback is stored in a single static slot, so each call replaces it. Whichever
            // action is stored when a reply arrives is the one that is posted.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqWatchOtherCity, req, ReqOtherCityCallBack);
            _watchOtherCityCallBackAction = otherCityCallBack;
        }

        private static void ReqOtherCityCallBack(byte[] data)
        {
            ResWatchOtherCity res = ResWatchOtherCity.Parser.ParseFrom(data);
            // The other city's data is stored with the server time at arrival. No null check is
            // made, and the stored callback is then posted to open the view.
            PlayerModel.PlayerData.SetOtherCityData(res, Utility.GetServerTime());
            //事件，打开界面
            Utility.SafePostEvent(_watchOtherCityCallBackAction);
        }

        #endregion


        #region RadarHistory

        static void RegistRadarMsg()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushRadarInfo, OnReceiveRadarPushInfo);//雷达情报推送
        }


        private static void OnReceiveRadarPushInfo(byte[] data)
        {
            // A null parse result is ignored.
            PushRadarInfo res = PushRadarInfo.Parser.ParseFrom(data);
            if (res == null)
            {
                return;
            }


            // Radar data goes to the RadarManager singleton rather than into PlayerData.
            RadarManager.Instance.SetRadarData(res);
        }

        #endregion

        #region 道路

        static void RegistRoadMsg()
        {
            // Road list pushes go straight to PlayerData's handler as raw bytes, without the
            // parse-and-null-check step the other handlers here use.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushRoadList, PlayerModel.PlayerData.OnRoadInfoUpdate);
        }

        /// <summary>
        /// Collects the target tiles into the build notify, which also serves as the payload
        /// checked by validation.
        /// </summary>
        public static void NotifyRoadBuild(List<TileCoordinate> tileCoordinates)
        {
           
            long serverTime = Utility.GetServerTime();

            RoadBuildSyncEventData roadSync = new RoadBuildSyncEventData();
            roadSync.NotifyRoadBuild = new NotifyRoadBuild();
            foreach (TileCoordinate tileCoordinate in tileCoordinates)
            {
                roadSync.NotifyRoadBuild.RoadBuildCoord.Add(tileCoordinate);
            }

            roadSync.UpdateTime = serverTime;
            roadSync.RoadInfo = new RoadInfo();
            // The RoadInfo with ClientCreate set is attached before validation, so both
            // IsEventValid and UpdateState see it.
            roadSync.RoadInfo.ClientCreate = true;
            if (!roadSync.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }
            
            PlayerState.UpdateState(PlayerModel.PlayerData, roadSync, serverTime);
            // The road is applied locally first. The notify has no response handler, so any later
            // correction arrives through the PushRoadList handler.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyRoadBuild, roadSync.NotifyRoadBuild);
        }

        /// <summary>
        /// Mirrors NotifyRoadBuild but attaches no RoadInfo. An empty tile list still produces an
        /// event, which then goes through validation.
        /// </summary>
        public static void NotifyRoadDestroy(List<TileCoordinate> tileCoordinates)
        {
            long serverTime = Utility.GetServerTime();
            RoadDestroySyncEventData roadSync = new RoadDestroySyncEventData();
            roadSync.NotifyRoadDestroy = new NotifyRoadDestroy();
            foreach (TileCoordinate tileCoordinate in tileCoordinates)
            {
                roadSync.NotifyRoadDestroy.RoadDestroyCoord.Add(tileCoordinate);
            }
            roadSync.UpdateTime = serverTime;

            if (!roadSync.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }
            PlayerState.UpdateState(PlayerModel.PlayerData, roadSync, serverTime);
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyRoadDestroy, roadSync.NotifyRoadDestroy);
        }


        #endregion

        #region satellite

        static void RegistSatelliteMsg()
        {
            // PushSatelliteInfo carries the player's full satellite info and PushSatellite carries
            // a single entry; both must be registered for the map to stay current.
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushSatelliteInfo, OnReceivePlayerSatellitePushInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushSatellite, OnReceiveSatellitePushInfo);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushSatelliteEffectInfo, OnPushSatelliteEffectInfo);
           
        }

        private static void OnPushSatelliteEffectInfo(byte[] data)
        {
            PushSatelliteEffectInfo res = PushSatelliteEffectInfo.Parser.ParseFrom(data);
            if (res!=null)
            {
                PlayerModel.PlayerData.OnPushSatelliteEffect(res.EffectInfo);
            }
        }

        /// <summary>
        /// 接收玩家的卫星地图信息
        /// </summary>
        private static void OnReceivePlayerSatellitePushInfo(byte[] data)
        {
            // A missing message or missing SatelliteInfo leaves the existing satellite data
            // untouched.
            PushSatelliteInfo res = PushSatelliteInfo.Parser.ParseFrom(data);
            if (res == null || res.SatelliteInfo == null)
            {
                return;
            }
            // Initializes the whole satellite data set, while OnReceiveSatellitePushInfo updates
            // one entry at a time.
            PlayerModel.PlayerData.InitSatelliteInfo(res.SatelliteInfo);
        }


        /// <summary>
        /// 接收玩家的卫星地图单个信息
        /// </summary>
        private static void OnReceiveSatellitePushInfo(byte[] data)
        {
            PushSatellite res = PushSatellite.Parser.ParseFrom(data);
            if (res == null || res.SatelliteInfo == null)
            {
                return;
            }
            // Updates one satellite entry from the push, passing 0 as the second argument.
            PlayerModel.PlayerData.UpdateSatelliteInfo(res.SatelliteInfo, 0);
        }
        #endregion
        
    }
}
