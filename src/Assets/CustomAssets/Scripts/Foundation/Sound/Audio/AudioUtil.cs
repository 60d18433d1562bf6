/*
 * Static front end for background music and effects over AudioManager.Instance, with on/off flags
 * persisted in PlayerPrefs and volumes kept in memory. Turning a channel off stops its layer and
 * sets the layer volume to 0, which also makes AudioManager refuse new sounds there; turning it on
 * restores the stored volume. InitAudioFlag must run after AudioManager's Awake because it calls
 * into that instance.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Sound.Audio
{
	public static class AudioUtil
	{
		/// <summary>
		/// Hooks assigned elsewhere and invoked only when non-null. UpdateLastBGM receives every
		/// requested music name, and PlayCurrentBGM is asked to restart music when it is switched
		/// back on.
		/// </summary>
		public static System.Action<string> UpdateLastBGM;
		public static System.Action PlayCurrentBGM;

		/// <summary>
		/// 1 means on and 0 off, stored as ints under the PlayerPrefs keys and defaulting to 1 when
		/// a key is missing.
		/// </summary>
		private static int BGM_FLAG;
		private static int SFX_FLAG;
		private static float BGM_VOLUME;
		private static float SFX_VOLUME;

        public static void InitAudioFlag()
		{
			BGM_FLAG = PlayerPrefs.GetInt("PlayerBGMusicFlag", 1);
			SFX_FLAG = PlayerPrefs.GetInt("PlayerSoundEffectFlag", 1);
			// Volumes are not persisted, so each call resets them to these values.
			BGM_VOLUME = 0.5f;
			SFX_VOLUME = 1f;
			// Applying the loaded flags writes them back to PlayerPrefs and, with music on, calls
			// PlayCurrentBGM.
			ToggleBGM(BGM_FLAG == 1);
			ToggleEffect(SFX_FLAG == 1);
		}

		public static bool BGMisON()
		{
			return BGM_FLAG == 1;
		}

		public static bool SFXisON()
		{
			return SFX_FLAG == 1;
		}

		public static void PlayBGM(string bgm)
		{
            if (UpdateLastBGM != null)
            {
                UpdateLastBGM(bgm);
            }
			// Clears the Background layer first so only one music track plays.
			AudioManager.Instance.StopAndClearAllAudioByLayerType(AudioLayerType.Background);
			AudioManager.Instance.PlayAudio2D(AudioTemplateType.Background, bgm);
		}

		public static void PlayNonLoopBGM(string bgm)
		{
			if (UpdateLastBGM != null)
			{
				UpdateLastBGM(bgm);
			}
			AudioManager.Instance.StopAndClearAllAudioByLayerType(AudioLayerType.Background);
			// Stops the Background layer but plays through the NonLoopBackground template.
			AudioManager.Instance.PlayAudio2D(AudioTemplateType.NonLoopBackground, bgm);
		}

		public static void PlayEffect(string effect)
		{
			AudioManager.Instance.PlayAudio2D(AudioTemplateType.Ui, effect);
		}

		public static void PlayAmbientEffect(string effect)
		{
			AudioManager.Instance.PlayAudio2D(AudioTemplateType.Ambient, effect);
		}

		public static void StopAllBGM()
		{
			AudioManager.Instance.StopAndClearAllAudioByLayerType(AudioLayerType.Background);
		}

		public static void StopAllEffect()
		{
			AudioManager.Instance.StopAndClearAllAudioByLayerType(AudioLayerType.Effect);
		}

		/// <summary>
		/// Stored even while music is off, so ToggleBGM(true) and ResumeAllBGM restore it later.
		/// </summary>
		public static void ChangeBGMVolume(float volume)
		{
			BGM_VOLUME = volume;
			if(BGM_FLAG == 1)
			{
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Background, volume);
			}
		}

		public static void ChangeEffectVolume(float volume)
		{
			SFX_VOLUME = volume;
			if (SFX_FLAG == 1)
			{
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Effect, volume);
			}
		}

		public static void ToggleBGM(bool isON)
		{
			if (isON)
			{
				BGM_FLAG = 1;
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Background, BGM_VOLUME);
                if (PlayCurrentBGM != null)
                {
                    PlayCurrentBGM();
                }
			}
			else
			{
				BGM_FLAG = 0;
				// Stops first, then zeroes the layer, which keeps later PlayBGM calls silent until
				// music is switched on again.
				StopAllBGM();
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Background, 0);
			}
			PlayerPrefs.SetInt("PlayerBGMusicFlag", BGM_FLAG);
			PlayerPrefs.Save();
		}

		public static void ToggleEffect(bool isON)
		{
			if (isON)
			{
				SFX_FLAG = 1;
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Effect, SFX_VOLUME);
			}
			else
			{
				SFX_FLAG = 0;
				StopAllEffect();
				AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Effect, 0);
			}

			PlayerPrefs.SetInt("PlayerSoundEffectFlag", SFX_FLAG);
			PlayerPrefs.Save();
		}

        /// <summary>
        /// The music is stopped and cleared rather than paused, so ResumeAllBGM relies on
        /// PlayCurrentBGM to start it again. Both methods do nothing while music is switched off.
        /// </summary>
        public static void PauseAllBGM()
        {
            if (BGM_FLAG > 0)
            {
                StopAllBGM();
                AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Background, 0f);
            }
        }

        public static void ResumeAllBGM()
        {
            if (BGM_FLAG > 0)
            {
                AudioManager.Instance.ChangeLayerVolume(AudioLayerType.Background, BGM_VOLUME);
                if (PlayCurrentBGM != null)
                {
                    PlayCurrentBGM();
                }
            }
        }

        public static void PauseAllEffect()
        {
            StopAllEffect();
        }

        public static void ResumeAllEffect()
        {

        }
    }
}
