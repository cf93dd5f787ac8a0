/*
 * Downloads a zip archive through CachedHttpDownloader at low priority. A background task started
 * from the completion callback then unpacks the entries under a target directory. Listeners hear
 * Started right after the request is submitted, Progress from the downloader's progress callback,
 * and then Completed (with whether the response was cached) or Failed (with the DownloadResult).
 * The listener list is guarded by a lock and copied before each round of notifications, so
 * callbacks may add or remove listeners. A static constructor first adjusts the culture's OEM code
 * page when it has no usable encoding.
 */
using System;
using System.IO;
using SelreBex.CachedHttpDownloaderXamarin;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Globalization;
using System.Reflection;
using SelreBex.MiscUtilsXamarin;
using System.IO.Compression;
using System.Text;
using Serilog.Context;
using Serilog;

namespace SelreBex.CachedHttpDownloaderXamarin
{
    /// <summary>
    /// Downloads a zip archive, extracts it into a target directory, and reports Started, Progress,
    /// Completed or Failed to the registered listeners.
    /// </summary>
    public class ProductDownloader
    {
        private static readonly string TAG = "ProductDownloader";
        /// <summary>
        /// Called on whatever thread raises the event, background tasks included. data holds
        /// ContextKey plus ProgressKey, DataIsCachedKey or DownloadResultKey depending on the
        /// event.
        /// </summary>
        public interface IDataDownloadProgress {
            void ProgressChanged(ProductDownloader downloader, DownloadEvent evt, 
                Dictionary<String, Object> data);
        }

        public static String DataIsCachedKey = "DataIsCached";
        public static string ContextKey = "Context";
        public static string ProgressKey = "Progress";
        public static string DownloadResultKey = "DownloadResult";

        private readonly List<IDataDownloadProgress> _DownloadListerners = new List<IDataDownloadProgress>();

        /// <summary>
        /// Holds the context of the most recent DownloadFile call. Progress reports read this
        /// field, while the completion path uses the value captured for its own call.
        /// </summary>
        private Object _Context;

        /// <summary>
        /// A listener already present is not added twice.
        /// </summary>
        public void AddProgressListener(IDataDownloadProgress progressListener) {
            lock (_DownloadListerners) {
                if (!_DownloadListerners.Contains(progressListener)) {
                    _DownloadListerners.Add(progressListener);
                }
            }
        }

        public void RemoveProgressListener(IDataDownloadProgress progressListener) {
            lock (_DownloadListerners) {
                _DownloadListerners.Remove(progressListener);
            }
        }

        private string _DownloadTargetDirectory;

        public string DownloadTargetDirectory {
            get {
                return _DownloadTargetDirectory;
            }
        }

        /// <summary>
        /// Each call overwrites the target-directory and context fields read by
        /// DownloadTargetDirectory and by progress reports.
        /// </summary>
        public void DownloadFile(String url, String saveTo, Object context) {
            _DownloadTargetDirectory = saveTo;
            _Context = context;
            CachedHttpDownloader.DownloadUrl(url, CachedHttpDownloader.Priority.Low, CachedHttpDownloader.CachingPolicy.Default,
                this, ProgressCallback, (response) => {
                    Task.Factory.StartNew(delegate {
                        Log.ForContext("TAG", TAG).Information("DownloadFile::onDownloadComplete");
                        // This cached flag from the response headers decides below whether
                        // existing files are rewritten, and it is reported on success.
                        var isCached = (bool) response.Headers["IsCached"];

                        DownloadResult downloadResult = DownloadResult.Succeeded;
                        // A null or empty body is a DownloadFailure. Any exception during
                        // extraction, including a rejected entry path, becomes an
                        // ExtractionFailure and leaves the files written so far in place.
                        if (response.Content != null && response.Content.Length > 0) {
                            try {
                                if (!Directory.Exists(saveTo)) {
                                    Directory.CreateDirectory(saveTo);
                                }
                                using (var stream = new MemoryStream(response.Content))
                                using (var thezip = new ZipArchive(stream, ZipArchiveMode.Read))
                                {
                                    foreach (var entry in thezip.Entries)
                                    {
                                        var fileName = GetEntryPath(saveTo, entry.FullName);
                                        // An empty Name marks a directory entry.
                                        if (String.IsNullOrEmpty(entry.Name))
                                        {
                                            Directory.CreateDirectory(fileName);
                                        }
                                        else if (!File.Exists(fileName) || (File.Exists(fileName) && new FileInfo(fileName).Length != entry.Length || !isCached))
                                        {
                                            // Creates parent folders even when the archive lists
                                            // no directory entry for them.
                                            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                                            // Deleted first because ExtractToFile without the
                                            // overwrite flag throws on an existing file.
                                            if (File.Exists(fileName))
                                            {
                                                File.Delete(fileName);
                                            }
                                            entry.ExtractToFile(fileName);
                                        }
                                    }
                                }
                            } catch (Exception e) {
                                Log.ForContext("TAG", TAG).Error(e, "DownloadFile write to file error");
                                downloadResult = DownloadResult.ExtractionFailure;
                            }
                        } else {
                            downloadResult = DownloadResult.DownloadFailure;
                        }
                        var data = new Dictionary<string, object>() {
                            { ContextKey, context },
                        };

                        var listeners = new List<IDataDownloadProgress>();
                        lock (_DownloadListerners) {
                            listeners.AddRange(_DownloadListerners);
                        }

                        // On failure, any remaining downloads owned by this instance are cancelled
                        // before listeners hear Failed.
                        if (downloadResult != DownloadResult.Succeeded) {
                            Log.ForContext("TAG", TAG).Warning("DownloadFile download failed");
                            CachedHttpDownloader.CancelDownload(this);
                            data[DownloadResultKey] = downloadResult;
                            foreach (var listener in listeners) {
                                listener.ProgressChanged(this, DownloadEvent.Failed, data);
                            }
                        } else {
                            Log.ForContext("TAG", TAG).Information("DownloadFile download succeeded");
                            data[DataIsCachedKey] = isCached;
                            foreach (var listener in listeners) {
                                listener.ProgressChanged(this, DownloadEvent.Completed, data);
                            }

                        }
                    });
                });

            // Started is sent after DownloadUrl returns, with the same context.
            var tmpListeners = new List<IDataDownloadProgress>();
            lock (_DownloadListerners) {
                tmpListeners.AddRange(_DownloadListerners);
            }
            foreach (var listener in tmpListeners) {
                listener.ProgressChanged(this, DownloadEvent.Started, new Dictionary<string, object>() { { ContextKey, context } });
            }
        }

