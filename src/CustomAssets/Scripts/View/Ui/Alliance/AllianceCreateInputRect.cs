/*
 * Provides a reusable text-entry panel for creating an alliance, with three modes: name, short
 * name and description. Each Set method sets the title, tip and character limit (taken from
 * setting row 1) and attaches the matching end-of-edit check. In name and short-name mode,
 * finishing an edit sends a check request, and the reply enables OK and shows the right or wrong
 * mark. OK passes the text to the callback for the current mode and hides the panel. A caller
 * should call a Set method before showing the panel and assign the callbacks it needs.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCreateInputRect : MonoBehaviour
    {
        [SerializeField] protected Text TitleTxt;

        [SerializeField] protected InputField InputTxt;

        [SerializeField] protected Text TipsTxt;

        [SerializeField] protected GameObject RightMark;

        [SerializeField] protected GameObject WrongMark;

        [SerializeField] protected Button BackBtn;

        [SerializeField] protected Button OkBtn;
        /// <summary>
        /// Receive the confirmed text; OK invokes only the one matching _type, and a null callback
        /// is skipped.
        /// </summary>
        public Action<string> SetNameAction;
        public Action<string> SetShortAction;
        public Action<string> SetDescAction;

        /// <summary>
        /// Mode selector: 0 is name, 1 is short name, and any other value is handled as
        /// description.
        /// </summary>
        private int _type;

        #region MonoBehaviour

        private void Start()
        {
            // Added once in Start, so switching modes never adds duplicate button listeners.
            BackBtn.onClick.AddListener(OnBackClick);
            OkBtn.onClick.AddListener(OnOkClick);
        }
        #endregion

        private void OnOkClick()
        {
            if (_type == 0)
            {
                SetNameAction?.Invoke(InputTxt.text);
            }
            else if (_type == 1)
            {
                SetShortAction?.Invoke(InputTxt.text);
            }
            else
            {
                SetDescAction?.Invoke(InputTxt.text);
            }

            OnBackClick();
        }

        private void OnBackClick()
        {
            gameObject.SetActive(false);
        }

        public void SetName()
        {
            _type = 0;
            InputTxt.text = string.Empty;
            TitleTxt.text = LangUtil.GetString("UI_Alliance_Name_Alliance_Name");
            TipsTxt.text = LangUtil.GetString("IDS_Alliance_Name_Rule");
            Setting limit = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            // The setting holds two parts separated by ';' and the second is the maximum, so a
            // value like "3;16" gives a limit of 16; a failed parse gives 0, which InputField
            // treats as no limit.
            string[] limits = limit.AllianceNameLenth.Split(';');
            int.TryParse(limits[1], out int max);
            InputTxt.characterLimit = max;
            // Both checks are removed before one is added, so switching modes leaves exactly one
            // check attached.
            InputTxt.onEndEdit.RemoveListener(InputNameChange);
            InputTxt.onEndEdit.RemoveListener(InputNickNameChange);
            InputTxt.onEndEdit.AddListener(InputNameChange);
            // Both marks stay hidden until a check reply arrives.
            RightMark.SetActive(false);
            WrongMark.SetActive(false);
        }

        public void SetShort()
        {
            _type = 1;
            InputTxt.text = string.Empty;
            TitleTxt.text = LangUtil.GetString("IDS_Alliance_Declaration");
            TipsTxt.text = LangUtil.GetString("IDS_Alliance_Abbreviation_Rule");
            Setting limit = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            string[] limits = limit.AllianceAbbreLenth.Split(';');
            int.TryParse(limits[1], out int max);
            InputTxt.characterLimit = max;
            InputTxt.onEndEdit.RemoveListener(InputNameChange);
            InputTxt.onEndEdit.RemoveListener(InputNickNameChange);
            InputTxt.onEndEdit.AddListener(InputNickNameChange);
            RightMark.SetActive(false);
            WrongMark.SetActive(false);
        }

        public void SetDesc()
        {
            _type = 2;
            InputTxt.text = string.Empty;
            TitleTxt.text = LangUtil.GetString("IDS_Alliance_Declaration");
            TipsTxt.text = string.Empty;
            Setting limit = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            string[] limits = limit.AllianceIntroLenth.Split(';');
            int.TryParse(limits[1], out int max);
            InputTxt.characterLimit = max;
            // Description gets no server check, so OK is always enabled for it.
            InputTxt.onEndEdit.RemoveListener(InputNameChange);
            InputTxt.onEndEdit.RemoveListener(InputNickNameChange);
            OkBtn.interactable = true;
            RightMark.SetActive(false);
            WrongMark.SetActive(false);
        }

        private void InputNameChange(string arg0)
        {
            ReqCheckAllianceName req = new ReqCheckAllianceName
            {
                Name = arg0
            };
            // A request is sent every time editing ends, and ResCheckName handles the reply.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCheckAllianceName, req, ResCheckName);
        }

        private void ResCheckName(byte[] data)
        {
            ResCheckAllianceName res = ResCheckAllianceName.Parser.ParseFrom(data);

            // Only a Result of 1 counts as accepted; any other value disables OK and shows the
            // wrong mark.
            OkBtn.interactable = res.Result == 1;
            RightMark.SetActive(res.Result==1);
            WrongMark.SetActive(res.Result!=1);
        }

        private void InputNickNameChange(string value)
        {
            ReqCheckAllianceNickName req = new ReqCheckAllianceNickName();
            req.Name = value;

            // Works the same as the name check, but against the short-name request.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCheckAllianceNickName, req, ResCheckNickName);
        }

        private void ResCheckNickName(byte[] data)
        {
            ResCheckAllianceNickName res = ResCheckAllianceNickName.Parser.ParseFrom(data);

            OkBtn.interactable = res.Result == 1;
            RightMark.SetActive(res.Result==1);
            WrongMark.SetActive(res.Result!=1);
        }
    }
}
