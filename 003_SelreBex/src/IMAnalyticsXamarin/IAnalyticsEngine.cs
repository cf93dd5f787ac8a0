/*
 * Contract for an analytics backend: start and stop hooks, plus tracking of events, pages, timed
 * events and errors, with parameters passed as string key-value pairs.
 */
using System.Collections.Generic;

namespace SelreBex.IMAnalyticsXamarin
{
    public interface IAnalyticsEngine
    {
        void OnStart();
        void OnStop();
        void TrackEvent(string name, Dictionary<string, string> parameters);
        void TrackPage(string name, Dictionary<string, string> parameters);
        void TrackTimedEvent(string name, Dictionary<string, string> parameters);
        void TrackError(string name, System.Exception exception);
    }
}
