// Stand-in for android.view.animation (Animation, TranslateAnimation), ViewPropertyAnimator and
// android.animation.ObjectAnimator. An animation a view starts is kept on the view; an animator
// sets its end value once its duration has passed on the main thread, then runs its end action.
using System;
using Android.OS;

namespace Android.Views.Animations
{
    public enum RepeatMode
    {
        Restart = 1,
        Reverse = 2,
    }

    public class Animation : Java.Lang.Object
    {
        public const int Infinite = -1;

        public long Duration { get; set; }

        public RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;

        public int RepeatCount { get; set; }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
            FromXDelta = fromXDelta;
            ToXDelta = toXDelta;
            FromYDelta = fromYDelta;
            ToYDelta = toYDelta;
        }

        public float FromXDelta { get; }
        public float ToXDelta { get; }
        public float FromYDelta { get; }
        public float ToYDelta { get; }
    }
}

namespace Android.Views
{
    public sealed class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View _View;
        float _TranslationYBy;
        long _Duration = 300;
        Java.Lang.IRunnable _EndAction;

        internal ViewPropertyAnimator(View view) { _View = view; }

        public ViewPropertyAnimator TranslationYBy(float value)
        {
            _TranslationYBy += value;
            return this;
        }

        public ViewPropertyAnimator SetDuration(long duration)
        {
            _Duration = duration;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable)
        {
            _EndAction = runnable;
            return this;
        }

        public void Start()
        {
            new Handler(Looper.MainLooper).PostDelayed(() =>
            {
                _View.TranslationY += _TranslationYBy;
                _EndAction?.Run();
            }, _Duration);
        }
    }
}

namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        public event EventHandler AnimationEnd;

        protected void OnEnd() => AnimationEnd?.Invoke(this, EventArgs.Empty);

        public abstract void Start();
    }

    public class ValueAnimator : Animator
    {
        public long Duration { get; private set; } = 300;

        public virtual ValueAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        /// <summary>
        /// Only AnimationEnd is raised, once the duration has passed; no per-frame values, start or
        /// repeat callbacks come as they do on Android.
        /// </summary>
        public override void Start() => new Handler(Looper.MainLooper).PostDelayed(End, Duration);

        protected virtual void End() => OnEnd();
    }

    /// <summary>
    /// Animates a float property of the target, named as in Java ("translationY" sets TranslationY).
    /// </summary>
    public sealed class ObjectAnimator : ValueAnimator
    {
        readonly Java.Lang.Object _Target;
        readonly string _PropertyName;
        readonly float[] _Values;

        ObjectAnimator(Java.Lang.Object target, string propertyName, float[] values)
        {
            _Target = target;
            _PropertyName = propertyName;
            _Values = values;
        }

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values) => new ObjectAnimator(target, propertyName, values);

        public override ValueAnimator SetDuration(long duration) => base.SetDuration(duration);

        protected override void End()
        {
            // The target needs a public C# property of that name, and a missing one throws here,
            // whereas Android logs that the setter was not found and leaves the target alone.
            var property = _Target.GetType().GetProperty(char.ToUpperInvariant(_PropertyName[0]) + _PropertyName.Substring(1));
            property.SetValue(_Target, _Values[_Values.Length - 1]);
            OnEnd();
        }
    }
}
