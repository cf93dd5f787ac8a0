// Stand-in for android.app.Dialog, android.app.AlertDialog with its Builder and ProgressDialog, and the
// android.content types they use (called members only). A shown dialog is on the stand-in
// device's screen (AndroidStandIn.Device.Dialogs) until it is dismissed or cancelled; the host and
// the tests tap its items or buttons as a user would, and the dialog then runs the app's handler
// and closes, as on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Content
{
    public enum DialogButtonType
    {
        Neutral = -3,
        Negative = -2,
        Positive = -1,
    }

    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public interface IDialogInterfaceOnClickListener : Android.Runtime.IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; }

        public bool IsShowing { get; private set; }

        /// <summary>
        /// Whether the back key cancels the dialog.
        /// </summary>
        public bool Cancelable { get; private set; } = true;

        public void SetCancelable(bool flag) => Cancelable = flag;

        /// <summary>
        /// Takes the dialog off the screen without dismissing it.
        /// </summary>
        public void Hide()
        {
            lock (AndroidStandIn.Device.Dialogs) {
                IsShowing = false;
                AndroidStandIn.Device.Dialogs.Remove(this);
            }
        }

        public event EventHandler CancelEvent;

        public void Show()
        {
            lock (AndroidStandIn.Device.Dialogs) {
                if (IsShowing)
                    return;
                IsShowing = true;
                AndroidStandIn.Device.Dialogs.Add(this);
            }
        }

        public void Dismiss()
        {
            lock (AndroidStandIn.Device.Dialogs) {
                IsShowing = false;
                AndroidStandIn.Device.Dialogs.Remove(this);
            }
        }

        /// <summary>
        /// Cancels the dialog, as the back key does: the cancel handlers run, then it is dismissed.
        /// </summary>
        public void Cancel()
        {
            if (!IsShowing)
                return;
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        string[] _Items;
        EventHandler<DialogClickEventArgs> _ItemClick;
        readonly Dictionary<DialogButtonType, (string Text, EventHandler<DialogClickEventArgs> Click)> _Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

        protected AlertDialog(Context context) : base(context) { }

        /// <summary>
        /// The title the screen shows (the stand-in device's view of the dialog).
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// The message, icon and view the screen shows.
        /// </summary>
        public string Message { get; private set; }

        public int IconId { get; private set; }

        public Android.Views.View View { get; private set; }

        public void SetMessage(string message) => Message = message;

        /// <summary>
        /// The list the screen shows, empty when the dialog has none.
        /// </summary>
        public IReadOnlyList<string> Items => _Items ?? new string[0];

        /// <summary>
        /// The text of a button the screen shows, or null when the dialog has no such button.
        /// </summary>
        public string ButtonText(DialogButtonType which) => _Buttons.TryGetValue(which, out var button) ? button.Text : null;

        /// <summary>
        /// Taps an item of the list: its handler runs and the dialog is dismissed.
        /// </summary>
        public void ClickItem(int which)
        {
            if (!IsShowing || which < 0 || which >= Items.Count)
                throw new ArgumentOutOfRangeException(nameof(which));
            _ItemClick?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        /// <summary>
        /// Taps a button: its handler runs and the dialog is dismissed.
        /// </summary>
        public void ClickButton(DialogButtonType which)
        {
            if (!IsShowing || !_Buttons.TryGetValue(which, out var button))
                throw new ArgumentOutOfRangeException(nameof(which));
            button.Click?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context _Context;
            string _Title;
            string _Message;
            int _IconId;
            bool _Cancelable = true;
            Android.Views.View _View;
            Android.Widget.IListAdapter _Adapter;
            string[] _Items;
            EventHandler<DialogClickEventArgs> _ItemClick;
            readonly Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)> _Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context) { _Context = context; }

            public Builder SetTitle(string title)
            {
                _Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                _Message = message;
                return this;
            }

            public Builder SetIcon(int iconId)
            {
                _IconId = iconId;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                _Cancelable = cancelable;
                return this;
            }

            public Builder SetView(Android.Views.View view)
            {
                _View = view;
                return this;
            }

            /// <summary>
            /// A list of the adapter's items; the screen shows each item's text.
            /// </summary>
            public Builder SetAdapter(Android.Widget.IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
            {
                _Adapter = adapter;
                _ItemClick = handler;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _Buttons[DialogButtonType.Positive] = (text, handler);
                return this;
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _Buttons[DialogButtonType.Neutral] = (text, handler);
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                _Items = items;
                _ItemClick = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _Buttons[DialogButtonType.Negative] = (text, handler);
                return this;
            }

            public AlertDialog Create()
            {
                var items = _Adapter == null ? _Items : System.Linq.Enumerable.Range(0, _Adapter.Count).Select(i => _Adapter.GetItem(i)?.ToString()).ToArray();
                var dialog = new AlertDialog(_Context) { Title = _Title, Message = _Message, IconId = _IconId, View = _View, _Items = items, _ItemClick = _ItemClick };
                dialog.SetCancelable(_Cancelable);
                foreach (var button in _Buttons)
                    dialog._Buttons[button.Key] = button.Value;
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
        Horizontal = 1,
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public ProgressDialogStyle ProgressStyle { get; private set; }

        public void SetProgressStyle(ProgressDialogStyle style) => ProgressStyle = style;
    }
}
