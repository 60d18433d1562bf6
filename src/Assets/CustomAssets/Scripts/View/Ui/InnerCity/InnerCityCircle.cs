/*
 * Shows the ring of action buttons around a selected city building and runs the action of
 * whichever button is clicked. SetData(building) must be called before SetData(ids), because
 * ShowBtn and every click handler read _building. ShowBtn fills a fixed pool of InnerCityCircleBtn
 * with event ids. A click either broadcasts the button index through the static CircleClickAction,
 * or looks the id up in GdsEventData and switches on its Event code. That switch opens windows,
 * sends notifications or requests, or shows message boxes. While an upgrade runs, a one-second
 * coroutine counts elapsed seconds and turns the speed-up button free once the remaining time
 * falls under the player's free build time.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Google.Protobuf.Collections;
    using UFramework;
    using UnityEngine;
    using UnityEngine.UI;
    using Com.Albetro.Cod.Protocol;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Network.Socket;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.Model.Tip;
    using Assets.CustomAssets.Scripts.ModelView.Building;
    using Assets.CustomAssets.Scripts.ModelView.Road;
    using Assets.CustomAssets.Scripts.ModelView.Ui;
    using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
    using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
    using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
    using Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView;
    using Assets.CustomAssets.Scripts.View.Building;
    using Assets.CustomAssets.Scripts.View.Ui.Components;
    using Assets.CustomAssets.Scripts.View.Ui.guide;
    using Assets.CustomAssets.Scripts.View.Ui.MessageBox;
    using Assets.CustomAssets.Scripts.View.UiManager;

    public class InnerCityCircle : MonoBehaviour
    {
        /// <summary>
        /// Static, so every circle instance shares the same subscribers. When SendIndex is true,
        /// ClickBtnIndex posts the clicked button's position in the id list here, and the circle's
        /// own event switch is skipped.
        /// </summary>
        public static Action<int> CircleClickAction;

        /// <summary>
        /// Fixed pool of buttons. ShowBtn fills them by position, so button i shows the event id at
        /// position i of the id list.
        /// </summary>
        [SerializeField]
        public InnerCityCircleBtn[] Btns;

        /// <summary>
        /// Reused for both the Detail and Upgrade entries. Each open overwrites BuildingBaseModelView and Type
        /// before passing the same instance to the window.
        /// </summary>
        private BuildingDetailData _curBuildingDetailData = new BuildingDetailData();

        /// <summary>
        /// Building the circle acts on. It is set by SetData(BuildingBaseModelView), and its times,
        /// id, type and coordinates are read by ShowBtn and by every click handler.
        /// </summary>
        private BuildingBaseModelView _building;

        /// <summary>
        /// Event ids from the last ShowBtn call, in button order. ClickBtnIndex and
        /// OnGuideSuperClick map between a button position and its id through this list.
        /// </summary>
        private RepeatedField<int> _ids;

        private CircleType _currentCircleType;

        /// <summary>
        /// Seconds of the running upgrade that have already passed. StartSpeedUpCountDown sets it,
        /// and each CountCheck tick adds one.
        /// </summary>
        private int _currentcount;

        /// <summary>
        /// Total length of the running upgrade in seconds, as set by StartSpeedUpCountDown.
        /// Compared with _currentcount to get the seconds that remain.
        /// </summary>
        private int _totalcount;

        /// <summary>
        /// Button that CountCheck switches to the free sprite and stops showing gold on, once the
        /// remaining time drops under the free build time.
        /// </summary>
        private InnerCityCircleBtn _countdownImg;

        /// <summary>
        /// Handle of the running countdown coroutine. CountCheck sets it back to null once the
        /// countdown reaches the free threshold.
        /// </summary>
        private Coroutine _countCor;

        /// <summary>
        /// The enum name is turned into a string once here, so the build-immediately and
        /// build-established sounds can be played by name on each click.
        /// </summary>
        private string _defaultBuildImediatelySound = AudioNameEnum.City_Default_BuildImediately.ToString();

        private string _defaultBuildEstablishedSound = AudioNameEnum.City_Default_BuildEstablished.ToString();

        /// <summary>
        /// Picks the click path in ClickBtnIndex: true (the default) only broadcasts the index
        /// through CircleClickAction, false runs the event switch in BtnClick.
        /// </summary>
        public bool SendIndex = true;

        private void OnEnable()
        {
            // Listens for guide-driven clicks only while enabled; OnDisable removes the same
            // handler, so a disabled or destroyed circle gets no guide events.
            ForceGuideView.OnCircleClickEvent += OnGuideSuperClick;
        }

        private void OnDisable()
        {
            ForceGuideView.OnCircleClickEvent -= OnGuideSuperClick;
            // Stops any running countdown coroutine when the circle is disabled, so it no longer
            // changes this circle's button.
            Clean();
        }

        /// <summary>
        /// SetData(BuildingBaseModelView) must be called before this overload, because ShowBtn
        /// reads _building for every button.
        /// </summary>
        public void SetData(RepeatedField<int> ids)
        {
            ShowBtn(ids);
        }

        /// <summary>
        /// Stores the target building. This has to happen before SetData(ids), since ShowBtn reads
        /// the building's info for each button.
        /// </summary>
        public void SetData(BuildingBaseModelView building)
        {
            _building = building;
        }

        /// <summary>
        /// ShowBtn takes buttons from this pool by position in the id list, so this is the most ids
        /// one call can show.
        /// </summary>
        public int GetBtnCount()
        {
            return Btns.Length;
        }

        private void ShowBtn(RepeatedField<int> ids)
        {
            _ids = ids;
            // Stops a countdown left over from an earlier fill before the buttons are set up
            // again.
            Clean();

            // Read once from player data and used for every speed-up button in this fill.
            int freeTime = PlayerModel.PlayerData.BuildBaseFreeTime;

            for (int i = 0; i < ids.Count; i++)
            {
                InnerCityCircleBtn btn = Btns[i];

                // Each button is first given the building's info, then its name, its click
                // callback and its icon for the id at the same position.
                btn.SetData(_building.BuildingInfo);

                btn.SetName("Circle_" + ids[i]);
                // Button clicks come back as a position, which ClickBtnIndex maps back to an id
                // through _ids.
                btn.CircleBtnClick = ClickBtnIndex;

                int id = _ids[i];
                btn.SetIcon(id);

                // An id with no GdsEventData entry keeps its icon and callback but gets none of
                // the extra set-up below.
                EventData item = GdsManager.Instance.GetGds<GdsEventData>().GetItemById(id);

                if (item != null)
                {
                    switch (item.Event)
                    {
                        case 7:
                            {
                                if (_building.IsUpgrading)
                                {
                                    // Server time and the building's start and end times are
                                    // divided by 1000 to whole seconds. For example, start
                                    // 1000000, end 1600000 and server time 1300000 give cur 300
                                    // and total 600.
                                    int start =(int)(_building.StartTime / 1000);
                                    int end =(int)(_building.EndTime / 1000);
                                    int cur = (int)(Utility.GetServerTime() / 1000) - start;
                                    int total = end - start;

                                    // Starts the one-second countdown on this button, storing cur
                                    // and total in _currentcount and _totalcount for CountCheck.
                                    StartSpeedUpCountDown(cur, total, btn);

                             // Shows the seconds left beyond the free allowance. With total 600,
                             // cur 300 and freeTime 120, that is 180.
                             btn.SetTime(total - cur - freeTime, ExchangeType.ExchangeBuildTime);
                                    btn.SetIsSpeedUp(true);

                                    // If the remaining time is already under the free allowance
                                    // when the circle opens, gold is hidden straight away rather
                                    // than waiting for the next countdown tick.
                                    if (_totalcount - _currentcount < freeTime)
                                    {
                                        btn.ShowGold(false);
                                    }
                                }
                            }

                            break;

                        case 2:// Building
                            {
                                // Place and confirm buttons can only be pressed while the
                                // building's CanPlace is true.
                                btn.SetBtnInteractable(_building.CanPlace);
                            }

                            break;

                        case 4:// NewBuilding
                            {
                                btn.SetBtnInteractable(_building.CanPlace);
                            }

                            break;

                        case 104:// 直接加速
                        case 105:// 直接加速 训练完成时间
                        case 106:// 加速
                        // These event codes only mark the button as a speed-up button; their
                        // actions happen in BtnClick.
                        case 108:
                            {
                                btn.SetIsSpeedUp(true);
                            }

                            break;
                    }
                }
            }
        }

        private void StartSpeedUpCountDown(int current, int total, InnerCityCircleBtn btn)
        {
            // Only one countdown runs at a time: an earlier one is stopped before the fields are
            // overwritten.
            if (_countCor != null)
            {
                _countCor.UtilityStopCoroutine();
            }

            _currentcount = current;

            _totalcount = total;

            _countdownImg = btn;

            _countCor = Utility.UtilityStartCoroutine(CoundDownEvent());
        }

        /// <summary>
        /// CountCheck runs before each one-second wait, so the first tick adds one to _currentcount
        /// as soon as the coroutine body starts.
        /// </summary>
        private IEnumerator CoundDownEvent()
        {
            while (true)
            {
                CountCheck();
                yield return new WaitForSeconds(1);
            }
        }

        private void CountCheck()
        {
            // Example: with total 600 and free time 300, the tick that moves the count from 300 to
            // 301 leaves 299 seconds, which is under 300, so the button turns free.
            _currentcount++;

            if (_totalcount - _currentcount < PlayerModel.PlayerData.BuildBaseFreeTime)
            {
                // The sprite is changed to the free image and resized to its native size. Then the
                // coroutine is stopped, since the button cannot change any further.
                _countdownImg.GetImg().sprite = CODUtil.GetInnerCircleSpriteByName("free");
               _countdownImg.ShowGold(false);

                _countdownImg.GetImg().SetNativeSize();

                if (_countCor != null)
                {
                    _countCor.UtilityStopCoroutine();
                }

                // Clearing the handle lets StartSpeedUpCountDown and Clean skip stopping a
                // coroutine that has already stopped itself.
                _countCor = null;
            }
        }

        private void OnGuideSuperClick(int value)
        {
            // If the guide's value is not one of this circle's event ids, the first button whose
            // GetId matches is clicked through its own SetClick. If none match, nothing happens.
            if (_ids == null || !_ids.Contains(value))
            {
                for (int i = 0; i < Btns.Length; i++)
                {
                    if (Btns[i].GetId() == value)
                    {
                        Btns[i].SetClick();
                        break;
                    }
                }
            }
            else
            {
                // The index from _ids lines up with Btns, because ShowBtn filled the buttons in id
                // order.
                int index = _ids.IndexOf(value);

                if (index <= -1)
                {
                    return;
                }

                // ClickBtnIndex can destroy this GameObject, but Unity's Destroy is deferred to
                // the end of the frame, so the button below can still be reset.
                ClickBtnIndex(index);
                Btns[index].SetClick(false);
            }
        }

        private void ClickBtnIndex(int index)
        {
            if (SendIndex)
            {
                // Broadcast mode: listeners get the button position, not the event id, and the
                // circle removes itself without running any action here.
                CircleClickAction.SafePostEvent(index);
                UnityEngine.Object.Destroy(gameObject);
            }
            else
            {
                // Maps the clicked position back to the event id that ShowBtn placed there.
                BtnClick(_ids[index]); 
            }
        }

        private void BtnClick(int btnid)
        {
            // The building is deselected and the circle destroyed before the action runs. Destroy
            // is deferred, so the rest of this method still executes.
            _building.Select = false;
            Destroy(gameObject);

            EventData item = GdsManager.Instance.GetGds<GdsEventData>().GetItemById(btnid);

            if (item != null)
            {
                switch (item.Event)
                {
                    case 5:// 移动建筑
                        {
                            // Asks the server to pick up the decoration building by its id and
                            // plays the pick-up sound; the circle does nothing further.
                            PlayerNetManager.NotifyDecorationBuildingPickup(_building.Id);
                            AudioUtil.PlayEffect(AudioNameEnum.City_Default_PickUpBuilding.ToString());
                        }

                        break;

                    case 1:// 详情
                        {
                            // The shared detail object is filled with this building and the Detail
                            // type, and the UI mode is set to Building before the detail window
                            // opens.
                            _curBuildingDetailData.BuildingBaseModelView = _building;
                            _curBuildingDetailData.Type = BuildingDetailType.Detail;
                            CityView.CurUiModelType = UIModelType.Building;
                            CODWindowManager.Instance.Open(UiViewEnum.BuildingDetailView, _curBuildingDetailData, WindowLayer.Window);
                        }

                       break;

                    case 4:
                        {
                            AudioUtil.PlayEffect(_defaultBuildImediatelySound);

                            // A positive cost from GetResourceNeedCodPoint sends the player to the
                            // buy-resources popup instead of building at once.
                            var goldNum = BuildingManager.GetResourceNeedCodPoint(
                                PlayerModel.PlayerData,
                                _building.BuildingTypeId,
                                1);
                            if (goldNum > 0)
                            {
                                // Removing before adding keeps exactly one BuildNowClick
                                // subscription even after repeated clicks. BuildNowClick also
                                // removes itself when it runs.
                                BuyResourceBoxView.BuyResouceSuccessAction -= BuildNowClick;
                                BuyResourceBoxView.BuyResouceSuccessAction += BuildNowClick;
                                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView,
                                    BuildingManager.GetNotEnoughResources(
                                        PlayerModel.PlayerData,
                                        _building.BuildingTypeId, 1),
                                    WindowLayer.Popup);
                                // Returning here defers the build until BuyResouceSuccessAction
                                // fires, which then calls BuildNowClick.
                                _building.SetSelect(false);
                                return;
                            }

                            // With nothing missing, the immediate build request is sent straight
                            // away.
                            BuildNowClick();
                        }

                        break;

                    case 7:// 建造时间 直接加速
                        {
                            if (_building.IsUpgrading)
                            {
                                // Remaining seconds are the end time minus the server time, both
                                // divided by 1000. For example, end 1600000 and server time
                                // 1550000 leave 50.
                                int time = (int)(_building.EndTime / 1000) - (int)(Utility.GetServerTime() / 1000);

                                // Under the free allowance the server is sent a free speed-up with
                                // both trailing arguments zero, and no item picker is shown.
                                if (time < PlayerModel.PlayerData.BuildBaseFreeTime)
                                {
                                    var speedupCostType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
                                     PlayerNetManager.NotifyBuildingSpeedUp(
                                        _building.Id,
                                        speedupCostType,
                                        0,
                                        0);
                                }
                                else
                                {
                                    // Otherwise the speed-item picker opens with the building's id
                                    // and its start, end and total times, each divided by 1000 to
                                    // seconds.
                                    ItemSpeedOpen iso = new ItemSpeedOpen();
                                    iso.Id = _building.Id;
                                    iso.Sender = SpeedUpSender.Building;
                                    iso.SpeedItemType = SpeedItemType.Building;
                                    iso.ExchangeType = ExchangeType.ExchangeBuildTime;
                                    iso.EndTime = (int)(_building.EndTime / 1000);
                                    iso.StartTime = (int)(_building.StartTime / 1000);
                                    iso.TotalTime = (int)(_building.TotalTime / 1000);
                                    SelectItemParam p = new SelectItemParam
                                    {
                                        SelectItemType = SelectItemType.SpeedItem, CurrentSpeedData = iso
                                    };
                                    CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, p);
                                }
                            }
                        }

                        break;

                    case 104:// 生产时间 直接加速
                    case 105:// 训练完成时间 直接加速
                        {
                            // The picker opens only while the building is working. The speed-up
                            // data comes from GetWorkIso, which depends on the building's type.
                            if (_building.Working)
                            {
                                var iso = GetWorkIso();
                                var p = new SelectItemParam
                                {
                                    SelectItemType = SelectItemType.SpeedItem,
                                    CurrentSpeedData = iso
                                };
                                CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, p);
                            }
                        }

                       break;

                    case 6:// 升级
                        {
                            // Same shared detail object as the Detail entry, but with the Upgrade
                            // type, so the same window opens in upgrade mode.
                            _curBuildingDetailData.BuildingBaseModelView = _building;
                            _curBuildingDetailData.Type = BuildingDetailType.Upgrade;
                            CityView.CurUiModelType = UIModelType.Building;
                            CODWindowManager.Instance.Open(UiViewEnum.BuildingDetailView, _curBuildingDetailData, WindowLayer.Window);
                        }

                       break;

                    case 3://取消放置
                        {
                            // Cancels the building that is still waiting to be placed; no server
                            // message is sent from here.
                            CityView.CancelInitBuilding();
                        }

                        break;

                    case 2://确认放置
                        {
                            // Same gold check as the build-immediately entry, but success leads to
                            // OnBuildClick, which checks the build queue first, and the building
                            // stays selected.
                            AudioUtil.PlayEffect(_defaultBuildEstablishedSound);

                            var goldNum = BuildingManager.GetResourceNeedCodPoint(
                                PlayerModel.PlayerData,
                                _building.BuildingTypeId,
                                1);
                            if (goldNum > 0)
                            {
                                // The remove-then-add pair keeps exactly one OnBuildClick
                                // subscription. OnBuildClick removes itself first when it fires.
                                BuyResourceBoxView.BuyResouceSuccessAction -= OnBuildClick;
                                BuyResourceBoxView.BuyResouceSuccessAction += OnBuildClick;
                                CODWindowManager.Instance.Open(UiViewEnum.BuyResourcesView,
                                    BuildingManager.GetNotEnoughResources(
                                        PlayerModel.PlayerData,
                                        _building.BuildingTypeId, 1),
                                    WindowLayer.Popup);
                                _building.SetSelect(true);
                                return;
                            }

                            OnBuildClick();
                        }

                        break;

                    case 301: // 收获
                        {
                            // Sends a harvest notification for this building's id; any result
                            // arrives from the server, not through this method.
                            PlayerNetManager.NotifyBuildingRec(_building.Id); // 正确的公共建筑还是这个接口
                        }

                        break;

                    case 101://征兵
                        {
                            // Sets CityView's UI mode to Army and its arms type from the building
                            // type, then opens soldier production directly. The string argument is
                            // not read.
                            CityView.CurUiModelType = UIModelType.Army;
                            CityView.CurArmsType = CODUtil.GetArmyTypeByBuildingType(_building.BuildingTypeId);
                            LoadSceneCompletFromTraining(string.Empty);
                        }

                        break;

                    case 107:// 生成陷阱
                        {
                            // The trap window gets the building model view wrapped in TrapData.
                            TrapData data = new TrapData();
                            data.BuildingBaseModelView = _building;
                            CODWindowManager.Instance.Open(UiViewEnum.TrapView, data);
                        }

                        break;

                    // Unlike 104 and 105, this opens the picker without checking _building.Working.
                    case 106:// 加速
                        {
                         var iso = GetWorkIso();

                            var p = new SelectItemParam
                            {
                                SelectItemType = SelectItemType.SpeedItem,
                                CurrentSpeedData = iso
                            };
                            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, p);
                        }

                        break;

                    case 401://聊天
                        {
                        }

                        break;

                    case 405:// 竞技场
                        {
                            CODWindowManager.Instance.CloseAll();
                            Singleton<SceneLoadManager>.Instance.LoadScene(SceneStateEnum.PvpFormationEnter, null, string.Empty);
                        }

                        break;

                    case 201://抽卡
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.GaChaView);
                        }

                        break;

                    case 102://军队信息
                        {
                            // The building of type id 211 is looked up only for MaxTrapNum, which
                            // is 0 when the player has no such building.
                            BuildingInfo trapBuild = PlayerModel.PlayerData.GetBuildingInfoByTypeId(211);
                            DrillGroundInfo arg = new DrillGroundInfo
                            {
                                TroopNum = ArmyManager.GetTotalFreeCount(PlayerModel.PlayerData),
                                MarchingQueueNum = MarchSyncManager.GetMyMarchCount(PlayerModel.PlayerData),
                                CurrentMaxMarchingQueueNum = MarchSyncManager.GetMaxQueueNumber(PlayerModel.PlayerData),
                                InjuryNum = PlayerModel.PlayerData.HospitalSoldierNum,
                                MaxInjuryNum = PlayerModel.PlayerData.GetHospitalCapacity(),
                                MaxTrapNum = (trapBuild == null) ? 0 : TrapManager.GetCanCreateTrapMaxNumBuilding(PlayerModel.PlayerData,trapBuild.BuildingId),
                                TrapNum = PlayerModel.PlayerData.GetCurrTrapCount(0),
                                RationConsumeNum = ArmyManager.GetTotalRationConsume(PlayerModel.PlayerData) / 100
                            };
                            CODWindowManager.Instance.Open(UiViewEnum.SoldierListView, arg);
                        }

                        break;

                    case 103://医院
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.HospitalNewView);
                        }

                        break;

                    case 12:// 建造道路
                        {
                            // Puts the road root into editing mode and posts DisableUIAction
                            // before the road build window opens with the same root object.
                            // FindObjectOfType searches the scene on each call.
                            FindObjectOfType<RoadRootModelView>().SetBuildingInEditorModel();
                            EventHelper.DisableUIAction.SafePostEvent();
                            CODWindowManager.Instance.Open(UiViewEnum.RoadBuildView, FindObjectOfType<RoadRootModelView>());
                            // Drops any building still waiting for placement and deselects the
                            // globally selected building, so neither stays active during road
                            // editing.
                            CityView.CancelInitBuilding();

                            if (BuildingBaseModelView.SelectedBuildingBaseModelView != null)
                            {
                                BuildingBaseModelView.SelectedBuildingBaseModelView.SetSelect(false);
                            }

                            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_EnterRoadlInterface.ToString());
                        }

                        break;

                    case 10:// 放置家具
                        {
                            // Sends the building's id, coordinates and direction so the server
                            // places the decoration where it now stands.
                            PlayerNetManager.NotifyDecorationBuildingPlace(_building.Id, _building.XCoord, _building.YCoord, _building.BuildingDirection);
                            AudioUtil.PlayEffect(AudioNameEnum.City_Default_PlacingBuilding.ToString());
                        }

                        break;

                    case 11:// 进入兑换
                        {
                            // The city defence window gets the source building's id and position
                            // from its BuildingInfo.
                            var p = new CityDefenseModelView.Params
                            {
                                SrcBuildingId = _building.BuildingInfo.BuildingId,
                                Pos = _building.BuildingInfo.Position
                            };
                            CODWindowManager.Instance.Open(UiViewEnum.CityDefenseView, p);
                            EDebug.Log("On Exchange Click: " + _building.Id);
                        }

                        break;
                    case 407:// 辅助军团
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.AncillaryHandbookView);
                        }

                        break;
                    case 409:// 入驻人口
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.PopulationSettingView, null, WindowLayer.Popup);
                        }

                        break;
                    case 408:// 城防雷达
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.RadarView);
                        }

                        break;

                    case 412:// 卫星管理
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.SatelliteNewView, null, WindowLayer.Window, WindowAni.DefaultOpen, false);
                        }

                        break;
                    case 414: //战械
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.WeaponBuildView);
                        }

                        break;
                    case 415: //战略
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.WeaponBuildView);
                        }

                        break;
                    case 413: //远征
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.CampaignView);
                        }

                        break;
                    case 416:
                        {
                            // Alliance membership decides the window: members get the help view,
                            // others get the first-reward popup.
                            if (PlayerModel.PlayerData.IsInAlliance())
                            {
                                CODWindowManager.Instance.Open(UiViewEnum.AllianceHelpView);
                            }
                            else
                            {
                                CODWindowManager.Instance.Open(UiViewEnum.AllianceFirstRewardView, null, WindowLayer.Popup);
                            }
                        }
                        break;

                    case 417:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.ScienceView);
                        }
                        break;
                    case 418:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.BlackMarketView);
                        }
                        break;
                    case 420:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.RankingMenuView);
                        }
                        break;
                    case 419:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.AppointHeroView);
                        }
                        break;
                    case 421:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.HeroAcademyView, _building.BuildingInfo.BuildingId);
                        }
                        break;
                    case 423:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.AchievementNewView);
                        }
                        break;
                    case 422:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.MysteryTechnologyView);
                        }
                        break;

                    case 402:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.CommanderTaskView);
                        }
                        break;

                    case 425:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.ShopAndBackView);
                        }
                        break;

                    case 426:
                        {
                            // Asks the server for city-wall defence data. Opening the wall view
                            // waits for the reply in OnReceiveCityWallDefenseInfo.
                            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSyncCityWallDefenseInfo, new ReqSyncCityWallDefenseInfo(), OnReceiveCityWallDefenseInfo);
                        }
                        break;

                    case 601:
                        {
                            // Events 601 to 604 differ only in the item config id looked up. If
                            // the player holds that item, UseBuffItemTip uses it; if not, a float
                            // tip reports the missing item.
                            ProtoItem theItem = PlayerModel.PlayerData.GetProtoItemByCfgId(6801);

                            if (theItem != null)
                            {
                                UseBuffItemTip(theItem);
                            }
                            else
                            {
                                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
                            }
                        }
                        break;
                    case 602:
                        {
                            ProtoItem theItem = PlayerModel.PlayerData.GetProtoItemByCfgId(6802);

                            if (theItem != null)
                            {
                                UseBuffItemTip(theItem);
                            }
                            else
                            {
                                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
                            }
                        }
                        break;
                    case 603:
                        {
                            ProtoItem theItem = PlayerModel.PlayerData.GetProtoItemByCfgId(6803);

                            if (theItem != null)
                            {
                                UseBuffItemTip(theItem);
                            }
                            else
                            {
                                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
                            }
                        }
                        break;
                    case 604:
                        {
                            ProtoItem theItem = PlayerModel.PlayerData.GetProtoItemByCfgId(6804);

                            if (theItem != null)
                            {
                                UseBuffItemTip(theItem);
                            }
                            else
                            {
                                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_NeedItem"));
                            }
                        }
                        break;
                    case 427:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.CityWallAssignCommanderView);
                        }
                        break;
                    case 428:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.CityPowerView, null, WindowLayer.Popup);
                        }
                        break;
                    case 108:
                        {
                            // Only the first entry of the science queue is sped up. An empty queue
                            // breaks out of the switch, so no window opens.
                            List<TechnologyQueueInfo> queueList = PlayerModel.PlayerData.GetScienceQueue();

                            if (queueList.Count == 0)
                            {
                                break;
                            }

                            ItemSpeedOpen iso = new ItemSpeedOpen();
                            // The speed-item picker is given the research queue entry's id and its
                            // times divided by 1000, with the science sender and research exchange
                            // type.
                            iso.Id = queueList[0].Id;
                            iso.Sender = SpeedUpSender.Science;
                            iso.SpeedItemType = SpeedItemType.Scientific;
                            iso.ExchangeType = ExchangeType.ExchangeResearchTime;
                            iso.EndTime = (int)(queueList[0].EndTime / 1000);
                            iso.StartTime = (int)(queueList[0].StartTime / 1000);
                            iso.TotalTime = (int)(queueList[0].TotalTime / 1000);
                            SelectItemParam p = new SelectItemParam
                            {
                                SelectItemType = SelectItemType.SpeedItem,
                                CurrentSpeedData = iso
                            };
                            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, p);
                        }
                        break;
                    case 429:
                        {
                            CODWindowManager.Instance.Open(UiViewEnum.EquipmentMenuView);
                        }
                        break;
                    default:
                        {
                            // Event codes that have no case here are only logged, with the event
                            // code.
                            EDebug.LogError("按钮事件没有配置!!!EventId:" + item.Event);
                        }

                        break;
                }
            }
            else
            {
                // The clicked id has no GdsEventData entry, so only the id is logged.
                EDebug.LogError("按钮事件没有配置!!!BtnId:" + btnid);
            }
        }

        private void UseBuffItemTip(ProtoItem item)
        {
            // If CheckUsingItemBuff returns true, a confirm box asks first and the item is used
            // only on Confirm. Otherwise it is used at once.
            if (PlayerModel.PlayerData.CheckUsingItemBuff(item.ItemId, _building.Id))
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = string.Empty;
                messageBoxInfo.Contents = LangUtil.GetString("UI_City_Boost_Using_Confirm", LangUtil.GetString(LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId).Name)));
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageBoxInfo.ConfirnAction = () =>
                {
                    // One item is used against this building. The success tip is shown right after
                    // the notification is sent, without waiting for a server reply.
                    NotifyUseItem notify = new NotifyUseItem();
                    notify.Id = item.Id;
                    notify.Count = 1;
                    notify.BuildingId = _building.Id;
                    NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUseItem, notify);

                    string str = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId).Name));
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(str);
                };
                messageBoxInfo.CancelAction = MessageBoxManager.BoxHide;

                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
            else
            {
                // The same notification and tip as the confirm path, sent without asking.
                NotifyUseItem notify = new NotifyUseItem();
                notify.Id = item.Id;
                notify.Count = 1;
                notify.BuildingId = _building.Id;
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyUseItem, notify);


                string str = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(item.ItemId).Name));
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(str);
            }       
        }

        private void OnBuildClick()
        {
            // Unsubscribes first, so a later resource purchase does not run this build again.
            BuyResourceBoxView.BuyResouceSuccessAction -= OnBuildClick;
            // A valid build queue sends a normal build request with the last argument false. A
            // full queue shows a confirm box whose Confirm runs BuildNowClick instead.
            if (BuildingManager.CheckBuildingQueueCountVaild(PlayerModel.PlayerData))
            {
                PlayerNetManager.NotifyBuildingBuild(
  _building.BuildingTypeId,
   _building.XCoord,
  _building.YCoord,
   _building.BuildingDirection,
   false);
            }
            else
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = LangUtil.GetString("UI_Message_Title_Attention");
                messageBoxInfo.Contents = LangUtil.GetString("UI_Message_Text_Building_Queue_Full_Build_Now", _building.BuildingName);
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageBoxInfo.ConfirnAction = BuildNowClick;
                messageBoxInfo.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        private void BuildNowClick()
        {
            // Also reached after a resource purchase or from the full-queue confirm box. It
            // unsubscribes itself and sends the build with the last argument true.
            BuyResourceBoxView.BuyResouceSuccessAction -= BuildNowClick;
            PlayerNetManager.NotifyBuildingBuild(
                _building.BuildingTypeId,
                _building.XCoord,
                _building.YCoord,
                _building.BuildingDirection,
                        true);
        }

        private void LoadSceneCompletFromTraining(string obj)
        {
            var p = new SoldierOpenData {
                BuildingBaseModelView = _building, CurrentArmsType = CODUtil.GetArmyTypeByBuildingType(_building.BuildingTypeId) };
            CODWindowManager.Instance.Open(UiViewEnum.SoldierProductionView, p);
        }

        private void LoadSceneCompletFromBuilding(string obj)
        {
            // Opens the detail window with whatever building and type the Detail or Upgrade entry
            // last stored in the shared object.
            CODWindowManager.Instance.Open(UiViewEnum.BuildingDetailView, _curBuildingDetailData, WindowLayer.Window);
        }

        private ItemSpeedOpen GetWorkIso()
        {
            // Builds speed-up data for the building's current work, chosen by its type id. Types
            // not listed, and an empty hospital queue, return null.
            switch(_building.GdsBuildingBasic.TypeId)
            {
                case 201:
                case 202:
                case 203:
                case 204:
                    {
                        // For type ids 201 to 204, the first army queue entry for this building
                        // supplies the times and id. No entry gives null.
                        var to = PlayerModel.PlayerData.GetArmyQueueListFromBuildingUid(_building.Id);

                        if (to == null || to.Count <= 0)
                        {
                            return null;
                        }

                        var t = to[0];

                        return new ItemSpeedOpen
                        {
                            EndTime = (int)(t.EndTime / 1000),
                            StartTime = (int)(t.StartTime / 1000),
                            TotalTime = (t.TotalTime / 1000),
                            Sender = SpeedUpSender.SoldierProduction,
                            SpeedItemType = SpeedItemType.Army,
                            ExchangeType = ExchangeType.ExchangeProductTime,
                            Id = t.Id
                        };
                    }

                case 206:
                {
                        // For type id 206, the first entry of the next-treat queue is used. Its
                        // end time is extended by GetTotalTreatLeft; for example, EndTime 5000000
                        // plus 120000 gives 5120.
                        List<HospitalQueueInfo> tlist = PlayerModel.PlayerData.GetNextTreatSoldierQueue();

                        if (tlist.Count > 0)
                        {
                            var t = tlist[0];

                            if (t != null)
                            {
                                long left = PlayerModel.PlayerData.GetTotalTreatLeft(0,t.Id);

                                return new ItemSpeedOpen
                                {
                                    EndTime = (int)((t.EndTime + left) / 1000),
                                    StartTime = (int)(t.StartTime / 1000),
                                    TotalTime = (t.TotalTime / 1000),
                                    Sender = SpeedUpSender.WoundedSoldier,
                                    SpeedItemType = SpeedItemType.Wounded,
                                    ExchangeType = ExchangeType.ExchangeRecoverTime,
                                    Id = t.Id
                                };
                            }
                        }
                    }

                    break;
                case 211:
                {
                        // For type id 211 an ItemSpeedOpen is returned even with no trap queue;
                        // its fields are then left at their defaults.
                        ItemSpeedOpen iso = new ItemSpeedOpen();
                        var trapQueue = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(_building.Id);

                        if (trapQueue != null)
                        {
                            iso.EndTime = (int) (trapQueue.EndTime/1000);
                            iso.StartTime = (int) (trapQueue.StartTime/1000);
                            iso.TotalTime = (int) (trapQueue.TotalTime/1000);
                            iso.Sender = SpeedUpSender.TrapProduction;
                            iso.SpeedItemType = SpeedItemType.Trap;
                            iso.ExchangeType = ExchangeType.ExchangeCreatetrapTime;
                            iso.Id = trapQueue.Id;
                        }

                        return iso;
                    }
            }

            return null;
        }

        private void Clean()
        {
            // Stops the countdown but keeps the handle. StartSpeedUpCountDown checks the handle
            // again before it starts a new countdown.
            if (_countCor != null)
            {
                _countCor.UtilityStopCoroutine();
            }
        }

        private void OnReceiveCityWallDefenseInfo(byte[] data)
        {
            // Parses the reply bytes and stores the wall info in player data. The wall view is
            // then opened with the stored value read back from player data.
            ResSyncCityWallDefenseInfo res = ResSyncCityWallDefenseInfo.Parser.ParseFrom(data);
            CityWallDefenseInfo info = res.CityWallDefenseInfo;
            PlayerModel.PlayerData.SetCityWallDefenseInfo(info);
            CODWindowManager.Instance.Open(UiViewEnum.CityWallView, PlayerModel.PlayerData.CityWallDefenseInfo);
        }
    }
}
