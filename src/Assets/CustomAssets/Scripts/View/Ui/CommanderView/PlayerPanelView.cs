/*
 * Shows another player's profile from ModelView.CurrentData and lets the user block or unblock
 * that player, add or remove them as a friend, or open a private chat. Refresh fills every label
 * through InitInfoView. That method also requests the friend list when the local one is empty and
 * sets the block and friend button texts from the local lists. Requests go through
 * PlayerNetManager with callbacks that parse the reply and rewrite the matching button text. The
 * friend label is also refreshed whenever OnGetFriendListSuccessEvent fires while the window is
 * enabled. The equipment grid and the national flag appear only when their switches are on.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.FeatureSwitch;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    /// <summary>
    /// 玩家信息面板
    /// </summary>
    public class PlayerPanelView : Window<PlayerPanelModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Image Icon;

        [SerializeField]
        protected Image CharacterImage;

        [SerializeField]
        protected Image AllianceImage;

        [SerializeField]
        protected Text NameText;

        [SerializeField]
        protected Text GeneralLevel;

        [SerializeField]
        protected Text CityLevel;

        [SerializeField]
        protected Text AllianceName;

        [SerializeField]
        protected Text DescriptionTxt;

        [SerializeField]
        protected Text vipText;

        [SerializeField]
        protected Text PowerText;

        [SerializeField]
        protected Button ShieldButton;

        [SerializeField]
        protected Button AddFirendButton;

        [SerializeField]
        protected Button MessageButton;

        [SerializeField]
        protected Button AllianceButton;

        [SerializeField]
        protected Text SieldText;

        [SerializeField]
        protected Text FriendText;

        [SerializeField]
        protected Button VipButton;

        [SerializeField]
        protected Transform EquipTrans;

        [SerializeField]
        protected Image _imgNationalFlag;

        [SerializeField]
        protected List<Assets.CustomAssets.Scripts.View.Ui.EquipmentView.EquipGridCell> Cells = new List<EquipmentView.EquipGridCell>();

        private void Start()
        {
            // Start runs once per object, so each button listener is added once. The tag must
            // exist in the project's tag list, or Unity throws.
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            ShieldButton.onClick.AddListener(OnShieldButtonClick);
            AddFirendButton.onClick.AddListener(OnAddFirendButtonClick);
            MessageButton.onClick.AddListener(OnMessageButtonClick);
            AllianceButton.onClick.AddListener(OnAllianceButtonClick);
            VipButton.onClick.AddListener(OnVipButtonClick);
        }

        private void OnVipButtonClick()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_VIP_Text_EncouragePlayer"));
        }

        private void OnEnable()
        {
            // Paired with the removal in OnDisable, so a hidden window does not rerun
            // UpdateMyFriend.
            EventHelper.OnGetFriendListSuccessEvent += UpdateMyFriend;
        }

        private void OnDisable()
        {
            EventHelper.OnGetFriendListSuccessEvent -= UpdateMyFriend;
        }

        /// <summary>
        /// 屏蔽
        /// </summary>
        private void OnShieldButtonClick()
        {
            // The choice comes from the local black list. After a block, CallBackBlack requests
            // that list again; after an unblock, CancelBlackFriend removes the entry locally.
            if (CheckInBlackList(ModelView.CurrentData.PlayerId))
            {
                PlayerNetManager.ReqBlackListRemove(CancelBlackFriend, ModelView.CurrentData.PlayerId);
            }
            else
            {
                PlayerNetManager.BlackFriendReq(CallBackBlack, ModelView.CurrentData.PlayerId);
            }
        }

        /// <summary>
        /// 加/减好友
        /// </summary>
        private void OnAddFirendButtonClick()
        {
            // Removing a friend needs confirmation, and the button stays disabled while the box is
            // open; both cancel and confirm enable it again. Adding only sends an application, so
            // the local friend list and the label stay as they are.
            if (PlayerModel.PlayerData.IsFriend(ModelView.CurrentData.PlayerId))
            {
                // 移除好友
                MessageBoxInfo messageInfo = new MessageBoxInfo();
                messageInfo.ConfirnAction = RemoveFriend;
                messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageInfo.CancelAction = () =>
                {
                    AddFirendButton.interactable = true;
                };
                messageInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
                messageInfo.Contents = LangUtil.GetString("IDS_Friend_Delete_Confirm");
                Singleton<MessageBoxManager>.Instance.Show(messageInfo);

                AddFirendButton.interactable = false;
            }
            else
            {
                PlayerNetManager.AddFriendReq(AddFriendApply, ModelView.CurrentData.PlayerId);
            }
        }

        private void RemoveFriend()
        {
            AddFirendButton.interactable = true;

            // The method group resolves to the RemoveFriend(byte[]) overload, which parses the
            // reply and updates the list and the label.
            PlayerNetManager.RemoveFriendReq(RemoveFriend, ModelView.CurrentData.PlayerId);
        }

        private void OnMessageButtonClick()
        {
            // The chat user is built from the viewed player's data, with the numeric PlayerId
            // turned into the string Uid.
            ChatUserInfo user = new ChatUserInfo
            {
                Uid = ModelView.CurrentData.PlayerId.ToString(),
                AllianceNickName = ModelView.CurrentData.AllianceNickName,
                FlagIcon = ModelView.CurrentData.FlagIcon,
                NickName = ModelView.CurrentData.NickName,
                Icon = ModelView.CurrentData.Icon
            };
            var chatRoomId = ChatNetwork.StartSingleChat(user);
            // No chat window opens when StartSingleChat returns a null or empty room id.
            if (!string.IsNullOrEmpty(chatRoomId))
            {
                CODWindowManager.Instance.Open(UiViewEnum.ChatView, new ChatParam
                {
                    ChatRoomId = chatRoomId,
                    MyOpenType = ChatOpenType.Empty
                }, WindowLayer.Window, WindowAni.DefaultOpen, true);
            }
        }

        private void OnAllianceButtonClick()
        {
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Unavailable"));
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }


        /// <summary>
        /// Overrides the Window refresh and hands all the work to InitInfoView, ignoring
        /// dataChangedInfos.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            InitInfoView();
        }

        private void InitInfoView()
        {
            // With no data nothing changes, so the labels keep whatever the previous player
            // showed.
            var data = ModelView.CurrentData;
            if (data == null)
            {
                return;
            }

            NameText.text = data.NickName;
            CharacterImage.sprite = CODUtil.GetSpriteByName(data.CharacterImage, CODUtil.DefaultPlayerIcon);
            Icon.sprite = CODUtil.GetSpriteByName(data.Icon, CODUtil.DefaultPlayerIcon);
            // A flag id with no table row hides the alliance image rather than leaving the
            // previous one visible.
            var allicance = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(data.AllianceFlagId);
            if (allicance != null)
            {
                AllianceImage.sprite = CODUtil.GetSpriteByName(allicance.LeagueIcon);
                AllianceImage.gameObject.SetActive(true);
            }
            else
            {
                AllianceImage.gameObject.SetActive(false);
            }
            GeneralLevel.text = data.Level.ToString();
            CityLevel.text = data.MainBuildingLevel.ToString();
            DescriptionTxt.text = data.Introduction;
            PowerText.text = data.Power.ToString();
            
            var friendList = PlayerModel.PlayerData.GetFriendList();
            // An empty local friend list triggers a fetch. UpdateMyFriend below still reads the
            // current list, and the OnGetFriendListSuccessEvent subscription reruns it.
            if (friendList.Count <= 0)
            {
                PlayerNetManager.GetMyFriendList();
            }
            // An empty alliance name clears the previous text.
            if (!string.IsNullOrEmpty(data.AllianceName))
            {
                AllianceName.text = data.AllianceName;
            }
            else
            {
                AllianceName.text = string.Empty;
            }
            // Concatenating with an empty string turns the VIP level into plain text, so 3 becomes
            // "3".
            vipText.text = "" + data.VipLevel;

            UpdateBlackBtnShow();
            UpdateMyFriend();

            RefreshEquipGridUI();

            SetNationalFlag(data.FlagIcon);
        }

        /// <summary>
        /// 屏蔽
        /// </summary>
        private void CallBackBlack(byte[] data)
        {
            var resBlackListAdd = ResBlackListAdd.Parser.ParseFrom(data);
            EDebug.Log("CallBackBlack ResBlackListAdd");

            // The black list is requested again instead of being edited locally, while the label
            // switches to the unblock text at once.
            PlayerNetManager.GetBlockFriendList();
            if (SieldText != null)
            {
                SieldText.text = LangUtil.GetString("UI_Friend_RemoveBlackList");
            }
        }

        private void AddFriendApply(byte[] data)
        {
            var resAddFriend = ResAddFriend.Parser.ParseFrom(data);
            EDebug.Log("AddFriendApply ResAddFriend");

            // Only a tip is shown; the local friend list and the label are not changed here.
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Friend_Apply_Sent"));
        }

        private bool CheckInBlackList(long playerId)
        {
            // A linear scan by PlayerId; an empty list or no match gives false.
            bool isBlack = false;
            var blackList = PlayerModel.PlayerData.GetFriendBlackList();
            foreach (var friendInfo2 in blackList)
            {
                if (friendInfo2.PlayerId == playerId)
                {
                    isBlack = true;
                    break;
                }
            }

            return isBlack;
        }

        private void UpdateBlackBtnShow()
        {
            // Runs on each refresh, so the block label matches the local black list for the player
            // being viewed.
            var isBlack = CheckInBlackList(ModelView.CurrentData.PlayerId);
            if (SieldText != null)
            {
                SieldText.text = LangUtil.GetString(isBlack ? "UI_Friend_RemoveBlackList" : "UI_Friend_AddBlackList");
            }
        }

        /// <summary>
        /// 取消屏蔽
        /// </summary>
        private void CancelBlackFriend(byte[] data)
        {
            EDebug.Log("CancelBlackFriend");

            var resBlackListRemove = ResBlackListRemove.Parser.ParseFrom(data);
            if (resBlackListRemove != null)
            {
                // The local entry is removed by the PlayerId from the reply, passed as a string.
                PlayerModel.PlayerData.RemoveFriendBlackList(resBlackListRemove.PlayerId.ToString());
                if (SieldText != null)
                {
                    SieldText.text = LangUtil.GetString("UI_Friend_AddBlackList");
                }
            }
        }

        /// <summary>
        /// 移除好友
        /// </summary>
        /// <param name="data"></param>
        private void RemoveFriend(byte[] data)
        {
            EDebug.Log("RemoveFriend");
            var resDelFriend = ResDelFriend.Parser.ParseFrom(data);
            if (resDelFriend != null)
            {
                // Removes the friend from the local list by the reply's PlayerId and resets the
                // label to the add text. A null parse result leaves both unchanged.
                PlayerModel.PlayerData.RemoveFriend(resDelFriend.PlayerId);
                if (FriendText != null)
                {
                    FriendText.text = LangUtil.GetString("UI_Friend_AddFriend");
                }
            }
        }

        private void UpdateMyFriend()
        {
            // Reads only the local friend list, so the label is correct once that list has been
            // loaded.
            var isFriend = PlayerModel.PlayerData.IsFriend(ModelView.CurrentData.PlayerId);
            if (FriendText != null)
            {
                FriendText.text = LangUtil.GetString(isFriend ? "IDS_Friend_Delete" : "UI_Friend_AddFriend");
            }
        }

        private void RefreshEquipGridUI()
        {
            // The equipment root follows the feature switch, and nothing below runs while the
            // switch is off.
            EquipTrans.gameObject.SetActive(Singleton<FeatureSwitchManager>.Instance.IsOpen(Model.FeatureSwitch.Feature.Enum_GeneralEquipment));
            if (!Singleton<FeatureSwitchManager>.Instance.IsOpen(Model.FeatureSwitch.Feature.Enum_GeneralEquipment))
            {
                return;
            }

            if (ModelView.CurrentData == null || ModelView.CurrentData.Equipments == null)
            {
                return;
            }
            // Each cell takes the first equipment whose GridIndex equals its GridID and is cleared
            // with null otherwise. Example: equipment in grids 2 and 4 fills those two cells and
            // clears every other cell in Cells.
            foreach (var cell in Cells)
            {
                bool hasEquip = false;
                foreach (var info in ModelView.CurrentData.Equipments)
                {
                    if (info.GridIndex == cell.GridID)
                    {
                        cell.SetData(info);
                        hasEquip = true;
                        break;
                    }
                }

                if (!hasEquip)
                {
                    cell.SetData(null);
                }
            }
        }


        /// <summary>
        /// 国旗
        /// </summary>
        private void SetNationalFlag(string img)
        {
            // The flag is hidden when the switch is off or the player has no flag name.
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

            // A sprite already carrying the flag's name is reused without loading it again.
            if (_imgNationalFlag.sprite != null && _imgNationalFlag.sprite.name == img)
            {
                EDebug.Log("[dev] flag is same.name=" + img);
                SetNationalShow(true);
                return;
            }

            COD.AssetBundles.CODAssetManager.LoadAsync<Sprite>(img, (sprite) =>
            {
                // The load finishes later, possibly after the window was destroyed. Unity's null
                // check on a destroyed image stops the assignment in that case.
                if (_imgNationalFlag == null)
                {
                    EDebug.Log("Flag is null....");
                    return;
                }
                _imgNationalFlag.sprite = sprite;
                _imgNationalFlag.enabled = true;
            });

            // The flag is shown at once, before the load finishes, so the previous sprite can
            // appear until the callback replaces it.
            SetNationalShow(true);
        }

        private void SetNationalShow(bool isShow)
        {
            // IsActive is true only when the image is enabled and active in the hierarchy, so the
            // object is toggled only when that differs from isShow.
            if (_imgNationalFlag.IsActive() != isShow)
            {
                _imgNationalFlag.gameObject.SetActive(isShow);
            }
        }
    }
}
