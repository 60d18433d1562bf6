/*
 * A row in the language list that shows a localized language name and a selected marker. SetData
 * marks the row whose code matches the player's AppLanguage. A click then raises the static
 * OnLanguageItemSelected with this row's code, and every enabled row updates its marker to match.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class LanguageSettingItem : MonoBehaviour
    {
        public static System.Action<string> OnLanguageItemSelected;

        [SerializeField]
        protected Image Selected;
        [SerializeField]
        protected Button Btn;
        [SerializeField]
        protected Text Language;

        private string _isoCode;

        public void SetData(string iso)
        {
            _isoCode = iso;
            // The label key is built from the code; for example, "fr" gives "UI_Language_fr".
            Language.text = LangUtil.GetString("UI_Language_" + _isoCode);
            bool isSelected = string.Equals(PlayerModel.PlayerData.AppLanguage, _isoCode);
            Selected.gameObject.SetActive(isSelected);
        }

        protected void OnEnable()
        {
            Btn.onClick.AddListener(OnBtnClick);
            OnLanguageItemSelected += OnLanguageChanged;
        }

        private void OnLanguageChanged(string obj)
        {
            // Rows that are disabled during a click miss this update and keep their old marker
            // until SetData runs again.
            Selected.gameObject.SetActive(obj == _isoCode);
        }

        private void OnBtnClick()
        {
            if (OnLanguageItemSelected != null)
            {
                OnLanguageItemSelected(_isoCode);
            }
        }

        protected void OnDisable()
        {
            Btn.onClick.RemoveAllListeners();
            OnLanguageItemSelected -= OnLanguageChanged;
        }
    }
}
