/*
 * A popup of actions on one alliance member, whose model view supplies that member's info. On
 * Start it fills in the icon and name and shows only the action rows the local player may use:
 * message, transfer, promote, demote and kick, all kept hidden on the player's own entry. Button
 * listeners are attached in OnEnable and removed in OnDisable. Each action opens another view,
 * sends a request through the Pomelo client, or asks for confirmation first, and most then close
 * this window with no animation.
 */
using Com.Albetro.Cod.Protocol;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.Chat;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.Network.Socket;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberOperateView: Window<AllianceMemberOperateModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Image Icon; 
        [SerializeField]
        protected Text PlayerName;
        [Header("玩家详情")]
        [SerializeField]
        protected Button InfoBtn;
        [Header("发消息")]
        [SerializeField]
        protected Button MessageBtn;
        [Header("升阶")]
        [SerializeField]
        protected Button EvevateBtn;
        [Header("降阶")]
        [SerializeField]
        protected Button ReduceBtn;
        [Header("移出联盟")]
        [SerializeField]
        protected Button RemoveBtn;
        [Header("转让")]
        [SerializeField]
        protected Button TranferBtn;
        
        /// <summary>
        /// Left empty: the window's content is set once in Start and is not redrawn when data
        /// changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so disabling and re-enabling the
        /// window does not attach each handler twice.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackButtonClick);
            InfoBtn.onClick.AddListener(OnInfoButtonClick);
            MessageBtn.onClick.AddListener(OnMessageButtonClick);
            EvevateBtn.onClick.AddListener(OnEvevateButtonClick);
            ReduceBtn.onClick.AddListener(OnReduceButtonClick);
            RemoveBtn.onClick.AddListener(OnRemoveButtonClick);
            TranferBtn.onClick.AddListener(OnTranferButtonClick);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            InfoBtn.onClick.RemoveListener(OnInfoButtonClick);
            MessageBtn.onClick.RemoveListener(OnMessageButtonClick);
            EvevateBtn.onClick.RemoveListener(OnEvevateButtonClick);
            ReduceBtn.onClick.RemoveListener(OnReduceButtonClick);
            RemoveBtn.onClick.RemoveListener(OnRemoveButtonClick);
            TranferBtn.onClick.RemoveListener(OnTranferButtonClick);
        }

        /// <summary>
        /// Reads ModelView.OperateParam.MemberInfo, so the member must be set before Start runs.
        /// The transfer, promote, demote and kick rows are only ever switched on here, so they must
        /// start inactive in the prefab for these checks to hide them.
        /// </summary>
        private void Start()
        {
            Icon.sprite =CODUtil.GetSpriteByName(ModelView.OperateParam.MemberInfo.PlayerExposeData.Icon, CODUtil.DefaultPlayerIcon);
            PlayerName.text = ModelView.OperateParam.MemberInfo.PlayerExposeData.NickName;
            var selfTitle = PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Title;
            var memberTitle = ModelView.OperateParam.MemberInfo.Title;
            // Shown for anyone but the local player; the row toggled is the button's parent
            // object, so the whole row hides with it.
            MessageBtn.transform.parent.gameObject.SetActive(ModelView.OperateParam.MemberInfo.PlayerId != PlayerModel.PlayerData.Id);
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeTransfer) && (PlayerModel.PlayerData.Id != ModelView.OperateParam.MemberInfo.PlayerId))
            {
                TranferBtn.transform.parent.gameObject.SetActive(true);
            }
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeModifyTitle) && (PlayerModel.PlayerData.Id != ModelView.OperateParam.MemberInfo.PlayerId))
            {
                // Promotion needs the player's own title value to be at least two above the
                // member's, so a promote never reaches the promoter's own title. With self 4 and
                // member 2 the test passes (4 > 3) and the member would go to 3; with member 3 it
                // fails (4 > 4 is false).
                if ((int)selfTitle > 1+(int)memberTitle)
                {
                    EvevateBtn.transform.parent.gameObject.SetActive(true);
                }
                // Demotion needs the member to rank below the player and not already be
                // TitleTypeLevel1, which is the floor for demotion in this view.
                if (memberTitle != AllianceTitleType.TitleTypeLevel1 && (int)selfTitle > (int)memberTitle)
                {
                    ReduceBtn.transform.parent.gameObject.SetActive(true);
                }
            }
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeKick) && (PlayerModel.PlayerData.Id != ModelView.OperateParam.MemberInfo.PlayerId))
            {
                RemoveBtn.transform.parent.gameObject.SetActive(true);
            }
        }

        private void OnBackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnInfoButtonClick()
        {
            CommonViewUtil.OpenCommanderView(ModelView.OperateParam.MemberInfo.PlayerId);
            Close(WindowAni.CloseAniNone);
        }

        private void OnMessageButtonClick()
        {
            // Builds the chat peer from the member's exposed data, with the numeric player id
            // passed as a string Uid.
            ChatUserInfo data = new ChatUserInfo
            {
                Uid = ModelView.OperateParam.MemberInfo.PlayerId.ToString(),
                AllianceNickName = ModelView.OperateParam.MemberInfo.PlayerExposeData.AllianceShortName,
                FlagIcon = ModelView.OperateParam.MemberInfo.PlayerExposeData.FlagIcon,
                NickName = ModelView.OperateParam.MemberInfo.PlayerExposeData.NickName,
                Icon = ModelView.OperateParam.MemberInfo.PlayerExposeData.Icon,
            };
            var roomId =ChatNetwork.StartSingleChat(data);
            // A null or empty room id means no chat room came back; the chat view is then skipped
            // and only this window closes.
            if (!string.IsNullOrEmpty(roomId))
            {
                CODWindowManager.Instance.Open(UiViewEnum.ChatView, new ChatParam(){ChatRoomId = roomId, MyOpenType = ChatOpenType.Empty});   
            }
            Close(WindowAni.CloseAniNone);
        }

        private void OnEvevateButtonClick()
        {
            TitleSet(1);
        }
        
        private void OnReduceButtonClick()
        {
            TitleSet(-1);
        }

        /// <summary>
        /// The new title is the member's current title value plus value (+1 or -1), so title 2 with
        /// value -1 sends title 1. The request has no reply callback, the local member data is not
        /// changed here, and the window closes at once. Start's checks keep the buttons that call
        /// this within range.
        /// </summary>
        private void TitleSet(int value)
        {
            ReqModifyAllianceMemberTitle title = new ReqModifyAllianceMemberTitle();
            title.TargetId = ModelView.OperateParam.MemberInfo.PlayerId;
            title.Title = (AllianceTitleType)((int)ModelView.OperateParam.MemberInfo.Title + value);
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqModifyAllianceMemberTitle,
                title);
            Close(WindowAni.CloseAniNone);
        }

        private void OnRemoveButtonClick()
        {
            
            // Kicking is confirmed through a message box. KickOut runs only from its confirm
            // action, and this window stays open until then.
            var data = new MessageBoxInfo
            {
                Title = LangUtil.GetString("IDS_Name_BoardTitle_Attention"),
                Contents = LangUtil.GetString("UI_Alliance_Name_Confirm_Kick"),
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                ConfirnAction = KickOut
            };
            MessageBoxManager.Instance.Show(data);
        }

        private void KickOut()
        {
            ReqKickAllianceMember data = new ReqKickAllianceMember()
            {
               TargetId =  ModelView.OperateParam.MemberInfo.PlayerId
            };
            // Unlike the title change, the kick passes KickOutBackMsg as a reply callback so the
            // member list can drop the player once the server answers.
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqKickAllianceMember, data,KickOutBackMsg);
            // Closes right after sending, without waiting for the reply.
            Close(WindowAni.CloseAniNone);
        }

        private void OnTranferButtonClick()
        {
            // Permission is checked again at click time, and a floating tip is shown if it is
            // missing.
            if (PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeTransfer))
            {
                PlayerNetManager.TransLeader(ModelView.OperateParam.MemberInfo.PlayerId);
                Close(WindowAni.CloseAniNone);
            }
            else
            {
                MessageBoxManager.Instance.ShowFloatTip("自己不是盟主，不能转让");
            }
        }

        /// <summary>
        /// The reply bytes are not parsed: any reply posts the kicked player's id, which
        /// AllianceMemberView handles by removing that member and redrawing.
        /// </summary>
        private void KickOutBackMsg(byte[] data)
        {
            EventHelper.OnAllianceKickOutMemberSuccessEvent.SafePostEvent(ModelView.OperateParam.MemberInfo.PlayerId);
            Close(WindowAni.CloseAniNone);
        }
    }
}
