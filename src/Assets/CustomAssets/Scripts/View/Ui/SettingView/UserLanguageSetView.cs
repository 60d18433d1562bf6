/*
 * Lets the player pick a language from the codes in CODUtil.OpenIsoCode and apply it. Refresh sets
 * the pending choice to the current app language. Item selections overwrite it through the static
 * LanguageSettingItem.OnLanguageItemSelected event, and Confirm acts on it. In alliance mode the
 * choice is only handed to subscribers of SelectedLanguage. Otherwise a changed language is
 * confirmed in a message box and saved to the server, and on the reply it is applied locally and
 * the language data is reloaded.
 */
using System;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using CustomAssets.Scripts.ModelView.Ui.SettingModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class UserLanguageSetView: Window<UserLanguageModelView>
    {
        /// <summary>
        /// Raised with the chosen code when Confirm is pressed in alliance mode; this window does
        /// not save that choice itself.
        /// </summary>
        public static Action<string> SelectedLanguage;
        [SerializeField] protected Button BackButton;

        [SerializeField] protected Button ConfirmBtn;

        [SerializeField] protected Button CancelBtn;

        [SerializeField] protected LanguageSettingItem Prefab;

        [SerializeField] protected RectTransform RootRect;

        /// <summary>
        /// Pending language code; Confirm acts on this value, not on the applied language.
        /// </summary>
        private string _selected = string.Empty;
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Resets the pending choice to the applied language, so in player mode Confirm does
            // nothing until an item is picked.
            _selected = PlayerModel.PlayerData.AppLanguage;
        }

        protected void OnEnable()
        {
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            CancelBtn.onClick.AddListener(OnCancelBtnClick);
            BackButton.onClick.AddListener(OnCancelBtnClick);
            LanguageSettingItem.OnLanguageItemSelected += OnLanguageItemSelected;
            // One item per entry in CODUtil.OpenIsoCode is appended the first time the window is
            // enabled; existing children under RootRect are not cleared here.
            if (!_itemsCreated)
            {
                foreach (string tableDescData in CODUtil.OpenIsoCode)
                {
                    LanguageSettingItem item = Prefab.AddChildAsLastSibling(RootRect);
                    item.SetData(tableDescData);
                }
                _itemsCreated = true;
            }
        }

        /// <summary>
        /// Set after the first population so that later enable cycles do not add a second set of
        /// items.
        /// </summary>
        private bool _itemsCreated;

        private void OnLanguageItemSelected(string isoCode)
        {
            this._selected = isoCode;
        }

        void OnCancelBtnClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        void OnConfirmBtnClick()
        {
            // Alliance mode posts the code even when it equals the player's own language, and it
            // skips the server round trip.
            if (this.ModelView.Type == LangTypeEnum.Alliance)
            {
                Utility.SafePostEvent(SelectedLanguage, _selected);
                this.Close(WindowAni.CloseAniNone);
                return;
            }
            // When the pending code equals the applied one, no box is shown and the window stays
            // open.
            if (_selected != PlayerModel.PlayerData.AppLanguage)
            {
                var messageBoxInfo = new MessageBoxInfo
                {
                    Title = LangUtil.GetString(" "),
                    Contents = LangUtil.GetString(Constants.UI_Language_Doubleconfirm_Text),
                    ConfirmText = LangUtil.GetString(Constants.UI_Common_Confirm),
                    CancelText = LangUtil.GetString(Constants.UI_Common_Cancel),
                    CancelAction = () => { },
                    IsSample = true,
                    ConfirnAction = () =>
                    {
                        // The request carries the current player setting with only Lang replaced,
                        // so the other settings are sent unchanged.
                        var req = new ReqSavePlayerSettings()
                        {
                            Setting = PlayerModel.PlayerData.PlayerSetting.Clone()
                        };
                        req.Setting.Lang = _selected;
                        
                        NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqSavePlayerSettings, req, (response) =>
                        {
                            // Local state changes only inside the response callback, so the
                            // language stays as before until the server replies. The code is also
                            // stored under the Language PlayerPrefs key.
                            PlayerModel.PlayerData.SetAppLanguage(_selected);
                            PlayerPrefs.SetString("Language", _selected);
                            Close(WindowAni.CloseAniNone);
                            GdsManager.Instance.CurrentLang = _selected;
                            GdsManager.Instance.GetGds<GdsLanguage>().LoadData();
                            // Posted last, after LoadData has been called on the language table.
                            Utility.SafePostEvent(LangUtil.LangEnumChangeEvent);
                        });
                    }
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        protected void OnDisable()
        {
            // Each enable adds the button listeners again, so removing them here keeps a single
            // listener per click.
            ConfirmBtn.onClick.RemoveAllListeners();
            CancelBtn.onClick.RemoveAllListeners();
            BackButton.onClick.RemoveAllListeners();
        }
    }
}
