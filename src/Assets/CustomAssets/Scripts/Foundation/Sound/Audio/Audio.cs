/*
 * Wraps a Unity AudioSource so one pooled object can play different clips in turn. InitAudio
 * records the clip name, applies optional volume and loop settings, assigns a fresh id and starts
 * an asynchronous load that plays the clip when it arrives. The final volume is the product of the
 * clip's own volume, TemplateVolume, the layer volume and the manager's AllVolume, so AudioManager
 * must be set before RefreshAudioVolume runs. IsCanReuse reports the object free only when nothing
 * is loading, paused or playing.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Sound.Audio
{
    using COD.AssetBundles;
    using UnityEngine;

    [RequireComponent(typeof(AudioSource))]
    public class Audio: MonoBehaviour
    {
        public AudioLayerType AudioLayerType;

        [System.NonSerialized]
        public AudioManager.AudioLayerInfo AudioLayerInfo;

        [System.NonSerialized]
        public AudioManager AudioManager;

        /// <summary>
        /// Shared by all instances; InitAudio pre-increments it, so the first id handed out is 1.
        /// </summary>
        private static int _audioIdIndex = 0;

        public AudioSource AudioSource { get; private set; }

        public AudioTemplateType AudioTemplateType { get; private set; }

        public int AudioId { get; private set; }

        public string AudioName { get; private set; }

        bool _isLoading;
        bool _isPausing;

        /// <summary>
        /// 0 ~ 1
        /// </summary>
        [System.NonSerialized]
        private float _selfVolume = 1f;

        [System.NonSerialized]
        public float TemplateVolume = 1f;

        /// <summary>
        /// A looping clip keeps isPlaying true, so it never becomes reusable until it is stopped.
        /// </summary>
        public bool IsCanReuse
        {
            get
            {
                if (this._isLoading)
                {
                    return false;
                }

                if (this._isPausing)
                {
                    return false;
                }

                return !this.AudioSource.isPlaying;
            }
        }

        private void Awake()
        {
            this.AudioSource = this.GetComponent<AudioSource>();
        }

        public void StopAndClear()
        {
            // Clearing _isLoading makes a pending load callback discard its clip instead of
            // playing it.
            this._isLoading = false;
            this._isPausing = false;
            this.AudioSource.Stop();
            this.AudioSource.clip = null;
        }

        public void SetMute(bool mute)
        {
            this.AudioSource.mute = mute;
        }

        public void SetPause(bool pause)
        {
            this._isPausing = pause;

            if (pause)
            {
                this.AudioSource.Pause();
            }
            else
            {
                this.AudioSource.UnPause();
            }
        }

        public int InitAudio(AudioTemplateType audioTemplateType, string audioName, AudioParam audioParam)
        {
            this.AudioTemplateType = audioTemplateType;
            this.AudioName = audioName;

            this._selfVolume = 1f;
            // With a null param the volume resets to 1, but loop keeps whatever value the previous
            // use left.
            if (audioParam != null)
            {
                this._selfVolume = audioParam.Volume;
                this.AudioSource.loop = audioParam.isLoop;
            }

            this.RefreshAudioVolume();

            this._isLoading = true;
            this.AudioId = ++_audioIdIndex;
            int audioId = this.AudioId;

            CODAssetManager.LoadAsync<AudioClip>(this.AudioName, obj =>
            {
                // The captured id differs if InitAudio ran again before this load finished, so a
                // stale clip is dropped.
                if (!this._isLoading || this.AudioId != audioId)
                {
                    return;
                }

                this._isLoading = false;
                if (obj != null && this.AudioSource != null)
                {
                    this.AudioSource.clip = obj;
                    this.AudioSource.Play();
                }
            });

            return this.AudioId;
        }

        public void RefreshAudioVolume()
        {
            // Example: self 0.5, template 0.8, no layer info (1) and AllVolume 0.5 give 0.5 × 0.8
            // × 1 × 0.5 = 0.2.
            this.AudioSource.volume = this._selfVolume * this.TemplateVolume * (this.AudioLayerInfo != null ? this.AudioLayerInfo.LayerVolume : 1f) * this.AudioManager.AllVolume;
        }
    }
}
