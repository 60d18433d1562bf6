/*
 * Central audio player: one background source plus pools of UI, hero, army-move and button
 * sources, driven by two on/off flags and a shared volume. Start reads the saved music and sound
 * settings, builds the UI, hero and army-move pools once as children of the story source's parent,
 * loads one button clip per MusicButton name, then starts the opening track. Background tracks go
 * through PlayBgChange, which keeps MusicList as a back stack that ToMainMusic pops; PlayBg also
 * clears the per-battle hero clip cache and army-move assignments. The effect calls return early
 * while EffectMusic is off, and the UI and hero calls take the first pool source that is not
 * playing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using COD.AssetBundles;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
    /// <summary>
    /// Reached by other code as Singleton&lt;SoundData&gt;.Instance, as SoundSetting does.
    /// </summary>
    public class SoundData : Singleton<SoundData>
    {
        /// <summary>
        /// Prefixes joined with a name to form the path given to CODAssetManager.Load: MusicPath
        /// with a MusicGround name, ButtonPath with a MusicButton name, StoryPath with a story
        /// name, and HeroPath with both hero and army-move names.
        /// </summary>
        [SerializeField] protected string MusicPath;
        [SerializeField] protected string ButtonPath;
        [SerializeField] protected string StoryPath;
        [SerializeField] protected string HeroPath;
        private bool _EffectMusic;

        /// <summary>
        /// Each set calls Play or Stop on BgAdSource at once, so BgAdSource must be assigned before
        /// the first set, which Start does first thing.
        /// </summary>
        public bool BgMusic
        {
            get { return _BgMusic; }
            set
            {
                _BgMusic = value;
                if (value)
                    BgAdSource.Play();
                else
                    BgAdSource.Stop();
            }
        }

        /// <summary>
        /// Turning it off stops the UI and hero pool sources and the story source, leaving
        /// army-move and button sources untouched; turning it on starts nothing and only lets later
        /// play calls through.
        /// </summary>
        public bool EffectMusic
        {
            get { return _EffectMusic; }
            set
            {
                _EffectMusic = value;
                if (value)
                {
                  
                }
                else
                {
                    foreach (var t in UiAdSource)
                    {
                        if (t != null)
                            t.Stop();
                    }

                    foreach (var t in HeroAdSource)
                    {
                        if (t != null)
                            t.Stop();
                    }

                    if (StoryAdSource != null)
                        StoryAdSource.Stop();
                }
            }
        }

        /// <summary>
        /// Indexed directly by ButtonSound value; each entry must already hold its clip, because
        /// PlayButtonSound only restarts it.
        /// </summary>
        public AudioSource[] ButtonAdSource;
        /// <summary>
        /// Single background source, looping for tracks and also used for the one-shot win or lose
        /// clip.
        /// </summary>
        public AudioSource BgAdSource;
        /// <summary>
        /// Replaced in Start by new pools of UiAdSourceMax, HeroAdSourceMax and ArmyMoveAdSourceMax
        /// sources.
        /// </summary>
        public AudioSource[] UiAdSource;
        public AudioSource[] HeroAdSource;
        public AudioSource StoryAdSource;
        public AudioSource[] ArmyMoveAdSource;

        /// <summary>
        /// Stack of background tracks with the current one last; Start and PlayBgChange keep
        /// M_Castle at its bottom.
        /// </summary>
        public List<MusicGround> MusicList = new List<MusicGround>();

        private bool _BgMusic = true;
        private float _bgValue = 1f;

        /// <summary>
        /// Setting it pushes the value to the background, UI, hero and story sources; later hero,
        /// story, army-move and background plays read it again.
        /// </summary>
        public float BgValue
        {
            get { return _bgValue; }
            set
            {
                _bgValue = value;
                if (BgAdSource != null)
                    BgAdSource.volume = value;

                foreach (var t in UiAdSource)
                {
                    if (t != null)
                        t.volume = value;
                }

                foreach (var t in HeroAdSource)
                {
                    if (t != null)
                        t.volume = value;
                }

                if (StoryAdSource != null)
                    StoryAdSource.volume = value;
            }
        }

        public float EffectValue = 1f;
        /// <summary>
        /// Sizes of the pools Start builds; the UI and hero play loops run up to these values
        /// rather than the array lengths, so raising them after Start would index past the arrays.
        /// </summary>
        public int UiAdSourceMax = 5;
        public int HeroAdSourceMax = 20;
        public int ArmyMoveAdSourceMax = 10;
        /// <summary>
        /// Per-battle cache of hero clips by name; a failed load is stored as null, so that name is
        /// not loaded again until ReSet.
        /// </summary>
        private Dictionary<string, AudioClip> heroInBattleClips = new Dictionary<string, AudioClip>();
        /// <summary>
        /// Maps an army id to its index in ArmyMoveAdSource, while ArmyMoveIndex is the next unused
        /// index; both are cleared by ReSet.
        /// </summary>
        private Dictionary<string, int> ArmyMoveInBattleAsList = new Dictionary<string, int>();
        private int ArmyMoveIndex = 0;

        /// <summary>
        /// Filled in Start with one clip per MusicButton name, indexed by the enum's int value,
        /// which assumes its values run from 0 to count minus 1.
        /// </summary>
        public AudioClip[] ButtonAudioClips;
        /// <summary>
        /// Index 0 holds the win clip and index 1 the lose clip.
        /// </summary>
        public AudioClip[] WinOrLostAudioClips;
        private Coroutine _soundChange;
        /// <summary>
        /// Guards the pool and button-clip setup so a repeated Start does not create more source
        /// objects.
        /// </summary>
        private bool _loaded;

        public void Start()
        {
            // A stored 0, which is also what a missing key returns, means on; SoundSetting reads
            // and writes the same keys.
            BgMusic = PlayerPrefs.GetInt("MusicSetting" + SoundTypeContral.music) == 0 ? true : false;
            EffectMusic = PlayerPrefs.GetInt("MusicSetting" + SoundTypeContral.sound) == 0 ? true : false;
            if (!_loaded)
            {
                // New sources are parented under the story source's parent at its local origin, so
                // StoryAdSource must be assigned before Start.
                UiAdSource = new AudioSource[UiAdSourceMax];
                for (var i = 0; i < UiAdSourceMax; i++)
                {
                    var temp = new GameObject("Ui" + i);
                    temp.transform.parent = StoryAdSource.transform.parent;
                    temp.transform.localPosition = Vector3.zero;
                    var tmpAudio = temp.AddComponent<AudioSource>();
                    UiAdSource[i] = tmpAudio;
                }

                HeroAdSource = new AudioSource[HeroAdSourceMax];
                for (var i = 0; i < HeroAdSourceMax; i++)
                {
                    var temp = new GameObject("Hero" + i);
                    temp.transform.parent = StoryAdSource.transform.parent;
                    temp.transform.localPosition = Vector3.zero;
                    var tmpAudio = temp.AddComponent<AudioSource>();
                    HeroAdSource[i] = tmpAudio;
                }

                ArmyMoveAdSource = new AudioSource[ArmyMoveAdSourceMax];
                for (var i = 0; i < ArmyMoveAdSourceMax; i++)
                {
                    var temp = new GameObject("ArmyMove" + i);
                    temp.transform.parent = StoryAdSource.transform.parent;
                    temp.transform.localPosition = Vector3.zero;
                    var tmpAudio = temp.AddComponent<AudioSource>();
                    ArmyMoveAdSource[i] = tmpAudio;
                }


                _loaded = true;
                int length = 0;
                length = System.Enum.GetNames(typeof(MusicButton)).Length;
                ButtonAudioClips = new AudioClip[length];
                for (int i = 0; i < length; i++)
                {
                    // Each path is ButtonPath plus the name of the MusicButton whose int value is
                    // i.
                    ButtonAudioClips[i] = CODAssetManager.Load<AudioClip>(ButtonPath + (MusicButton) i);
                }
            }

            // PlayBg pushes M_Opening, but the clear that follows leaves only M_Castle, so a first
            // ToMainMusic finds one entry and does nothing.
            PlayBg(MusicGround.M_Opening);
            MusicList.Clear();
            MusicList.Add(MusicGround.M_Castle);
            BgAdSource.loop = true;
        }

        /// <summary>
        /// Clears per-battle state so hero clips reload and army ids get fresh sources; PlayBg runs
        /// it on every background switch, PlayBgInBattle does not.
        /// </summary>
        private void ReSet()
        {
            heroInBattleClips.Clear();
            ArmyMoveInBattleAsList.Clear();
            ArmyMoveIndex = 0;
        }

        /// <summary>
        /// Pops the top track and replays the one beneath; the argument matters only for the NO
        /// check. E.g. [Castle, A, B] becomes [Castle, A] and A plays, and PlayBg leaves the list
        /// unchanged because A is already last.
        /// </summary>
        public void ToMainMusic(MusicGround named)
        {
            if (named == MusicGround.NO)
                return;
            if (MusicList.Count >= 2)
            {
                MusicList.RemoveAt(MusicList.Count - 1);
                PlayBg(MusicList[MusicList.Count - 1]);
            }
        }

        public void PlayBg(MusicGround named)
        {
            if (named == MusicGround.NO)
                return;
            if (BgAdSource == null)
                return;

            ReSet();
            PlayBgChange(named);
        }

        /// <summary>
        /// Plays a track without touching MusicList or battle state, so a later ToMainMusic works
        /// from the stack, not from this track.
        /// </summary>
        public void PlayBgInBattle(MusicGround named)
        {
            if (BgAdSource == null)
                return;
            if (named == MusicGround.NO)
                return;
            PlayAndReadSoundBg(named);
        }

        /// <summary>
        /// M_Castle resets the stack to just itself; any other track is added or moved to the top,
        /// e.g. [Castle, A, B] with A gives [Castle, B, A]. Unlike PlayBg it does not call ReSet.
        /// </summary>
        public void PlayBgChange(MusicGround named)
        {
            if (named == MusicGround.M_Castle)
            {
                MusicList.Clear();
                MusicList.Add(named);
            }
            else
            {
                if (MusicList.Contains(named))
                {
                    if (MusicList[MusicList.Count - 1] != named)
                    {
                        MusicList.Remove(named);
                        MusicList.Add(named);
                    }
                }
                else
                {
                    MusicList.Add(named);
                }
            }

            PlayAndReadSoundBg(named);
        }

        /// <summary>
        /// If the clip fails to load, the current track keeps playing unchanged; otherwise volume
        /// is reset to BgValue, looping is turned on and the clip plays only while BgMusic is on.
        /// </summary>
        private void PlayAndReadSoundBg(MusicGround named)
        {
            var source = CODAssetManager.Load<AudioClip>(MusicPath + named);
            if (source == null)
                return;
            BgAdSource.volume = BgValue;
            if (BgAdSource.clip != null)
                BgAdSource.clip = source;
            BgAdSource.clip = source;
            BgAdSource.loop = true;

            if (!BgMusic)
                BgAdSource.Stop();
            else
                BgAdSource.Play();
        }

        /// <summary>
        /// Fades the background volume by half a unit per second, one step per frame, then switches
        /// track when it reaches 0; from volume 1 this takes about 2 seconds, and from 0 it
        /// switches on the first step without yielding.
        /// </summary>
        IEnumerator AudioSourceVolume(MusicGround named)
        {
            var initVolume = BgAdSource.volume;
            float preTime = 0.5f;
            if (!BgAdSource.isPlaying)
                BgAdSource.Play();
            while (true)
            {
                initVolume += -1f * Time.deltaTime * preTime;
                if (initVolume > 1 || initVolume < 0)
                {
                    initVolume = Mathf.Clamp01(initVolume);
                    BgAdSource.volume = initVolume;
                    if (initVolume == 0)
                        PlayBgChange(named);
                    break;
                }
                else
                {
                    BgAdSource.volume = initVolume;
                    yield return 1;
                }
            }
        }

        public void PlayUISound(MusicButton mb)
        {
            if (!EffectMusic)
                return;
            if (UiAdSource == null || UiAdSource.Length == 0 || ButtonAudioClips == null ||
                ButtonAudioClips.Length == 0)
            {
                EDebug.Log("no sound mp3 "+mb.ToString());
                return;
            }

            // If all UiAdSourceMax sources are busy, the sound is dropped.
            for (var i = 0; i < UiAdSourceMax; i++)
            {
                if (!UiAdSource[i].isPlaying)
                {
                    UiAdSource[i].clip = ButtonAudioClips[(int) mb];
                    // Returns without playing when no clip was loaded for that button value.
                    if (UiAdSource == null || UiAdSource[i] == null || UiAdSource[i].clip == null)
                        return;
                    UiAdSource[i].Play();
                    return;
                }
            }
        }

        public void PlayButtonSound(ButtonSound bs)
        {
            if (!EffectMusic)
                return;
            if (ButtonAdSource == null || ButtonAdSource.Length == 0 || (int) bs >= ButtonAdSource.Length)
            {
                EDebug.Log("no sound mp3 " + bs.ToString());
                return;
            }

            // Stop then Play restarts the source's own clip, so a quick repeat cuts off the
            // previous play instead of overlapping it.
            ButtonAdSource[(int) bs].Stop();
            ButtonAdSource[(int) bs].Play();
        }

        public void PlayHeroSound(string named)
        {
            if (!EffectMusic)
                return;
            if (HeroAdSource == null)
                return;
            AudioClip source;
            // Cache first, then a load whose result is cached even when null.
            if (heroInBattleClips.ContainsKey(named))
            {
                source = heroInBattleClips[named];
            }
            else
            {
                source = CODAssetManager.Load<AudioClip>(HeroPath + named);
                heroInBattleClips.Add(named, source);
            }

            if (source == null)
                return;
            // Takes the first idle hero source; if all HeroAdSourceMax are busy the sound is
            // dropped.
            for (var i = 0; i < HeroAdSourceMax; i++)
            {
                if (!HeroAdSource[i].isPlaying)
                {
                    if (HeroAdSource == null || HeroAdSource[i] == null)
                        return;
                    HeroAdSource[i].clip = source;
                    HeroAdSource[i].volume = BgValue;
                    HeroAdSource[i].Play();
                    return;
                }
            }
        }

        /// <summary>
        /// A single story source, so a new story line replaces whatever was playing on it; the clip
        /// is loaded on every call with no cache.
        /// </summary>
        public void PlayStorySound(string named)
        {
            if (!EffectMusic)
                return;
            if (StoryAdSource == null)
                return;
            var source = CODAssetManager.Load<AudioClip>(StoryPath + named);
            if (source == null)
                return;
            StoryAdSource.volume = BgValue;
            StoryAdSource.clip = source;
            if (EffectMusic)
                StoryAdSource.Play();
            else
                StoryAdSource.Stop();
        }

        /// <summary>
        /// Plays once on the background source, replacing the current track, and follows BgMusic
        /// rather than EffectMusic; the next background play turns looping back on in
        /// PlayAndReadSoundBg.
        /// </summary>
        public void PlayWinOrLost(bool win)
        {
            if (WinOrLostAudioClips.Length == 0)
                return;
            if (win)
            {
                if (WinOrLostAudioClips[0] == null)
                    return;
                BgAdSource.clip = WinOrLostAudioClips[0];
            }
            else
            {
                if (WinOrLostAudioClips[1] == null)
                    return;
                BgAdSource.clip = WinOrLostAudioClips[1];
            }

            BgAdSource.volume = BgValue;
            BgAdSource.loop = false;
            if (!BgMusic)
                BgAdSource.Stop();
            else
                BgAdSource.Play();
        }

        /// <summary>
        /// Each id keeps one source from its first call until ReSet; ids beyond ArmyMoveAdSourceMax
        /// in one battle are not played.
        /// </summary>
        public void PlayArmyMoveSound(string id, string named)
        {
            if (!EffectMusic)
                return;
            if (ArmyMoveAdSource == null)
                return;
            AudioSource source;
            if (ArmyMoveInBattleAsList.ContainsKey(id))
            {
                // A known id reuses its source and the clip loaded on its first call, so named is
                // ignored.
                source = ArmyMoveAdSource[ArmyMoveInBattleAsList[id]];
            }
            else
            {
                if (ArmyMoveIndex >= ArmyMoveAdSource.Length)
                    return;
                source = ArmyMoveAdSource[ArmyMoveIndex];
                // Army clips load from HeroPath; a failed load leaves the clip null but the id
                // still takes the slot.
                source.clip = CODAssetManager.Load<AudioClip>(HeroPath + named);
                ArmyMoveInBattleAsList.Add(id, ArmyMoveIndex);
                ArmyMoveIndex++;
            }

            if (source == null)
                return;
            source.volume = BgValue;
            if (!EffectMusic)
                source.Stop();
            else
                source.Play();
        }

        /// <summary>
        /// Overrides the base OnDestroy with an empty body without calling base, so the base
        /// handling does not run.
        /// </summary>
        protected override void OnDestroy()
        {
        }
    }
}
