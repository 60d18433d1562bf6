/*
 * Holds the data for one dialog that MessageBoxManager.Show queues: title, body and button texts,
 * the confirm, second-confirm, cancel and cost callbacks, and flags that control closing. The
 * first constructor fills only the common text, callbacks, DontClose and ErrorTime. The
 * parameterless one resets most members to empty strings, null, zero, CommonTips and Gold.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Account;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using Utility = Assets.CustomAssets.Scripts.Foundation.Common.Utility;

namespace Assets.CustomAssets.Scripts.Model.Tip
{
    public class MessageBoxInfo
    {
        /// <summary>
        /// Members that are not parameters keep C# defaults: null strings and actions, zero
        /// numbers, false flags and each enum's zero value. These differ from the values the
        /// parameterless constructor assigns.
        /// </summary>
        public MessageBoxInfo(string title, string contents, Action confirnAction = null, string confirmText = "", string cancelText = "", Action cancelAction = null, bool dontClose = false, string time = "")
        {
            Title = title;
            Contents = contents;
            ConfirnAction = confirnAction;
            ConfirmText = confirmText;
            CancelText = cancelText;
            CancelAction = cancelAction;
            DontClose = dontClose;
            ErrorTime = time;
        }

        /// <summary>
        /// ConfirmText2, ConfirmAction2 and IsSample are not assigned here, so they stay null, null
        /// and false.
        /// </summary>
        public MessageBoxInfo()
        {
            Title = string.Empty;
            Contents = string.Empty;
            ConfirnAction = null;
            ConfirmText = string.Empty;
            CancelText = string.Empty;
            CancelAction = null;
            DontClose = false;
            ItemId = 0;
            IconName = string.Empty;
            MessageTypo = MessageTipType.CommonTips;
            CostAciton = null;
            Name = string.Empty;
            CostType = ResourceType.Gold;
            CostValue = 0;
            CostBtnText = string.Empty;
            CanCloseInGuide = false;
            ErrorTime = string.Empty;
        }

        public string Title { get; set; }
        public string Name { get; set; }
        public string Contents { get; set; }
        public Action ConfirnAction { get; set; }
        public string ConfirmText { get; set; }
        public string ConfirmText2 { get; set; }
        public Action ConfirmAction2 { get; set; }
        public string CancelText { get; set; }
        public Action CancelAction { get; set; }
        /// <summary>
        /// OnUpdateAppEvent sets this from its force flag.
        /// </summary>
        public bool DontClose { get; set; }
        public bool CanCloseInGuide { get; set; }
        public int ItemId { get; set; }
        public MessageTipType MessageTypo { get; set; }
        public string IconName { get; set; }
        public Action CostAciton { get; set; }
        public string CostBtnText { get; set; }
        public ResourceType CostType { get; set; }
        public long CostValue { get; set; }
        public bool IsSample { get; set; }
        /// <summary>
        /// Holds the time argument of the first constructor, or string.Empty when the parameterless
        /// one is used.
        /// </summary>
        public string ErrorTime { get; set; }
    }
}
