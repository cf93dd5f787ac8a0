// Stand-in for Google Play services' tag manager (com.google.android.gms.tagmanager): one data
// layer a process whose model keeps the last value pushed under each key. No container is served
// here, so no tag fires.
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Tagmanager
{
    public class TagManager : Java.Lang.Object
    {
        static TagManager _Instance;

        public static TagManager GetInstance(Context context) => LazyInitializer.EnsureInitialized(ref _Instance);

        public DataLayer DataLayer { get; } = new DataLayer();

        /// <summary>
        /// Empty here; the real call starts loading the container and returns a pending result.
        /// </summary>
        public void LoadContainerPreferNonDefault(string containerId, int defaultContainerResourceId) { }
    }

    public class DataLayer : Java.Lang.Object
    {
        public const string EventKey = "event";

        readonly Dictionary<string, Java.Lang.Object> _Model = new Dictionary<string, Java.Lang.Object>();

        public void Push(IDictionary<string, Java.Lang.Object> update)
        {
            lock (_Model)
            {
                // Each key is replaced whole here; the real data layer merges nested maps and
                // lists into the model.
                foreach (var pair in update)
                    _Model[pair.Key] = pair.Value;
            }
        }

        public void PushEvent(string eventName, IDictionary<string, Java.Lang.Object> update)
        {
            var map = new Dictionary<string, Java.Lang.Object>(update);
            map[EventKey] = eventName;
            Push(map);
        }

        public Java.Lang.Object Get(string key)
        {
            lock (_Model)
                return _Model.TryGetValue(key, out var value) ? value : null;
        }

        /// <summary>
        /// A map of the given keys and values, in turn.
        /// </summary>
        public static IDictionary<string, Java.Lang.Object> MapOf(params Java.Lang.Object[] objects)
        {
            if (objects.Length % 2 != 0)
                throw new Java.Lang.IllegalArgumentException("expected even number of key-value pairs");
            var map = new JavaDictionary<string, Java.Lang.Object>();
            for (int i = 0; i < objects.Length; i += 2)
                map[objects[i].ToString()] = objects[i + 1];
            return map;
        }

        public static IList<Java.Lang.Object> ListOf(params Java.Lang.Object[] objects)
        {
            var list = new JavaList<Java.Lang.Object>();
            foreach (var item in objects)
                list.Add(item);
            return list;
        }
    }
}
