// Stand-in for android.os.Looper and Handler: each looper runs a message queue on its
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
        }

        readonly List<Item> _Queue = new List<Item>();
        long _Sequence;
        bool _Busy;
        System.Threading.Thread _Thread;

        Looper(System.Threading.Thread thread) { _Thread = thread; }

        /// <summary>
        /// Made on first use, on a new background thread; Android's main looper runs on the
        /// process's own main thread.
        /// </summary>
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

        /// <summary>
        /// On a thread without Prepare this throws NullReferenceException, where Android's
        /// Looper.loop() throws a RuntimeException.
        /// </summary>
        public static void Loop() => _Current.RunLoop();

        public Java.Lang.Thread Thread => Java.Lang.Thread.For(_Thread);

        public bool IsCurrentThread => _Thread == System.Threading.Thread.CurrentThread;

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

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (_Queue)
            {
                var item = new Item { Due = System.Environment.TickCount64 + Math.Max(0, delayMillis), Sequence = ++_Sequence, Action = action };
                int index = _Queue.FindIndex(i => i.Due > item.Due);
                _Queue.Insert(index < 0 ? _Queue.Count : index, item);
                Monitor.PulseAll(_Queue);
            }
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
                        long now = System.Environment.TickCount64;
                        if (_Queue.Count > 0 && _Queue[0].Due <= now)
                            break;
                        Monitor.Wait(_Queue, _Queue.Count > 0 ? (int)Math.Min(int.MaxValue, _Queue[0].Due - now) : System.Threading.Timeout.Infinite);
                    }
                    next = _Queue[0];
                    _Queue.RemoveAt(0);
                    _Busy = true;
                }
                // An exception from a message is recorded and logged and the loop goes on; on
                // Android it leaves the loop and reaches the thread's uncaught-exception handler,
                // which by default ends the app.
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

        public override void Post(SendOrPostCallback d, object state) => _Looper.Enqueue(() => d(state), 0);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_Looper.IsCurrentThread)
                d(state);
            else
                AndroidStandIn.Device.OnMainThread(() => d(state));
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        public interface ICallback : Android.Runtime.IJavaObject
        {
            bool HandleMessage(Message msg);
        }

        /// <summary>
        /// With no looper on the calling thread this falls back to the main looper; Android's
        /// Handler() throws a RuntimeException there instead.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper) { Looper = looper; }

        public Looper Looper { get; }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool Post(Java.Lang.IRunnable runnable) => PostDelayed(runnable.Run, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Enqueue(action, delayMillis);
            return true;
        }

        public bool PostDelayed(Java.Lang.IRunnable runnable, long delayMillis) => PostDelayed(runnable.Run, delayMillis);
    }
}
