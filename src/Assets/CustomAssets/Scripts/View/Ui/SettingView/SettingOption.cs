/*
 * Settings window that ties its music and sound toggles to AudioUtil's background music and effect
 * switches. On enable it subscribes the toggle handlers and reads the current audio states into
 * the toggles. Start then pushes the toggle states back, and each later toggle change applies the
 * matching state at once. The back button closes the window.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// 设置选项
    /// </summary>
    public class SettingOption : Window<SettingOptionModelView>
    {
        /// <summary>
        /// 音乐toggle
        /// </summary>
        [SerializeField]
        protected CodToggle MusicToggle;

        /// <summary>
        /// 音效toggle
        /// </summary>
        [SerializeField]
        protected CodToggle SoundToggle;

        /// <summary>
        /// 振动toggle
        /// </summary>
        [SerializeField]
        protected CodToggle VibrationToggle;

        /// <summary>
        /// 返回按钮
        /// </summary>
        [SerializeField]
        protected Button BtnBack;

        private static System.Action<bool> dok;

        protected void OnEnable()
        {
            if (MusicToggle != null)
            {
                // Each handler ignores the passed value and reads IsOn from the toggle instead;
                // the subscriptions are added again on every enable.
                MusicToggle.onValueChanged += (isOn) =>
                    { MusicToggleClick(); };
            }

            if (SoundToggle != null)
            {
                SoundToggle.onValueChanged += (isOn) =>
                    { SoundToggleClick(); };
            }

            if (VibrationToggle != null)
            {
                VibrationToggle.onValueChanged += (isOn) =>
                    {};
            }

            if (BtnBack != null)
            {
                BtnBack.onClick.AddListener(CloseView);
            }

            UpdateView();
        }

        protected void Start()
        {
            // Unity calls OnEnable before the first Start, so these calls apply the states
            // UpdateView just read from AudioUtil.
            UpdateSoundState();
            UpdateMusicState();
        }

        private void CloseView()
        {
            Close(Foundation.UI.WindowAni.CloseAniNone);
        }

        private void UpdateView()
        {
            MusicToggle.IsOn = AudioUtil.BGMisON();
            SoundToggle.IsOn = AudioUtil.SFXisON();
            
        }

        private void VibrationToggleClick()
        {
           
        }

        private void SoundToggleClick()
        {
            UpdateSoundState();
        }

        private void UpdateSoundState()
        {
            // Sound effects follow the toggle's current value, on or off.
            AudioUtil.ToggleEffect(SoundToggle.IsOn);
        }

        private void MusicToggleClick()
        {
            UpdateMusicState();
        }

        private void UpdateMusicState()
        {
            // Background music follows the toggle's current value, on or off.
            AudioUtil.ToggleBGM(MusicToggle.IsOn);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
