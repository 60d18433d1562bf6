/*
 * Plays the named effect through AudioUtil whenever the pointer clicks this object; the default
 * name can be overridden in the inspector.
 */
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
    public class ToggleSoundController : UiSoundController, IPointerClickHandler
    {
        [SerializeField] protected  string NormalSound= "Ui_Default_NormalSound";

        public void OnPointerClick(PointerEventData eventData)
        {
            AudioUtil.PlayEffect(NormalSound);
        }
    }
}
