/*
 * Fetches the sticker list for a country from the web service, replaces Stickers with it sorted by
 * order, then downloads every sticker image through a new ModelDataDownloader and deletes files in
 * the stickers folder that no current sticker uses. Both refresh methods build a URL and share
 * DownloadUrl, whose task yields false rather than faulting when the list download, parsing or any
 * image download fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using Newtonsoft.Json;
using Serilog;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared {
    public class StickersManager {
        
        private readonly ILogger _Logger;

        /// <summary>
        /// Starts empty and is replaced as a whole on each successful parse.
        /// </summary>
        public List<StickerModel> Stickers{ get; private set; }

        public StickersManager() {
            _Logger = Log.ForContext("TAG", "StickersManager");
            Stickers = new List<StickerModel>();
        }

        /// <summary>
        /// Refreshes the stickers.
        /// </summary>
        /// <returns><c>true</c>, if stickers was refreshed, <c>false</c> otherwise.</returns>
        /// <param name="countryCode">Country code</param>
        public Task<bool> RefreshStickers(string countryCode) {
            _Logger.Information("RefreshStickers");

            var url = GetStickerUrl(countryCode);
            return DownloadUrl(url);
        }

        public Task<bool> RefreshStickersWithCoords(double latitude, double longitude, string countryCode) {
            _Logger.Information("RefreshStickersWithCoords");

            var url = GetStickerUrlWithCoords(latitude, longitude, countryCode);
            return DownloadUrl(url);
        }

        private string GetStickerUrl(string countryCode) {
            var config = MakeupGeniusConfig.Instance;
            // Base URL and brand are joined with no separator, so any slash between them has to
            // come from the config values; e.g. country FR gives
            // <base><brand>/FR/stickers?platform=...&locale=...
            var baseUrl = config.MakeupGeniusWebServicesBaseUrl+config.MakeupGeniusWebServicesBrand+"/"+countryCode+"/stickers";
            var args = String.Format("{0}&{1}", Platform, Locale);
            return String.Format("{0}?{1}", baseUrl, args);
        }

        private string GetStickerUrlWithCoords(double latitude, double longitude, string countryCode) {
            var config = MakeupGeniusConfig.Instance;
            var baseUrl = config.MakeupGeniusWebServicesBaseUrl+config.MakeupGeniusWebServicesBrand+"/"+countryCode+"/stickers";

            // Coordinates use the invariant culture so the decimal separator is always a dot
            // whatever the device locale, e.g. 48.85 never becomes 48,85.
            var args = String.Format("{0}&{1}&lat={2}&lng={3}", 
                                     Platform, Locale, GetCultureInvariantNumber(latitude), GetCultureInvariantNumber(longitude));

            return String.Format("{0}?{1}", baseUrl, args);
        }

        private Task<bool> DownloadUrl(string url) {
            var taskCompletionSource = new TaskCompletionSource<bool>();

            // High priority and no owner argument, unlike the per-file sticker downloads.
            CachedHttpDownloader.DownloadUrl(url, CachedHttpDownloader.Priority.High, CachedHttpDownloader.CachingPolicy.Default, (CachedHttpDownloader.HttpResponse response) => {
                try {
                    // A missing body completes with false instead of throwing.
                    if (response.Content == null) {
                        _Logger.Error("Download sticker model failed: content is null");
                        taskCompletionSource.SetResult(false);
                        return;
                    }

                    _Logger.Debug("Download sticker model succeeded");

                    // JSON nulls are ignored, leaving model defaults in place rather than
                    // overwriting them.
                    var stickersModel = JsonConvert.DeserializeObject<StickersModel>(Encoding.UTF8.GetString(response.Content, 0, response.Content.Length),
                                                                                     new JsonSerializerSettings {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                    // This same list is handed to the downloader, which fills each sticker's
                    // filepath, and is later read by RemoveUnusedStickers.
                    Stickers = stickersModel.stickers.OrderBy(s => s.order).ToList();

                    var modelDataDownloader = new ModelDataDownloader();
                    modelDataDownloader.OnStickersDownloaded = RemoveUnusedStickers;

                    // Result blocks this callback until every sticker is downloaded; a faulted
                    // task throws here and the catch turns it into false.
                    var result = modelDataDownloader.DownloadStickers(Stickers).Result;
                    taskCompletionSource.SetResult(result);
                } catch(Exception ex) {
                    _Logger.Error(ex, string.Empty);

                    taskCompletionSource.SetResult(false);
                }
            });

            return taskCompletionSource.Task;
        }

        private string GetCultureInvariantNumber(double value) {
             return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs only after a fully successful sticker batch, when every sticker has a filepath; any
        /// file whose full path matches none of them, e.g. one named after an older etag, is
        /// deleted.
        /// </summary>
        private void RemoveUnusedStickers() {
            var localDir = MakeupGeniusConfig.Instance.StickersDir;

            var set = new HashSet<string>();
            foreach (var sticker in Stickers) {
                set.Add(sticker.filepath);
            }

            var localFiles = Directory.GetFiles(MakeupGeniusConfig.Instance.StickersDir);
            foreach (var localFile in localFiles) {
                if (!set.Contains(localFile)) {
                    File.Delete(localFile);
                }
            }
        }

        /// <summary>
        /// Query fragments shared by both URL builders.
        /// </summary>
        private string Locale {
            get{ return String.Format("locale={0}", IMWebServiceUtils.GetLocale());}
        }

        private string Platform {
            get{ return String.Format("platform={0}", IMWebServiceUtils.GetPlatform());}
        }
    }
}
