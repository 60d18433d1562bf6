/*
 * Debug window that sends an arbitrary server request, taking the interface name from one input
 * field and the arguments from parallel arrays of key and value fields. Send builds a dictionary
 * and passes it, with the name, to DebugClient.Request; Back closes the window. Both button
 * listeners exist only while the window is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// 服务器接口测试
    /// </summary>
    public class ServerInterfaceTest : Foundation.ModelView.Window<ServerInterfaceModelView>
    {

        /// <summary>
        /// 服务器接口
        /// </summary>
        [SerializeField]
        protected InputField InterfaceName;

        

        /// <summary>
        /// 发送
        /// </summary>
        [SerializeField]
        protected Button SendBtn;

        /// <summary>
        /// key
        /// </summary>
        [SerializeField]
        protected InputField[] KeyTexts;

        /// <summary>
        /// value
        /// </summary>
        [SerializeField]
        protected InputField[] ValueTexts;

        /// <summary>
        /// back
        /// </summary>
        [SerializeField]
        protected Button BackButton;

        /// <summary>
        /// Nothing to refresh; all state lives in the input fields.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        protected void OnEnable()
        {
            SendBtn.onClick.AddListener(OnSendClick);
            BackButton.onClick.AddListener(OnBackClick);
        }

        protected void OnDisable()
        {
            SendBtn.onClick.RemoveListener(OnSendClick);
            BackButton.onClick.RemoveListener(OnBackClick);
        }

        private void OnSendClick()
        {
            var args = new Dictionary<string, string>();
            // Keys and values are paired by index, so ValueTexts needs at least as many entries as
            // KeyTexts. Empty keys are skipped, and a repeated key keeps the value from its last
            // field.
            for (int i = 0; i < KeyTexts.Length; i++)
            {
                if (string.IsNullOrEmpty(KeyTexts[i].text))
                    continue;
                args[KeyTexts[i].text] = ValueTexts[i].text;
            }

            var interfaceString = InterfaceName.text;
            DebugClient.Request(interfaceString, args);

            Foundation.Common.EDebug.Log("OnSendClick serverInterface=" + interfaceString);
        }

        private void OnBackClick()
        {
            Foundation.Common.EDebug.Log("OnBackClick");
            Close(Foundation.UI.WindowAni.CloseAniNone);
        }

    }
}
