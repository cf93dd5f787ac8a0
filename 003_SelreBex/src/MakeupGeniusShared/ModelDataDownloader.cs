/*
 * Downloads the tech files (region and texture imbins and pngs) and sticker images listed by the
 * server, writes them to local folders and reports success through a Task<bool> completed from
 * download callbacks. Tech files go to temporary folders named with this instance's hash code and
 * replace the configured region and texture folders only after every file has arrived; stickers
 * are written straight into the stickers folder under checksum-based names. One lock-protected
 * counter, shared by both kinds of batch, tracks outstanding downloads on this instance: the
 * callback that brings it to zero finishes the batch, and the first failure cancels this
 * instance's downloads and faults the task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared {
    public class ModelDataDownloader {
        
        private readonly MakeupGeniusConfig _Config;
        private readonly ILogger _Logger;

        private static readonly string TAG = "ModelDataDownloader";
        /// <summary>
        /// Preference key behind TechFilesDownloaded; the stored flag records whether the last tech
        /// file batch that reached its end succeeded.
        /// </summary>
        private static readonly string TECHFILES_DOWNLOADED_KEY = "TECHFILES_DOWNLOADED";

        /// <summary>
        /// Set by CreateTempRegionAndTextureDirs; the png folders sit inside the region and texture
        /// folders, so moving those two folders also carries their pngs.
        /// </summary>
        private string _TmpRegionDir;
        private string _TmpRegionPngDir;
        private string _TmpTextureDir;
        private string _TmpTexturePngDir;

        /// <summary>
        /// Called after every finished download with the percentage still outstanding, so it counts
        /// down: with 4 downloads counted and 1 done it gets 75.
        /// </summary>
        public Action<int> DownloadTechFilesProgress;
        /// <summary>
        /// Invoked on a background thread once a sticker batch ends with every file written, before
        /// its task gets its result.
        /// </summary>
        public Action OnStickersDownloaded;
        
        //Total number of downloads (including Tech files and Stickers)
        private volatile int _DownloadingCount;

        //Total number of Tech files to download
        private volatile int _Total;

        //When downloading stickers, if one download failed, we fail everything/return false
        private volatile bool _DownloadStickersSucceeded = true;

        //When downloading tech files, if one fails, revert back and fail everything/return false
        private volatile bool _DownloadTechFilesSucceeded = true;

        /// <summary>
        /// Persisted flag, false until first set; written when a tech file batch reaches its end.
        /// </summary>
        public static bool TechFilesDownloaded {
            get { return PreferencesUtils.GetBoolPreference(TECHFILES_DOWNLOADED_KEY, false); }
            set { PreferencesUtils.SetBoolPreference(TECHFILES_DOWNLOADED_KEY, value);}
        }

        private static readonly string STICKERS_DOWNLOAD_KEY = "STICKERS_DOWNLOADED";
        /// <summary>
        /// Persisted like TechFilesDownloaded, written when a sticker batch reaches its end.
        /// </summary>
        public static bool StickersDownloaded {
            get { return PreferencesUtils.GetBoolPreference(STICKERS_DOWNLOAD_KEY, false);}
            set { PreferencesUtils.SetBoolPreference(STICKERS_DOWNLOAD_KEY, value);}
        }

        //Used to lock Threads that need to access the _DownloadingCount
        private object _DownloadingCountLock = new object();

        public ModelDataDownloader() {
            _Config = MakeupGeniusConfig.Instance;
            _Logger = Log.ForContext("TAG", TAG);
        }

        /// <summary>
        /// Downloads Tech files. Waits until all Tech files are downloaded before returning.
        /// </summary>
        /// <returns>success</returns>
        /// <param name="techFiles">URL paths of Tech files</param>
        public Task<bool> DownloadTechFiles(TechFilesModel techFiles) {
            _Logger.Debug("DownloadTechFiles");

            var taskCompletionSource = new TaskCompletionSource<bool>();

            // The temp folders must exist before any download starts, since the callbacks write
            // into them.
            CreateTempRegionAndTextureDirs();
            // Reset per batch; callbacks clear it on the first failure, and every later callback
            // of the batch then takes the failure path.
            _DownloadTechFilesSucceeded = true;
            // Holding the lock while every download is counted means no callback can decrement
            // until all are registered; without it a fast first response could take the count from
            // 1 to 0 and end the batch early. The lock is reentrant, so IncrementDownloadCount can
            // take it again inside.
            lock(_DownloadingCountLock) {
                DownloadTechFileUrls(techFiles.regionImbins, _TmpRegionDir, taskCompletionSource);
                DownloadTechFileUrls(techFiles.regionPngs, _TmpRegionPngDir, taskCompletionSource);
                DownloadTechFileUrls(techFiles.textureImbins, _TmpTextureDir, taskCompletionSource);
                DownloadTechFileUrls(techFiles.texturePngs, _TmpTexturePngDir, taskCompletionSource);
            }

            // Completed later on a background thread, not before this method returns.
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Downloads sticker files. Waits until all sticker files are downloaded before returning
        /// </summary>
        /// <param name="stickers">List of stickes to download</param>
        /// <returns>true when all stickers are downloaded</returns>
        public Task<bool> DownloadStickers(List<StickerModel> stickers) {
            _Logger.Debug("DownloadStickers");

            var taskCompletionSource = new TaskCompletionSource<bool>();

            // Stickers skip the temp folder step and are written directly into the configured
            // stickers folder; the lock keeps completions from reaching zero before all stickers
            // are counted, as in DownloadTechFiles.
            _DownloadStickersSucceeded = true;
            lock(_DownloadingCountLock) {
                DownloadStickerUrls(stickers, _Config.StickersDir, taskCompletionSource);
            }

            return taskCompletionSource.Task;
        }

        private void DownloadStickerUrls(List<StickerModel> stickers, string localDir, TaskCompletionSource<bool> taskCompletionSource) {
            _Logger.Debug("DownloadStickerUrls");
            foreach(var sticker in stickers) {
                var filename = Path.GetFileName(sticker.png);

                // Counted before the request starts, so the count already includes this file when
                // its callback runs.
                IncrementDownloadCount();
                DownloadStickerUrl(sticker, localDir, taskCompletionSource);
            }
        }

        private void DownloadStickerUrl(StickerModel sticker, string localDir, TaskCompletionSource<bool> taskCompletionSource) {
            var url = sticker.png;
            _Logger.Debug("DownloadStickerUrl: {0}", url);

            // Guards against decrementing twice for one download if the callback runs more than
            // once. startTime is per file, so the elapsed time logged at the end covers only the
            // request that finished the batch.
            bool delivered = false;
            var startTime = DateTime.Now;

            // Passing this as the owner lets CancelDownload(this) stop every request this instance
            // still has pending; the handler moves the file work onto a task-pool thread.
            CachedHttpDownloader.DownloadUrl(url, CachedHttpDownloader.Priority.Normal, CachedHttpDownloader.CachingPolicy.Default, this, (CachedHttpDownloader.HttpResponse response) => {
                //Not UI thread; potentially file IO

                Task.Factory.StartNew(() => {

                    _Logger.Debug("DownloadStickerUrl: onDownloadComplete:");

                    // The unboxing cast throws unless the header value is a bool, and this happens
                    // before any file is written.
                    var isCached = (bool)response.Headers["IsCached"];
                    _Logger.Debug("--> isCached:" + isCached);

                    // A null or empty body counts as a failure, just like a write error.
                    if (response.Content != null && response.Content.Length > 0) {
                        try {
                            var checksum = (string)response.Headers["etag"];
                            // The file is named from the response's etag plus the URL's extension,
                            // e.g. etag abc for .../s1.png#v2 gives abc.png, so the same etag maps
                            // to the same file.
                            var filePath = Path.Combine(localDir, GetRenamedFileWithChecksum(url, checksum));
                            WriteFile(filePath, response.Content, 0, response.Content.Length);
                            // Recorded so RemoveUnusedStickers can tell this file from stale ones.
                            sticker.filepath = filePath;
                        
                        } catch(Exception ex) {
                            _DownloadStickersSucceeded = false;
                            _Logger.Error(ex, string.Empty);
                        }
                    } else {
                        _DownloadStickersSucceeded = false;
                        _Logger.Error(url + " has 0 size.");
                    }

                    // The first failure cancels the rest and faults the task; TrySetException
                    // tolerates another callback having completed it already. This path returns
                    // before decrementing, so it never reaches OnStickersDownloaded or the
                    // StickersDownloaded preference.
                    if(!_DownloadStickersSucceeded) {
                        _Logger.Debug("--> _DownloadStickersSucceeded: " + _DownloadStickersSucceeded);
                        CachedHttpDownloader.CancelDownload(this);
                        taskCompletionSource.TrySetException(new Exception("Stickers download failed"));
                        return;
                    }

                    // The batch is complete only for the response that takes the count to zero.
                    // A tech file batch running at the same time on this instance would delay it.
                    var allStickersDownloadsComplete = false;
                    if(!delivered) {
                        delivered = true;
                        allStickersDownloadsComplete = DecrementDownloadCount();
                    }

                    // Locked only so the logged count is read consistently.
                    lock(_DownloadingCountLock) {
                        _Logger.Debug("--> downloadingCount: "+_DownloadingCount);
                    }
                    if(allStickersDownloadsComplete) {

                        if(_DownloadStickersSucceeded) {
                            if(OnStickersDownloaded != null) {
                                OnStickersDownloaded();
                            }
                        }

                        _Logger.Debug("--> allStickersDownloadsComplete elapsed time:" + (DateTime.Now - startTime).TotalMilliseconds / 1000);
                        // Stored before the task completes, so code awaiting it sees the updated
                        // preference.
                        StickersDownloaded = _DownloadStickersSucceeded;

                        if(_DownloadStickersSucceeded) {
                            taskCompletionSource.TrySetResult(true);
                        } else {
                            taskCompletionSource.TrySetException(new Exception("Stickers download failed."));
                        }

                    }
                });
            });
        }

        private void DownloadTechFileUrls(List<string> urls, string localDir, TaskCompletionSource<bool> taskCompletionSource) {
            _Logger.Debug("DownloadTechFileUrls");
            foreach(var url in urls) {
                var filename = Path.GetFileName(url);
                // The local name is the last URL segment cut at the first '#', e.g.
                // .../face.imbin#2 becomes face.imbin inside localDir.
                var localFile = Path.Combine(localDir, filename.Split('#')[0]);
                IncrementDownloadCount();
                DownloadTechFileUrl(url, localFile, taskCompletionSource);
            }
        }

        private void DownloadTechFileUrl(string url, string localFile, TaskCompletionSource<bool> taskCompletionSource) {
            _Logger.Debug("DownloadTechFileUrl: {0}", url);

            bool delivered = false;
            var startTime = DateTime.Now;

            CachedHttpDownloader.DownloadUrl(url, CachedHttpDownloader.Priority.Normal, CachedHttpDownloader.CachingPolicy.Default, this, (CachedHttpDownloader.HttpResponse response) => {
                //Not UI thread; potentially file IO

                Task.Factory.StartNew(() => {
                    _Logger.Debug("DownloadTechFileUrl: onDownloadComplete:");

                    var isCached = (bool)response.Headers["IsCached"];
                    _Logger.Debug("--> isCached:" + isCached);

                    if (response.Content != null && response.Content.Length > 0) {
                        try {
                            WriteFile(localFile, response.Content, 0, response.Content.Length);
                        } catch(Exception ex) {
                            _DownloadTechFilesSucceeded = false;
                            _Logger.Error(ex, string.Empty);
                        }
                    } else {
                        _DownloadTechFilesSucceeded = false;
                        _Logger.Error(url + " has 0 size.");
                    }

                    // Same failure handling as for stickers; returning early means the swap below
                    // is never reached, so the current region and texture folders stay as they
                    // were.
                    if(!_DownloadTechFilesSucceeded) {
                        _Logger.Debug("--> _DownloadTechFilesSucceeded: " + _DownloadTechFilesSucceeded);
                        CachedHttpDownloader.CancelDownload(this);
                        taskCompletionSource.TrySetException(new Exception("Tech file download failed"));
                        return;
                    }

                    var allTechFilesDownloadsComplete = false;
                    if(!delivered) {
                        delivered = true;
                        allTechFilesDownloadsComplete = DecrementDownloadCount();
                    }

                    lock(_DownloadingCountLock) {
                        _Logger.Debug("--> downloadingCount: "+_DownloadingCount);
                    }
                    if(allTechFilesDownloadsComplete) {

                        if(_DownloadTechFilesSucceeded) {
                            _Logger.Debug("--> tech files download complete");

                            // Only when every file arrived are the temp folders swapped in; a
                            // failed swap turns the batch into a failure.
                            _DownloadTechFilesSucceeded = SwapRegionAndTextureDirs();
                        }

                        _Logger.Debug("--> allTechFilesDownloadsComplete elapsed time:" + (DateTime.Now - startTime).TotalMilliseconds / 1000);
                        TechFilesDownloaded = _DownloadTechFilesSucceeded;

                        if(_DownloadTechFilesSucceeded) {
                            taskCompletionSource.TrySetResult(true);
                        } else {
                            taskCompletionSource.TrySetException(new Exception("Tech files download failed."));
                        }

                    }

                });

            });
        }

        /// <summary>
        /// _Total only ever grows here and serves as the progress denominator, while the
        /// outstanding count is changed under the lock.
        /// </summary>
        private void IncrementDownloadCount() {
            _Total++;
            lock(_DownloadingCountLock) {
                _DownloadingCount++;
            }
        }

        /// <returns>true for the one call that takes the count to zero</returns>
        private bool DecrementDownloadCount() {
            // The zero test is taken inside the lock so exactly one caller sees the count hit
            // zero. Progress is remaining over total, e.g. 1 of 4 left reports 25; sticker and
            // tech batches share these counters.
            bool reachedZero;
            lock(_DownloadingCountLock) {
                _DownloadingCount--;
                reachedZero = _DownloadingCount == 0;
            }
            if (DownloadTechFilesProgress != null) {
                DownloadTechFilesProgress((int)(100.0 * _DownloadingCount / _Total));
            }
            return reachedZero;
        }

        private bool SwapRegionAndTextureDirs() {
            _Logger.Debug("ModelDataDownloader::SwapRegionAndTextureDirs start");

            // Backup names add .bak. and the hash code to the configured folders; leftovers with
            // the same names are removed first, because Directory.Move fails when the destination
            // already exists.
            var extension = ".bak." + GetHashCode();
            var regionsBackup = Path.Combine(_Config.RegionsDir + extension);
            var textureBackup = Path.Combine(_Config.TextureDir + extension);

            if(Directory.Exists(regionsBackup)) {
                Directory.Delete(regionsBackup, true);
            }
            if(Directory.Exists(textureBackup)) {
                Directory.Delete(textureBackup, true);
            }

            // These moves sit outside the try, so the rollback below only covers failures after
            // both live folders were moved aside.
            Directory.Move(_Config.RegionsDir, regionsBackup);
            Directory.Move(_Config.TextureDir, textureBackup);

            try {
                // If deleting a backup fails after both moves succeed, the catch deletes the new
                // folders and restores the backups, undoing the whole swap.
                Directory.Move(_TmpRegionDir, _Config.RegionsDir);
                Directory.Move(_TmpTextureDir, _Config.TextureDir);
                Directory.Delete(regionsBackup, true);
                Directory.Delete(textureBackup, true);
            } catch(Exception ex) {
                _Logger.Error(ex, string.Empty);
                //rebrand backup to original version; a folder whose new copy never moved in is
                //absent
                if(Directory.Exists(regionsBackup)) {
                    if(Directory.Exists(_Config.RegionsDir)) {
                        Directory.Delete(_Config.RegionsDir, true);
                    }
                    Directory.Move(regionsBackup, _Config.RegionsDir);
                }
                if(Directory.Exists(textureBackup)) {
                    if(Directory.Exists(_Config.TextureDir)) {
                        Directory.Delete(_Config.TextureDir, true);
                    }
                    Directory.Move(textureBackup, _Config.TextureDir);
                }
                _Logger.Debug("ModelDataDownloader::SwapRegionAndTextureDirs failed");
                return false;
            }

            _Logger.Debug("ModelDataDownloader::SwapRegionAndTextureDirs end");
            return true;
        }

        private void CreateTempRegionAndTextureDirs() {
            // Names are the configured folder plus '.' and this instance's hash code, so every
            // batch on one instance uses the same temp names; creating each pngs folder also
            // creates its parent.
            _TmpRegionDir = _Config.RegionsDir + "." + GetHashCode();
            _TmpRegionPngDir = Path.Combine(_TmpRegionDir, "pngs");
            _TmpTextureDir = _Config.TextureDir + "." + GetHashCode();
            _TmpTexturePngDir = Path.Combine(_TmpTextureDir, "pngs");
            Directory.CreateDirectory(_TmpRegionPngDir);
            Directory.CreateDirectory(_TmpTexturePngDir);
        }

        /// <summary>
        /// A file already present at the path is left as it is and the data is dropped; the using
        /// block closes the stream even if the write throws.
        /// </summary>
        private void WriteFile(string path, byte[] data, int offset, int length) {
            if(!File.Exists(path)) {
                using(var fs = File.OpenWrite(path)) {
                        fs.Write(data, offset, length);
                }
            }
        }

        /// <summary>
        /// Keeps only the text before the first '#', takes its extension including the dot (empty
        /// if there is none) and appends it to the checksum.
        /// </summary>
        private string GetRenamedFileWithChecksum(string filename, string checksum) {

            var url_parts = filename.Split('#');
            var first_part = url_parts[0];

            var extension = Path.GetExtension(first_part);

            return checksum + extension;
        }

    }
}