        public void CancelDownloads() {
            CachedHttpDownloader.CancelDownload(this);
        }

        /// <summary>
        /// Resolves the entry under baseDirectory and throws if the full path escapes it. With base
        /// /data/x, a/b.txt gives /data/x/a/b.txt, while ../y resolves to /data/y and is rejected.
        /// Appending the separator keeps /data/xy from passing as inside /data/x. Returns the
        /// combined path, not the normalized one.
        /// </summary>
        private static string GetEntryPath(string baseDirectory, string entryName) {
            var combined = Path.Combine(baseDirectory, entryName);
            var basePath = Path.GetFullPath(baseDirectory);
            var fullPath = Path.GetFullPath(combined);
            var separator = Path.DirectorySeparatorChar.ToString();
            var baseWithSeparator = basePath.EndsWith(separator, StringComparison.Ordinal) ? basePath : basePath + separator;
            if (fullPath != basePath && !fullPath.StartsWith(baseWithSeparator, StringComparison.Ordinal)) {
                throw new InvalidDataException("Archive entry is outside the target directory: " + entryName);
            }
            return combined;
        }

        private void ProgressCallback(int progress) {
            var tmpListeners = new List<IDataDownloadProgress>();
            lock (_DownloadListerners) {
                tmpListeners.AddRange(_DownloadListerners);
            }
            foreach (var listener in tmpListeners) {
                listener.ProgressChanged(this, DownloadEvent.Progress, new Dictionary<string, object>() { 
                    { ContextKey, _Context }, 
                    { ProgressKey, progress },
                });
            }
        }

        static ProductDownloader ()
        {
            ApplyUnzipHack();
        }


        /// <summary>
        /// If no Encoding exists for the current culture's OEM code page, this uses reflection to
        /// set the private iDefaultOemCodePage in the culture data to UTF-8's code page. It then
        /// reads the static Default field of the type named SharpCompress.Common.ArchiveEncoding in
        /// ZipArchive's assembly, so that type is initialized while UTF-8 is in place, and restores
        /// the original value. When that type is absent, only the set and restore happen.
        /// </summary>
        private static void ApplyUnzipHack ()
        {
            var cultureCodePage = CultureInfo.CurrentCulture.TextInfo.OEMCodePage;
            // Both start equal and differ only when GetEncoding throws, which is what triggers the
            // reflection path.
            var actualCodePage = CultureInfo.CurrentCulture.TextInfo.OEMCodePage;
            try {
                var encoding = Encoding.GetEncoding(cultureCodePage);
            } catch (Exception e) {
                Log.ForContext("TAG", TAG).Error(e, string.Empty);
                actualCodePage = Encoding.UTF8.CodePage;
            }
            if (actualCodePage != cultureCodePage) {
                var textInfo = CultureInfo.CurrentCulture.TextInfo;
                var m_cultureData = textInfo.GetType ().GetField ("m_cultureData", BindingFlags.NonPublic | BindingFlags.Instance);
                var cultureData = m_cultureData.GetValue(textInfo);
                var iDefaultOEMCodePage = cultureData.GetType ().GetField ("iDefaultOemCodePage", BindingFlags.NonPublic | BindingFlags.Instance);
                // do the trick
                iDefaultOEMCodePage.SetValue(cultureData, Encoding.UTF8.CodePage);
                    
                var archiveEncodingType = typeof (ZipArchive).Assembly.GetType("SharpCompress.Common.ArchiveEncoding");
                if (archiveEncodingType != null) {
                    archiveEncodingType.GetField("Default").GetValue(null);
                }

                iDefaultOEMCodePage.SetValue(cultureData, cultureCodePage);
            }
        }
    }
}
