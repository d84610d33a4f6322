// Stand-in for DOTween: float tweens and delayed calls, advanced only by DOTween.ManualUpdate.
using DG.Tweening.Core;

namespace DG.Tweening.Core
{
    /// <summary>
    /// DOTween's ManualUpdate moves only tweens set to UpdateType.Manual; this stub moves every
    /// tween and ignores unscaledDeltaTime.
    /// </summary>
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// DOTween's own numbers, so the value read from native memory means the same ease.
    /// </summary>
    public enum Ease
    {
        Unset = 0,
        Linear = 1,
        InQuad = 5,
        OutQuad = 6,
        InOutQuad = 7,
    }

    public class Tween
    {
        internal float Duration, Elapsed;
        internal Ease EaseType;
        internal Action<float> Apply;
        internal TweenCallback Completed;

        public Tween SetEase(Ease ease)
        {
            EaseType = ease;
            return this;
        }

        public Tween OnComplete(TweenCallback action)
        {
            Completed = action;
            return this;
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> Tweens = new();

        internal static Tween Play(Tween tween)
        {
            Tweens.Add(tween);
            return tween;
        }

        // The start value is read when the tween first updates.
        public static Tween To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            float? startValue = null;
            return Play(new Tween { Duration = duration, Apply = eased => setter((startValue ??= getter()) + (endValue - startValue.Value) * eased) });
        }

        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var tween in Tweens.ToArray())
            {
                tween.Elapsed += deltaTime;
                var t = tween.Duration > 0f ? Math.Min(tween.Elapsed / tween.Duration, 1f) : 1f;
                tween.Apply?.Invoke(Evaluate(tween.EaseType, t));
                if (t < 1f) continue;
                Tweens.Remove(tween);
                tween.Completed?.Invoke();
            }
        }

        /// <summary>
        /// DOTween has many more eases; in this stub any ease not listed throws.
        /// </summary>
        private static float Evaluate(Ease ease, float t) => ease switch
        {
            Ease.Linear => t,
            Ease.InQuad => t * t,
            // OutQuad is DOTween's default ease, taken for Unset.
            Ease.OutQuad or Ease.Unset => t * (2f - t),
            Ease.InOutQuad => t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t),
            _ => throw new ArgumentOutOfRangeException(nameof(ease), ease, "No such ease here."),
        };
    }

    public static class DOVirtual
    {
        /// <summary>
        /// DOTween's DelayedCall ignores time scale by default; this one counts deltaTime.
        /// </summary>
        public static Tween DelayedCall(float delay, TweenCallback callback) => DOTween.Play(new Tween { Duration = delay, Completed = callback });
    }
}
