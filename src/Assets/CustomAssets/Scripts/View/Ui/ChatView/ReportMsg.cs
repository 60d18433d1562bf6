/*
 * Chat row that shares a battle or scout report. SetData fills both players' names and avatars,
 * the win or lose background, an optional title and the time, taken from the message's ClientExt
 * and ServerExt. Clicking the button requests the full report for the stored mail id and opens the
 * matching report window. The button listener is added in OnEnable and removed in OnDisable, so a
 * reused row keeps a single handler.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    public class ReportMsg : ChatMsg
    {
        [SerializeField] protected Image SelfIcon;
        [SerializeField] protected Image EnemyIcon;
        [SerializeField] protected Text SelfName;
        [SerializeField] protected Text EnemyName;
        [SerializeField] protected Button Btn;
        [SerializeField] protected Text Timer;
        [SerializeField] protected Text Title;
        [SerializeField] protected Image WinBg;
        [SerializeField] protected Image LoseBg;

        protected void OnEnable()
        {
            Btn.onClick.AddListener(this.OnBtnClick);
        }
        protected void OnDisable()
        {
            Btn.onClick.RemoveAllListeners();
            // BtnChangeFlag listeners are cleared too when that button is set.
            if (BtnChangeFlag != null)
            {
                BtnChangeFlag.onClick.RemoveAllListeners();
            }
        }

        private void OnBtnClick()
        {
            if (_messageModel != null)
            {
                var reqFightReportInChat = new ReqFightReportInChat();
                // The mail id is stored as a string and parsed to the unsigned id the request
                // takes.
                reqFightReportInChat.MailId = ulong.Parse(_messageModel.ClientExt.Rpt.MailId);

                NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqFightReportInChat, reqFightReportInChat, bytes =>
                {
                    var fightPlayer = ResFightReportInChat.Parser.ParseFrom(bytes);
                    // The report is marked as owned by the message sender before the window opens.
                    // Only BattlePlayer and Scout types open a window; for any other type the
                    // reply is ignored.
                    if (_messageModel.ClientExt.Rpt.Type == MailType.BattlePlayer)
                    {
                        fightPlayer.Report.mailOwnerId = Int64.Parse(_messageModel.Message.Uid);
                        CODWindowManager.Instance.Open(UiViewEnum.BattleReportView, fightPlayer.Report);
                    }
                    else if (_messageModel.ClientExt.Rpt.Type == MailType.Scout)
                    {
                        fightPlayer.Report.mailOwnerId = Int64.Parse(_messageModel.Message.Uid);
                        CODWindowManager.Instance.Open(UiViewEnum.ScoutReportView, fightPlayer.Report);
                    }
                });
            }
        }


        public override void SetData(MessageModel messageModel)
        {
            base.SetData(messageModel);

            SelfName.text = _messageModel.ServerExt.playerInfo.nickName;

            EnemyName.text = _messageModel.ClientExt.Rpt.Enemy.Name;

            // Exactly one of the two backgrounds is shown, chosen by isWin.
            WinBg.gameObject.SetActive(messageModel.ClientExt.Rpt.isWin);
            LoseBg.gameObject.SetActive(!messageModel.ClientExt.Rpt.isWin);
            SelfIcon.sprite = CODUtil.GetSpriteByName(_messageModel.ClientExt.Rpt.Self.Avator, CODUtil.DefaultPlayerIcon);
            EnemyIcon.sprite = CODUtil.GetSpriteByName(_messageModel.ClientExt.Rpt.Enemy.Avator, CODUtil.DefaultPlayerIcon);

            // An empty TitleKey clears the title, so a reused row shows no old one.
            if (string.IsNullOrEmpty(_messageModel.ClientExt.Rpt.TitleKey))
            {
                Title.text = string.Empty;
            }
            else
            {
                Title.text = LangUtil.GetString(_messageModel.ClientExt.Rpt.TitleKey);
            }
            
            // SendedTime is in milliseconds and is divided by 1000 for the formatter; rows with
            // ShowTimer off show no time.
            Timer.text = messageModel.ShowTimer ? CommonUtils.TimeFomatSimple((long) messageModel.Message.SendedTime / 1000) : string.Empty;
        }
    }
}
