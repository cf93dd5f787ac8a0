/*
 * Tests the product downloader, which fetches a zip archive and unpacks it into a target folder
 * while reporting progress events to registered listeners. Each test serves an archive built in
 * memory from a loopback server. Listener records every event, keeps the data of the final
 * Completed or Failed event, and signals Done. Download runs one file per downloader and waits 15
 * seconds for that final event. A run with several files counts Completed events instead, since
 * the first one already sets Done.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using SelreBex.CachedHttpDownloaderXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Libraries
{
    public class ProductDownloaderTests
    {
        sealed class Listener : ProductDownloader.IDataDownloadProgress
        {
            /// <summary>
            /// The downloader appends from its own threads, so the list is locked on every write
            /// and read.
            /// </summary>
            public readonly List<DownloadEvent> Events = new List<DownloadEvent>();
            /// <summary>
            /// Only read after Done is set.
            /// </summary>
            public Dictionary<string, object> Last;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

            public void ProgressChanged(ProductDownloader downloader, DownloadEvent evt, Dictionary<string, object> data)
            {
                lock (Events) Events.Add(evt);
                if (evt == DownloadEvent.Completed || evt == DownloadEvent.Failed)
                {
                    Last = data;
                    Done.Set();
                }
            }
        }

        static byte[] Zip(params (string name, string text)[] entries)
        {
            using (var memory = new MemoryStream())
            {
                // The archive is disposed before ToArray because its central directory is written
                // on dispose; reading the stream earlier would give an incomplete zip.
                using (var zip = new ZipArchive(memory, ZipArchiveMode.Create))
                {
                    foreach (var entry in entries)
                    {
                        using (var writer = new StreamWriter(zip.CreateEntry(entry.name).Open()))
                            writer.Write(entry.text);
                    }
                }
                return memory.ToArray();
            }
        }

        static Listener Download(LoopbackServer server, string path, string target)
        {
            var listener = new Listener();
            var downloader = new ProductDownloader();
            downloader.AddProgressListener(listener);
            // The third argument comes back as the context entry of the final event's data.
            downloader.DownloadFile(server.BaseUrl + path, target, "ctx");
            // Fails the test if no Completed or Failed event arrives within 15 seconds.
            Assert.True(listener.Done.Wait(15000));
            return listener;
        }

        [Fact]
        public void AnArchiveIsDownloadedAndUnzippedWithProgressEvents()
        {
            var archive = Zip(("look/look.json", "{}"), ("look/texture.png", "png"));
            using (var server = new LoopbackServer(async c =>
            {
                // Every path gets the same archive, with its length declared.
                c.Response.ContentLength64 = archive.Length;
                await c.Response.OutputStream.WriteAsync(archive, 0, archive.Length);
            }))
            {
                var target = Path.Combine(TestDevice.Root, "products", "p1");
                var listener = Download(server, "p1.zip", target);

                // Started comes first, at least one Progress follows, and Completed is last.
                Assert.Equal(DownloadEvent.Started, listener.Events[0]);
                Assert.Contains(DownloadEvent.Progress, listener.Events);
                Assert.Equal(DownloadEvent.Completed, listener.Events[listener.Events.Count - 1]);
                Assert.Equal("ctx", listener.Last[ProductDownloader.ContextKey]);
                Assert.Equal(false, listener.Last[ProductDownloader.DataIsCachedKey]);
                // Entry paths are kept below the target, so look/texture.png lands in target/look.
                Assert.Equal("png", File.ReadAllText(Path.Combine(target, "look", "texture.png")));

                // One downloader given two archives at once puts each in its own folder.
                var both = new Listener();
                var downloader = new ProductDownloader();
                downloader.AddProgressListener(both);
                downloader.DownloadFile(server.BaseUrl + "p3.zip", Path.Combine(TestDevice.Root, "products", "p3"), "p3");
                downloader.DownloadFile(server.BaseUrl + "p4.zip", Path.Combine(TestDevice.Root, "products", "p4"), "p4");
                // Done is set by whichever download finishes first, so this waits for two
                // Completed events instead.
                Assert.True(SpinWait.SpinUntil(() => { lock (both.Events) return both.Events.FindAll(e => e == DownloadEvent.Completed).Count == 2; }, 15000));
                Assert.True(File.Exists(Path.Combine(TestDevice.Root, "products", "p3", "look", "texture.png")));
            }
        }

        [Fact]
        public void AnEntryOutsideTheTargetOrAFailedDownloadFails()
        {
            // An entry name starting with ../ would land in products/, beside the target folder.
            var archive = Zip(("../escaped.txt", "x"));
            using (var server = new LoopbackServer(async c =>
            {
                if (c.Request.Url.AbsolutePath == "/missing.zip")
                {
                    // A 404 with no body. LoopbackServer closes the response after the handler
                    // returns.
                    c.Response.StatusCode = 404;
                    return;
                }
                c.Response.ContentLength64 = archive.Length;
                await c.Response.OutputStream.WriteAsync(archive, 0, archive.Length);
            }))
            {
                var target = Path.Combine(TestDevice.Root, "products", "p2");
                var escaped = Download(server, "escape.zip", target);
                Assert.Equal(DownloadResult.ExtractionFailure, escaped.Last[ProductDownloader.DownloadResultKey]);
                // Nothing is written outside the target folder.
                Assert.False(File.Exists(Path.Combine(TestDevice.Root, "products", "escaped.txt")));

                var missing = Download(server, "missing.zip", target);
                // A failing HTTP status reports DownloadFailure, here with the same target as the
                // failed extraction.
                Assert.Equal(DownloadResult.DownloadFailure, missing.Last[ProductDownloader.DownloadResultKey]);
            }
        }
    }
}
