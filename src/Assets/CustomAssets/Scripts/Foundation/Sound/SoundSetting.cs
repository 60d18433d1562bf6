/*
 * Binds a UI Toggle to one of SoundData's two flags, chosen by Sound. Start sets the toggle from
 * the saved setting and applies it; setSound applies the toggle's current state and saves it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
    public class SoundSetting : MonoBehaviour
    {
        [SerializeField] protected SoundTypeContral Sound;

        void Start()
        {
            // A stored 0, also what a missing key returns, means on.
            GetComponent<Toggle>().isOn = PlayerPrefs.GetInt("MusicSetting" + Sound) == 0 ? true : false;
            if (Sound == SoundTypeContral.music)
            {
                Singleton<SoundData>.Instance.BgMusic = GetComponent<Toggle>().isOn;
            }
            else
            {
                Singleton<SoundData>.Instance.EffectMusic = GetComponent<Toggle>().isOn;
            }
        }


        public void setSound()
        {
            if (Sound == SoundTypeContral.music)
            {
                Singleton<SoundData>.Instance.BgMusic = GetComponent<Toggle>().isOn;
                // Saves 0 for on and 1 for off, matching how Start and SoundData.Start read the
                // key.
                PlayerPrefs.SetInt("MusicSetting" + Sound, Singleton<SoundData>.Instance.BgMusic ? 0 : 1);
            }
            else
            {
                Singleton<SoundData>.Instance.EffectMusic = GetComponent<Toggle>().isOn;
                PlayerPrefs.SetInt("MusicSetting" + Sound, Singleton<SoundData>.Instance.EffectMusic ? 0 : 1);
            }
        }
    }
}
