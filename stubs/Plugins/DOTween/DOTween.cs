// Stands for DOTween's DOTween class: creates tweens and runs them each frame from a hidden MonoBehaviour.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        private static readonly List<Tween> _running = new List<Tween>();
        private static DOTweenComponent _driver;

        /// <summary>Runs every playing tween forward: the scaled ones by deltaTime, the SetUpdate(true) ones by unscaledDeltaTime.</summary>
        internal static void Update(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var t in _running.ToArray())
            {
                if (!t.active || t.owner != null) continue;
                t.Advance(t.isIndependentUpdate ? unscaledDeltaTime : deltaTime);
            }
            _running.RemoveAll(t => !t.active || t.owner != null);
        }

        internal static T Add<T>(T t) where T : Tween
        {
            if (_driver == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                _driver = go.AddComponent<DOTweenComponent>();
            }
            _running.Add(t);
            return t;
        }

        internal static void Detach(Tween t) => _running.Remove(t);

        internal static void KillTween(Tween t, bool complete)
        {
            if (!t.active) return;
            if (complete && !t.isComplete) t.GotoPosition(t.FullDuration, true);
            if (!t.active) return;
            t.active = false;
            _running.Remove(t);
            if (t is Sequence s) s.KillChildren();
            t.Fire(t.onKill);
        }

        internal static void CompleteTween(Tween t, bool withCallbacks)
        {
            if (!t.active || t.isComplete) return;
            if (t.loops < 0) return; // an infinite tween has no end to go to
            t.GotoPosition(t.FullDuration, withCallbacks);
            if (t.active && t.autoKill && t.owner == null) KillTween(t, false);
        }

        private static List<Tween> WithTargetOrId(object targetOrId)
        {
            var found = new List<Tween>();
            foreach (var t in _running)
                if (t.active && (Equals(t.target, targetOrId) || Equals(t.id, targetOrId) || (t is Sequence s && s.HasTarget(targetOrId))))
                    found.Add(t);
            return found;
        }

        public static Sequence Sequence() => Add(new Sequence());

        /// <summary>Kills the tweens with this target or id; returns how many.</summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            var found = WithTargetOrId(targetOrId);
            foreach (var t in found) KillTween(t, complete);
            return found.Count;
        }

        /// <summary>Pauses the tweens with this target or id; returns how many.</summary>
        public static int Pause(object targetOrId)
        {
            var found = WithTargetOrId(targetOrId);
            // Pausing here only clears the flag, and every matching active tween counts, even one
            // that was already paused. DOTween fires OnPause when it pauses a tween and counts
            // only the tweens that were playing.
            foreach (var t in found) t.isPlaying = false;
            return found.Count;
        }

        internal static int Complete(object targetOrId, bool withCallbacks)
        {
            var found = WithTargetOrId(targetOrId);
            foreach (var t in found) CompleteTween(t, withCallbacks);
            return found.Count;
        }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            TweenerCore<float, float, FloatOptions> t = null;
            t = new TweenerCore<float, float, FloatOptions>(getter, setter, endValue, duration,
                (a, b, k) => { var v = a + (b - a) * k; return t.plugOptions.snapping ? (float)Math.Round(v) : v; }, v => v);
            return Add(t);
        }

        public static TweenerCore<int, int, NoOptions> To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Add(new TweenerCore<int, int, NoOptions>(getter, setter, endValue, duration,
                (a, b, k) => (int)Math.Round(a + (b - a) * (double)k), v => v));
        }

        public static TweenerCore<Vector2, Vector2, VectorOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            TweenerCore<Vector2, Vector2, VectorOptions> t = null;
            t = new TweenerCore<Vector2, Vector2, VectorOptions>(getter, setter, endValue, duration,
                (a, b, k) =>
                {
                    var v = new Vector2(a.x + (b.x - a.x) * k, a.y + (b.y - a.y) * k);
                    return t.plugOptions.snapping ? new Vector2((float)Math.Round(v.x), (float)Math.Round(v.y)) : v;
                }, v => v);
            return Add(t);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            TweenerCore<Vector3, Vector3, VectorOptions> t = null;
            t = new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, endValue, duration,
                (a, b, k) =>
                {
                    var v = new Vector3(a.x + (b.x - a.x) * k, a.y + (b.y - a.y) * k, a.z + (b.z - a.z) * k);
                    return t.plugOptions.snapping
                        ? new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z))
                        : v;
                }, v => v);
            return Add(t);
        }

        public static TweenerCore<Color, Color, ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            TweenerCore<Color, Color, ColorOptions> t = null;
            t = new TweenerCore<Color, Color, ColorOptions>(getter, setter, endValue, duration,
                (a, b, k) =>
                {
                    float alpha = a.a + (b.a - a.a) * k;
                    if (t.plugOptions.alphaOnly)
                    {
                        var c = getter();
                        return new Color(c.r, c.g, c.b, alpha);
                    }
                    return new Color(a.r + (b.r - a.r) * k, a.g + (b.g - a.g) * k, a.b + (b.b - a.b) * k, alpha);
                }, v => v);
            return Add(t);
        }

        /// <summary>A fade: tweens the alpha of a colour alone, leaving its r, g, b as they are each frame.</summary>
        internal static TweenerCore<Color, Color, ColorOptions> ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endAlpha, float duration)
        {
            var t = To(getter, setter, new Color(0f, 0f, 0f, endAlpha), duration);
            t.plugOptions.alphaOnly = true;
            return t;
        }

        /// <summary>A tween that runs its own start and apply steps (paths, shakes, relative moves, turns).</summary>
        internal static Tweener ToProgress(object target, float duration, Action startup, Action<float> apply)
        {
            return Add(new ProgressTweener { target = target, duration = duration, startup = startup, apply = apply });
        }
    }

    /// <summary>The hidden object whose Update drives all tweens.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        private void Update()
        {
            // Every tween advances from this one Update. DOTween also drives tweens set to
            // LateUpdate or FixedUpdate from those callbacks, the fixed ones by the fixed time
            // step, but this driver has no such callbacks.
            DOTween.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
