/*
 * A static, priority-ordered HTTP download queue on Android that keeps responses in a persistent
 * SQLite blob cache. Callers queue URLs through DownloadUrl. QueueDownloadItem adds each item to a
 * per-priority list and a per-URL index, then signals an AutoResetEvent that wakes one of a fixed
 * pool of background threads running DownloadNext. DownloadNext moves the best-priority item into
 * the inflight map and runs StartDownloadItem, which checks the cache, sends the request, compares
 * ETags, streams the body with progress reports, stores the result and reports through
 * CallCompleteWithEntry. The queue maps are guarded by the monitor of _PrioritizedDownloadItems
 * and the inflight map by its own lock; when both are held, they are taken in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Akavache;
using Serilog;
using Android.OS;
using System.Threading;
using Android.App;
using System.Text;
using System.Net;
using System.Reactive.Linq;
using SelreBex.MiscUtilsXamarin;
using System.Threading.Tasks;

namespace SelreBex.CachedHttpDownloaderXamarin
{
    /// <summary>
    /// All state is static, so the static constructor starts the worker threads the first time any
    /// member of the class is used.
    /// </summary>
    public static class CachedHttpDownloader
    {
        /// <summary>
        /// Set as the "TAG" property on every Serilog context created here.
        /// </summary>
        private static readonly string TAG = "CachedHttpDownloader";
        /// <summary>
        /// CallCompleteWithEntry adds this header to every response it delivers, with a bool
        /// telling whether the content came from the cache.
        /// </summary>
        public const string IS_CACHED_KEY = "IsCached";
        /// <summary>
        /// Header names are stored in lower case, both for seeded and for downloaded entries, so
        /// this key finds the ETag in either kind of entry.
        /// </summary>
        public const string ETAG_KEY = "etag";
        /// <summary>
        /// Built on the first access to _Cache.Value. The cache lives in a subfolder named after
        /// this class inside CACHE_FOLDER; only the root folder is created explicitly here.
        /// </summary>
        private static readonly Lazy<IBlobCache> _Cache = new Lazy<IBlobCache>(() => {
            string rootDir = CachedHttpDownloaderConfig.CACHE_FOLDER;
            string cacheDir = Path.Combine(rootDir, typeof(CachedHttpDownloader).Name);

            Directory.CreateDirectory(rootDir);

            // For API 24+ use the bundled e_sqlite3 provider
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                // The native SQLite provider has to be chosen before the cache opens its database;
                // on lower API levels no provider is set here.
                SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_e_sqlite3());
            }
            // Entries are stored under either a full URL or an unquoted ETag, depending on the
            // path that stored them.
            return new Akavache.Sqlite3.SQLitePersistentBlobCache(cacheDir, BlobCache.TaskpoolScheduler);
        });

        #region Download
        /// <summary>
        /// The SortedDictionary orders its keys by enum value, so DownloadNext serves Immediate (0)
        /// first, then High, Normal and Low.
        /// </summary>
        public enum Priority
        {
            Immediate = 0,
            High,
            Normal,
            Low
        }
        /// <summary>
        /// One request from one caller. Several items can exist for the same URL when they carry
        /// different tags.
        /// </summary>
        private class DownloadItem
        {
            public string _Url;
            public Priority _Priority;
            public CachingPolicy _Policy;
            /// <summary>
            /// Used for de-duplication and cancellation and compared by reference. Set to null once
            /// the item is cancelled or leaves the inflight map, so later CancelDownload calls no
            /// longer match it.
            /// </summary>
            public object _Tag;
            /// <summary>
            /// A multicast delegate: a later DownloadUrl call with the same URL and tag, made while
            /// this item is still queued, appends its callback here.
            /// </summary>
            public Action<HttpResponse> _CompleteCallback;
            public Action<int> _ProgressCallback;
            /// <summary>
            /// Assigned only when the request is built, which is why HandleConnectionFailed checks
            /// it for null before calling Abort.
            /// </summary>
            public HttpWebRequest _HttpWebRequest;
            /// <summary>
            /// CancelDownload cancels it for inflight items and disposes it for queued ones.
            /// RemoveInflightDownloadItem also disposes it.
            /// </summary>
            public CancellationTokenSource _CancellationTokenSource;
        }

        /// <summary>
        /// FIFO lists, one per priority. The monitor of this object also guards _DownloadItems.
        /// </summary>
        private static SortedDictionary<Priority, LinkedList<DownloadItem>> _PrioritizedDownloadItems = new SortedDictionary<Priority, LinkedList<DownloadItem>>();
        /// <summary>
        /// Maps a URL to its items that are queued but not yet started. A URL's key is removed when
        /// its list empties, so a Count of zero means nothing is waiting.
        /// </summary>
        private static Dictionary<string, List<DownloadItem>> _DownloadItems = new Dictionary<string, List<DownloadItem>>();
        /// <summary>
        /// Maps a URL to its started items. The total size of the sets caps concurrency in
        /// DownloadNext.
        /// </summary>
        private static Dictionary<string, HashSet<DownloadItem>> _InflightDownloadItems = new Dictionary<string, HashSet<DownloadItem>>();
        private static Thread[] _DownloadThreads;
        /// <summary>
        /// Each Set releases at most one waiting worker, so every QueueDownloadItem call wakes one
        /// thread.
        /// </summary>
        private static AutoResetEvent _AutoResetEvent;
        private static string _UserAgent;

        static CachedHttpDownloader()
        {
            // Raises the per-host connection limit so the worker threads can run requests in
            // parallel.
            ServicePointManager.DefaultConnectionLimit = CachedHttpDownloaderConfig.DEFAULT_CONNECTION_LIMIT;

            _AutoResetEvent = new AutoResetEvent(false);
            _DownloadThreads = new Thread[CachedHttpDownloaderConfig.NUM_DOWNLOAD_THREADS];

            for(int i = 0; i < CachedHttpDownloaderConfig.NUM_DOWNLOAD_THREADS;++i)
            {
                // Each worker loops for the life of the process, blocking inside DownloadNext
                // while the queue is empty.
                _DownloadThreads[i] = new Thread(() =>
                {
                    while (true)
                    {
                        try
                        {
                            DownloadNext();
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged and the loop goes on, so one failed pass
                            // does not stop the worker.
                            Log.ForContext("TAG", TAG).Error(ex, "Download thread crashed");
                        }
                    }
                });
                // Background threads do not keep the process alive.
                _DownloadThreads[i].IsBackground = true;
                _DownloadThreads[i].Start();
            }

            // Read once here and sent with every request.
            _UserAgent = MiscUtils.GetUserAgent();
        }

        /// <summary>
        /// Blocks until the cache answers. Any error, including a key that is absent, becomes null
        /// and therefore false. The string is looked up as an exact key, so entries stored under an
        /// ETag match only when that ETag is passed.
        /// </summary>
        public static bool UrlIsCached(string url)
        {
            DateTimeOffset? createdAt = _Cache.Value.GetCreatedAt(url).Catch(Observable.Return<DateTimeOffset?>(null)).Wait();
            return createdAt.HasValue;
        }

        public static void RemoveFromCache(string url)
        {
            // The returned observable is not awaited, so this call does not wait for the removal
            // to finish.
            _Cache.Value.Invalidate(url);
        }

        /// <summary>
        /// With Default, the network is tried first; the cached copy is returned only if the ETag
        /// is unchanged or the request fails. With ReturnCachedThenLatest, the cached copy is
        /// delivered at once and the callback runs again only when the server sends different
        /// content.
        /// </summary>
        public enum CachingPolicy
        {
            Default,
            ReturnCachedThenLatest
        }
        /// <summary>
        /// The stored form of a response: the body bytes plus headers with lower-case names and an
        /// unquoted or null "etag".
        /// </summary>
        public class Entry
        {
            public byte[] Content;
            public Dictionary<string, object> Headers = new Dictionary<string, object>();
        }
        /// <summary>
        /// Passed to completion callbacks. Its Headers are a copy of the entry's headers plus
        /// IsCached.
        /// </summary>
        public class HttpResponse : Entry
        {
        }

        /// <summary>
        /// Each shorter overload forwards to the six-argument form, filling in Normal priority,
        /// Default policy and a null tag or progress callback where none is given.
        /// </summary>
        public static void DownloadUrl(string url, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, Priority.Normal, CachingPolicy.Default, null, null, completeCallback);
        }

        public static void DownloadUrl(string url, Action<int> progressCallback, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, Priority.Normal, CachingPolicy.Default, null, progressCallback, completeCallback);
        }

        public static void DownloadUrl(string url, CachingPolicy policy, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, Priority.Normal, policy, null, null, completeCallback);
        }

        public static void DownloadUrl(string url, Priority priority, CachingPolicy policy, Action<int> progressCallback, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, priority, policy, null, progressCallback, completeCallback);
        }

        public static void DownloadUrl(string url, Priority priority, CachingPolicy policy, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, priority, policy, null, null, completeCallback);
        }

        public static void DownloadUrl(string url, Priority priority, CachingPolicy policy, object tag, Action<HttpResponse> completeCallback)
        {
            DownloadUrl(url, priority, policy, tag, null, completeCallback);
        }

        public static void DownloadUrl(string url, Priority priority, CachingPolicy policy, object tag, Action<int> progressCallback, Action<HttpResponse> completeCallback)
        {
            Log.ForContext("TAG", TAG).Debug("DownloadUrl {url}", url);

            // De-duplication only looks at queued items, not inflight ones. For example, two calls
            // for U with a null tag while U is queued give one request and two callbacks; the
            // second call's priority, policy and progress callback are ignored. A call made while
            // U is already downloading queues a second request.
            lock (_PrioritizedDownloadItems)
            {
                List<DownloadItem> currentItems;
                if (_DownloadItems.TryGetValue(url, out currentItems))
                {
                    DownloadItem existingItem = currentItems.Find((item) =>
                    {
                        // Reference equality, so a null tag matches other null-tagged items.
                        return item._Tag == tag;
                    });
                    if (existingItem != null)
                    {
                        existingItem._CompleteCallback += completeCallback;
                        return;
                    }
                }
            }

            // The item is queued after the lock above is released; QueueDownloadItem takes the
            // lock again, so a matching item can appear in between.
            QueueDownloadItem(new DownloadItem()
            {
                _Url = url,
                _Priority = priority,
                _Policy = policy,
                _Tag = tag,
                _CompleteCallback = completeCallback,
                _ProgressCallback = progressCallback,
                _CancellationTokenSource = new CancellationTokenSource()
            });
        }

        /// <summary>
        /// Queued items whose tag matches by reference are removed from both queue maps and their
        /// token source disposed, so they never start. Matching inflight items get a cancellation
        /// signal and leave the inflight map. The locks are taken in the same order as in
        /// DownloadNext.
        /// </summary>
        public static void CancelDownload(object tag)
        {
            lock (_PrioritizedDownloadItems)
            {
                lock (_InflightDownloadItems)
                {
                    foreach (KeyValuePair<Priority, LinkedList<DownloadItem>> pair in _PrioritizedDownloadItems)
                    {
                        var item = pair.Value.First;
                        while (item != null)
                        {
                            // The next node is saved first because Remove unlinks the current
                            // node.
                            var next = item.Next;

                            if (item.Value._Tag == tag)
                            {
                                item.Value._Tag = null;
                                item.Value._CancellationTokenSource.Dispose();
                                pair.Value.Remove(item);
                                var urlItems = _DownloadItems[item.Value._Url];
                                urlItems.Remove(item.Value);
                                if (urlItems.Count == 0)
                                {
                                    _DownloadItems.Remove(item.Value._Url);
                                }
                                Log.ForContext("TAG", TAG).Debug("Canceled queued item: {0}", item.Value._Url);
                            }

                            item = next;
                        }
                    }

                    // Loops over a copy of the keys because emptied URL entries are removed from
                    // the dictionary inside the loop.
                    foreach (string url in new List<string>(_InflightDownloadItems.Keys))
                    {
                        HashSet<DownloadItem> itemSet = _InflightDownloadItems[url];
                        itemSet.RemoveWhere((item) =>
                        {
                            if (item._Tag == tag)
                            {
                                // Cancel rather than Dispose, because the running download still
                                // reads the token; its waits then throw and CallCompleteWithEntry
                                // suppresses the callback.
                                item._CancellationTokenSource.Cancel();
                                item._Tag = null;
                                Log.ForContext("TAG", TAG).Debug("Canceled inflight item: {0}", item._Url);
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        });
                        if (itemSet.Count == 0)
                        {
                            _InflightDownloadItems.Remove(url);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Asset file names that are resolved relative to the seed folder.
        /// </summary>
        private static readonly string SEED_LIST_FILENAME = "seedList.txt";
        private static readonly string SEED_VERSION_FILENAME = "seedVersion.txt";
        private static readonly string SEED_VERSION_KEY = "SEED_VERSION";

        /// <summary>
        /// Preloads the cache from app assets. If the version text equals the saved preference, it
        /// returns at once. Otherwise it reads a JSON array of objects with url, path and headers
        /// and inserts each asset body under its unquoted ETag or, lacking one, its URL. The
        /// preference is written only when the count of pending inserts falls back to zero in their
        /// completion handlers. Any exception is logged and ends the seeding.
        /// </summary>
        public static void SeedCache(string seedDir)
        {
            try
            {
                string seedVersionFile = Path.Combine(seedDir, SEED_VERSION_FILENAME);
                string seedVersion;
                using (var reader = new StreamReader(Application.Context.Assets.Open(seedVersionFile), Encoding.UTF8))
                {
                    seedVersion = reader.ReadToEnd();
                }
                // A missing preference yields null, so the comparison is false and seeding runs.
                if (seedVersion.Equals(PreferencesUtils.GetStringPreference(SEED_VERSION_KEY, null)))
                {
                    return;
                }

                string seedListFile = Path.Combine(seedDir, SEED_LIST_FILENAME);
                Newtonsoft.Json.Linq.JArray seedList;
                using (var seedListStream = Application.Context.Assets.Open(seedListFile))
                {
                    seedList = (Newtonsoft.Json.Linq.JArray)Newtonsoft.Json.Linq.JToken.ReadFrom(new Newtonsoft.Json.JsonTextReader(new StreamReader(seedListStream, Encoding.UTF8)));
                }

                var etags = new HashSet<string>();
                int cachedEntries = 0;
                foreach (var item in seedList)
                {
                    string url = (string)item["url"];
                    // Joined by plain concatenation rather than Path.Combine, so any separator has
                    // to come from the JSON value: "seed" + "/a.png" gives "seed/a.png".
                    string path = seedDir + (string)item["path"];

                    Entry entry = new Entry();
                    foreach(KeyValuePair<string, Newtonsoft.Json.Linq.JToken> headerPair in (Newtonsoft.Json.Linq.JObject)item["headers"])
                    {
                        // Names are lowercased so that ETAG_KEY matches them the same way it
                        // matches downloaded headers.
                        entry.Headers.Add(headerPair.Key.ToLower(), (string)headerPair.Value);
                    }
                    if (!entry.Headers.ContainsKey(ETAG_KEY))
                    {
                        // Ensures the key exists, so the indexer reads below do not throw.
                        entry.Headers[ETAG_KEY] = null;
                    }
                    if (entry.Headers[ETAG_KEY] != null)
                    {
                        // Tag keeps the surrounding quotes and drops a weak prefix: W/"abc" gives
                        // "\"abc\"", trimmed to abc only for the key. A malformed value throws and
                        // ends the seeding in the catch below.
                        var etagValue = System.Net.Http.Headers.EntityTagHeaderValue.Parse(entry.Headers[ETAG_KEY] as string);
                        entry.Headers[ETAG_KEY] = etagValue.Tag;
                    }
                    string key = entry.Headers[ETAG_KEY] as string ?? url;
                    key = key.Trim(new char[] { '\"' });
                    // When two items share a key, the first one wins and later ones are skipped.
                    if (etags.Contains(key))
                    {
                        continue;
                    }
                    etags.Add(key);

                    using (var stream = Application.Context.Assets.Open(path))
                    {
                        using (var memStream = new MemoryStream())
                        {
                            stream.CopyTo(memStream);
                            entry.Content = memStream.ToArray();
                        }
                    }

                    // Counts pending inserts; each completion decrements the count, and reaching
                    // zero records the seed version.
                    ++cachedEntries;
                    _Cache.Value.InsertObject(key, entry).Subscribe((unit) =>
                    {
                    }, () =>
                    {
                        --cachedEntries;
                        if (cachedEntries == 0)
                        {
                            PreferencesUtils.SetStringPreference(SEED_VERSION_KEY, seedVersion);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Log.ForContext("TAG", TAG).Error(ex, "Exception while seeding cache");
            }
        }

        /// <summary>
        /// Runs on a worker thread and mostly blocks with Wait rather than awaiting. A URL is split
        /// at '#': a fragment is treated as an ETag that may already be cached
        /// (HandleIMBandwidthOptimization); otherwise the whole URL is the cache key. The request
        /// then goes out, the response ETag is compared with any cached entry, and the body is
        /// read, delivered and stored. Every failure path ends in HandleConnectionFailed.
        /// </summary>
        private static async void StartDownloadItem(DownloadItem item)
        {
            Log.ForContext("TAG", TAG).Debug("StartDownloadItem {url}", item._Url);

            string[] parts = item._Url.Split(new char[] { '#' });
            if (!item._CancellationTokenSource.IsCancellationRequested &&
                (parts.Length == 1 || !await HandleIMBandwidthOptimization(parts, item)))
            {
                Entry cacheEntry = null;
                string cacheKey = (parts.Length > 1) ? parts[1] : parts[0];
                if (parts.Length == 1)
                {
                    // Only URLs without a fragment read the cache here. A missing key, an error or
                    // a cancellation leaves cacheEntry null.
                    cacheEntry = item._CancellationTokenSource.IsCancellationRequested ? null : _Cache.Value
                                .GetObject<Entry>(cacheKey)
                                .Catch(Observable.Return<Entry>(null))
                                .Wait();
                    if (item._Policy == CachingPolicy.ReturnCachedThenLatest && cacheEntry != null)
                    {
                        Log.ForContext("TAG", TAG).Debug("-->cache entry found. return now then check for update");
                        // If the callback throws on cached data, the entry is invalidated and
                        // treated as absent, so later steps never return it again.
                        if (!CallCompleteWithEntry(item, cacheEntry, true))
                        {
                            await _Cache.Value.Invalidate(cacheKey);
                            cacheEntry = null;
                        }
                    }
                }

                try
                {
                    item._HttpWebRequest = item._CancellationTokenSource.IsCancellationRequested ? null : HttpWebRequest.CreateHttp(item._Url);
                    item._HttpWebRequest.Timeout = CachedHttpDownloaderConfig.TIME_OUT;
                    item._HttpWebRequest.ReadWriteTimeout = CachedHttpDownloaderConfig.TIME_OUT;
                    item._HttpWebRequest.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
                    item._HttpWebRequest.AllowAutoRedirect = true;
                    // The platform HTTP cache is bypassed because caching is handled by the blob
                    // cache here.
                    item._HttpWebRequest.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.BypassCache);
                    item._HttpWebRequest.Headers.Set("x-im-bundle", MiscUtils.GetBundleId());
                    item._HttpWebRequest.Headers.Set("x-im-version", "4.7");
                    item._HttpWebRequest.UserAgent = _UserAgent;

                    var responseTask = item._HttpWebRequest.GetResponseAsync();
                    // Observes the task's exception, so a fault is still handled when the wait
                    // below gives up on the task.
                    responseTask.ContinueWith((t) => {
                        if (t.Exception != null)
                        {
                            Log.ForContext("TAG", TAG).Warning("-->download canceled while getting response");
                        }
                    }, TaskContinuationOptions.OnlyOnFaulted);

                    // Throws OperationCanceledException if the token is cancelled. The outer catch
                    // passes that to HandleConnectionFailed, whose callback is then suppressed.
                    bool responseWait = responseTask.Wait(CachedHttpDownloaderConfig.TIME_OUT, item._CancellationTokenSource.Token);
                    if (!responseWait)//HttpWebRequest timeout is operation timeout not connection timeout
                    {
                        HandleConnectionFailed(item, cacheEntry, String.Format("-->connection failed timed out"));
                    }
                    else
                    {
                        item._CancellationTokenSource.Token.ThrowIfCancellationRequested();

                        using (HttpWebResponse httpWebResponse = (HttpWebResponse)responseTask.Result)
                        {
                            if (httpWebResponse.StatusCode == HttpStatusCode.OK)
                            {
                                // Reduced to the bare tag so it compares with stored values:
                                // "\"v2\"" becomes v2.
                                var etag = httpWebResponse.Headers.Get(ETAG_KEY);
                                if (etag != null)
                                {
                                    var etagValue = System.Net.Http.Headers.EntityTagHeaderValue.Parse(etag);
                                    etag = etagValue.Tag.Trim(new char[] { '\"' });
                                }
                                // The server's ETag equals the cached one, so the content has not
                                // changed.
                                if (cacheEntry != null && etag != null && etag.Equals(cacheEntry.Headers[ETAG_KEY]))
                                {
                                    Log.ForContext("TAG", TAG).Debug("-->content not changed");

                                    // With Default, the cached copy is returned now and the
                                    // request closed; if that callback throws, the entry is
                                    // invalidated and the body is downloaded again below. With
                                    // ReturnCachedThenLatest, the caller already got this copy
                                    // earlier, so the method just stops.
                                    if (item._Policy != CachingPolicy.ReturnCachedThenLatest)
                                    {
                                        Log.ForContext("TAG", TAG).Debug("-->returning cached content");
                                        if (CallCompleteWithEntry(item, cacheEntry, true))
                                        {
                                            httpWebResponse.Close();
                                            item._HttpWebRequest.Abort();
                                            RemoveInflightDownloadItem(item);
                                            return;
                                        }
                                        await _Cache.Value.Invalidate(cacheKey);
                                    }
                                    else
                                    {
                                        httpWebResponse.Close();
                                        item._HttpWebRequest.Abort();
                                        RemoveInflightDownloadItem(item);
                                        return;
                                    }
                                    cacheKey = null;
                                }

                                Log.ForContext("TAG", TAG).Debug("-->cache miss");

                                using (var stream = httpWebResponse.GetResponseStream())
                                {
                                    // Stream.Null means there is no body, which is handled as a
                                    // failed connection.
                                    if (stream != Stream.Null)
                                    {
                                        var entry = new Entry();
                                        byte[] buffer = new byte[2048];
                                        // ContentLength is -1 when the server gives no length; the
                                        // buffer is pre-sized only for a positive length.
                                        int contentLength = (int)httpWebResponse.ContentLength;
                                        using (var memStream = contentLength > 0 ? new MemoryStream(contentLength) : new MemoryStream())
                                        {
                                            int lastProgress = -1;
                                            while (true)
                                            {
                                                // A percentage of the known length, for example 5000
                                                // of 20000 bytes gives 25. With an unknown length,
                                                // the denominator becomes max(bytes read, 1), so
                                                // progress reads 0 before the first read and 100
                                                // after it. The callback fires only when the value
                                                // changes.
                                                int progress = (int)((memStream.Length * ((long)100)) / Math.Max(Math.Max((long)contentLength, memStream.Length), 1));

                                                if (item._ProgressCallback != null && progress != lastProgress)
                                                {
                                                    lastProgress = progress;
                                                    item._ProgressCallback(progress);
                                                }

                                                var readTask = stream.ReadAsync(buffer, 0, buffer.Length, item._CancellationTokenSource.Token);
                                                readTask.ContinueWith((t) => {
                                                    if (t.Exception != null)
                                                    {
                                                        Log.ForContext("TAG", TAG).Warning("-->download canceled while reading");
                                                    }
                                                }, TaskContinuationOptions.OnlyOnFaulted);

                                                bool readWait;
                                                try
                                                {
                                                    // A cancelled wait throws; the stream and response
                                                    // are closed before rethrowing to the outer catch.
                                                    readWait = readTask.Wait(CachedHttpDownloaderConfig.TIME_OUT, item._CancellationTokenSource.Token);
                                                }
                                                catch (Exception)
                                                {
                                                    stream.Close();
                                                    httpWebResponse.Close();
                                                    throw;
                                                }
                                                if (!readWait)
                                                {
                                                    stream.Close();
                                                    httpWebResponse.Close();
                                                    // A read that outlasts TIME_OUT becomes a
                                                    // WebException, which the outer catch turns into
                                                    // HandleConnectionFailed.
                                                    throw new WebException("read timeout");
                                                }
                                                else
                                                {
                                                    item._CancellationTokenSource.Token.ThrowIfCancellationRequested();
                                                    int readBytes = readTask.Result;
                                                    // A read of zero bytes marks the end of the body.
                                                    if (readBytes == 0)
                                                    {
                                                        break;
                                                    }
                                                    memStream.Write(buffer, 0, readBytes);
                                                }
                                            }
                                            stream.Close();
                                            entry.Content = memStream.ToArray();
                                        }

                                        foreach (var key in httpWebResponse.Headers.AllKeys)
                                        {
                                            entry.Headers.Add(key.ToLower(), httpWebResponse.Headers[key]);
                                        }
                                        httpWebResponse.Close();
                                        // Replaces the raw header with the unquoted tag, or with
                                        // null when the response had none.
                                        entry.Headers[ETAG_KEY] = etag;

                                        Log.ForContext("TAG", TAG).Debug("-->download complete");
                                        // Frees the item's inflight slot before its callback runs.
                                        RemoveInflightDownloadItem(item);

                                        if (CallCompleteWithEntry(item, entry, false))
                                        {
                                            // A fragment URL stores the entry under the response
                                            // ETag, which is what later fragment lookups use;
                                            // without an ETag it falls back to cacheKey. A plain
                                            // URL stores under the URL without its fragment.
                                            // Nothing is stored if the callback threw.
                                            string key = (parts.Length > 1) ? etag ?? cacheKey : parts[0];
                                            if (!string.IsNullOrEmpty(key))
                                            {
                                                _Cache.Value.InsertObject(key, entry).Subscribe((unit) =>
                                                {
                                                }, (e) =>
                                                {
                                                    Log.ForContext("TAG", TAG).Error(e, "-->error caching");
                                                }, () =>
                                                {
                                                    Log.ForContext("TAG", TAG).Debug("-->entry cached");
                                                });
                                            }
                                        }
                                        else if (cacheEntry != null)
                                        {
                                            // The callback threw on fresh data, so it gets the
                                            // cached copy instead.
                                            Log.ForContext("TAG", TAG).Error("-->New data crashed handler, return cached data.");
                                            CallCompleteWithEntry(item, cacheEntry, true);
                                        }
                                    }
                                    else
                                    {
                                        httpWebResponse.Close();
                                        HandleConnectionFailed(item, cacheEntry, String.Format("-->connection failed NullStream"));
                                    }
                                }
                            }
                            else
                            {
                                // Any status other than 200 counts as a failure, and cached
                                // content may be returned.
                                HandleConnectionFailed(item, cacheEntry, String.Format("-->connection failed status code: {0}", httpWebResponse.StatusCode));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches timeouts, cancellations and network errors alike.
                    HandleConnectionFailed(item, cacheEntry, String.Format("-->connection failed: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns true only when the fragment's ETag is cached and its callback completes; the
        /// item then leaves the inflight map and no request is sent. If the callback throws, the
        /// entry is invalidated and false sends the item down the network path.
        /// </summary>
        private static async Task<bool> HandleIMBandwidthOptimization(string[] parts, DownloadItem item)
        {
            if (parts.Length <= 1)
            {
                return false;
            }

            string etag = parts[1];
            Entry cacheEntry = _Cache.Value
                        .GetObject<Entry>(etag)
                        .Catch(Observable.Return<Entry>(null))
                        .Wait();

            if (cacheEntry != null)
            {
                Log.ForContext("TAG", TAG).Debug("-->etag found in cache");
                if (!CallCompleteWithEntry(item, cacheEntry, true))
                {
                    await _Cache.Value.Invalidate(etag);
                    return false;
                }
                else
                {
                    RemoveInflightDownloadItem(item);
                    return true;
                }
            }

            Log.ForContext("TAG", TAG).Debug("-->etag not found in cache");
            return false;
        }

        /// <summary>
        /// Aborts the request and frees the inflight slot. With no cached entry, the callback
        /// receives an empty Entry whose Content is null and whose only header is IsCached false.
        /// With a cached entry and Default policy it receives the cached copy. With
        /// ReturnCachedThenLatest it is not called again, since the cached copy was delivered
        /// first.
        /// </summary>
        private static void HandleConnectionFailed(DownloadItem item, Entry cacheEntry, string errorMessage)
        {
            Log.ForContext("TAG", TAG).Warning("HandleConnectionFailed {ErrorMessage}", errorMessage);
            if (item._HttpWebRequest != null)
            {
                item._HttpWebRequest.Abort();
            }
            RemoveInflightDownloadItem(item);

            if (cacheEntry == null)
            {
                Log.ForContext("TAG", TAG).Debug("-->no cached content");
                CallCompleteWithEntry(item, new Entry(), false);
            }
            else if (item._Policy != CachingPolicy.ReturnCachedThenLatest)
            {
                Log.ForContext("TAG", TAG).Debug("-->returning cached content");
                CallCompleteWithEntry(item, cacheEntry, true);
            }
        }

        /// <summary>
        /// Returns false only when the callback throws. A skipped call, because the entry is null,
        /// the item is cancelled or there is no callback, counts as success. The header dictionary
        /// is copied so the callback cannot change the cached entry's headers; the Content array is
        /// shared.
        /// </summary>
        private static bool CallCompleteWithEntry(DownloadItem item, Entry entry, bool isCached = false)
        {
            try
            {
                if (entry != null && !item._CancellationTokenSource.IsCancellationRequested && item._CompleteCallback != null)
                {
                    var response = new HttpResponse();
                    response.Headers = new Dictionary<string, object>(entry.Headers);
                    response.Headers.Add(IS_CACHED_KEY, isCached);
                    response.Content = entry.Content;
                    item._CompleteCallback(response);
                }
            }
            catch (Exception ex)
            {
                Log.ForContext("TAG", TAG).Error(ex, "-->completion callback crashed");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends to the tail of the item's priority list, so order is FIFO within a priority, and
        /// to the URL index, both under the queue lock. It then wakes one worker.
        /// </summary>
        private static void QueueDownloadItem(DownloadItem downloadItem)
        {
            lock (_PrioritizedDownloadItems)
            {
                LinkedList<DownloadItem> priorityQueue;
                if (!_PrioritizedDownloadItems.TryGetValue(downloadItem._Priority, out priorityQueue))
                {
                    priorityQueue = new LinkedList<DownloadItem>();
                    _PrioritizedDownloadItems.Add(downloadItem._Priority, priorityQueue);
                }
                priorityQueue.AddLast(downloadItem);

                List<DownloadItem> downloadUrlItems;
                if (!_DownloadItems.TryGetValue(downloadItem._Url, out downloadUrlItems))
                {
                    downloadUrlItems = new List<DownloadItem>();
                    _DownloadItems[downloadItem._Url] = downloadUrlItems;
                }
                downloadUrlItems.Add(downloadItem);
            }
            _AutoResetEvent.Set();
        }

        /// <summary>
        /// When nothing is queued, it releases the lock and waits for a signal. It then scans
        /// priorities from Immediate down, stops if the inflight count has reached the thread
        /// count, and moves the first item of the first non-empty list to the inflight map. An item
        /// already cancelled is dropped and the scan moves to the next priority, leaving the rest
        /// of that list for a later pass.
        /// </summary>
        private static void DownloadNext()
        {
            Monitor.Enter(_PrioritizedDownloadItems);
            // _DownloadItems is empty exactly when no item is queued.
            if (_DownloadItems.Count == 0)
            {
                Monitor.Exit(_PrioritizedDownloadItems);
                // The lock is released while waiting so callers can queue. After waking, another
                // worker may already have taken the item, in which case downloadItem stays null
                // and the thread loops back.
                _AutoResetEvent.WaitOne();
                Monitor.Enter(_PrioritizedDownloadItems);
            }

            DownloadItem downloadItem = null;
            foreach (KeyValuePair<Priority, LinkedList<DownloadItem>> pair in _PrioritizedDownloadItems)
            {
                lock (_InflightDownloadItems)
                {
                    // InflightDownloadCount takes the same lock again, which the reentrant monitor
                    // allows.
                    if (InflightDownloadCount() >= CachedHttpDownloaderConfig.NUM_DOWNLOAD_THREADS)
                    {
                        break;
                    }

                    if (pair.Value.Count > 0)
                    {
                        downloadItem = pair.Value.First.Value;
                        pair.Value.RemoveFirst();
                        List<DownloadItem> urlItems = _DownloadItems[downloadItem._Url];
                        urlItems.Remove(downloadItem);
                        if (urlItems.Count == 0)
                        {
                            _DownloadItems.Remove(downloadItem._Url);
                        }

                        if (!downloadItem._CancellationTokenSource.IsCancellationRequested)
                        {
                            HashSet<DownloadItem> itemSet;
                            if (_InflightDownloadItems.TryGetValue(downloadItem._Url, out itemSet))
                            {
                                itemSet.Add(downloadItem);
                            }
                            else
                            {
                                _InflightDownloadItems.Add(downloadItem._Url, new HashSet<DownloadItem>() { downloadItem });
                            }
                            break;
                        }
                    }
                }
            }
            Monitor.Exit(_PrioritizedDownloadItems);

            if (downloadItem != null)
            {
                // Started after the lock is released, so other workers can dequeue while this item
                // runs.
                StartDownloadItem(downloadItem);
            }
        }

        /// <summary>
        /// The total number of inflight items across all URLs.
        /// </summary>
        private static int InflightDownloadCount()
        {
            int count = 0;
            lock (_InflightDownloadItems)
            {
                foreach (KeyValuePair<string, HashSet<DownloadItem>> pair in _InflightDownloadItems)
                {
                    count += pair.Value.Count;
                }
            }
            return count;
        }

        /// <summary>
        /// Acts only when the item's URL has an entry. It removes the item, clears its tag so later
        /// CancelDownload calls do not match it, disposes its token source and drops the URL once
        /// its set is empty.
        /// </summary>
        private static void RemoveInflightDownloadItem(DownloadItem item)
        {
            lock (_InflightDownloadItems)
            {
                HashSet<DownloadItem> currentItems;
                if (_InflightDownloadItems.TryGetValue(item._Url, out currentItems))
                {
                    currentItems.Remove(item);
                    item._Tag = null;

                    item._CancellationTokenSource.Dispose();
                    if (currentItems.Count == 0)
                    {
                        _InflightDownloadItems.Remove(item._Url);
                    }
                }
            }
        }
    }
}
