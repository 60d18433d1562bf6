using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Mail
{
    /// <summary>
    /// Keeps the player's mails. The server pushes new mails (PushMailInfo) after the client tells
    /// it the biggest mail id it already has; every mail is also kept in a file per player, so the
    /// list survives a restart.
    /// </summary>
    public class MailManager : NoObjSingleton<MailManager>
    {
        /// <summary>Raised with a mail that was added or changed.</summary>
        public static Action<ProtoMailInfo> OnMailChanged;

        /// <summary>Raised after mails were deleted.</summary>
        public static Action OnMailDelete;

        private readonly Dictionary<long, ProtoMailInfo> _mails = new Dictionary<long, ProtoMailInfo>();

        public static void RegisterPushMailInfo()
        {
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.PushMailInfo, OnPushMailInfo);
        }

        private static void OnPushMailInfo(byte[] bytes)
        {
            var push = PushMailInfo.Parser.ParseFrom(bytes);
            foreach (var mail in push.MailInfo)
            {
                var isNew = !Instance._mails.ContainsKey(mail.Id);
                Instance._mails[mail.Id] = mail;
                Utility.SafePostEvent(OnMailChanged, mail);
                if (isNew && !mail.IsRead)
                {
                    Utility.SafePostEvent(EventHelper.OpenMailTipAction, mail);
                    if (mail.MailType == MailType.BattleWorldBoss)
                    {
                        Utility.SafePostEvent(EventHelper.WorldBossReportAction, mail);
                    }
                }
            }
            Instance.SaveLocalMails();
        }

        /// <summary>
        /// Tells the server the biggest mail id held here (0 when none), so it pushes only newer
        /// mails.
        /// </summary>
        public void SendBigestMailId()
        {
            var req = new NotifySynchronousMail
            {
                MailId = _mails.Count > 0 ? _mails.Keys.Max() : 0
            };
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifySynchronousMail, req);
        }

        /// <summary>The mails held here, in no particular order.</summary>
        public List<ProtoMailInfo> GetMailList()
        {
            return _mails.Values.ToList();
        }

        public int GetUnReadNum()
        {
            return _mails.Values.Count(mail => !mail.IsRead);
        }

        /// <summary>Stores a mail whose state (read, reward taken) the caller changed.</summary>
        public static void SaveMail(ProtoMailInfo mail)
        {
            Instance._mails[mail.Id] = mail;
            Instance.SaveLocalMails();
            Utility.SafePostEvent(OnMailChanged, mail);
        }

        /// <summary>
        /// Stores the mark the caller set on the mail and sends the server the ids of all marked
        /// mails.
        /// </summary>
        public void MarkMail(ProtoMailInfo mail)
        {
            SaveMail(mail);
            var notify = new NotifyMarkMail();
            notify.MailIds.AddRange(_mails.Values.Where(m => m.IsMark).Select(m => m.Id));
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyMarkMail, notify);
        }

        public void DeleteMail(ProtoMailInfo mail)
        {
            DeleteMailById(mail.Id);
            var notify = new NotifyDeleteMail();
            notify.MailIds.Add(mail.Id);
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyDeleteMail, notify);
        }

        /// <summary>Removes the mail here only; the caller tells the server.</summary>
        public void DeleteMailById(long id)
        {
            if (_mails.Remove(id))
            {
                SaveLocalMails();
                Utility.SafePostEvent(OnMailDelete);
            }
        }

        public void SendGetMailReward(List<long> mailIds)
        {
            var req = new ReqMailReceiveReward();
            req.MailIds.AddRange(mailIds);
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqMailReceiveReward, req, bytes =>
            {
                var res = ResMailReceiveReward.Parser.ParseFrom(bytes);
                foreach (var id in res.MailIds)
                {
                    ProtoMailInfo mail;
                    if (_mails.TryGetValue(id, out mail))
                    {
                        Utility.SafePostEvent(OnMailChanged, mail);
                    }
                }
                SaveLocalMails();
                Utility.SafePostEvent(EventHelper.OnMailReceiveRewardSuccess, res);
            });
        }

        public void LoadLocalMails()
        {
            _mails.Clear();
            var path = LocalMailPath();
            if (!File.Exists(path))
            {
                return;
            }
            var stored = PushMailInfo.Parser.ParseFrom(File.ReadAllBytes(path));
            foreach (var mail in stored.MailInfo)
            {
                _mails[mail.Id] = mail;
            }
            Utility.SafePostEvent(OnMailDelete);
        }

        /// <summary>Forgets the mails held in memory (on restart); the files stay.</summary>
        public static void ClearAllLocalMails()
        {
            Instance._mails.Clear();
        }

        private void SaveLocalMails()
        {
            if (!PlayerModel.IsPlayerDataReady)
            {
                return;
            }
            var stored = new PushMailInfo();
            stored.MailInfo.AddRange(_mails.Values.OrderBy(mail => mail.Id));
            File.WriteAllBytes(LocalMailPath(), stored.ToByteArray());
        }

        private static string LocalMailPath()
        {
            var playerId = PlayerModel.IsPlayerDataReady ? PlayerModel.PlayerData.Id : 0;
            return Path.Combine(Application.persistentDataPath, "mail_" + playerId + ".bytes");
        }
    }
}
