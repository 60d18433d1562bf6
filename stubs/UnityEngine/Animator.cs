// Stand-in for the Unity engine: Animator keeps the parameters set on it and lets the host enter states (StateMachineBehaviour.OnStateEnter); Animation holds clips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the animation types with no controller asset behind them. Animator never advances
    /// time or runs transitions, so states change only through Play, CrossFade or the host's
    /// EnterState. Animation plays clips only by wall-clock bookkeeping, and AnimationCurve
    /// evaluates only by clamping.
    /// </summary>
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    public struct AnimatorStateInfo
    {
        internal int m_FullPath, m_Name, m_Tag;
        internal float m_NormalizedTime, m_Length, m_Speed;
        internal bool m_Loop;

        public bool IsName(string name)
        {
            int h = Animator.StringToHash(name);
            return h == m_FullPath || h == m_Name;
        }
        public bool IsTag(string tag) => Animator.StringToHash(tag) == m_Tag;
        public int fullPathHash => m_FullPath;
        public int shortNameHash => m_Name;
        [Obsolete("Use AnimatorStateInfo.fullPathHash instead.")]
        public int nameHash => m_FullPath;
        public int tagHash => m_Tag;
        public float normalizedTime => m_NormalizedTime;
        public float length => m_Length;
        public float speed => m_Speed;
        public float speedMultiplier => 1f;
        public bool loop => m_Loop;
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
        public float weight { get; internal set; }
    }

    public sealed class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
        public int nameHash => Animator.StringToHash(name);
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateIK(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMachineEnter(Animator animator, int stateMachinePathHash) { }
        public virtual void OnStateMachineExit(Animator animator, int stateMachinePathHash) { }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        readonly Dictionary<int, string> m_ParamNames = new Dictionary<int, string>();
        readonly List<StateMachineBehaviour> m_Behaviours = new List<StateMachineBehaviour>();
        readonly Dictionary<int, AnimatorStateInfo> m_States = new Dictionary<int, AnimatorStateInfo>();
        readonly Dictionary<int, float> m_LayerWeights = new Dictionary<int, float>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public bool isInitialized => true;
        public bool hasBoundPlayables => false;
        public bool keepAnimatorControllerStateOnDisable { get; set; }
        public int layerCount => Math.Max(1, m_LayerWeights.Count);
        public Avatar avatar { get; set; }
        public bool isHuman => false;
        public int parameterCount => m_Params.Count;
        public AnimatorControllerParameter[] parameters
        {
            get
            {
                var list = new List<AnimatorControllerParameter>();
                foreach (var kv in m_Params)
                {
                    var p = new AnimatorControllerParameter { name = m_ParamNames.TryGetValue(kv.Key, out string n) ? n : kv.Key.ToString() };
                    p.type = kv.Value is bool ? AnimatorControllerParameterType.Bool : kv.Value is int ? AnimatorControllerParameterType.Int : kv.Value is float ? AnimatorControllerParameterType.Float : AnimatorControllerParameterType.Trigger;
                    list.Add(p);
                }
                return list.ToArray();
            }
        }

        static readonly uint[] s_Crc = BuildCrc();
        static uint[] BuildCrc()
        {
            var t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }

        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in Encoding.UTF8.GetBytes(name ?? "")) crc = s_Crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return (int)(crc ^ 0xFFFFFFFFu);
        }

        int Key(string name)
        {
            int h = StringToHash(name);
            m_ParamNames[h] = name;
            return h;
        }

        class TriggerSet { }
        static readonly TriggerSet s_Trigger = new TriggerSet();

        /// <summary>
        /// Any name creates a parameter here, whereas Unity logs a warning and ignores parameters
        /// its controller does not define.
        /// </summary>
        public void SetBool(string name, bool value) => m_Params[Key(name)] = value;
        public void SetBool(int id, bool value) => m_Params[id] = value;
        public bool GetBool(string name) => GetBool(StringToHash(name));
        public bool GetBool(int id) => m_Params.TryGetValue(id, out object v) && (v is bool b ? b : v is TriggerSet);
        public void SetInteger(string name, int value) => m_Params[Key(name)] = value;
        public void SetInteger(int id, int value) => m_Params[id] = value;
        public int GetInteger(string name) => GetInteger(StringToHash(name));
        public int GetInteger(int id) => m_Params.TryGetValue(id, out object v) && v is int i ? i : 0;
        public void SetFloat(string name, float value) => m_Params[Key(name)] = value;
        public void SetFloat(int id, float value) => m_Params[id] = value;
        /// <summary>
        /// Damping is ignored and the value is set at once, whereas Unity moves the parameter
        /// toward it over dampTime.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) => SetFloat(name, value);
        public void SetFloat(int id, float value, float dampTime, float deltaTime) => SetFloat(id, value);
        public float GetFloat(string name) => GetFloat(StringToHash(name));
        public float GetFloat(int id) => m_Params.TryGetValue(id, out object v) && v is float f ? f : 0f;
        /// <summary>
        /// Stays set until ResetTrigger, because no transition ever consumes it here as Unity's do.
        /// </summary>
        public void SetTrigger(string name) => m_Params[Key(name)] = s_Trigger;
        public void SetTrigger(int id) => m_Params[id] = s_Trigger;
        public void ResetTrigger(string name) => ResetTrigger(StringToHash(name));
        public void ResetTrigger(int id) { if (m_Params.TryGetValue(id, out object v) && v is TriggerSet) m_Params.Remove(id); }
        public bool IsParameterControlledByCurve(string name) => false;

        public float GetLayerWeight(int layerIndex) => m_LayerWeights.TryGetValue(layerIndex, out float w) ? w : (layerIndex == 0 ? 1f : 0f);
        public void SetLayerWeight(int layerIndex, float weight) => m_LayerWeights[layerIndex] = weight;
        public string GetLayerName(int layerIndex) => layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex;
        public int GetLayerIndex(string layerName) => layerName == "Base Layer" ? 0 : -1;

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            if (!m_States.TryGetValue(layerIndex, out AnimatorStateInfo s)) return new AnimatorStateInfo { m_Speed = 1f };
            return s;
        }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo();
        public bool IsInTransition(int layerIndex) => false;
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) => new AnimatorClipInfo[0];
        public AnimatorClipInfo[] GetNextAnimatorClipInfo(int layerIndex) => new AnimatorClipInfo[0];
        public bool HasState(int layerIndex, int stateID) => true;

        /// <summary>Attaches a StateMachineBehaviour as if the controller held it (stand-in hook for the host).</summary>
        public void AttachBehaviour(StateMachineBehaviour behaviour)
        {
            if (behaviour != null && !m_Behaviours.Contains(behaviour)) m_Behaviours.Add(behaviour);
        }

        /// <summary>Enters a state: the previous state's behaviours get OnStateExit, then OnStateEnter (stand-in hook for the host).</summary>
        public void EnterState(string stateName, int layer = 0, float normalizedTime = 0f)
        {
            string layerName = GetLayerName(Math.Max(0, layer));
            var info = new AnimatorStateInfo
            {
                m_Name = StringToHash(stateName),
                m_FullPath = StringToHash(stateName.Contains(".") ? stateName : layerName + "." + stateName),
                m_NormalizedTime = normalizedTime,
                m_Speed = speed,
                m_Length = 1f
            };
            EnterState(info, Math.Max(0, layer));
        }

        /// <summary>
        /// Every attached behaviour hears every state on every layer, unlike Unity, where a
        /// behaviour only hears the states it sits on. Each behaviour gets its exit and then its
        /// enter before the next behaviour runs. Entering the same state again still fires both.
        /// </summary>
        void EnterState(AnimatorStateInfo info, int layer)
        {
            bool had = m_States.TryGetValue(layer, out AnimatorStateInfo old);
            m_States[layer] = info;
            foreach (StateMachineBehaviour b in m_Behaviours.ToArray())
            {
                if (had) b.OnStateExit(this, old, layer);
                b.OnStateEnter(this, info, layer);
            }
        }

        public T GetBehaviour<T>() where T : StateMachineBehaviour
        {
            foreach (StateMachineBehaviour b in m_Behaviours) if (b is T t) return t;
            return null;
        }
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            var list = new List<T>();
            foreach (StateMachineBehaviour b in m_Behaviours) if (b is T t) list.Add(t);
            return list.ToArray();
        }

        public void Play(string stateName) => Play(stateName, -1, float.NegativeInfinity);
        public void Play(string stateName, int layer) => Play(stateName, layer, float.NegativeInfinity);
        /// <summary>
        /// Layer -1 always means layer 0, and the default time restarts the state at 0, whereas
        /// Unity picks the first layer holding the state and keeps a state that is already playing
        /// at its current time.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime)
            => EnterState(stateName, layer < 0 ? 0 : layer, float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime);
        public void Play(int stateNameHash) => Play(stateNameHash, -1, float.NegativeInfinity);
        public void Play(int stateNameHash, int layer) => Play(stateNameHash, layer, float.NegativeInfinity);
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            var info = new AnimatorStateInfo { m_Name = stateNameHash, m_FullPath = stateNameHash, m_NormalizedTime = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime, m_Speed = speed, m_Length = 1f };
            EnterState(info, layer < 0 ? 0 : layer);
        }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = 0f) => Play(stateName, layer, 0f);
        /// <summary>
        /// Switches state at once, with no blend, so IsInTransition stays false.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration) => Play(stateName, -1, 0f);
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) => Play(stateName, layer, 0f);
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) => Play(stateName, layer, normalizedTimeOffset);
        public void CrossFade(int stateHashName, float normalizedTransitionDuration) => Play(stateHashName, -1, 0f);
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer) => Play(stateHashName, layer, 0f);
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration) => Play(stateName, -1, 0f);
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer) => Play(stateName, layer, 0f);

        /// <summary>
        /// Does nothing, so normalizedTime never advances, unlike Unity's Animator.Update.
        /// </summary>
        public void Update(float deltaTime) { }
        /// <summary>
        /// Clears the entered states without sending OnStateExit.
        /// </summary>
        public void Rebind() { m_States.Clear(); }
        public void StopPlayback() { }
        public void StartPlayback() { }
        public void WriteDefaultValues() { }
    }

    public sealed class Avatar : Object
    {
        public bool isValid => true;
        public bool isHuman => false;
    }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }

    public sealed class AnimationState
    {
        internal AnimationState(string name, AnimationClip clip) { this.name = name; this.clip = clip; length = clip != null ? clip.length : 0f; }
        public string name { get; set; }
        public AnimationClip clip { get; }
        public bool enabled { get; set; }
        public float weight { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get => length > 0f ? time / length : 0f; set => time = value * length; }
        public float speed { get; set; } = 1f;
        public float normalizedSpeed { get => length > 0f ? speed / length : 0f; set => speed = value * length; }
        public float length { get; }
        public int layer { get; set; }
        public AnimationBlendMode blendMode { get; set; }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        string m_Playing;
        double m_PlayStart;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s = m_States.Find(x => x.name == name);
                if (s == null && clip != null && clip.name == name) { s = new AnimationState(name, clip); m_States.Add(s); }
                return s;
            }
        }

        public bool isPlaying
        {
            get
            {
                if (m_Playing == null) return false;
                AnimationState s = this[m_Playing];
                if (s != null && s.length > 0f && s.wrapMode != WrapMode.Loop && wrapMode != WrapMode.Loop && Time.s_Time - m_PlayStart >= s.length / Math.Max(0.0001f, Math.Abs(s.speed)))
                    m_Playing = null;
                return m_Playing != null;
            }
        }
        public bool IsPlaying(string name) => isPlaying && m_Playing == name;

        public bool Play() => clip != null && Play(clip.name);
        public bool Play(PlayMode mode) => Play();
        public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);
        public bool Play(string animation, PlayMode mode)
        {
            if (this[animation] == null) return false;
            m_Playing = animation;
            m_PlayStart = Time.s_Time;
            return true;
        }
        public void CrossFade(string animation) => Play(animation);
        public void CrossFade(string animation, float fadeLength) => Play(animation);
        public void CrossFade(string animation, float fadeLength, PlayMode mode) => Play(animation);
        /// <summary>
        /// Plays at once instead of after the current clip, and returns the shared state instead of
        /// a queued copy as Unity does.
        /// </summary>
        public AnimationState PlayQueued(string animation) { Play(animation); return this[animation]; }
        public AnimationState PlayQueued(string animation, QueueMode queue) { Play(animation); return this[animation]; }
        public void Stop() { m_Playing = null; }
        public void Stop(string name) { if (m_Playing == name) m_Playing = null; }
        /// <summary>
        /// These do nothing; Unity resets the clip time or applies the current pose.
        /// </summary>
        public void Rewind() { }
        public void Rewind(string name) { }
        public void Sample() { }
        public void AddClip(AnimationClip clip, string newName)
        {
            m_States.RemoveAll(s => s.name == newName);
            m_States.Add(new AnimationState(newName, clip));
        }
        public void RemoveClip(string clipName) => m_States.RemoveAll(s => s.name == clipName);
        public void RemoveClip(AnimationClip clip) => m_States.RemoveAll(s => s.clip == clip);
        public int GetClipCount() => m_States.Count;
        public AnimationClip GetClip(string name) => this[name]?.clip;
        public IEnumerator GetEnumerator() => m_States.GetEnumerator();
    }

    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

    [Serializable]
    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys = new Keyframe[0];
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

        public int length => keys.Length;
        public Keyframe this[int index] => keys[index];

        public int AddKey(float time, float value) => AddKey(new Keyframe(time, value));
        /// <summary>
        /// A key at a time that is already used is added as a duplicate, whereas Unity returns -1
        /// and adds nothing.
        /// </summary>
        public int AddKey(Keyframe key)
        {
            var l = new List<Keyframe>(keys) { key };
            l.Sort((a, b) => a.time.CompareTo(b.time));
            keys = l.ToArray();
            return l.IndexOf(key);
        }

        /// <summary>Cubic Hermite interpolation between keys, clamped at the ends.</summary>
        public float Evaluate(float time)
        {
            // preWrapMode and postWrapMode are ignored: outside the keys the curve always clamps,
            // whereas Unity also loops or ping-pongs.
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            if (time >= keys[keys.Length - 1].time) return keys[keys.Length - 1].value;
            for (int i = 0; i < keys.Length - 1; i++)
            {
                Keyframe a = keys[i], b = keys[i + 1];
                if (time < a.time || time > b.time) continue;
                float dt = b.time - a.time;
                if (dt <= 0f) return b.value;
                float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
                return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * a.outTangent * dt + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * b.inTangent * dt;
            }
            return keys[keys.Length - 1].value;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
            => new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
            => new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
    }
}
