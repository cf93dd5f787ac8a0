// Stand-in for android.view.MotionEvent and GestureDetector: a fling is a touch put down and
// lifted again, its velocity the distance over the time between the two.
using System;

namespace Android.Views
{
    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float _X;
        readonly float _Y;

        MotionEvent(long eventTime, MotionEventActions action, float x, float y)
        {
            EventTime = eventTime;
            Action = action;
            _X = x;
            _Y = y;
        }

        /// <summary>
        /// Down time and meta state are dropped here, unlike Android, whose event keeps both.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent(eventTime, action, x, y);

        public MotionEventActions Action { get; }

        public long EventTime { get; }

        public float GetX() => _X;

        public float GetY() => _Y;
    }

    public class GestureDetector : Java.Lang.Object
    {
        readonly IOnGestureListener _Listener;
        MotionEvent _Down;

        public interface IOnGestureListener : Android.Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
        }

        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public virtual bool OnDown(MotionEvent e) => false;

            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
        }

        public GestureDetector(IOnGestureListener listener) { _Listener = listener; }

        public GestureDetector(Android.Content.Context context, IOnGestureListener listener) : this(listener) { }

        public bool OnTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    _Down = ev;
                    return _Listener.OnDown(ev);
                case MotionEventActions.Up:
                    var down = _Down;
                    _Down = null;
                    if (down == null)
                        return false;
                    // Any Up after a Down is a fling here; Android's detector tracks the moves and
                    // flings only past touch slop and a minimum velocity.
                    float seconds = Math.Max(1, ev.EventTime - down.EventTime) / 1000f;
                    return _Listener.OnFling(down, ev, (ev.GetX() - down.GetX()) / seconds, (ev.GetY() - down.GetY()) / seconds);
                default:
                    return false;
            }
        }
    }
}
