/*
 * Keeps a static list of analytics engines and forwards lifecycle and tracking calls to them. Each
 * tracking method either broadcasts to every registered engine or, when one engine is named, sends
 * to that engine alone. The shorter overloads fill in null for a missing name, parameters or
 * engine and then call the full overloads.
 */
using System;
using System.Collections.Generic;

namespace SelreBex.IMAnalyticsXamarin
{
    public static class IMAnalytics
    {
        /// <summary>
        /// Calls go out in registration order. Nothing stops the same engine being added twice, and
        /// then broadcasts reach it twice.
        /// </summary>
        private static List<IAnalyticsEngine> engines = new List<IAnalyticsEngine>();

        public static void RegisterEngine(IAnalyticsEngine engine)
        {
            engines.Add(engine);
        }

        /// <summary>
        /// Removes only the first match, so an engine registered twice stays registered once.
        /// </summary>
        public static void UnRegisterEngine(IAnalyticsEngine engine)
        {
            engines.Remove(engine);
        }

        public static void UnRegisterAllEngines()
        {
            engines.Clear();
        }

        public static void OnStart()
        {
            // Engines must not register or unregister from inside these callbacks, because
            // changing a List during foreach throws InvalidOperationException.
            foreach (IAnalyticsEngine engine in engines)
            {
                engine.OnStart();
            }
        }

        public static void OnStop()
        {
            foreach (IAnalyticsEngine engine in engines)
            {
                engine.OnStop();
            }
        }

        /// <summary>
        /// Engines receive null parameters from this overload and a null name from the
        /// dictionary-only overloads.
        /// </summary>
        public static void TrackEvent(string name)
        {
            TrackEvent(name, null, null);
        }

        public static void TrackEvent(string name, IAnalyticsEngine engine)
        {
            TrackEvent(name, null, engine);
        }

        public static void TrackEvent(Dictionary<string, string> parameters)
        {
            TrackEvent(null, parameters, null);
        }

        public static void TrackEvent(Dictionary<string, string> parameters, IAnalyticsEngine engine)
        {
            TrackEvent(null, parameters, engine);
        }

        public static void TrackEvent(string name, Dictionary<string, string> parameters)
        {
            TrackEvent(name, parameters, null);
        }

        /// <summary>
        /// A named engine gets the call only if the list holds an equal entry, so an unregistered
        /// engine is skipped rather than called directly.
        /// </summary>
        public static void TrackEvent(string name, Dictionary<string, string> parameters, IAnalyticsEngine engine)
        {
            if (engine != null)
            {
                int index = engines.IndexOf(engine);
                if (index >= 0)
                {
                    engines[index].TrackEvent(name, parameters);
                }
            }
            else
            {
                foreach (IAnalyticsEngine registered in engines)
                {
                    registered.TrackEvent(name, parameters);
                }
            }
        }

        public static void TrackPage(string name, Dictionary<string, string> parameters)
        {
            TrackPage(name, parameters, null);
        }

        /// <summary>
        /// Same dispatch rule as TrackEvent: a null engine means every registered engine.
        /// </summary>
        public static void TrackPage(string name, Dictionary<string, string> parameters, IAnalyticsEngine engine)
        {
            if (engine != null)
            {
                int index = engines.IndexOf(engine);
                if (index >= 0)
                {
                    engines[index].TrackPage(name, parameters);
                }
            }
            else
            {
                foreach (IAnalyticsEngine registered in engines)
                {
                    registered.TrackPage(name, parameters);
                }
            }
        }

        public static void TrackTimedEvent(string name, Dictionary<string, string> parameters)
        {
            TrackTimedEvent(name, parameters, null);
        }

        public static void TrackTimedEvent(string name, Dictionary<string, string> parameters, IAnalyticsEngine engine)
        {
            if (engine != null)
            {
                int index = engines.IndexOf(engine);
                if (index >= 0)
                {
                    engines[index].TrackTimedEvent(name, parameters);
                }
            }
            else
            {
                foreach (IAnalyticsEngine registered in engines)
                {
                    registered.TrackTimedEvent(name, parameters);
                }
            }
        }

        public static void TrackError(string name, Exception exception)
        {
            TrackError(name, exception, null);
        }

        /// <summary>
        /// Sends an empty string, not null, as the name.
        /// </summary>
        public static void TrackError(Exception exception, IAnalyticsEngine engine)
        {
            TrackError(string.Empty, exception, engine);
        }

        /// <summary>
        /// Same dispatch rule as TrackEvent: a named engine must be registered to receive the
        /// error.
        /// </summary>
        public static void TrackError(string name, Exception exception, IAnalyticsEngine engine)
        {
            if (engine != null)
            {
                int index = engines.IndexOf(engine);
                if (index >= 0)
                {
                    engines[index].TrackError(name, exception);
                }
            }
            else
            {
                foreach (IAnalyticsEngine registered in engines)
                {
                    registered.TrackError(name, exception);
                }
            }
        }
    }
}
