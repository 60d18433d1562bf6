/*
 * Shows one notification category with two check boxes, one for the notification (title) and one
 * for its sound, and saves changes through SettingViewManager. SetData takes a category id, looked
 * up in GdsNotificationCategory for the label key, and a two-digit setting code. In that code the
 * ones digit is 1 when the title is on and the tens digit is 1 when sound is on; a 2 in either
 * place means off. A click encodes both boxes into a new code, stores it with
 * UpdateNotificationSetting and redraws. When notifications are disabled, a click shows a notice
 * and turns the clicked box back off.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.SettingView;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class NotificationCell : MonoBehaviour
    {
        [SerializeField]
        protected Text TitleText;
        [SerializeField]
        protected CheckBox TitleCheckBox;
        [SerializeField]
        protected CheckBox SoundCheckBox;

        /// <summary>
        /// Row id in GdsNotificationCategory, sent back with every update.
        /// </summary>
        private int _configId;
        /// <summary>
        /// Two-digit code: 11 means both on, 21 means title on with sound off, and 12 means sound
        /// on with title off.
        /// </summary>
        private int _settingType;

        /// <summary>
        /// Listeners are added on every enable and removed on disable, so only one pair is active.
        /// </summary>
        protected void OnEnable()
        {
            TitleCheckBox.OnValueChanged.AddListener(TitleCheckBoxClick);
            SoundCheckBox.OnValueChanged.AddListener(SoundCheckBoxClick);
        }

        protected void OnDisable()
        {
            TitleCheckBox.OnValueChanged.RemoveListener(TitleCheckBoxClick);
            SoundCheckBox.OnValueChanged.RemoveListener(SoundCheckBoxClick);
        }

        public void SetData(int configId, int settingType)
        {
            _configId = configId;
            _settingType = settingType;

            NotificationCategory config = GdsManager.Instance.GetGds<GdsNotificationCategory>().GetItemById(_configId);
            TitleText.text = LangUtil.GetString(config.LanguageKey);
            UpdateCheckBox();
        }

        private void UpdateCheckBox()
        {
            if (NoObjSingleton<SettingViewManager>.Instance.IsNotificationEnable)
            {
                // For 12, 12 % 10 = 2 gives title off and 12 / 10 = 1 gives sound on; any digit
                // other than 1, including 0, counts as off.
                bool isTitleOn = _settingType % 10 == 1;
                bool isSoundOn = _settingType / 10 == 1;

                TitleCheckBox.SetIsOn(isTitleOn);

                SoundCheckBox.SetIsOn(isSoundOn);
                // The sound box is grayed while the title is off, so a saved sound choice shows as
                // inactive.
                SoundCheckBox.SetGray(!isTitleOn);
            }
            else
            {
                // While notifications are disabled, both boxes show off whatever the stored code
                // is, and the code itself is left unchanged.
                TitleCheckBox.SetIsOn(false);
                SoundCheckBox.SetIsOn(false);
                SoundCheckBox.SetGray(true);
            }
        }

        private void SoundCheckBoxClick(bool isOn)
        {
            if (NoObjSingleton<SettingViewManager>.Instance.IsNotificationEnable)
            {
                Assets.CustomAssets.Scripts.Foundation.Sound.Audio.AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
                // Reads both boxes instead of the isOn argument so the code always covers the
                // pair; sound on with title off gives 10 + 2 = 12.
                int soundBit = SoundCheckBox.IsOn ? 10 : 20;
                int titleBit = TitleCheckBox.IsOn ? 1 : 2;
                _settingType = soundBit + titleBit;
                NoObjSingleton<SettingViewManager>.Instance.UpdateNotificationSetting(_configId, _settingType);
                // Redrawing from the stored code keeps the boxes and the gray state consistent
                // with what was saved.
                UpdateCheckBox();
            }
            else
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = LangUtil.GetString("UI_NotificationEnable_Title");
                messageBoxInfo.Contents = LangUtil.GetString("UI_NotificationEnable_Content");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = () => { };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);

                // Turns the clicked box back off because nothing is saved while notifications are
                // disabled.
                SoundCheckBox.SetIsOn(false);
            }
        }

        /// <summary>
        /// Same steps as SoundCheckBoxClick; turning the title off grays the sound box on redraw
        /// but keeps its stored tens digit.
        /// </summary>
        private void TitleCheckBoxClick(bool isOn)
        {
            if (NoObjSingleton<SettingViewManager>.Instance.IsNotificationEnable)
            {
                Assets.CustomAssets.Scripts.Foundation.Sound.Audio.AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
                int soundBit = SoundCheckBox.IsOn ? 10 : 20;
                int titleBit = TitleCheckBox.IsOn ? 1 : 2;
                _settingType = soundBit + titleBit;
                NoObjSingleton<SettingViewManager>.Instance.UpdateNotificationSetting(_configId, _settingType);
                UpdateCheckBox();
            }
            else
            {
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Title = LangUtil.GetString("UI_NotificationEnable_Title");
                messageBoxInfo.Contents = LangUtil.GetString("UI_NotificationEnable_Content");
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = () => { };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);

                // Turns the title box back off so it matches the nothing-saved state.
                TitleCheckBox.SetIsOn(false);
            }
        }
    }
}
