/*
 * Button subclass that plays a press sound on each pointer click. While CanPress is false, it
 * plays an error sound instead and skips the normal click handling.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{

    public class ButtonAndSound : Button
    {
        [SerializeField]
        private ButtonSound PressSound;
        [SerializeField]
        public bool CanPress = true;
        [SerializeField]
        private ButtonSound PressErrSound = ButtonSound.SFX_Error;

        public override void OnPointerClick(PointerEventData eventData)
        {
            if (CanPress)
            {
                Singleton<SoundData>.Instance.PlayButtonSound(PressSound);
                // Calling the base raises onClick, and it is reached only when CanPress is true.
                base.OnPointerClick(eventData);
            }
            else
            {
                Singleton<SoundData>.Instance.PlayButtonSound(PressErrSound);
            }
        }

        /// <summary>
        /// Left empty, so submit events from keyboard or gamepad neither play a sound nor raise
        /// onClick.
        /// </summary>
        public override void OnSubmit(BaseEventData eventData)
        {
        }
    }
}
