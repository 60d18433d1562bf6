/*
 * One list cell serves three uses, chosen by which SetData overload fills it: an alliance join
 * application, an alliance invite candidate, or a friend request. Each overload shows the Agree
 * and Refuse buttons or the Invite button and fills the icon, name and power. Agree and Refuse
 * send either the friend calls or the alliance reply call, depending on whether a friend request
 * is held. Each reply handler broadcasts a success event, and the alliance reply handler also
 * destroys the cell.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    using System;
    using View;
    using Com.Albetro.Cod.Protocol;
    using Model;
    using Foundation.Common;
    using Model.ClientSync;
    using Model.NetManager;
    using UnityEngine.UI;
    using UnityEngine;

    public class AllianceeMemberApplyCell : MonoBehaviour
    {
        /// <summary>
        /// Static invite callback shared by all cells; it receives the clicked candidate's player
        /// id.
        /// </summary>
        public static Action<Int64> OnInviteCellClick;

        [SerializeField]
        protected Image PlayerIcon;
        [SerializeField]
        protected Text PlayerName;
        [SerializeField]
        protected Text PowerText;
        [SerializeField]
        protected Button AgreeButton;
        [SerializeField]
        protected Button RefuseButton;
        [SerializeField]
        protected Button InviteButton;

        private AllianceApplyInfo _applyInfo;
        private PlayerExposeData _inviteInfo;
        /// <summary>
        /// Agree and Refuse check this field: when it is non-null they use the friend request
        /// calls, otherwise the alliance application calls.
        /// </summary>
        private ApplyInfo _friendApplyInfo;


        public void SetData(AllianceApplyInfo info)
        {
            _applyInfo = info;
            // Clears any friend request from earlier use of this cell, so Agree and Refuse go back
            // to the alliance path.
            _friendApplyInfo = null;

            AgreeButton.gameObject.SetActive(true);
            RefuseButton.gameObject.SetActive(true);
            InviteButton.gameObject.SetActive(false);

            PlayerIcon.sprite = info.PlayerExposeData.Icon.GetSpriteByName();
            PlayerName.text = info.PlayerExposeData.NickName;
            PowerText.text = info.PlayerExposeData.Power.ToString();
        }

        public void SetData(PlayerExposeData ped)
        {
            _inviteInfo = ped;
            // Invite mode hides Agree and Refuse and shows only the Invite button.
            AgreeButton.gameObject.SetActive(false);
            RefuseButton.gameObject.SetActive(false);
            InviteButton.gameObject.SetActive(true);

            PlayerIcon.sprite = _inviteInfo.Icon.GetSpriteByName();
            PlayerName.text = _inviteInfo.NickName;
            PowerText.text = _inviteInfo.Power.ToString();
        }

        public void SetData(ApplyInfo ped)
        {
            _friendApplyInfo = ped;

            AgreeButton.gameObject.SetActive(true);
            RefuseButton.gameObject.SetActive(true);
            InviteButton.gameObject.SetActive(false);

            PlayerIcon.sprite = _friendApplyInfo.Info.Icon.GetSpriteByName();
            PlayerName.text = _friendApplyInfo.Info.NickName;
            // Friend requests have no power value here, so the power label is left blank.
            PowerText.text = string.Empty;
        }

        public PlayerExposeData GetInviteData()
        {
            return _inviteInfo;
        }

        protected void OnEnable()
        {
            AgreeButton.onClick.AddListener(OnAgreeButtonClick);
            RefuseButton.onClick.AddListener(OnRefuseButtonClick);
            InviteButton.onClick.AddListener(OnInviteClick);
        }

        protected void OnDisable()
        {
            AgreeButton.onClick.RemoveListener(OnAgreeButtonClick);
            RefuseButton.onClick.RemoveListener(OnRefuseButtonClick);
            InviteButton.onClick.RemoveListener(OnInviteClick);
        }

        void OnInviteClick()
        {
            // Posts the held invite candidate's player id, so this works only after the
            // PlayerExposeData overload has filled the cell.
            OnInviteCellClick.SafePostEvent(_inviteInfo.PlayerId);
        }

        void OnAgreeButtonClick()
        {
            EDebug.Log("OnAgreeButtonClick");
            if (_friendApplyInfo != null)
            {
                PlayerNetManager.ReceiveFriendReq(AcceptFriendApply, _friendApplyInfo.Uid);
            }
            else
            {
                // True accepts the alliance application, false rejects it; both replies go to
                // ResReplyAlliance.
                PlayerNetManager.ReplyAllianceApply(_applyInfo.PlayerId, true, ResReplyAlliance);
            }
        }

        void OnRefuseButtonClick()
        {
            EDebug.Log("OnRefuseButtonClick");
            if (_friendApplyInfo != null)
            {
                PlayerNetManager.ReqRefuseFriendApply(ResRefuseFriendApply, _friendApplyInfo.Uid);
            }
            else
            {
                PlayerNetManager.ReplyAllianceApply(_applyInfo.PlayerId, false, ResReplyAlliance);
            }
        }

        void ResReplyAlliance(byte[] data)
        {

            EDebug.Log("ResReplyAlliance ------- success---------------------------------------------");

            // Only a non-null parsed reply posts the event and removes the cell.
            ResReplyApplyAlliance res = ResReplyApplyAlliance.Parser.ParseFrom(data);
            if (res != null)
            {
                EDebug.Log("ResReplyAlliance ------- res targetid ="+res.TargetId);

                // TargetId is a string in the reply and is parsed to long for listeners;
                // long.Parse throws if it is not numeric.
                EventHelper.OnAllianceMemberApplySuccessEvent.SafePostEvent(long.Parse(res.TargetId));

                // The cell destroys its own GameObject once the reply is handled, so it disappears
                // from the list whether the application was accepted or rejected.
                UnityEngine.GameObject.Destroy(gameObject);
            }
        }

        void ResRefuseFriendApply(byte[] data)
        {
			EDebug.Log("ResRefuseFriendApply ------- success---------------------------------------------");

			ResRefuseFriend res = ResRefuseFriend.Parser.ParseFrom(data);
			// Posts the held ApplyInfo rather than data from the reply, and leaves the cell for
			// listeners to remove.
			EventHelper.OnRefuseApplySuccessEvent.SafePostEvent(_friendApplyInfo);
        }

        void AcceptFriendApply(byte[] data)
        {
            EDebug.Log("ResReceiveFriend ------- success---------------------------------------------");

            ResReceiveFriend res = ResReceiveFriend.Parser.ParseFrom(data);
            // As with refusal, the accepted request object itself goes to listeners, and the cell
            // is left in place.
            EventHelper.OnFriendApplySuccessEvent.SafePostEvent(_friendApplyInfo);
        }
    }

}
