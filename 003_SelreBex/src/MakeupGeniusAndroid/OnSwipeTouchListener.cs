/*
 * Turns raw touch events on a view into four swipe callbacks and, outside production, a hidden
 * ten-tap action. OnTouch first passes each event to the tap counter and then to a
 * GestureDetector, whose nested listener measures each fling and calls back into the owning
 * instance through Parent. Subclasses override the virtual swipe and easter egg methods; the base
 * versions do nothing, and the swipe ones return false so the fling is not reported as handled.
 */
using Serilog;
using Android.Views;

using SelreBex.MakeupGeniusShared;

namespace SelreBex.MakeupGeniusAndroid
{
    public class OnSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        private static readonly string TAG = "OnSwipeTouchListener";
        private GestureDetector gestureDetector;
        /// <summary>
        /// Number of taps in the current series; zero means no series is running.
        /// </summary>
        private int _NumberOfClicks;
        /// <summary>
        /// Start of the current series, not the time of the latest tap, because only the first tap
        /// or a restart resets it.
        /// </summary>
        private System.DateTime _TimeOfLastClick;
        public OnSwipeTouchListener()
        {
            // The nested listener has no link to its outer instance, so Parent is set here to
            // route detected swipes back to this object's overridable methods.
            gestureDetector = new GestureDetector(new GestureListener() { Parent = this });
        }

        private void ResetTimer()
        {
            _TimeOfLastClick = System.DateTime.Now;
        }

        /// <summary>
        /// Counts only Down events, so a press and its release make one tap. All ten taps must land
        /// within three seconds of the first tap, because increments never reset the timer: taps at
        /// 0 s, 0.3 s and so on up to 2.7 s fire the action. A tap 3.2 seconds after the first
        /// restarts the count at one with a new start time. The method always returns false, and
        /// OnTouch ignores the value.
        /// </summary>
        private bool EasterEggOnTouch(global::Android.Views.View v, MotionEvent e)
        {
            if (e.Action != MotionEventActions.Down)
            {
                return false;
            }

            if (_NumberOfClicks == 0)
            {
                _NumberOfClicks = 1;
                ResetTimer();
            }
            else if ((System.DateTime.Now - _TimeOfLastClick).TotalSeconds < 3)
            {
                _NumberOfClicks++;
            }
            else
            {
                _NumberOfClicks = 1;
                ResetTimer();
            }

            // After the action fires, the count goes back to zero so the next tap starts a fresh
            // series.
            if (_NumberOfClicks >= 10)
            {
                OnShowEasterEgg();
                _NumberOfClicks = 0;
                ResetTimer();
            }

            return false;
        }

        public bool OnTouch(global::Android.Views.View v, MotionEvent e)
        {
            // The tap counter runs only when the shared configuration is not Production. Its
            // result is thrown away, and the detector's answer alone decides whether the event is
            // consumed.
            if (MakeupGeniusConfig.Instance.RuntimeEnvironment != RuntimeEnvironment.Production)
            {
                EasterEggOnTouch(v, e);
            }
            return gestureDetector.OnTouchEvent(e);
        }

        public virtual bool OnSwipeRight() { return false; }

        public virtual bool OnSwipeLeft() { return false; }

        public virtual bool OnSwipeTop() { return false; }

        public virtual bool OnSwipeBottom() { return false; }

        public virtual void OnShowEasterEgg() { }

        private class GestureListener : GestureDetector.SimpleOnGestureListener
        {
            private const int SWIPE_THRESHOLD = 100;
            private const int SWIPE_VELOCITY_THRESHOLD = 100;

            public OnSwipeTouchListener Parent { get; set; }
            /// <summary>
            /// Picks the axis with the larger movement, then requires both the distance and that
            /// axis's velocity to exceed 100. Example: moving from x 50 to 200 and from y 300 to
            /// 340 gives diffX 150 and diffY 40, so with velocityX 500 OnSwipeRight runs; a diffX
            /// of -150 would run OnSwipeLeft. Equal distances fall to the vertical branch. Screen y
            /// grows downward, so a positive diffY means a swipe toward the bottom.
            /// </summary>
            public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
            {
                bool result = false;
                try
                {
                    float diffY = e2.GetY() - e1.GetY();
                    float diffX = e2.GetX() - e1.GetX();
                    if (System.Math.Abs(diffX) > System.Math.Abs(diffY))
                    {
                        if (System.Math.Abs(diffX) > SWIPE_THRESHOLD && System.Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                        {
                            if (diffX > 0)
                            {
                                result = Parent.OnSwipeRight();
                            }
                            else
                            {
                                result = Parent.OnSwipeLeft();
                            }
                        }
                    }
                    else if (System.Math.Abs(diffY) > SWIPE_THRESHOLD && System.Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                    {
                        if (diffY > 0)
                        {
                            result = Parent.OnSwipeBottom();
                        }
                        else
                        {
                            result = Parent.OnSwipeTop();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception is logged under the outer class's tag, and the fling then
                    // reports false.
                    Log.ForContext("TAG", OnSwipeTouchListener.TAG).Error(ex, "Error OnFling");
                }
                return result;
            }
        }
    }
}
