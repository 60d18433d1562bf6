// Stands for DOTween's ease curves: maps a linear 0..1 time to an eased 0..1 progress.
using System;

namespace DG.Tweening
{
    internal static class EaseMath
    {
        /// <summary>
        /// The overshoot is fixed here, unlike DOTween, where SetEase(ease, overshoot) can change
        /// it; this value is its default.
        /// </summary>
        private const float Back = 1.70158f;

        public static float Evaluate(Ease ease, float t)
        {
            const float pi = (float)Math.PI;
            switch (ease)
            {
                case Ease.InSine: return 1f - (float)Math.Cos(t * pi / 2f);
                case Ease.OutSine: return (float)Math.Sin(t * pi / 2f);
                case Ease.InOutSine: return -((float)Math.Cos(pi * t) - 1f) / 2f;
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return 1f - (1f - t) * (1f - t);
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - Pow(-2f * t + 2f, 2) / 2f;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1f - Pow(1f - t, 3);
                case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - Pow(-2f * t + 2f, 3) / 2f;
                case Ease.InQuart: return Pow(t, 4);
                case Ease.OutQuart: return 1f - Pow(1f - t, 4);
                case Ease.InOutQuart: return t < 0.5f ? 8f * Pow(t, 4) : 1f - Pow(-2f * t + 2f, 4) / 2f;
                case Ease.InQuint: return Pow(t, 5);
                case Ease.OutQuint: return 1f - Pow(1f - t, 5);
                case Ease.InOutQuint: return t < 0.5f ? 16f * Pow(t, 5) : 1f - Pow(-2f * t + 2f, 5) / 2f;
                case Ease.InExpo: return t <= 0f ? 0f : (float)Math.Pow(2, 10 * t - 10);
                case Ease.OutExpo: return t >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * t);
                case Ease.InOutExpo:
                    if (t <= 0f || t >= 1f) return t;
                    return t < 0.5f ? (float)Math.Pow(2, 20 * t - 10) / 2f : (2f - (float)Math.Pow(2, -20 * t + 10)) / 2f;
                case Ease.InCirc: return 1f - (float)Math.Sqrt(1f - t * t);
                case Ease.OutCirc: return (float)Math.Sqrt(1f - (t - 1f) * (t - 1f));
                case Ease.InOutCirc:
                    return t < 0.5f ? (1f - (float)Math.Sqrt(1f - 4f * t * t)) / 2f
                                    : ((float)Math.Sqrt(1f - Pow(-2f * t + 2f, 2)) + 1f) / 2f;
                case Ease.InBack: return (Back + 1f) * t * t * t - Back * t * t;
                case Ease.OutBack: return 1f + (Back + 1f) * Pow(t - 1f, 3) + Back * Pow(t - 1f, 2);
                case Ease.InOutBack:
                {
                    const float c = Back * 1.525f;
                    return t < 0.5f ? Pow(2f * t, 2) * ((c + 1f) * 2f * t - c) / 2f
                                    : (Pow(2f * t - 2f, 2) * ((c + 1f) * (t * 2f - 2f) + c) + 2f) / 2f;
                }
                case Ease.InElastic:
                    if (t <= 0f || t >= 1f) return t;
                    return -(float)Math.Pow(2, 10 * t - 10) * (float)Math.Sin((t * 10f - 10.75f) * (2f * pi / 3f));
                case Ease.OutElastic:
                    if (t <= 0f || t >= 1f) return t;
                    return (float)Math.Pow(2, -10 * t) * (float)Math.Sin((t * 10f - 0.75f) * (2f * pi / 3f)) + 1f;
                case Ease.InOutElastic:
                    if (t <= 0f || t >= 1f) return t;
                    return t < 0.5f
                        ? -((float)Math.Pow(2, 20 * t - 10) * (float)Math.Sin((20f * t - 11.125f) * (2f * pi / 4.5f))) / 2f
                        : (float)Math.Pow(2, -20 * t + 10) * (float)Math.Sin((20f * t - 11.125f) * (2f * pi / 4.5f)) / 2f + 1f;
                case Ease.InBounce: return 1f - OutBounce(1f - t);
                case Ease.OutBounce: return OutBounce(t);
                case Ease.InOutBounce: return t < 0.5f ? (1f - OutBounce(1f - 2f * t)) / 2f : (1f + OutBounce(2f * t - 1f)) / 2f;
                // Unset always gives OutQuad here, unlike DOTween, which uses its settable default
                // ease (OutQuad unless changed).
                case Ease.Unset: return 1f - (1f - t) * (1f - t);
                // The Flash eases run linear here, unlike DOTween, where they make the value flash
                // back and forth.
                default: return t; // Linear and the Flash family run straight
            }
        }

        private static float Pow(float v, int n)
        {
            float r = 1f;
            for (int i = 0; i < n; i++) r *= v;
            return r;
        }

        private static float OutBounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1f / d) return n * t * t;
            if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
            if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
            t -= 2.625f / d;
            return n * t * t + 0.984375f;
        }
    }
}
