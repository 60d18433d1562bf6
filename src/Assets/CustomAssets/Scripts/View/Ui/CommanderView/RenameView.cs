/*
 * Runs the player rename dialog: Start wires the buttons and input field, reads the allowed name
 * length from settings row 1 and fills the length and cost tips. Each text edit restarts a 1.5
 * second timer, and when it fires, or editing ends, the current text is sent to the server for
 * validation with no callback. The verdict comes back through the EventHelper.NameCheckResult
 * event, which sets the tip text and icons and enables the confirm button only for NameOk.
 * Confirming sends ReqConfirmRename, and its response goes through the same result handler. On
 * success the dialog stores the new name locally, marks the player as renamed and closes.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Type = System.Type;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    public class RenameView : Window<RenameModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button SureBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected Text DiamondNumTxt;

        [SerializeField]
        protected InputField InputBar;

        [SerializeField]
        protected Text Tips1;

        [SerializeField]
        protected Text Tips2;

        [SerializeField]
        protected Text FreeTips3;

        [SerializeField]
        protected Image GreenImg;
        
        [SerializeField]
        protected Image RedImg;

        [SerializeField]
        protected Image CheckingImg;
        
        [SerializeField]
        protected Image ErrorImg;


        /// <summary>
        /// Parsed in Start and used only to fill the length tip; the length verdict itself comes
        /// back as NameErrorSize in the check result.
        /// </summary>
        private int _max;

        private int _min;

        /// <summary>
        /// When true, the confirm request carries _itemid as the item to spend, and RefreshFreeTips
        /// leaves the diamond cost text as it is.
        /// </summary>
        private bool _haveitem;
        private long _itemid;

        /// <summary>
        /// Handle of the delayed-check coroutine, started through Utility so it can be stopped by
        /// later edits and by OnDisable.
        /// </summary>
        private Coroutine _checkcor;
        // Use this for initialization
        void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            SureBtn.onClick.AddListener(OnSureClick);
            CancelBtn.onClick.AddListener(OnBackClick);
            InputBar.onValueChanged.AddListener(OnEditChange);
            InputBar.onEndEdit.AddListener(OnEditEnd);
            // Confirm stays locked until a NameOk result arrives.
            SureBtn.interactable = false;

            // NameLen is expected as "min;max", for example "2;12" giving _min 2 and _max 12; a
            // value without the separator or with non-numeric parts throws here.
            var str = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).NameLen.Split(';');
            _min = int.Parse(str[0]);
            _max = int.Parse(str[1]);
            Tips1.text = LangUtil.GetString("UI_Player_Text_NameLength", _min.ToString(), _max.ToString());
            RefreshFreeTips();
        }

        private void OnEnable()
        {
            // Handlers are attached only while the window is enabled and removed in OnDisable, so
            // a hidden dialog ignores check results and player updates.
            EventHelper.NameCheckResult += NameCheckResult;
            EventHelper.OnPlayerDataUpdate += RefreshFreeTips;
            EventHelper.RefreshPlayerInfo += RefreshFreeTips;
        }

        private void OnDisable()
        {
            EventHelper.OnPlayerDataUpdate -= RefreshFreeTips;
            EventHelper.RefreshPlayerInfo -= RefreshFreeTips;
            EventHelper.NameCheckResult -= NameCheckResult;
            // Cancels a pending delayed check so no validation request is sent after the window is
            // hidden.
            if (_checkcor != null)
            {
                Utility.UtilityStopCoroutine(_checkcor);
                _checkcor = null;
            }
        }

        /// <summary>
        /// Maps each server verdict to a localized tip, red for every error and green for NameOk; a
        /// value not listed leaves Tips2 unchanged but still counts as unusable.
        /// </summary>
        private void NameCheckResult(RenameCheckResult obj)
        {
            string langstr = string.Empty;
            
            switch (obj)
            {
                case RenameCheckResult.NameErrorSize:
                    langstr = "UI_Player_Text_NameError3";
                    Tips2.text = "<color=#ff0000>" + LangUtil.GetString(langstr) + "</color>";
                    break;
                case RenameCheckResult.NameIllegal:
                    langstr = "UI_Player_Text_NameError2";
                    Tips2.text = "<color=#ff0000>" + LangUtil.GetString(langstr) + "</color>";
                    break;
                case RenameCheckResult.NameRepeated:
                    langstr = "UI_Player_Text_NameError1";
                    Tips2.text = "<color=#ff0000>" + LangUtil.GetString(langstr) + "</color>";
                    break;
                case RenameCheckResult.NameSameCurrent:
                    langstr = "UI_Player_Text_NameError4";
                    Tips2.text = "<color=#ff0000>" + LangUtil.GetString(langstr) + "</color>";
                    break;
                case RenameCheckResult.NameCodpointNotEnough:
                    langstr = "NetMsgErrorCode_26";
                    Tips2.text = "<color=#ff0000>" + LangUtil.GetString(langstr) + "</color>";
                    break;
                case RenameCheckResult.NameOk:
                    langstr = "UI_Player_Text_NameOK";
                    Tips2.text = "<color=#00ff00>" + LangUtil.GetString(langstr) + "</color>";
                    break;
            }
            
            ShowAni(obj == RenameCheckResult.NameOk);
            
            // Unity's bool conversion is false for a destroyed button, so a result that arrives
            // late does not touch it.
            if (SureBtn)
            {
                SureBtn.interactable = (obj == RenameCheckResult.NameOk);
            }
        }

        /// <summary>
        /// Hides the checking indicator, then shows the green mark alone for a usable name, or the
        /// red mark and the error mark together otherwise.
        /// </summary>
        void ShowAni(bool useable)
        {
            if (CheckingImg != null)
            {
                CheckingImg.gameObject.SetActive(false);
            }

            if (useable)
            {
                GreenImg.gameObject.SetActive(true);
                RedImg.gameObject.SetActive(false);
                ErrorImg.gameObject.SetActive(false);
            }
            else
            {
                GreenImg.gameObject.SetActive(false);
                RedImg.gameObject.SetActive(true);
                ErrorImg.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Debounces typing by restarting the timer on every change, so one request goes out 1.5 s
        /// after the last keystroke; for example, edits at 0 s and 1.0 s produce a single request
        /// at 2.5 s.
        /// </summary>
        private void OnEditChange(string arg0)
        {
            if (_checkcor != null)
            {
                Utility.UtilityStopCoroutine(_checkcor);
            }

            _checkcor = Utility.UtilityStartCoroutine(CheckTime());
        }

        IEnumerator CheckTime()
        {
            yield return new WaitForSeconds(1.5f);
            CheckName();
            // Clearing the handle marks the timer as finished, so OnDisable and the next edit do
            // not try to stop it again.
            if (_checkcor != null)
            {
                Utility.UtilityStopCoroutine(_checkcor);
                _checkcor = null;
            }
        }

        /// <summary>
        /// Shows the checking indicator until ShowAni hides it; the request has null callbacks, so
        /// the verdict reaches the view only through the NameCheckResult event.
        /// </summary>
        private void CheckName()
        {
            if (CheckingImg != null)
            {
                CheckingImg.gameObject.SetActive(true);
            }

            NotifyNameValidate req = new NotifyNameValidate();
            req.Name = InputBar.text;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.NotifyNameValidate, req, null, null, false);
        }

        /// <summary>
        /// Validates right away when editing ends instead of waiting for the delay.
        /// </summary>
        private void OnEditEnd(string arg0)
        {
            CheckName();
        }


        /// <summary>
        /// ItemEntityId is filled only when an item is used; otherwise only the name and UseItem
        /// flag are sent.
        /// </summary>
        private void OnSureClick()
        {
            ReqConfirmRename req = new ReqConfirmRename();
            req.Name = InputBar.text;
            req.UseItem = _haveitem;
            if (_haveitem)
            {
                req.ItemEntityId = _itemid;
            }
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqConfirmRename, req, SureBackMsg);
        }

        /// <summary>
        /// The confirm result reuses NameCheckResult for the tips and button state. On NameOk the
        /// local name and the ModifyName flag are updated before closing, so later cost tips show
        /// the paid price.
        /// </summary>
        private void SureBackMsg(byte[] obj)
        {
            var val = ResConfirmRename.Parser.ParseFrom(obj);
            NameCheckResult(val.Result);
            RefreshFreeTips();
            if (val.Result == RenameCheckResult.NameOk)
            {
                PlayerModel.PlayerData.SetPlayerName(InputBar.text);
                PlayerModel.PlayerData.GetPlayerInfo().Data.ModifyName = true;
                Close(WindowAni.CloseAniNone);
            }
        }

        /// <summary>
        /// A false ModifyName flag means the player has not renamed yet, so the cost reads Free and
        /// the free tip shows; after a rename the diamond cost from settings row 1 is shown.
        /// </summary>
        private void RefreshFreeTips()
        {
            if (PlayerModel.PlayerData.GetPlayerInfo().Data.ModifyName)
            {
                if (!_haveitem)
                {
                    // "n0" formats with group separators and no decimals, for example 1500 as
                    // "1,500" in an English culture.
                    DiamondNumTxt.text = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).RenameCost.ToString("n0");
                }

                FreeTips3.gameObject.SetActive(false);
            }
            else
            {
                DiamondNumTxt.text = LangUtil.GetString("UI_Button_Free");
                FreeTips3.gameObject.SetActive(true);
            }
        }


        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Prefills the stored platform user name only before the first rename. Assigning the text
        /// raises onValueChanged, which starts the delayed check once Start has added the listener.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (!PlayerModel.PlayerData.GetPlayerInfo().Data.ModifyName)
            {
                InputBar.text = PlayerPrefs.GetString("PlatformUserName", string.Empty);
            }
        }
    }
}
