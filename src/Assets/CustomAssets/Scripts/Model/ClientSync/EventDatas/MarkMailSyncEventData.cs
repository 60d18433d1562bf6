/*
 * Carries mail ids and a mail type for marking mail, with no validation or update beyond the base
 * user-action event.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class MarkMailSyncEventData:UserActionSyncEventData
    {
        public List<string> MailIds;
        public MailType Type;
    }
}
