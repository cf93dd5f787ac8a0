// Stand-in for android.os.Looper, Handler and Message: each looper runs a message queue on its
// own thread; the main looper's thread is the app's UI thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public class Looper : Java.Lang.Object
    {
        [ThreadStatic]
        static Looper _Current;
        static Looper _Main;
        static readonly object MainLock = new object();

        sealed class Item
        {
            public long Due;
            public long Sequence;
            public Action Action;
            public object Token;
        }

        readonly List<Item> _Queue = new List<Item>();
        long _Sequence;
        bool _Busy;
        bool _Quit;
        System.Threading.Thread _Thread;

        Looper(System.Threading.Thread thread) { _Thread = thread; }

        public static Looper MainLooper
        {
            get
            {
                lock (MainLock)
                {
                    if (_Main == null)
                    {
                        var looper = new Looper(null);
                        var thread = new System.Threading.Thread(() =>
                        {
                            _Current = looper;
                            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
                            looper.RunLoop();
                        }) { Name = "main", IsBackground = true };
                        looper._Thread = thread;
                        _Main = looper;
                        thread.Start();
                    }
                    return _Main;
                }
            }
        }

        public static Looper MyLooper() => _Current;

        public static void Prepare()
        {
            if (_Current != null)
                throw new Java.Lang.RuntimeException("Only one Looper may be created per thread");
            _Current = new Looper(System.Threading.Thread.CurrentThread);
        }

        public static void Loop() => _Current.RunLoop();

        public Java.Lang.Thread Thread => Java.Lang.Thread.For(_Thread);

        public bool IsCurrentThread => _Thread == System.Threading.Thread.CurrentThread;

        public void Quit()
        {
            lock (_Queue) { _Quit = true; Monitor.PulseAll(_Queue); }
        }

        /// <summary>
        /// True when no message is running and none is due now.
        /// </summary>
        public bool IsIdle
        {
            get
            {
                lock (_Queue)
                {
                    long now = System.Environment.TickCount64;
                    return !_Busy && !_Queue.Exists(i => i.Due <= now);
                }
            }
        }

        internal void Enqueue(Action action, long delayMillis, object token)
        {
            lock (_Queue)
            {
                var item = new Item { Due = System.Environment.TickCount64 + Math.Max(0, delayMillis), Sequence = ++_Sequence, Action = action, Token = token };
                int index = _Queue.FindIndex(i => i.Due > item.Due);
                _Queue.Insert(index < 0 ? _Queue.Count : index, item);
                Monitor.PulseAll(_Queue);
            }
        }

        internal void Remove(Predicate<object> token)
        {
            lock (_Queue) { _Queue.RemoveAll(i => token(i.Token)); }
        }

        internal bool Has(Predicate<object> token)
        {
            lock (_Queue) { return _Queue.Exists(i => token(i.Token)); }
        }

        void RunLoop()
        {
            while (true)
            {
                Item next;
                lock (_Queue)
                {
                    _Busy = false;
                    while (true)
                    {
                        if (_Quit)
                            return;
                        long now = System.Environment.TickCount64;
                        if (_Queue.Count > 0 && _Queue[0].Due <= now)
                            break;
                        Monitor.Wait(_Queue, _Queue.Count > 0 ? (int)Math.Min(int.MaxValue, _Queue[0].Due - now) : System.Threading.Timeout.Infinite);
                    }
                    next = _Queue[0];
                    _Queue.RemoveAt(0);
                    _Busy = true;
                }
                try
                {
                    next.Action();
                }
                catch (Exception ex)
                {
                    lock (AndroidStandIn.Device.Crashes)
                        AndroidStandIn.Device.Crashes.Add(ex);
                    Console.Error.WriteLine("FATAL EXCEPTION: " + ex);
                }
            }
        }
    }

    /// <summary>
    /// The main thread's context, as Mono.Android installs it: an await started on the UI thread
    /// continues there.
    /// </summary>
    sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper _Looper;

        public LooperSynchronizationContext(Looper looper) { _Looper = looper; }

        public override void Post(SendOrPostCallback d, object state) => _Looper.Enqueue(() => d(state), 0, null);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_Looper.IsCurrentThread)
                d(state);
            else
                AndroidStandIn.Device.OnMainThread(() => d(state));
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Message : Java.Lang.Object
    {
        public int What;
        public int Arg1;
        public int Arg2;
        public Java.Lang.Object Obj;
        public Handler Target { get; internal set; }

        public static Message Obtain() => new Message();

        public static Message Obtain(Handler handler, int what) => new Message { Target = handler, What = what };

        public static Message Obtain(Handler handler, int what, Java.Lang.Object obj) => new Message { Target = handler, What = what, Obj = obj };

        public void SendToTarget() => Target.SendMessage(this);
    }

    public class Handler : Java.Lang.Object
    {
        sealed class Token
        {
            public Handler Handler;
            public object Callback;
            public int What = -1;
        }

        readonly Action<Message> _Callback;

        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper) { Looper = looper; }

        public Handler(Action<Message> handler) : this() { _Callback = handler; }

        public Handler(Looper looper, Action<Message> handler) : this(looper) { _Callback = handler; }

        public Looper Looper { get; }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool Post(Java.Lang.IRunnable runnable) => PostDelayed(runnable, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Enqueue(action, delayMillis, new Token { Handler = this, Callback = action });
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis)
        {
            Looper.Enqueue(runnable.Run, delayMillis, new Token { Handler = this, Callback = runnable });
            return true;
        }

        public void RemoveCallbacks(Action action) => Looper.Remove(t => t is Token token && token.Handler == this && Equals(token.Callback, action));

        public void RemoveCallbacks(Java.Lang.IRunnable runnable) => Looper.Remove(t => t is Token token && token.Handler == this && token.Callback == runnable);

        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => Looper.Remove(t => t is Token own && own.Handler == this);

        public bool SendMessage(Message message) => SendMessageDelayed(message, 0);

        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });

        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendMessageDelayed(new Message { What = what }, delayMillis);

        public bool SendMessageDelayed(Message message, long delayMillis)
        {
            message.Target = this;
            Looper.Enqueue(() => DispatchMessage(message), delayMillis, new Token { Handler = this, What = message.What });
            return true;
        }

        public void RemoveMessages(int what) => Looper.Remove(t => t is Token token && token.Handler == this && token.What == what);

        public bool HasMessages(int what) => Looper.Has(t => t is Token token && token.Handler == this && token.What == what);

        public Message ObtainMessage(int what) => Message.Obtain(this, what);

        public Message ObtainMessage(int what, Java.Lang.Object obj) => Message.Obtain(this, what, obj);

        public virtual void DispatchMessage(Message message)
        {
            if (_Callback != null)
                _Callback(message);
            else
                HandleMessage(message);
        }

        public virtual void HandleMessage(Message message) { }
    }
}
