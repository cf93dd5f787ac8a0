/*
 * Exercises the cached HTTP downloader against loopback servers. It covers first downloads versus
 * reuse checked by ETag, the cached-then-latest policy, fallbacks on failure, lookups by a URL's
 * fragment, seeding the cache from assets, and queue priority, merging and cancellation. Download
 * wraps each call so that its callback feeds a Responses queue. Next hands those responses back
 * one at a time in arrival order and fails after 15 seconds. Between a first download and one that
 * depends on the cache, tests call WaitCached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SelreBex.CachedHttpDownloaderXamarin;
using Tests.Helpers;
using Xunit;
using static SelreBex.CachedHttpDownloaderXamarin.CachedHttpDownloader;

namespace Tests.Libraries
{
    public class CachedHttpDownloaderTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);

        /// <summary>
        /// A response without content, such as the empty reply for an uncached failure, gives null
        /// here instead of throwing.
        /// </summary>
        static string Text(HttpResponse response) => response.Content == null ? null : Encoding.UTF8.GetString(response.Content);

        /// <summary>
        /// Reads the cached flag that the downloader puts into each response's headers.
        /// </summary>
        static bool IsCached(HttpResponse response) => (bool)response.Headers[IS_CACHED_KEY];

        /// <summary>
        /// The responses of one download, in the order the callback got them.
        /// </summary>
        sealed class Responses
        {
            readonly List<HttpResponse> _Items = new List<HttpResponse>();
            /// <summary>
            /// Counts responses that Next hasn't taken yet. It starts at zero, so Next blocks until
            /// Add releases it.
            /// </summary>
            readonly SemaphoreSlim _Arrived = new SemaphoreSlim(0);

            public void Add(HttpResponse response)
            {
                lock (_Items) _Items.Add(response);
                _Arrived.Release();
            }

            public HttpResponse Next()
            {
                Assert.True(_Arrived.Wait(Timeout), "no response arrived");
                // After the Wait, CurrentCount is the number still untaken, so this index points
                // at the oldest untaken response. With two responses added, the first Next reads
                // index 2 − 1 − 1 = 0 and the second reads 2 − 1 − 0 = 1.
                lock (_Items) return _Items[_Items.Count - 1 - _Arrived.CurrentCount];
            }

            public int Count { get { lock (_Items) return _Items.Count; } }
        }

        /// <summary>
        /// A response is cached after its callback returns, so a test waits for the entry.
        /// </summary>
        static void WaitCached(string key)
        {
            // Polls for up to 200 × 20 ms = 4 seconds, then returns without failing, leaving a
            // missing entry to show up in the next assertion.
            for (int i = 0; i < 200 && !UrlIsCached(key); i++)
                Thread.Sleep(20);
        }

        static Responses Download(string url, CachingPolicy policy = CachingPolicy.Default, Priority priority = Priority.Normal, object tag = null)
        {
            var responses = new Responses();
            // The callback is Responses.Add, so every reply for this download is queued for Next.
            DownloadUrl(url, priority, policy, tag, responses.Add);
            return responses;
        }

        [Fact]
        public void DownloadsThenReusesTheCopyWhoseETagIsUnchanged()
        {
            using (var server = new LoopbackServer(c => LoopbackServer.Reply(c, "catalogue v1", "\"v1\"")))
            {
                var url = server.BaseUrl + "monolithic";
                var first = Download(url).Next();
                Assert.Equal("catalogue v1", Text(first));
                Assert.False(IsCached(first));
                // The stored ETag has its quotes stripped: the server sent "v1" in quotes, and the
                // response carries v1.
                Assert.Equal("v1", first.Headers[ETAG_KEY]);
                WaitCached(url);

                var second = Download(url).Next();
                Assert.Equal("catalogue v1", Text(second));
                Assert.True(IsCached(second));
                // Two hits show that the second download still went to the server, yet its answer
                // was reported as cached.
                Assert.Equal(2, server.Count("/monolithic"));
            }
        }

        [Fact]
        public void ReturnCachedThenLatestGivesTheCopyFirstThenTheNewContent()
        {
            int version = 1;
            // The lambda captures version, so changing it later changes both the body and the ETag
            // that the server sends.
            using (var server = new LoopbackServer(c => LoopbackServer.Reply(c, "feed v" + version, "\"f" + version + "\"")))
            {
                var url = server.BaseUrl + "feed";
                Assert.Equal("feed v1", Text(Download(url, CachingPolicy.ReturnCachedThenLatest).Next()));
                WaitCached(url);

                // Unchanged content after the cached reply sends nothing more.
                var unchanged = Download(url, CachingPolicy.ReturnCachedThenLatest);
                Assert.True(IsCached(unchanged.Next()));
                // Waits until the follow-up request has reached the server, then allows 300 ms
                // more for a second response that must not come.
                while (server.Count("/feed") < 2)
                    Thread.Sleep(10);
                Thread.Sleep(300);
                Assert.Equal(1, unchanged.Count);

                version = 2;
                // With new content, the same policy yields two responses: the stored copy first,
                // then the fresh one marked as not cached.
                var responses = Download(url, CachingPolicy.ReturnCachedThenLatest);
                var cached = responses.Next();
                var latest = responses.Next();
                Assert.Equal("feed v1", Text(cached));
                Assert.True(IsCached(cached));
                Assert.Equal("feed v2", Text(latest));
                Assert.False(IsCached(latest));
            }
        }

        [Fact]
        public void AFailureGivesTheCachedCopyOrAnEmptyResponse()
        {
            bool fail = false;
            // Setting fail turns every later request into a 500.
            using (var server = new LoopbackServer(c => fail ? LoopbackServer.Reply(c, "down", status: 500) : LoopbackServer.Reply(c, "countries", "\"c1\"")))
            {
                Download(server.BaseUrl + "countries").Next();
                WaitCached(server.BaseUrl + "countries");
                fail = true;

                // The failed request falls back to the stored copy, which is marked as cached.
                var fallback = Download(server.BaseUrl + "countries").Next();
                Assert.Equal("countries", Text(fallback));
                Assert.True(IsCached(fallback));

                // A URL with nothing stored still reaches the callback, as a response with null
                // content.
                var empty = Download(server.BaseUrl + "never-cached").Next();
                Assert.Null(empty.Content);
                Assert.False(IsCached(empty));
            }
        }

        [Fact]
        public void AUrlWithACachedETagIsServedWithoutTheNetwork()
        {
            using (var server = new LoopbackServer(c => LoopbackServer.Reply(c, "tech file", "\"t1\"")))
            {
                // The fragment isn't sent over HTTP, so the server sees /tech. UrlIsCached is then
                // polled with the fragment t1.
                var first = Download(server.BaseUrl + "tech#t1").Next();
                Assert.False(IsCached(first));
                WaitCached("t1");

                var second = Download(server.BaseUrl + "tech#t1").Next();
                Assert.Equal("tech file", Text(second));
                Assert.True(IsCached(second));
                // A single server hit shows that the second download was answered from the cache
                // alone.
                Assert.Equal(1, server.Count("/tech"));
            }
        }

        [Fact]
        public void SeededResponsesAreServedFromTheCache()
        {
            var seedDir = "seed/";
            var assets = AndroidStandIn.Device.AssetsDir;
            // The seed folder holds a version file, the seeded files, and a list that maps each
            // URL to its file path and its stored headers.
            Directory.CreateDirectory(Path.Combine(assets, "seed", "files"));
            File.WriteAllText(Path.Combine(assets, "seed", "seedVersion.txt"), "7");
            File.WriteAllText(Path.Combine(assets, "seed", "files", "stickers.json"), "{\"stickers\":[]}");
            File.WriteAllText(Path.Combine(assets, "seed", "seedList.txt"),
                "[{\"url\":\"http://127.0.0.1:9/stickers#s7\",\"path\":\"files/stickers.json\",\"headers\":{\"ETag\":\"\\\"s7\\\"\"}}]");

            // SeedCache takes the folder relative to assets. The loop polls the SEED_VERSION
            // preference for up to 100 × 50 ms = 5 seconds.
            SeedCache(seedDir);
            for (int i = 0; i < 100 && SelreBex.MiscUtilsXamarin.PreferencesUtils.GetStringPreference("SEED_VERSION") != "7"; i++)
                Thread.Sleep(50);
            Assert.Equal("7", SelreBex.MiscUtilsXamarin.PreferencesUtils.GetStringPreference("SEED_VERSION"));

            // No loopback server is started for this address, so the content can only come from
            // the seeded entry.
            var seeded = Download("http://127.0.0.1:9/stickers#s7").Next();
            Assert.Equal("{\"stickers\":[]}", Text(seeded));
            Assert.True(IsCached(seeded));
        }

        [Fact]
        public void QueuedRequestsRunByPriorityMergeByUrlAndTagAndCanBeCancelled()
        {
            var gate = new SemaphoreSlim(0);
            using (var server = new LoopbackServer(async c =>
            {
                // Paths starting with /busy hold their worker until the gate is released. Every
                // other path answers with its own path as the body.
                if (c.Request.Url.AbsolutePath.StartsWith("/busy"))
                    await gate.WaitAsync();
                await LoopbackServer.Reply(c, c.Request.Url.AbsolutePath);
            }))
            {
                // Every worker is kept busy, so what follows stays queued.
                var busy = Enumerable.Range(0, CachedHttpDownloaderConfig.NUM_DOWNLOAD_THREADS).Select(i => Download(server.BaseUrl + "busy" + i)).ToList();
                // Once the server has logged one request per worker, none of the requests below
                // can start early.
                while (server.Requests.Count < busy.Count)
                    Thread.Sleep(10);

                var tag = new object();
                var cancelled = Download(server.BaseUrl + "cancelled", tag: tag);
                var low = Download(server.BaseUrl + "low", priority: Priority.Low);
                var normal = Download(server.BaseUrl + "normal");
                // This has the same URL as the normal request but Immediate priority. The
                // assertions below show it shares the single /normal fetch, which keeps its place
                // after /high.
                var merged = Download(server.BaseUrl + "normal", priority: Priority.Immediate);
                var high = Download(server.BaseUrl + "high", priority: Priority.High);
                var immediate = Download(server.BaseUrl + "immediate", priority: Priority.Immediate);
                // It is cancelled while still queued, and the test expects it never to reach the
                // server or the callback.
                CancelDownload(tag);

                // One worker is freed; the queue then runs one request at a time.
                gate.Release();
                // The free worker runs the queue one request at a time, and low is fetched last,
                // so its reply means everything ahead of it is done.
                Assert.Equal("/low", Text(low.Next()));
                Assert.Equal("/normal", Text(normal.Next()));
                Assert.Equal("/normal", Text(merged.Next()));
                // The remaining busy handlers are released, and each busy download must complete
                // as well.
                gate.Release(busy.Count - 1);
                busy.ForEach(b => b.Next());

                // The log after the busy requests gives the fetch order. It is sorted by priority,
                // /normal is fetched only once, and the cancelled URL is absent.
                var order = server.Requests.Skip(busy.Count).ToList();
                Assert.Equal(new[] { "/immediate", "/high", "/normal", "/low" }, order);
                Assert.Equal(0, cancelled.Count);
            }
        }

        [Fact]
        public void CancellingARunningRequestDropsItsResponse()
        {
            var gate = new SemaphoreSlim(0);
            // The handler replies only after the gate opens, so the request is still running when
            // it is cancelled.
            using (var server = new LoopbackServer(async c => { await gate.WaitAsync(); await LoopbackServer.Reply(c, "late"); }))
            {
                var tag = new object();
                var responses = Download(server.BaseUrl + "slow", tag: tag);
                while (server.Requests.Count == 0)
                    Thread.Sleep(10);
                // The cancel comes after the server has the request but before it replies.
                CancelDownload(tag);
                gate.Release();
                // Allows 500 ms for a late reply that must not reach the callback.
                Thread.Sleep(500);
                Assert.Equal(0, responses.Count);
            }
        }
    }
}
