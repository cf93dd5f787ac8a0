/*
 * Builds recording implementations of view interfaces through DispatchProxy, so tests can drive
 * view models and inspect what those models asked of their view. Every interface call lands in
 * Invoke. Invoke logs the method name and arguments under a lock, wakes any thread blocked in
 * WaitFor, then returns either the test's Answer or a default for the return type. Called and
 * CallsOf read the log, and WaitFor blocks until a call with the given name appears.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Tests.Helpers
{
    /// <summary>
    /// A view of a view model's interface that records each call; a Task&lt;bool&gt; question is
    /// answered yes unless Answer says otherwise.
    /// </summary>
    public class RecordingView : DispatchProxy
    {
        readonly List<(string Name, object[] Args)> _Calls = new List<(string, object[])>();

        /// <summary>
        /// Asked on every call with the method name and arguments. A null result falls through to
        /// the defaults below.
        /// </summary>
        public Func<string, object[], object> Answer;

        public static (T View, RecordingView Recorder) Create<T>() where T : class
        {
            // DispatchProxy returns one object that is both the interface and a RecordingView, so
            // the same instance is handed back under both types.
            var view = Create<T, RecordingView>();
            return (view, (RecordingView)(object)view);
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            lock (_Calls)
            {
                _Calls.Add((method.Name, args));
                Monitor.PulseAll(_Calls);
            }
            var answer = Answer?.Invoke(method.Name, args);
            if (answer != null)
                return answer;
            if (method.ReturnType == typeof(Task<bool>))
                return Task.FromResult(true);
            if (method.ReturnType == typeof(Task))
                return Task.CompletedTask;
            // For any other return type, a value type gets its default (0 for int, false for
            // bool), while void and reference types get null.
            return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }

        public bool Called(string name)
        {
            lock (_Calls)
                return _Calls.Exists(c => c.Name == name);
        }

        public List<object[]> CallsOf(string name)
        {
            lock (_Calls)
                return _Calls.FindAll(c => c.Name == name).ConvertAll(c => c.Args);
        }

        /// <summary>
        /// The arguments of the first call of that name, waiting for it to come.
        /// </summary>
        public object[] WaitFor(string name, int timeoutMillis = 30000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMillis);
            lock (_Calls)
            {
                while (true)
                {
                    var call = _Calls.Find(c => c.Name == name);
                    // Find returns a default tuple when nothing matches, and that tuple's Name is
                    // null, which is how a miss is detected.
                    if (call.Name != null)
                        return call.Args;
                    var left = deadline - DateTime.UtcNow;
                    Assert.True(left > TimeSpan.Zero, "the view was never asked to " + name);
                    // Waits at most the time left. PulseAll in Invoke wakes it early to check
                    // again, and once the deadline has passed the assertion above fails the test.
                    Monitor.Wait(_Calls, left);
                }
            }
        }
    }
}
