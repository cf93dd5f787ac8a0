// Stand-in for the android.widget controls the app uses: Button, ImageButton, EditText, the
// compound buttons (ToggleButton, RadioButton) and RadioGroup, SeekBar, NumberPicker and Toast.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class Button : TextView
    {
        public Button(Context context) : base(context) { }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// As its text, but at least the platform's 88dp wide and 48dp high (a radio button, whose
        /// style sets no minimum, as its text).
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (this is RadioButton)
                return;
            SetMeasuredDimension(ResolveSize(Math.Max(MeasuredWidth, (int)(88 * AndroidStandIn.Device.Density)), widthMeasureSpec),
                ResolveSize(Math.Max(MeasuredHeight, (int)(48 * AndroidStandIn.Device.Density)), heightMeasureSpec));
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }

        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Clickable = true; }

        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// As an image, but at least the 48dp of the platform's button background.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int least = (int)(48 * AndroidStandIn.Device.Density);
            SetMeasuredDimension(ResolveSize(Math.Max(MeasuredWidth, least), widthMeasureSpec), ResolveSize(Math.Max(MeasuredHeight, least), heightMeasureSpec));
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    /// <summary>
    /// A button with a checked state that a click toggles.
    /// </summary>
    public abstract class CompoundButton : Button
    {
        protected CompoundButton(Context context) : base(context) { }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual bool Checked { get; set; }

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }

        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ToggleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    /// <summary>
    /// A radio button is checked by a click and not unchecked by one; its group unchecks the others.
    /// </summary>
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public override bool Checked
        {
            get => base.Checked;
            set
            {
                base.Checked = value;
                if (value && Parent is RadioGroup group)
                    group.Check(Id);
            }
        }

        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int CheckedRadioButtonId { get; private set; } = NoId;

        /// <summary>
        /// Checks the radio button with the id and unchecks the others.
        /// </summary>
        public void Check(int id)
        {
            // Android's RadioGroup gives each radio button added without an id one of its own, but
            // this stub uses ids as they are, so buttons still at NoId all match an id of NoId and
            // are checked together.
            CheckedRadioButtonId = id;
            for (int i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is RadioButton button && button.Checked != (button.Id == id))
                    button.Checked = button.Id == id;
            }
        }
    }

    public abstract class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(Context context) : base(context) { }

        protected AbsSeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected AbsSeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>
        /// A touch moves the thumb to its place along the track (between the paddings): the user
        /// starts tracking when it is put down and stops when it is lifted.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled)
                return false;
            if (e.Action == MotionEventActions.Down)
                OnTrackingTouch(true);
            if (e.Action != MotionEventActions.Cancel)
            {
                float track = Math.Max(1, Width - PaddingLeft - PaddingRight);
                SetProgress((int)Math.Round((e.GetX() - PaddingLeft) / track * Max), true);
            }
            if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel)
                OnTrackingTouch(false);
            return true;
        }

        internal virtual void OnTrackingTouch(bool start) { }
    }

    public class SeekBar : AbsSeekBar
    {
        public SeekBar(Context context) : base(context) { }

        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public interface IOnSeekBarChangeListener : IJavaObject
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }

        public class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar) { SeekBar = seekBar; }
            public SeekBar SeekBar { get; }
        }

        IOnSeekBarChangeListener _Listener;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) => _Listener = l;

        internal override void OnTrackingTouch(bool start)
        {
            if (start)
            {
                _Listener?.OnStartTrackingTouch(this);
                return;
            }
            _Listener?.OnStopTrackingTouch(this);
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }

        internal override void OnProgressChanged(bool fromUser)
        {
            _Listener?.OnProgressChanged(this, Progress, fromUser);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));
        }
    }

    /// <summary>
    /// Picks a value between MinValue and MaxValue, shown through its displayed values when set;
    /// its text field shows the current one.
    /// </summary>
    public class NumberPicker : LinearLayout
    {
        readonly EditText _Input;
        readonly Paint mSelectorWheelPaint = new Paint();
        string[] _DisplayedValues;
        int _Value;

        public NumberPicker(Context context) : this(context, null) { }

        public NumberPicker(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public NumberPicker(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }

        public NumberPicker(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            _Input = new EditText(context);
            AddView(_Input);
        }

        /// <summary>
        /// MinValue and MaxValue are stored as given, and Value keeps what it had until it is set
        /// again; Android's NumberPicker throws on a negative value and pulls the current value
        /// into the new range.
        /// </summary>
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Value
        {
            get => _Value;
            set
            {
                _Value = Math.Max(MinValue, Math.Min(MaxValue, value));
                _Input.Text = _DisplayedValues != null && _Value - MinValue < _DisplayedValues.Length ? _DisplayedValues[_Value - MinValue] : _Value.ToString();
            }
        }

        public void SetDisplayedValues(string[] displayedValues)
        {
            _DisplayedValues = displayedValues;
            Value = _Value;
        }

        public string[] GetDisplayedValues() => _DisplayedValues;
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    /// <summary>
    /// A toast shown is on the device's screen (AndroidStandIn.Device.Toasts) for its duration (2 s
    /// short, 3.5 s long) or until cancelled.
    /// </summary>
    public class Toast : Java.Lang.Object
    {
        public Toast(Context context) { }

        public ToastLength Duration { get; set; }

        public View View { get; set; }

        public GravityFlags Gravity { get; private set; }

        /// <summary>
        /// The offsets are dropped; Android keeps them to shift the toast away from its gravity.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) => Gravity = gravity;

        /// <summary>
        /// A toast with no View shows here, while Android throws for a toast that has neither a
        /// view nor text.
        /// </summary>
        public void Show()
        {
            lock (AndroidStandIn.Device.Toasts)
                AndroidStandIn.Device.Toasts.Add(this);
            new Android.OS.Handler(Android.OS.Looper.MainLooper).PostDelayed(Cancel, Duration == ToastLength.Long ? 3500 : 2000);
        }

        public void Cancel()
        {
            lock (AndroidStandIn.Device.Toasts)
                AndroidStandIn.Device.Toasts.Remove(this);
        }
    }
}
