/*
 * Chooses the background music for the current scene and game mode, and asks AudioUtil to play it.
 * It listens for scene loads finishing, for requests to replay the current track and for updates
 * to the last track name; it subscribes in OnEnable and unsubscribes in OnDisable. Music is paused
 * at Start and resumed once, in the first Update after GameMain reports that the splash scene is
 * done. _lastBGM changes only through UpdateLastBGM, so whether a track restarts depends on
 * AudioUtil reporting what it last played.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Audio
{
    public class SceneAudioManager : Singleton<SceneAudioManager>
    {
        private bool _init;
        private string _currentScene;
        private string _lastBGM;

        protected void OnEnable()
        {
            SceneLoadManager.LoadSceneCompleteAction += OnSceneChange;
            AudioUtil.PlayCurrentBGM += ForcePlayBgSoundForCurrentScene;
            AudioUtil.UpdateLastBGM += UpdateLastBGM;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            SceneLoadManager.LoadSceneCompleteAction -= OnSceneChange;
            AudioUtil.PlayCurrentBGM -= ForcePlayBgSoundForCurrentScene;
            AudioUtil.UpdateLastBGM -= UpdateLastBGM;
        }

        protected void Start()
        {
            InitAudioSettingStates();
            AudioUtil.PauseAllBGM();
        }

        protected void Update()
        {
            // _init makes sure the resume happens only once, however long
            // GameMain.FinishSplashScene stays true.
            if (!_init && GameMain.FinishSplashScene)
            {
                AudioUtil.ResumeAllBGM();
                _init = true;
            }
        }

        private void InitAudioSettingStates()
        {
            AudioUtil.InitAudioFlag();
        }

        public void OnSceneChange(string sceneName)
        {
            _currentScene = sceneName;
            PlayBgSound();
        }

        private void PlayBgSound(bool forceUpdate = false)
        {
            // The default is the last track, so before the start scene is entered, or in an
            // unlisted scene, the chosen name stays unchanged.
            var bgm = _lastBGM;
            // The checks run in order: movie, battle, campaign, then the scene name. The first
            // flag that is true wins, so a battle that runs while the scene is WorldMapScene still
            // gets the PVP track.
            if (!GameMain.EnterStartScene)
            {
            }
            else if (GameMain.EnterMovie)
            {
                bgm = AudioNameEnum.PVP_Default_Backgroundmusic.ToString();
            }
            else if (GameMain.EnterBattle)
            {
                bgm = AudioNameEnum.PVP_Default_Backgroundmusic.ToString();
            }
            else if (GameMain.EnterCampaign)
            {
                bgm = AudioNameEnum.Campaign_Default_Backgroundmusic.ToString();
            }
            else if (_currentScene == "WorldMapScene")
            {
                bgm = AudioNameEnum.World_Default_Backgroundmusic.ToString();
            }
            else if (_currentScene == "CityScene")
            {
                bgm = AudioNameEnum.City_Default_Backgroundmusic.ToString();
            }

            // Without forceUpdate, an unchanged track is not restarted: if _lastBGM is "A" and the
            // choice is also "A", nothing plays. ForcePlayBgSoundForCurrentScene exists to replay
            // it anyway.
            if (forceUpdate || string.IsNullOrEmpty(_lastBGM) || !_lastBGM.Equals(bgm))
            {
                AudioUtil.PlayBGM(bgm);
            }
        }

        public void PlayBgSoundForCurrentScene()
        {
            PlayBgSound();
        }

        public void ForcePlayBgSoundForCurrentScene()
        {
            PlayBgSound(true);
        }

        public void UpdateLastBGM(string bgm)
        {
            _lastBGM = bgm;
        }
    }
}
