/*
 * Debug panel that shows and edits the last game server id, host name and port kept in
 * PlayerPrefs. The fields are refilled from PlayerPrefs on each enable, and each finished edit
 * writes straight back under the same key. Listeners are added on enable and removed on disable,
 * so they do not pile up across toggles.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.DebugCls
{
    public class DebugConnection : MonoBehaviour
    {
        [SerializeField]
        protected InputField Id;
        [SerializeField]
        protected InputField Ip;
        [SerializeField]
        protected InputField Port;
        

        private void OnEnable()
        {
            InitContent();
            Id.onEndEdit.AddListener(OnId);
            Ip.onEndEdit.AddListener(OnIp);
            Port.onEndEdit.AddListener(OnPort);
            
        }

        private void OnDisable()
        {
            Id.onEndEdit.RemoveListener(OnId);
            Ip.onEndEdit.RemoveListener(OnIp);
            Port.onEndEdit.RemoveListener(OnPort);
        }

        private void InitContent()
        {
            // GetInt returns 0 for a missing key, so a fresh install shows 0 for id and port.
            Id.text = PlayerPrefs.GetInt("LastGameServerId").ToString();
            Ip.text = PlayerPrefs.GetString("LastGameServerHostName");
            Port.text = PlayerPrefs.GetInt("LastGameServerPort").ToString();
        }

        public void OnId(string content)
        {
            // int.Parse throws on empty or non-numeric text, and the stored value is then left as
            // it was.
            PlayerPrefs.SetInt("LastGameServerId", int.Parse(content));
        }
        public void OnIp(string content)
        {
            PlayerPrefs.SetString("LastGameServerHostName", content);
        }

        public void OnPort(string content)
        {
            PlayerPrefs.SetInt("LastGameServerPort", int.Parse(content));
        }
    }
}
