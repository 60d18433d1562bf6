// Stands for DOTween's shortcut extension methods (DOMove, DOScale, DOFade, DOText …) on engine objects.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        private static T On<T>(T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }

        private static TweenerCore<Vector3, Vector3, VectorOptions> Snap(TweenerCore<Vector3, Vector3, VectorOptions> t, bool snapping)
        {
            t.plugOptions.snapping = snapping;
            return t;
        }

        // Transform: position, local position, scale.
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.position, x => target.position = x, endValue, duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.position, x => target.position = new Vector3(x.x, target.position.y, target.position.z),
                new Vector3(endValue, 0f, 0f), duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.position, x => target.position = new Vector3(target.position.x, x.y, target.position.z),
                new Vector3(0f, endValue, 0f), duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.localPosition, x => target.localPosition = x, endValue, duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.localPosition, x => target.localPosition = new Vector3(x.x, target.localPosition.y, target.localPosition.z),
                new Vector3(endValue, 0f, 0f), duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
            => On(Snap(DOTween.To(() => target.localPosition, x => target.localPosition = new Vector3(target.localPosition.x, x.y, target.localPosition.z),
                new Vector3(0f, endValue, 0f), duration), snapping), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
            => On(DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration), target);

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
            => DOScale(target, new Vector3(endValue, endValue, endValue), duration);

        /// <summary>Moves by a delta, adding only its own share each frame, so other moves on the same object add up.</summary>
        public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false)
        {
            Vector3 applied = Vector3.zero;
            return DOTween.ToProgress(target, duration, () => applied = Vector3.zero, k =>
            {
                var want = new Vector3(byValue.x * k, byValue.y * k, byValue.z * k);
                if (snapping) want = new Vector3((float)Math.Round(want.x), (float)Math.Round(want.y), (float)Math.Round(want.z));
                target.localPosition += want - applied;
                applied = want;
            });
        }

        /// <summary>Turns the transform to face a world point.</summary>
        public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration)
        {
            Quaternion from = Quaternion.identity, to = Quaternion.identity;
            return DOTween.ToProgress(target, duration, () =>
            {
                from = target.rotation;
                var dir = towards - target.position;
                to = dir == Vector3.zero ? from : Quaternion.LookRotation(dir);
            }, k => target.rotation = Quaternion.Slerp(from, to, k));
        }

        /// <summary>Moves along the given way points (a Catmull-Rom curve through them, or straight lines).</summary>
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear)
        {
            var points = new List<Vector3>();
            return DOTween.ToProgress(target, duration, () =>
            {
                points.Clear();
                points.Add(target.position);
                if (path != null) points.AddRange(path);
            }, k => target.position = PointOnPath(points, k, pathType));
        }

        private static Vector3 PointOnPath(List<Vector3> p, float k, PathType type)
        {
            if (p.Count == 1) return p[0];
            int segments = p.Count - 1;
            // Here each segment gets an equal share of k whatever its length, unlike DOTween,
            // which spreads the time by path length so the speed stays even.
            float f = Mathf.Clamp01(k) * segments;
            int i = Math.Min((int)f, segments - 1);
            float u = f - i;
            Vector3 p1 = p[i], p2 = p[i + 1];
            if (type == PathType.Linear) return p1 + (p2 - p1) * u;
            Vector3 p0 = i > 0 ? p[i - 1] : p1, p3 = i + 2 < p.Count ? p[i + 2] : p2;
            float u2 = u * u, u3 = u2 * u;
            return 0.5f * (2f * p1 + (p2 - p0) * u + (2f * p0 - 5f * p1 + 4f * p2 - p3) * u2 + (3f * p1 - p0 - 3f * p2 + p3) * u3);
        }

        /// <summary>Shakes the local position around where it was, vibrato times a second, and puts it back at the end.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10,
            float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            var random = new System.Random();
            Vector3 origin = Vector3.zero;
            int lastStep = -1;
            Tweener t = null;
            t = DOTween.ToProgress(target, duration, () => origin = target.localPosition, k =>
            {
                if (k >= 1f) { target.localPosition = origin; return; }
                // The randomness argument is ignored here, and each axis takes its own random
                // offset per step, unlike DOTween, which uses randomness to vary the direction of
                // each shake.
                int step = (int)(k * duration * Math.Max(vibrato, 1));
                if (step == lastStep) return;
                lastStep = step;
                float fade = fadeOut ? 1f - k : 1f;
                var offset = new Vector3(
                    strength.x * fade * (float)(random.NextDouble() * 2 - 1),
                    strength.y * fade * (float)(random.NextDouble() * 2 - 1),
                    strength.z * fade * (float)(random.NextDouble() * 2 - 1));
                if (snapping) offset = new Vector3((float)Math.Round(offset.x), (float)Math.Round(offset.y), (float)Math.Round(offset.z));
                target.localPosition = origin + offset;
            });
            t.ease = Ease.Linear;
            return t;
        }

        // Fades and colours.
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Graphic target, float endValue, float duration)
            => On(DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration), target);

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this SpriteRenderer target, float endValue, float duration)
            => On(DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration), target);

        public static TweenerCore<Color, Color, ColorOptions> DOFade(this Material target, float endValue, float duration)
            => On(DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration), target);

        public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration)
            => On(DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration), target);

        // UI values.
        public static TweenerCore<float, float, FloatOptions> DOValue(this Slider target, float endValue, float duration, bool snapping = false)
        {
            var t = DOTween.To(() => target.value, x => target.value = x, endValue, duration);
            t.plugOptions.snapping = snapping;
            return On(t, target);
        }

        public static Tweener DOHorizontalNormalizedPos(this ScrollRect target, float endValue, float duration, bool snapping = false)
        {
            var t = DOTween.To(() => target.horizontalNormalizedPosition, x => target.horizontalNormalizedPosition = x, endValue, duration);
            t.plugOptions.snapping = snapping;
            return On(t, target);
        }

        /// <summary>Types the text out: characters of the end value replace the old text from the left.</summary>
        public static TweenerCore<string, string, StringOptions> DOText(this Text target, string endValue, float duration,
            bool richTextEnabled = true)
        {
            endValue ??= string.Empty;
            var t = new TweenerCore<string, string, StringOptions>(() => target.text, x => target.text = x, endValue, duration,
                (a, b, k) =>
                {
                    a ??= string.Empty;
                    int n = (int)Math.Round(b.Length * (double)k);
                    if (n >= b.Length) return b;
                    return b.Substring(0, n) + (a.Length > n ? a.Substring(n) : string.Empty);
                }, v => v);
            // richTextEnabled is only stored here: the typing counts tag characters like any
            // others, unlike DOTween, which reveals rich-text tags whole.
            t.plugOptions.richTextEnabled = richTextEnabled;
            return On(DOTween.Add(t), target);
        }

        // Control by target.
        public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);

        public static int DOKill(this Material target, bool complete = false) => DOTween.Kill(target, complete);

        public static int DOComplete(this Component target, bool withCallbacks = false) => DOTween.Complete(target, withCallbacks);
    }
}
