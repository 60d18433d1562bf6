/*
 * A window that shows the commander's profile and opens related windows from its buttons. The
 * profile covers name, portraits, introduction, level progress, energy or campaign points,
 * alliance, national flag, achievement medals and red-dot badges. OnEnable subscribes to
 * EventHelper events and redraws everything; OnDisable unsubscribes the same handlers, so the view
 * only reacts to game-state changes while visible. Start wires the buttons once and starts a
 * five-second reset loop for a tap counter. When that counter reaches ten, Update offers a dialog
 * that wipes local preferences and restarts the game. Editing the introduction sends a request and
 * commits or reverts the text when the server answers.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Commander;
using Assets.CustomAssets.Scripts.Model.FeatureSwitch;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Assets.CustomAssets.Scripts.View.Ui.AchievementUI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    /// <summary>
    /// The window's model view type is CommanderModelView, but the view reads most of its data
    /// directly from PlayerModel.PlayerData rather than from that model.
    /// </summary>
    public class CommanderViewNew : Window<CommanderModelView>
    {
        [SerializeField]
        protected UnityEngine.UI.Button BackBtn;
        [SerializeField]
        protected UnityEngine.UI.Button NameBtn;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Image CharacterImage;
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text GeneralLevel;
        [SerializeField]
        protected Text GeneralLevel2;
        [SerializeField]
        protected Text CityLevel;
        [SerializeField]
        protected Text AllianceName;
        [SerializeField]
        protected Image AllianceIcon;
        [SerializeField]
        protected UnityEngine.UI.Button RankBtn;
        [SerializeField]
        protected UnityEngine.UI.Button WeaponBtn;
        [SerializeField]
        protected UnityEngine.UI.Button AddEnergyBtn;
        [SerializeField]
        protected UnityEngine.UI.Button SettingBtn;
        [SerializeField]
        protected UnityEngine.UI.Button SkillBtn;
        [SerializeField]
        protected UnityEngine.UI.Button AchieveBtn;
        [SerializeField]
        protected UnityEngine.UI.Button FigureChangeBtn;
        [SerializeField]
        protected UnityEngine.UI.Button AllianceBtn;
        [SerializeField]
        protected UnityEngine.UI.Button HeadBtn;
        [SerializeField]
        protected UnityEngine.UI.Button FriendBtn;
        [SerializeField]
        protected UnityEngine.UI.Slider LvSlider;
        [SerializeField]
        protected UnityEngine.UI.Text LvValueText;
        [SerializeField]
        protected GameObject EnergySliderObj;
        [SerializeField]
        protected UnityEngine.UI.Slider EnergySlider;
        [SerializeField]
        protected UnityEngine.UI.Text EnergyValueText;
        [SerializeField]
        protected GameObject CampaignPointSliderObj;
        [SerializeField]
        protected UnityEngine.UI.Slider CampaignPointSlider;
        [SerializeField]
        protected UnityEngine.UI.Text CampaignPointText;
        [SerializeField]
        protected Transform TalentPointNumObj;
        [SerializeField]
        protected UnityEngine.UI.Text TalentPointNumText;
        [SerializeField]
        protected InputField DescriptionTxt;
        [SerializeField]
        protected GameObject ItemUnreceiveFlag;
        [SerializeField]
        protected UnityEngine.UI.Text ItemUnreceiveText;
        [SerializeField]
        protected GameObject FriendApplyFlag;
        [SerializeField]
        protected UnityEngine.UI.Text FriendApplyNumText;
        [SerializeField]
        protected GameObject AchieveBtnTips;
        [SerializeField]
        protected GameObject LordIconFlag;
        [SerializeField]
        protected GameObject LordAvatarFlag;
        [SerializeField]
        protected UnityEngine.UI.Button SecretRestartBtn;
        [SerializeField]
        protected UnityEngine.UI.Button ChangeEquipPlanBtn;

        /// <summary>
        /// Parent of the equipment section, shown or hidden as a whole by the general-equipment
        /// feature switch in RefreshEquip.
        /// </summary>
        [SerializeField] protected Transform EquipTrans;
        [SerializeField]
        protected Image _imgNationalFlag;
        /// <summary>
        /// Counter read by Update; reaching 10 opens the new-game dialog. ClearTypeCount sets it
        /// back to 0 every five seconds, so the threshold must be reached within one such window.
        /// </summary>
        private int _tapCount;
        /// <summary>
        /// Coroutine handle that both ClearTypeCount and Update stop and null whenever they reset
        /// the tap counter.
        /// </summary>
        private Coroutine _curCor;
        #region Achievement
        [SerializeField]
        protected Text _txtAchievementLv;
        /// <summary>
        /// Medal slots in display order: element i shows the medal for 1-based position i + 1.
        /// </summary>
        [SerializeField]
        protected AchievementMecalSetupUI[] _medalSetupUIs;

        #endregion

        private void OnEnable()
        {
            // Handlers are added here and removed in OnDisable, so an enabled view subscribes only
            // once; the flag handler is paired in the same way at the end of this method.
            EventHelper.ResourceUpdate += OnResourceUpdate;
            EventHelper.RefreshLordIconRedPoint += RefreshLordIconNum;
            EventHelper.AchievementMedalShowAction += OnAchievementMedalShowAction;
            EventHelper.AchievementUpdateAction += OnAchievementUpdateAction;
            // If a building is being dragged while this window opens, it is sent back to its start
            // position so the drag does not stay pending behind the window.
            if (BuildingBaseModelView.MovingBuildingBaseModelView != null)
            {
                Utility.SafePostEvent(BuildingBaseModelView.BackToStartPosEvent, BuildingBaseModelView.MovingBuildingBaseModelView);
            }
            // Redraws every panel immediately, because the events subscribed above only fire on
            // later changes.
            OnResourceUpdate(PushResourceType.Common);
            RefreshTalentNum();
            RefreshFriendNum();
            RefreshAchieveNum();
            RefreshLordIconNum();
            RefreshLordAvatarNum();
            RefreshEquip();
            PlayerModel.PlayerData.UpdateNewGet();
            EventHelper.OnPLayerFlagUpdateAction += OnChangeFlag;
        }

        private void OnDisable()
        {
            EventHelper.AchievementMedalShowAction -= OnAchievementMedalShowAction;
            EventHelper.AchievementUpdateAction -= OnAchievementUpdateAction;
            EventHelper.ResourceUpdate -= OnResourceUpdate;
            EventHelper.RefreshLordIconRedPoint -= RefreshLordIconNum;
            // Posts a header refresh on close, so other views showing the header can pick up
            // changes made in this window.
            FunUtil.SafePostEvent(EventHelper.HeaderUpdate);
            StopCoroutine(ClearTypeCount());
            EventHelper.OnPLayerFlagUpdateAction -= OnChangeFlag;
        }

        private void Start()
        {
            // Button listeners are added in Start, which runs once per component lifetime, so
            // re-enabling the window does not add duplicate listeners.
            NameBtn.onClick.AddListener(OnClickRename);
            AddEnergyBtn.onClick.AddListener(OnClickAddEnergy);
            RankBtn.onClick.AddListener(OnClickRanking);
            SettingBtn.onClick.AddListener(OnClickSetting);
            AchieveBtn.onClick.AddListener(OnClickAchieve);
            SkillBtn.onClick.AddListener(OnClickSkill);
            FigureChangeBtn.onClick.AddListener(OnFigureClick);
            AllianceBtn.onClick.AddListener(OnAllianceClick);
            // HeadBtn is optional in the prefab, so it is the only button checked for null before
            // wiring.
            if (HeadBtn != null)
            {
                HeadBtn.onClick.AddListener(OnHeadClick);
            }
            BackBtn.onClick.AddListener(OnBackClick);
            DescriptionTxt.onEndEdit.AddListener(OnEditEnded);
            FriendBtn.onClick.AddListener(OnClickFriend);
            // Unity throws if this tag is not defined in the project's tag list.
            BackBtn.tag = "BackBtn";
            InitInfoView();
            SecretRestartBtn.onClick.AddListener(OnSecretBtnClick);
            ChangeEquipPlanBtn.onClick.AddListener(OnChangeEquipPlanBtnClick);
            StartCoroutine(ClearTypeCount());
            // Preloads the talent view's asset bundle so a later OnClickSkill can open that window
            // without waiting for the load.
            CODUtil.PreLoadAssetBundleByName("UI___GeneralTalentView.resource");
        }

        private void OnEditEnded(string s)
        {
            // Skips the request when the field is empty or matches the stored introduction.
            // Whitespace-only text is not trimmed and is still sent.
            if (string.Empty == s || PlayerModel.PlayerData.Introduction == s)
            {
                return;
            }

            var req = new ReqChangeIntroduction();
            req.Introduction = s;
            // The reply arrives asynchronously in ReqChangeIntroductionCallBack; the stored
            // introduction is not changed until then.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqChangeIntroduction, req, ReqChangeIntroductionCallBack);
        }

        /// <summary>
        /// Handles the server's answer to the introduction change. A null or unparsable reply
        /// returns without touching the field or the model.
        /// </summary>
        private void ReqChangeIntroductionCallBack(byte[] data)
        {
            if (null == data)
            {
                return;
            }

            var resGetBuildingInfo = ResChangeIntroduction.Parser.ParseFrom(data);
            if (null == resGetBuildingInfo)
            {
                return;
            }

            // Shows a tip first for any rejection, then either commits or rolls back the edit.
            IntroductionCheckResult(resGetBuildingInfo.Result);
            if (RenameCheckResult.NameOk == resGetBuildingInfo.Result)
            {
                // On success, the text committed is whatever the input field holds when the reply
                // arrives, and OnPlayerDataUpdate lets other views redraw.
                PlayerModel.PlayerData.Introduction = DescriptionTxt.text;
                FunUtil.SafePostEvent(EventHelper.OnPlayerDataUpdate);
            }
            else
            {
                // On any other result, the field is reset to the last accepted introduction.
                DescriptionTxt.text = PlayerModel.PlayerData.Introduction;
            }
        }

        /// <summary>
        /// Maps an introduction check result to a float tip. The rename result enum is reused here.
        /// NameOk and any value not listed leave str empty, so no tip is shown.
        /// </summary>
        private void IntroductionCheckResult(RenameCheckResult obj)
        {
            string str = string.Empty;
            switch (obj)
            {
                case RenameCheckResult.NameErrorSize:
                    str = LangUtil.GetString("UI_Player_Text_NameError3");
                    break;
                case RenameCheckResult.NameIllegal:
                    str = LangUtil.GetString("UI_Player_Text_NameError2");
                    break;
                case RenameCheckResult.NameRepeated:
                    str = LangUtil.GetString("UI_Player_Text_NameError1");
                    break;
                case RenameCheckResult.NameSameCurrent:
                    str = LangUtil.GetString("UI_Player_Text_NameError4");
                    break;
            }

            if (string.Empty != str)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(str);
            }
        }

        private void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            // Closes without a close animation, right after the back sound starts.
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Left empty: this view redraws through the handlers subscribed in OnEnable rather than
        /// through model-view change notifications.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        private void InitInfoView()
        {
            OnResourceUpdate(PushResourceType.Common);
        }

        /// <summary>
        /// Redraws the whole profile, whatever resource type was pushed; the parameter is ignored.
        /// </summary>
        private void OnResourceUpdate(PushResourceType pushResourceType)
        {
            PlayerData playerData = PlayerModel.PlayerData;
            //头像
            NameText.text = playerData.Name;
            OnChangeFlag();
            CharacterImage.sprite = CODUtil.GetSpriteByName(playerData.CharacterImage, CODUtil.DefaultPlayerIcon);
            if (Icon != null)
            {
                Icon.sprite = CODUtil.GetSpriteByName(playerData.Icon, CODUtil.DefaultPlayerIcon);
            }
            DescriptionTxt.text = PlayerModel.PlayerData.Introduction;

            //等级相关                                                                      
            GeneralLevel.text = LangUtil.GetString("UI_Player_Text_SkillLv", playerData.CurrentLevel.ToString());
            GeneralLevel2.text = playerData.CurrentLevel.ToString();
            // City level is the level of the player's command center building.
            CityLevel.text = PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.CommandCenter).ToString();
            // Looks up the next level's row. If no row exists for CurrentLevel + 1, the player is
            // treated as max level.
            PlayerLevelData gdsPlayerLevelData = GdsManager.Instance.GetGds<GdsPlayerLevelData>().GetItemById(playerData.CurrentLevel + 1);
            if (null == gdsPlayerLevelData)
            {
                //升级已经满级了
                if (LvValueText)
                {
                    LvValueText.text = LangUtil.GetString("UI_Text_User_MaxLevel");
                }

                // At max level the bar is shown full instead of showing a ratio.
                LvSlider.value = 1;
            }
            else
            {
                if (LvValueText)
                {
                    LvValueText.text = playerData.CurrentExp + "/" + gdsPlayerLevelData.PlayerExp;
                }

                // The float cast avoids integer division. For example, 300 exp toward a 1000-exp
                // requirement gives the text "300/1000" and a slider value of 0.3.
                LvSlider.value = ((float)playerData.CurrentExp) / gdsPlayerLevelData.PlayerExp;
            }
            EnergyRefresh();

            //联盟相关
            AllianceInfo allianceInfo = playerData.GetAllianceInfo();
            if (null != allianceInfo)
            {
                AllianceIcon.gameObject.SetActive(true);
                AllianceName.text = allianceInfo.Name;
                AllianceFlag gds = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(allianceInfo.FlagId);
                if (null != gds)
                {
                    // The alliance icon is replaced only when both the flag row and its sprite are
                    // found; otherwise the previous sprite stays while the icon is shown.
                    Sprite allianceSprite = CODUtil.GetSpriteByName(gds.LeagueIcon);
                    if (null != allianceSprite)
                    {
                        AllianceIcon.sprite = allianceSprite;
                    }
                }
            }
            else
            {
                AllianceIcon.gameObject.SetActive(false);
                AllianceName.text = string.Empty;
            }

            #region Achievement

            _txtAchievementLv.text = playerData.AchievementLevel + string.Empty;
            bool isUpdateNewTipCfg = true;
            // Positions are 1-based: slot 0 shows medal position 1, and so on. Null slots in the
            // array are skipped.
            for (int i = 0, count = _medalSetupUIs.Length; i < count; i++)
            {
                var pos = i + 1;
                if (_medalSetupUIs[i])
                {
                    _medalSetupUIs[i].SetData(pos, playerData.GetAchievementMedalShowCfgIdByPos(pos), isUpdateNewTipCfg);
                }
            }

            #endregion
        }

        //主体操作
        private void EnergyRefresh()
        {
            // Which bar is shown depends on the scene: inside CityScene campaign points replace
            // energy and the add-energy button is hidden; in any other scene energy is shown with
            // the button.
            PlayerData playerData = PlayerModel.PlayerData;

            if (Singleton<SceneLoadManager>.Instance.IsInScene("CityScene"))
            {
                // Each widget is checked with Unity's bool conversion, so prefab variants lacking
                // any of these objects still work.
                if (EnergySliderObj)
                {
                    EnergySliderObj.gameObject.SetActive(false);
                }

                if (CampaignPointSliderObj)
                {
                    CampaignPointSliderObj.gameObject.SetActive(true);
                }

                if (AddEnergyBtn)
                {
                    AddEnergyBtn.gameObject.SetActive(false);
                }

                if (CampaignPointText)
                {
                    CampaignPointText.text = playerData.CampaignPoint + "/" + playerData.CampaignPointMax;
                }

                if (CampaignPointSlider)
                {
                    // maxValue is set before value, so the slider clamps the value against the
                    // current maximum.
                    CampaignPointSlider.maxValue = playerData.CampaignPointMax;
                    CampaignPointSlider.value = playerData.CampaignPoint;
                }
            }
            else
            {
                if (EnergySliderObj)
                {
                    EnergySliderObj.gameObject.SetActive(true);
                }

                if (CampaignPointSliderObj)
                {
                    CampaignPointSliderObj.gameObject.SetActive(false);
                }

                if (AddEnergyBtn)
                {
                    AddEnergyBtn.gameObject.SetActive(true);
                }

                if (EnergyValueText)
                {
                    EnergyValueText.text = playerData.Point + "/" + playerData.PointMax;
                }

                if (EnergySlider)
                {
                    // Same order as the campaign bar: set the maximum first so value is not
                    // clamped by a stale maximum.
                    EnergySlider.maxValue = playerData.PointMax;
                    EnergySlider.value = playerData.Point;
                }
            }


        }

        private void OnFigureClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.ChangeCharacterViewNew, null,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnAllianceClick()
        {
            // Alliance features need an Embassy building of level 1 or more. A missing building or
            // level 0 shows an error tip instead.
            BuildingInfo buildingInfo = PlayerModel.PlayerData.GetBuildingInfoByTypeId((int)BuildingType.Embassy);
            if (null != buildingInfo && buildingInfo.Level > 0)
            {
                AllianceClick();
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Error_No_Building"));
            }
        }

        private void AllianceClick()
        {
            // Members open the alliance window on the Window layer; players not in an alliance get
            // the first-reward popup.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                CODWindowManager.Instance.Open(UiViewEnum.AllianceView, null,
                    WindowLayer.Window, WindowAni.DefaultOpen);
            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.AllianceFirstRewardView, null,
                    WindowLayer.Popup, WindowAni.DefaultOpen);
            }
        }

        private void OnHeadClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.CommanderSelectHeaderView, null,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnClickSetting()
        {
            CODWindowManager.Instance.Open(UiViewEnum.SettingView, null,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnClickAchieve()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickAchievement.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.AchievementNewView, null,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnClickRename()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RenameView, null,
                WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnClickSkill()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ClickTalent.ToString());
            CODWindowManager.Instance.Open(UiViewEnum.GeneralTalentMainView, null,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnClickAddEnergy()
        {
            // Opens the item picker filtered to items that restore the Point resource, with no
            // required amount.
            SelectItemParam selectItemParam = new SelectItemParam
            {
                SelectItemType = SelectItemType.OtherResourceItem,
                ResourceType = ResourceType.Point,
                NeedResourceNum = 0
            };
            CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, selectItemParam,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnClickRanking()
        {
            CODWindowManager.Instance.Open(UiViewEnum.RankingMenuView, null,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        private void OnClickArsenal()
        {
        }

        private void RefreshTalentNum()
        {
            // Remaining points are counted for the player's current talent sheet. The badge is
            // hidden at 0 or less, and values above 99 display as "99+", e.g. 120 shows "99+".
            int num = GeneralTalentManager.GetRemainTalentPoint(PlayerModel.PlayerData, PlayerModel.PlayerData.CurrentTalentSheet);
            TalentPointNumObj.gameObject.SetActive(num > 0);
            if (num > 0)
            {
                if (num > 99)
                {
                    TalentPointNumText.text = "99+";
                }
                else
                {
                    TalentPointNumText.text = num.ToString();
                }
            }
        }

        /// <summary>
        /// Redraws one medal slot after a change. pos is 1-based and must be between 1 and the slot
        /// count, or the array index throws; for example, pos 3 updates _medalSetupUIs[2].
        /// </summary>
        private void OnAchievementMedalShowAction(int pos, int medalCfgId)
        {
            bool isUpdateNewTipCfg = true;
            int index = pos - 1;
            _medalSetupUIs[index].SetData(pos, PlayerModel.PlayerData.GetAchievementMedalShowCfgIdByPos(pos), isUpdateNewTipCfg);
        }

        private void OnAchievementUpdateAction()
        {
            _txtAchievementLv.text = PlayerModel.PlayerData.AchievementLevel + string.Empty;
        }

        private void OnClickFriend()
        {
            CODWindowManager.Instance.Open(UiViewEnum.FriendView, null,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// 刷新好友参与按钮红点
        /// </summary>
        private void RefreshFriendNum()
        {
            // The badge is hidden first and only shown again when the asynchronous reply in
            // GetReqFriendApplyList reports pending applications.
            FriendApplyFlag.SetActive(false);
            PlayerNetManager.ReqFriendApplyList(GetReqFriendApplyList);
        }

        private void RefreshAchieveNum()
        {
            // Badge for the achievement button, shown when type 0 has at least one tip.
            int num = PlayerModel.PlayerData.GetAchievementTipNumByType(0);
            AchieveBtnTips.gameObject.SetActive(num > 0);
        }

        /// <summary>
        /// 刷新好友红点数量
        /// </summary>
        private void GetReqFriendApplyList(byte[] data)
        {

            ResApplyList resApplyList = ResApplyList.Parser.ParseFrom(data);
            if (null != resApplyList)
            {
                // Badge and count both come from the number of pending applications; with zero the
                // badge stays hidden.
                FriendApplyFlag.SetActive(resApplyList.ApplyInfos.Count > 0);
                FriendApplyNumText.text = resApplyList.ApplyInfos.Count.ToString();
            }
        }

        /// <summary>
        /// 刷新头像和边框任务数量
        /// </summary>
        private void RefreshLordIconNum()
        {
            // Badge shown when CommanderManager reports at least one new lord icon.
            LordIconFlag.SetActive(NoObjSingleton<CommanderManager>.Instance.GetNewLordIconNum() > 0);
        }

        /// <summary>
        /// 刷新头像框的边框数量
        /// </summary>
        private void RefreshLordAvatarNum()
        {
            // Badge shown when CommanderManager reports at least one new lord avatar frame.
            LordAvatarFlag.SetActive(NoObjSingleton<CommanderManager>.Instance.GetNewLordAvatarNum() > 0);
        }

        private void RefreshEquip()
        {
            EquipTrans.gameObject.SetActive(Singleton<FeatureSwitchManager>.Instance.IsOpen(Feature.Enum_GeneralEquipment));
            // The swap-plan button starts hidden and is shown only when equipment is switched on
            // and the weaponry building is high enough.
            ChangeEquipPlanBtn.gameObject.SetActive(false);
            if (Singleton<FeatureSwitchManager>.Instance.IsOpen(Feature.Enum_GeneralEquipment))
            {
                // The unlock level comes from settings row 1. For example, with QuickSwapUnlock 5,
                // a weaponry research center at level 4 keeps the button hidden and level 5 shows
                // it.
                int lockLevel = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).QuickSwapUnlock;
                int myWeaponLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId((int)BuildingType.WeaponryResearchCenter);
                ChangeEquipPlanBtn.gameObject.SetActive(myWeaponLevel >= lockLevel);
            }
        }

        private void OnSecretBtnClick()
        {
        }

        private void OnChangeEquipPlanBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.EquipmentSwapPlanView, null, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Runs for the lifetime of the coroutine started in Start. Every five seconds it drops the
        /// tap count to 0 and stops any tracked coroutine.
        /// </summary>
        private IEnumerator ClearTypeCount()
        {
            while (true)
            {
                yield return new WaitForSeconds(5);
                _tapCount = 0;
                if (null != _curCor)
                {
                    StopCoroutine(_curCor);
                    _curCor = null;
                }
            }
        }

        private void Update()
        {
            // The counter is reset to 0 before the dialog is built, so reaching the threshold
            // opens the dialog once rather than on every frame.
            if (_tapCount >= 10)
            {
                _tapCount = 0;
                if (null != _curCor)
                {
                    StopCoroutine(_curCor);
                    _curCor = null;
                }

                // The dialog text depends on whether the player has any platform account bindings;
                // a null binding map counts as unbound.
                var isBindInternal = null != PlayerModel.PlayerData.bindInfos && 0 < PlayerModel.PlayerData.bindInfos.Count;
                MessageBoxInfo info = new MessageBoxInfo();
                info.Contents = LangUtil.GetString(isBindInternal ? "UI_Account_Text_StartNewGame_Binding" : "UI_Account_Text_StartNewGame_Unbind");
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.ConfirnAction = StartNewGame;
                info.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // Cancel only closes the dialog; no state is changed.
                info.CancelAction = () =>
                {
                };

                Singleton<MessageBoxManager>.Instance.Show(info);
            }
        }


        /// <summary>
        /// Runs when the new-game dialog is confirmed. It logs out bound platforms, wipes local
        /// preferences and restarts the game.
        /// </summary>
        private void StartNewGame()
        {
            // Walks platform values 0 to 3 inclusive and logs out only those whose index is a key
            // in the player's bindings.
            for (int i = 0; i <= 3; i++)
            {
                PlatformType platform = (PlatformType)i;
                if (null != PlayerModel.PlayerData.bindInfos && PlayerModel.PlayerData.bindInfos.ContainsKey(i))
                {
                    EDebug.Log("[gk] 测试功能-开始新游戏自动解绑 " + platform);
                    Singleton<PlatformLoginController>.Instance.Logout(platform);
                }
            }
            Debug.Log("StartNewGame");
            CommonUtils.SendAdjustLog("userLog", "StartNewGame", DateTime.Now.ToString());
            // All saved preferences are deleted before the restart marker is written, so the
            // marker is the only key left; Save flushes it to disk before the restart.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("is_restart_player", 1);
            PlayerPrefs.Save();
            // Every window is closed before GameMain.RestartGame is called.
            CODWindowManager.Instance.CloseAll();
            GameMain.RestartGame();
        }

        private void OnChangeFlag()
        {
            SetNationalFlag(PlayerModel.PlayerData.Flag);
        }

        // 设置国旗
        private void SetNationalFlag(string img)
        {
            // The flag is hidden when the PlayerFlag function switch is off or when the player has
            // no flag name.
            if (!CodSwitchManager.IsFunctionOpen(SwitchFunctionType.PlayerFlag))
            {
                SetNationalShow(false);
                return;
            }
            if (string.IsNullOrEmpty(img))
            {
                SetNationalShow(false);
                return;
            }

            // If the current sprite already has the requested name, the asset load is skipped and
            // the visibility is left as it is.
            if (_imgNationalFlag.sprite != null && _imgNationalFlag.sprite.name == img)
            {
                EDebug.Log("[gk] flag is same.name=" + img);
                return;
            }

            // The sprite arrives later through this callback. It checks whether the image was
            // destroyed in the meantime, using Unity's null comparison, before assigning the
            // sprite.
            CODAssetManager.LoadAsync<Sprite>(img, (sprite) =>
            {
                if (_imgNationalFlag == null)
                {
                    EDebug.Log("Flag is null....");
                    return;
                }

                _imgNationalFlag.sprite = sprite;
                _imgNationalFlag.enabled = true;
            });

            // The flag object is shown immediately, before the asynchronous load finishes, so the
            // old sprite may appear until the callback replaces it.
            SetNationalShow(true);
        }

        private void SetNationalShow(bool isShow)
        {
            // SetActive is only called when the image's active-and-enabled state differs from the
            // one requested.
            if (_imgNationalFlag.IsActive() != isShow)
            {
                _imgNationalFlag.gameObject.SetActive(isShow);
            }
        }
    }
}
