/*
 * Cross-fades the AudioSource on the same GameObject from its current clip to TargetAudioClip,
 * then removes itself. StartPlay records the start time and volume. Update then fades the volume
 * down over FadeOutTime, swaps in the new looping clip once, fades it up to TargetVolume over
 * FadeInTime, and destroys the component when both phases are over.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
    class MusicSwitch : MonoBehaviour
    {
        public AudioClip TargetAudioClip;
        public float TargetVolume = 2f;
        public float FadeOutTime = 1f;
        public float FadeInTime = 1f;

        float _startTime;
        float _startVolume = 2f;
        AudioSource _compAudio;

        bool _newMusicLoaded;
        bool _begin;

        #region PUBLIC METHODS

        /// <summary>
        /// Must be called to start; until then Update does nothing. Without an AudioSource the
        /// component destroys itself, and a missing current or target clip sets the matching fade
        /// time to 0 so that phase is skipped.
        /// </summary>
        public void StartPlay()
        {
            _compAudio = transform.gameObject.GetComponent<AudioSource>();
            if (null == _compAudio)
            {
                Destroy(this);
                return;
            }

            if (null == _compAudio.clip)
            {
                FadeOutTime = 0f;
            }
            if (null == TargetAudioClip)
            {
                FadeInTime = 0f;
            }

            _startTime = Time.time;
            _startVolume = _compAudio.volume;

            _newMusicLoaded = false;
            _begin = true;
        }

        #endregion

        #region API

        public void Update()
        {
            if (null == _compAudio || !_begin)
            {
                return;
            }

            // Example: FadeOutTime 1 and a start volume of 0.8 give 0.4 at half a second. A fade
            // time of 0 makes its branch unreachable, so neither division runs with a zero
            // divisor.
            if (Time.time < (_startTime + FadeOutTime))
            {
                float t = (Time.time - _startTime) / FadeOutTime;
                _compAudio.volume = _startVolume * (1.0f - t);
            }
            else if ((Time.time >= (_startTime + FadeOutTime))
                && (Time.time < (_startTime + FadeOutTime + FadeInTime)))
            {
                if (!_newMusicLoaded)
                {
                    PlayTargetClip();
                }
                // Example: at 1.5 s with both fades at 1 s, t is 0.5 and the volume is half of
                // TargetVolume.
                float t = (Time.time - _startTime - FadeOutTime) / FadeInTime;
                _compAudio.volume = TargetVolume * t;
            }
            else
            {
                if (!_newMusicLoaded)
                {
                    // The whole fade window passed in one frame: switch straight to the new clip.
                    PlayTargetClip();
                    _compAudio.volume = TargetVolume;
                }
                Destroy(this);
                return;
            }
        }

        /// <summary>
        /// Destroys the old clip object before replacing it; _newMusicLoaded makes this run once
        /// per switch.
        /// </summary>
        private void PlayTargetClip()
        {
            Destroy(_compAudio.clip);
            _compAudio.clip = TargetAudioClip;
            _compAudio.loop = true;
            _compAudio.Play();
            _newMusicLoaded = true;
        }

        #endregion
    }
}
