// Stands for DOTween's Tween, Tweener, TweenerCore and Sequence: values that move over the engine's frames.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public object target;
        public object id;
        public TweenCallback onStart, onUpdate, onComplete, onKill, onStepComplete;

        internal float duration;
        internal float delay;
        internal Ease ease = Ease.OutQuad;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal bool isIndependentUpdate;
        internal bool autoKill = true;
        internal bool isPlaying = true;
        internal bool active = true;
        internal bool isComplete;
        internal bool started;
        internal Sequence owner;

        private float _delayElapsed;
        private float _position;
        private int _completedLoops;

        /// <summary>Time the tween runs once started: all its loops (infinite loops count once).</summary>
        internal float FullDuration => duration * (loops < 0 ? 1 : Math.Max(loops, 1));

        /// <summary>Called once, when the tween first runs past its delay: takes its start values.</summary>
        internal virtual void Startup() { }

        /// <summary>Puts the animated value at eased progress t (0..1) of loop number loopIndex.</summary>
        internal abstract void Apply(float t, int loopIndex);

        /// <summary>Advances by dt seconds (delay first); returns false once the tween is finished or killed.</summary>
        internal bool Advance(float dt)
        {
            if (!active) return false;
            if (!isPlaying || isComplete) return active;
            if (_delayElapsed < delay)
            {
                _delayElapsed += dt;
                if (_delayElapsed < delay) return true;
                dt = _delayElapsed - delay;
            }
            GotoPosition(_position + dt, true);
            return active && !isComplete;
        }

        /// <summary>Puts the tween at a position (seconds after its delay), firing the callbacks passed on the way.</summary>
        internal void GotoPosition(float position, bool withCallbacks)
        {
            if (!active) return;
            if (!started)
            {
                started = true;
                if (!SafeRun(Startup)) return;
                if (withCallbacks) Fire(onStart);
            }
            _position = Math.Max(0f, position);
            bool done = false;
            int loopIndex;
            float t;
            if (duration <= 0f)
            {
                loopIndex = loops < 0 ? 0 : Math.Max(loops, 1) - 1;
                t = 1f;
                done = loops >= 0;
            }
            else
            {
                int passed = (int)(_position / duration);
                if (loops >= 0 && passed >= Math.Max(loops, 1))
                {
                    loopIndex = Math.Max(loops, 1) - 1;
                    t = 1f;
                    done = true;
                }
                else
                {
                    loopIndex = passed;
                    t = (_position - passed * duration) / duration;
                }
            }
            if (loopType == LoopType.Yoyo && loopIndex % 2 == 1) t = 1f - t;
            if (!SafeRun(() => Apply(EaseMath.Evaluate(ease, t), loopIndex))) return;
            if (withCallbacks) Fire(onUpdate);
            int stepsDone = done ? loopIndex + 1 : loopIndex;
            while (_completedLoops < stepsDone)
            {
                _completedLoops++;
                if (withCallbacks) Fire(onStepComplete);
            }
            if (done)
            {
                isComplete = true;
                if (withCallbacks) Fire(onComplete);
                if (autoKill && owner == null) DOTween.KillTween(this, false);
            }
        }

        /// <summary>Back to the start, so that a restarted sequence plays this tween again.</summary>
        internal virtual void ResetForReplay()
        {
            isComplete = false;
            _position = 0f;
            _delayElapsed = 0f;
            _completedLoops = 0;
        }

        internal void Fire(TweenCallback callback)
        {
            if (callback == null) return;
            try { callback(); }
            catch (Exception e) { UnityEngine.Debug.LogException(e); }
        }

        /// <summary>As DOTween's safe mode: a tween whose target was destroyed is killed instead of throwing.</summary>
        private bool SafeRun(Action action)
        {
            try
            {
                if (target is UnityEngine.Object o && o == null) throw new InvalidOperationException("tween target destroyed");
                action();
                return true;
            }
            catch (Exception)
            {
                DOTween.KillTween(this, false);
                return false;
            }
        }
    }

    public abstract class Tweener : Tween
    {
        /// <summary>Sets the value the tween starts from (instead of the one read when it starts).</summary>
        public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1);
    }

    /// <summary>A tween over one value: read by the getter, written by the setter, interpolated by lerp.</summary>
    internal class ProgressTweener : Tweener
    {
        internal Action startup;
        internal Action<float> apply;

        internal override void Startup() => startup?.Invoke();
        internal override void Apply(float t, int loopIndex) => apply(t);
        public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1)
        {
            if (newDuration >= 0) duration = newDuration;
            return this;
        }
    }

    public class Sequence : Tween
    {
        private class Entry
        {
            public float time;
            public Tween tween;
            public TweenCallback callback;
            public bool fired;
        }

        private readonly List<Entry> _entries = new List<Entry>();
        private float _lastAppendTime;
        private float _lastPosition = -1f;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal void AddTween(float atTime, Tween t)
        {
            if (t == null) return;
            DOTween.Detach(t);
            t.owner = this;
            _entries.Add(new Entry { time = atTime, tween = t });
            _lastAppendTime = atTime;
            duration = Math.Max(duration, atTime + t.delay + t.FullDuration);
        }

        internal void AddCallback(float atTime, TweenCallback callback)
        {
            _entries.Add(new Entry { time = atTime, callback = callback });
            duration = Math.Max(duration, atTime);
        }

        internal float LastAppendTime => _lastAppendTime;

        internal void Extend(float interval) => duration += interval;

        internal override void Apply(float t, int loopIndex)
        {
            float pos = t * duration;
            if (pos < _lastPosition)
            {
                foreach (var e in _entries)
                {
                    e.fired = false;
                    e.tween?.ResetForReplay();
                }
            }
            _lastPosition = pos;
            foreach (var e in _entries)
            {
                if (!active) return;
                float local = pos - e.time;
                if (e.callback != null)
                {
                    if (!e.fired && local >= 0f)
                    {
                        e.fired = true;
                        Fire(e.callback);
                    }
                    continue;
                }
                var child = e.tween;
                if (!child.active || local < child.delay) continue;
                if (child.isComplete) continue;
                child.GotoPosition(Math.Min(local - child.delay, child.FullDuration), true);
            }
        }

        internal void KillChildren()
        {
            foreach (var e in _entries)
                if (e.tween != null) DOTween.KillTween(e.tween, false);
        }

        internal bool HasTarget(object t)
        {
            foreach (var e in _entries)
                if (e.tween != null && (Equals(e.tween.target, t) || (e.tween is Sequence s && s.HasTarget(t)))) return true;
            return false;
        }
    }
}

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T2 startValue, endValue;
        public TPlugOptions plugOptions;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        internal Func<T2, T2, float, T1> lerp;
        internal Func<T1, T2> toStart;
        private bool _startSet;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration,
            Func<T2, T2, float, T1> lerp, Func<T1, T2> toStart)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
            this.toStart = toStart;
        }

        internal override void Startup()
        {
            if (!_startSet) startValue = toStart(getter());
        }

        internal override void Apply(float t, int loopIndex) => setter(lerp(startValue, endValue, t));

        public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1)
        {
            startValue = newStartValue is T2 v ? v : (T2)Convert.ChangeType(newStartValue, typeof(T2));
            _startSet = true;
            if (newDuration >= 0) duration = newDuration;
            return this;
        }
    }
}
