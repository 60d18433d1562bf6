/*
 * Component placed beside a Unity Button that plays a UI effect on pointer click. It picks the
 * normal or the error sound name by whether the button is interactable at that moment.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{

    public class ButtonSoundController : UiSoundController, IPointerClickHandler
    {
        [SerializeField]
        protected string NormalSound = "Ui_Default_NormalSound";
        [SerializeField]
        protected string ErrorSound = "Ui_Default_ErrorSound";

        private bool _canPlay;

        private UnityEngine.UI.Button _buttonObj;
        
        public void OnPointerClick(PointerEventData eventData)
        {
            // The Button is looked up on the first click and cached; if there is none, clicks play
            // nothing.
            if (_buttonObj == null)
            {
                _buttonObj = gameObject.GetComponent<UnityEngine.UI.Button>();
            }
            if (_buttonObj != null)
            {
                // Read on every click, so changes to interactable take effect immediately.
                _canPlay = _buttonObj.interactable;
                PlayAudioEffect();
            }
        }

        private void PlayAudioEffect()
        {
            AudioUtil.PlayEffect(_canPlay ? NormalSound : ErrorSound);
        }
    }
}
