/*
 * Debug menu item whose six buttons open the ElvaUtil help screens with the current player's name
 * and id and ElvaUtil's server id. Three buttons call ShowFAQs, ShowElva and ShowElvaOP with no
 * extra data. The other three pass a nested sample dictionary, and the last also passes a trailing
 * 2. Listeners are added after the base enable and removed after the base disable, so each enable
 * wires the buttons exactly once.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.DebugMenuCls
{
    /// <summary>
    /// Debug菜单，元素Item
    /// </summary>
    public class DebugMenuElvaItem : Foundation.DebugMenu.DebugMenuItemBase
    {
        [SerializeField] protected Button ShowFAQsButton;
        [SerializeField] protected Button ShowElva1Button;
        [SerializeField] protected Button ShowElva2Button;
        [SerializeField] protected Button ShowElvaOP1Button;
        [SerializeField] protected Button ShowElvaOP2Button;
        [SerializeField] protected Button ShowElvaOP3Button;

        /// <summary>
        /// Read on every click rather than cached, so each call uses whatever PlayerData
        /// PlayerModel holds at that moment.
        /// </summary>
        private PlayerData Player
        {
            get { return PlayerModel.PlayerData; }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            ShowFAQsButton.onClick.AddListener(OnShowFAQsButton);
            ShowElva1Button.onClick.AddListener(OnShowElva1Button);
            ShowElva2Button.onClick.AddListener(OnShowElva2Button);
            ShowElvaOP1Button.onClick.AddListener(OnShowElvaOP1Button);
            ShowElvaOP2Button.onClick.AddListener(OnShowElvaOP2Button);
            ShowElvaOP3Button.onClick.AddListener(OnShowElvaOP3Button);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ShowFAQsButton.onClick.RemoveListener(OnShowFAQsButton);
            ShowElva1Button.onClick.RemoveListener(OnShowElva1Button);
            ShowElva2Button.onClick.RemoveListener(OnShowElva2Button);
            ShowElvaOP1Button.onClick.RemoveListener(OnShowElvaOP1Button);
            ShowElvaOP2Button.onClick.RemoveListener(OnShowElvaOP2Button);
            ShowElvaOP3Button.onClick.RemoveListener(OnShowElvaOP3Button);
        }

        private void OnShowFAQsButton()
        {
            Singleton<ElvaUtil>.Instance.ShowFAQs(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId);
        }

        private void OnShowElva1Button()
        {
            // Passes "0" as the fourth argument and no dictionary.
            Singleton<ElvaUtil>.Instance.ShowElva(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId, "0");
        }

        private void OnShowElva2Button()
        {
            Dictionary<string, object> all = new Dictionary<string, object>();

            List<string> hello = new List<string>();
            hello.Add("czx11");
            hello.Add("czx22");
            all.Add("sqq11", hello);

            Dictionary<string, object> userDic = new Dictionary<string, object>();
            userDic.Add("hello", all);
            userDic.Add("unity", "1");

            // Passes "1" plus a dictionary whose "hello" entry holds another dictionary mapping
            // "sqq11" to a two-string list, and whose "unity" entry is "1".
            Singleton<ElvaUtil>.Instance.ShowElva(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId, "1", userDic);
        }

        private void OnShowElvaOP1Button()
        {
            Singleton<ElvaUtil>.Instance.ShowElvaOP(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId, "0");
        }

        private void OnShowElvaOP2Button()
        {
            Dictionary<string, object> all = new Dictionary<string, object>();

            List<string> hello = new List<string>();
            hello.Add("czx11");
            hello.Add("czx22");
            all.Add("sqq11", hello);

            Dictionary<string, object> userDic = new Dictionary<string, object>();
            userDic.Add("hello", all);
            userDic.Add("unity", "1");
            // Same payload as the ShowElva button, with an added "C#" key.
            userDic.Add("C#", "abc");

            Singleton<ElvaUtil>.Instance.ShowElvaOP(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId, "1", userDic);
        }

        private void OnShowElvaOP3Button()
        {
            Dictionary<string, object> all = new Dictionary<string, object>();

            List<string> hello = new List<string>();
            hello.Add("czx11");
            hello.Add("czx22");
            all.Add("sqq11", hello);

            Dictionary<string, object> userDic = new Dictionary<string, object>();
            userDic.Add("hello", all);
            userDic.Add("unity", "1");
            userDic.Add("C#", "abc");

            // Same payload as the previous button, but the fourth argument is "0" and an extra 2
            // follows the dictionary.
            Singleton<ElvaUtil>.Instance.ShowElvaOP(Player.Name, Player.Id.ToString(), Singleton<ElvaUtil>.Instance.ServerId, "0", userDic, 2);
        }
    }
}
