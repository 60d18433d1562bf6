/*
 * Shows an alliance invitation mail and handles the player's answer to it. Refresh parses the mail
 * Content as an AllianceInviteReport and fills in the name, member count, power and flag icon.
 * Accept and refuse send a confirm request that BackMsg handles. Detail fetches the alliance and
 * opens a check-info view, and delete asks for confirmation before removing the mail locally and
 * notifying the server. While enabled, the window also listens for alliance updates; once the
 * player is in an alliance, it deletes the mail and switches to the alliance view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using static Com.Albetro.Cod.Protocol.CmdWrapper.Types;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailAllianceInviteView : Window<MailAllianceInviteModelView>
    {
        [SerializeField]
        protected Button CloseBtn;
        [SerializeField]
        protected Button DetailBtn;
        [SerializeField]
        protected Button ApplyBtn;
        [SerializeField]
        protected Button RefuseBtn;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Text PowerTxt;
        [SerializeField]
        protected Text MemberTxt;
        [SerializeField]
        protected Text ContentTxt;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Button DeleteBtn;
        [SerializeField]
        protected Button OkBtn;
        /// <summary>
        /// Invite report parsed in Refresh and used to fill the texts and flag icon.
        /// </summary>
        private AllianceInviteReport _air;

        /// <summary>
        /// Subscribed only while enabled and removed in OnDisable, so a hidden window never reacts
        /// to alliance updates.
        /// </summary>
        void OnEnable()
        {
            EventHelper.AllianceUpdate += JoinAllianceSuccess;
        }
        void OnDisable()
        {
            EventHelper.AllianceUpdate -= JoinAllianceSuccess;
        }

        private void JoinAllianceSuccess()
        {
            // The event fires on any alliance update, so the mail is only consumed if the player
            // actually ended up in an alliance.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                NoObjSingleton<MailManager>.Instance.DeleteMail(ModelView.Data);
                Close();
                // Closes windows back to PveHomeNewView before opening AllianceView, so the
                // alliance view opens on top of that home view.
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);
                CODWindowManager.Instance.Open(UiViewEnum.AllianceView);
            }
        }

        /// <summary>
        /// Button listeners are added once in Start and never removed; OkBtn shares the close
        /// handler.
        /// </summary>
        void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            DetailBtn.onClick.AddListener(OnDetailClick);
            ApplyBtn.onClick.AddListener(OnApplyClick);
            RefuseBtn.onClick.AddListener(OnRefuseClick);
            DeleteBtn.onClick.AddListener(OnDeleteClick);
            OkBtn.onClick.AddListener(OnCloseClick);
        }
        private void OnRefuseClick()
        {
            SendMess(false);
        }
        private void OnApplyClick()
        {
            // Accepting is refused locally with a float tip when the player already belongs to an
            // alliance, and no request is sent.
            if (PlayerModel.PlayerData.IsInAlliance())
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("You Already In An Alliance!!!");
                return;
            }
            SendMess(true);
        }
        private void SendMess(bool value)
        {
            // Sends the mail Id with true for accept or false for refuse; BackMsg handles the
            // reply either way.
            PlayerNetManager.ReqConfirmAllianceInviteMsg(this.ModelView.Data.Id, value, BackMsg);
        }

        private void BackMsg(byte[] data)
        {
            var msg = ResConfirmAllianceInvite.Parser.ParseFrom(data);
            // Only a reply carrying alliance info updates the player's alliance, reusing the
            // player's current UpdateTime; any other reply just closes this window.
            if (msg.AllianceInfo != null)
            {
                PlayerModel.PlayerData.SetAlliance(msg.AllianceInfo, PlayerModel.PlayerData.UpdateTime);
                if (PlayerModel.PlayerData.IsInAlliance())
                {
                    CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);
                    CODWindowManager.Instance.Open(UiViewEnum.AllianceView);
                }
            }
            else
            {
                OnCloseClick();
            }
        }
        private void OnDetailClick()
        {
            // Reads the alliance id from the mail content to request that alliance's full info.
            var air =  AllianceInviteReport.Parser.ParseFrom(ModelView.Data.Content);
            PlayerNetManager.ReqGainAlliance(air.Data.AllianceId, OnDetailGetBack);
        }
        private void OnDetailGetBack(byte[] data)
        {
            var msg =  ResGainAlliance.Parser.ParseFrom(data);
            AllianceCheckInfoData info = new AllianceCheckInfoData();
            info.CurrentAlliance = msg.AllianceInfo;
            info.Type = AllianceCheckInfoType.Invite;
            // The mail Id goes along so the check-info view opened as Invite type can refer back
            // to this invitation.
            info.MailId = ModelView.Data.Id;
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCheckInfoView, info);
        }

        private void OnCloseClick()
        {
            Close();
        }

        private void OnDeleteClick()
        {
            MessageBoxInfo info = new MessageBoxInfo();
            info.Contents = LangUtil.GetString("IDS_Name_Mail_Delete_Confirm");
            info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            info.ConfirnAction = SureDelete;
            Singleton<MessageBoxManager>.Instance.Show(info);
        }

        private void SureDelete()
        {
            // The mail is removed from the local manager first; the server is then notified with a
            // one-id list.
            NoObjSingleton<MailManager>.Instance.DeleteMailById(ModelView.Data.Id);
            NotifyDeleteMail notify = new NotifyDeleteMail();
            notify.MailIds.Add(ModelView.Data.Id);
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdType.NotifyDeleteMail, notify);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip("IDS_Name_Delete_Success".GetString());
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            _air = AllianceInviteReport.Parser.ParseFrom(ModelView.Data.Content);
            NameTxt.text = _air.Data.Name;
            ContentTxt.text = LangUtil.GetString("UI_Alliance_Invite_Mail_Content", _air.Data.Name);
            MemberTxt.text = _air.Data.MemberCount + "/" + _air.Data.MemberMaxCount;
            // Formatted with no decimals, so a fractional power such as 1234.6 shows as 1235.
            PowerTxt.text = _air.Data.Power.ToString("0");
            var flagConfig = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(_air.Data.FlagId);
            // If the flag config or its sprite is missing, Icon keeps whatever sprite it already
            // had.
            if (flagConfig != null)
            {
                var lfSprite = CODUtil.GetSpriteByName(flagConfig.LeagueIcon);
                if (lfSprite != null)
                {
                    Icon.sprite = lfSprite;
                }
            }
        }
    }
}
