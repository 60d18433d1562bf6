/*
 * Pools and plays sounds built from template prefabs, applying per-layer volume and playing-count
 * rules. Each Play method checks the name and global volume. CreateOrGetAudio then picks a
 * template by enum name, checks its spatial setting and layer, and either reuses a finished pooled
 * instance of that template or instantiates a new one, resetting its AudioSource from the
 * template. The Audio initializes itself and is parented under a per-layer root or a follow
 * target. Volume, mute, pause and stop calls all walk the shared pool through ForeachAudioAction,
 * which also drops destroyed entries.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.Foundation.Sound.Audio
{
    public class AudioManager : MonoBehaviour
    {
        /// <summary>
        /// Null until this component's Awake runs.
        /// </summary>
        public static AudioManager Instance;

        /// <summary>
        /// Templates are matched by GameObject name against the enum value's string, and the first
        /// match wins; each template must carry an AudioSource.
        /// </summary>
        public List<Audio> AudioTemplateList;
        /// <summary>
        /// Layers without an entry here get neither the volume check nor the playing-count check.
        /// </summary>
        public List<AudioLayerInfo> AudioLayerInfoList;
        /// <summary>
        /// At 0, every Play method returns 0 without creating anything.
        /// </summary>
        [Range(0f, 1f)]
        public float AllVolume = 1f;

        /// <summary>
        /// Pool of every instance created here. Entries become null once Unity destroys them, for
        /// example when a follow parent is destroyed together with its children, so every loop
        /// checks for null.
        /// </summary>
        private readonly List<Audio> _audioList = new List<Audio>();

        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }

        /// <summary>
        /// Returns 0 when nothing is played: an empty name, zero global volume, a missing or
        /// mismatched template, or a refused layer. Otherwise it returns the id from InitAudio,
        /// which StopAndClearAudioById takes.
        /// </summary>
        public int PlayAudio2D(AudioTemplateType audioTemplateType, string audioName, AudioParam audioParam = null)
        {
            if (string.IsNullOrEmpty(audioName))
            {
                return 0;
            }

            if (AllVolume == 0)
            {
                return 0;
            }

            var audio = CreateOrGetAudio(audioTemplateType, AudioPosType.Audio2D);
            if (audio == null)
            {
                return 0;
            }

            var audioId = audio.InitAudio(audioTemplateType, audioName, audioParam);
            CheckAudioRootAndSetToChildren(audio);

            return audioId;
        }

        public int PlayAudio3DDontFollow(AudioTemplateType audioTemplateType, string audioName,
            Vector3 worldPosition, AudioParam audioParam = null)
        {
            if (string.IsNullOrEmpty(audioName))
            {
                return 0;
            }

            if (AllVolume == 0)
            {
                return 0;
            }

            var audio = CreateOrGetAudio(audioTemplateType, AudioPosType.Audio3DDontFollow);
            if (audio == null)
            {
                return 0;
            }

            var audioId = audio.InitAudio(audioTemplateType, audioName, audioParam);
            CheckAudioRootAndSetToChildren(audio);
            // Set after reparenting; SetParent keeps the world position by default, so this
            // position is the final one.
            audio.transform.position = worldPosition;

            return audioId;
        }

        public int PlayAudio3DFollow(AudioTemplateType audioTemplateType, string audioName,
            Transform followParent, AudioParam audioParam = null)
        {
            if (string.IsNullOrEmpty(audioName))
            {
                return 0;
            }

            if (AllVolume == 0)
            {
                return 0;
            }

            var audio = CreateOrGetAudio(audioTemplateType, AudioPosType.Audio3DFollow);
            if (audio == null)
            {
                return 0;
            }

            var audioId = audio.InitAudio(audioTemplateType, audioName, audioParam);

            // Parented to the target instead of a layer root, so the sound moves with it. The
            // local reset puts the source at the target's origin, and destroying the target
            // destroys the sound too.
            audio.transform.SetParent(followParent);
            audio.transform.localPosition = Vector3.zero;
            audio.transform.localRotation = Quaternion.identity;
            audio.transform.localScale = Vector3.one;

            return audioId;
        }

        /// <summary>
        /// Values outside 0..1 are logged and ignored; a valid value reaches every live instance at
        /// once through RefreshAllAudioVolume.
        /// </summary>
        public void ChangeAllVolume(float allVolume)
        {
            if (allVolume < 0 || allVolume > 1)
            {
                EDebug.LogError("音量必须是0到1之间的值");
                return;
            }

            AllVolume = allVolume;
            RefreshAllAudioVolume();
        }

        /// <summary>
        /// Only the first entry for the layer is changed. AudioLayerInfo is a class, and each Audio
        /// on the layer holds this same reference, so the refresh picks up the new value. A layer
        /// volume of 0 also makes CreateOrGetAudio refuse new sounds on that layer.
        /// </summary>
        public void ChangeLayerVolume(AudioLayerType audioLayerType, float layerVolume)
        {
            if (layerVolume < 0 || layerVolume > 1)
            {
                EDebug.LogError("音量必须是0到1之间的值");
                return;
            }

            var layerFound = false;
            for (var i = 0; i < AudioLayerInfoList.Count; i++)
            {
                var audioLayerInfo = AudioLayerInfoList[i];
                if (audioLayerType == audioLayerInfo.AudioLayerType)
                {
                    layerFound = true;
                    audioLayerInfo.LayerVolume = layerVolume;
                    RefreshAllAudioVolume();
                    break;
                }
            }

            if (layerFound == false)
            {
                EDebug.LogError("要修改音频层级音量，请先添加AudioLayerInfo，当前层级为" + audioLayerType);
            }
        }

        /// <summary>
        /// Instances are stopped but not removed from the pool here.
        /// </summary>
        public void StopAndClearAllAudio()
        {
            ForeachAudioAction(audio => { audio.StopAndClear(); });
        }

        public void StopAndClearAllAudioByLayerType(AudioLayerType audioLayerType)
        {
            ForeachAudioAction(audio =>
            {
                if (audio.AudioLayerType != audioLayerType)
                {
                    return;
                }
                audio.StopAndClear();
            });
        }

        /// <summary>
        /// Scans the whole pool rather than stopping at the first match, so every instance carrying
        /// this id is stopped.
        /// </summary>
        public void StopAndClearAudioById(int audioId)
        {
            ForeachAudioAction(audio =>
            {
                if (audio.AudioId != audioId)
                {
                    return;
                }
                audio.StopAndClear();
            });
        }

        public void SetMuteForAllAudio(bool mute)
        {
            ForeachAudioAction(audio => { audio.SetMute(mute); });
        }

        public void SetMuteForAllAudioByLayerType(AudioLayerType audioLayerType, bool mute)
        {
            ForeachAudioAction(audio =>
            {
                if (audio.AudioLayerType != audioLayerType)
                {
                    return;
                }
                audio.SetMute(mute);
            });
        }

        public void SetPauseForAllAudio(bool pause)
        {
            ForeachAudioAction(audio => { audio.SetPause(pause); });
        }

        public void SetPauseForAllAudioByLayerType(AudioLayerType audioLayerType, bool pause)
        {
            ForeachAudioAction(audio =>
            {
                if (audio.AudioLayerType != audioLayerType)
                {
                    return;
                }
                audio.SetPause(pause);
            });
        }

        /// <summary>
        /// Runs audioAction on each live instance and removes destroyed ones in place; i-- keeps
        /// the index on the element that shifted down. Example: with [A, null, B], index 1 is
        /// removed, i drops to 0, and the loop's increment reaches B at index 1.
        /// </summary>
        private void ForeachAudioAction(System.Action<Audio> audioAction)
        {
            for (var i = 0; i < _audioList.Count; i++)
            {
                var audio = _audioList[i];
                if (audio == null)
                {
                    _audioList.RemoveAt(i);
                    i--;
                }
                else
                {
                    audioAction.Invoke(audio);
                }
            }
        }

        private void RefreshAllAudioVolume()
        {
            ForeachAudioAction(audio => { audio.RefreshAudioVolume(); });
        }

        /// <summary>
        /// Returns null, so nothing plays, when the template is missing or has the wrong spatial
        /// blend, when its layer volume is 0, or when the layer's playing-count check against
        /// TotalPlayingNumber fails. A TotalPlayingNumber of 0 or less turns that check off.
        /// </summary>
        private Audio CreateOrGetAudio(AudioTemplateType audioTemplateType, AudioPosType audioPosType)
        {
            //获取音频模板
            var audioTemplate = GetAudioTemplate(audioTemplateType, audioPosType);
            if (audioTemplate == null)
            {
                return null;
            }
            //获取音频层级信息
            var audioLayerInfo = GetAudioLayerInfo(audioTemplate.AudioLayerType);
            if (audioLayerInfo != null)
            {
                if (audioLayerInfo.LayerVolume == 0)
                {
                    return null;
                }
                //不播放
                if (audioLayerInfo.TotalPlayingNumber > 0
                    && GetPlayingAudioCountByAudioLayerType(audioTemplate.AudioLayerType) > audioLayerInfo.TotalPlayingNumber)
                {
                    return null;
                }
            }
            //获取或创建音频
            var audio = CreateOrGetFromCacheAudio(audioTemplateType, audioTemplate.gameObject);
            var audioSource = audio.GetComponent<AudioSource>();
            //获取音频模板中的AudioSource
            var templateAudioSource = audioTemplate.GetComponent<AudioSource>();
            //重置AudioSource属性为模板属性
            ResetAudioSourceToTemplate(audioSource, templateAudioSource);
            audio.TemplateVolume = templateAudioSource.volume;
            // Null for layers missing from AudioLayerInfoList.
            audio.AudioLayerInfo = audioLayerInfo;
            audio.AudioManager = this;

            return audio;
        }

        /// <summary>
        /// The first name match decides the result. A 2D request needs spatialBlend approximately
        /// 0, and a 3D request needs any other value; on a mismatch the error is logged and null
        /// returned without trying later templates.
        /// </summary>
        private Audio GetAudioTemplate(AudioTemplateType audioTemplateType, AudioPosType audioPosType)
        {
            foreach (var audioTemplate in AudioTemplateList)
            {
                if (audioTemplate.name == audioTemplateType.ToString())
                {
                    if (audioPosType == AudioPosType.Audio2D)
                    {
                        if (!Mathf.Approximately(audioTemplate.GetComponent<AudioSource>().spatialBlend, 0))
                        {
                            EDebug.LogErrorFormat("播放2D音效时，音效模板{0}的AudioSource.spatialBlend必须等于0", audioTemplate.name);
                            return null;
                        }
                    }
                    else if (audioPosType == AudioPosType.Audio3DDontFollow || audioPosType == AudioPosType.Audio3DFollow)
                    {
                        if (Mathf.Approximately(audioTemplate.GetComponent<AudioSource>().spatialBlend, 0))
                        {
                            EDebug.LogErrorFormat("播放3D音效时，音效模板{0}的AudioSource.spatialBlend值必须大于0", audioTemplate.name);
                            return null;
                        }
                    }
                    return audioTemplate;
                }
            }

            EDebug.LogErrorFormat("未找到音频模板{0}", audioTemplateType);

            return null;
        }

        private AudioLayerInfo GetAudioLayerInfo(AudioLayerType audioLayerType)
        {
            foreach (var audioLayerInfo in AudioLayerInfoList)
            {
                if (audioLayerInfo.AudioLayerType == audioLayerType)
                {
                    return audioLayerInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Reuses the first live instance of the same template type that reports IsCanReuse.
        /// Otherwise it instantiates the template prefab and adds it, which is the only place the
        /// pool grows.
        /// </summary>
        private Audio CreateOrGetFromCacheAudio(AudioTemplateType audioTemplateType,
            GameObject audioTemplatePrefab)
        {
            foreach (var audio in _audioList)
            {
                if (audio == null)
                {
                    continue;
                }

                if (audio.AudioTemplateType == audioTemplateType)
                {
                    if (audio.IsCanReuse)
                    {
                        return audio;
                    }
                }
            }

            var newAudio = Object.Instantiate(audioTemplatePrefab).GetComponent<Audio>();
            _audioList.Add(newAudio);
            return newAudio;
        }

        /// <summary>
        /// The layer root is a direct child of the manager named after the layer type. It is
        /// created with an identity local transform on first use, and later calls find it by that
        /// name.
        /// </summary>
        private void CheckAudioRootAndSetToChildren(Audio audio)
        {
            var audioRootTransform = transform.Find(audio.AudioLayerType.ToString());
            if (audioRootTransform == null)
            {
                var newTransform = new GameObject(audio.AudioLayerType.ToString());
                audioRootTransform = newTransform.transform;
                audioRootTransform.SetParent(transform);
                audioRootTransform.localPosition = Vector3.zero;
                audioRootTransform.localRotation = Quaternion.identity;
                audioRootTransform.localScale = Vector3.one;
            }

            audio.transform.SetParent(audioRootTransform);
        }

        private void ResetAudioSourceToTemplate(AudioSource target, AudioSource template)
        {
            target.volume = template.volume;
            target.loop = template.loop;
            target.pitch = template.pitch;
            target.priority = template.priority;
        }

        /// <summary>
        /// Counts live instances on the layer that are not reusable, which the playing-count check
        /// treats as playing.
        /// </summary>
        private int GetPlayingAudioCountByAudioLayerType(AudioLayerType audioLayerType)
        {
            var count = 0;
            foreach (var audio in _audioList)
            {
                if (audio != null && audio.AudioLayerType == audioLayerType && !audio.IsCanReuse)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Selects the spatialBlend rule in GetAudioTemplate; each Play method does its own
        /// placement.
        /// </summary>
        private enum AudioPosType
        {
            Audio2D,
            Audio3DDontFollow,
            Audio3DFollow
        }

        /// <summary>
        /// Serializable so entries can be set in the Inspector; each instance is shared by
        /// reference with the Audio objects on its layer.
        /// </summary>
        [System.Serializable]
        public class AudioLayerInfo
        {
            public AudioLayerType AudioLayerType;

            [Range(0f, 1f)] public float LayerVolume = 1f;

            public int TotalPlayingNumber;
        }
    }
}
