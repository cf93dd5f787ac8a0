/*
 * Downloads the home feed for a country and keeps its cards. RefreshFeed fetches the URL built by
 * GetFeedUrl, deserializes the body into a FeedModel and replaces Cards only when a feed list is
 * present. The returned task faults on missing content, a missing feed or a parse error.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared {
	public class FeedManager {
		public List<HomeCardModel> Cards { get; private set; }

		private ILogger _Logger;

		public FeedManager() {
			_Logger = Log.ForContext("TAG", "ContentManager");
			Cards = new List<HomeCardModel>();
		}

		public string GetFeedUrl(string countryId) {
			MakeupGeniusConfig config = MakeupGeniusConfig.Instance;
			UriBuilder builder = new UriBuilder(config.MakeupGeniusFeedBaseUrl +
				config.FeedAppCode + "/" + countryId);
			string locale = string.Format("locale={0}", IMWebServiceUtils.GetLocale());
			// UriBuilder.Query includes its leading "?" when non-empty, so Substring(1) drops it
			// before the locale is appended; a base URL without a query gives the locale alone.
			// For example, a base ending in "?v=2" yields "v=2&locale=…".
			builder.Query = builder.Query != null && builder.Query.Length > 1 ? builder.Query.Substring(1) + "&" + locale : locale;
			return builder.ToString();
		}

		public Task<bool> RefreshFeed(string countryId, Action<int> progressAction = null) {
			_Logger.Information("RefreshFeed");
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			// Unlike the monolithic refresh, parsing runs directly inside the download callback.
			CachedHttpDownloader.DownloadUrl(GetFeedUrl(countryId), CachedHttpDownloader.Priority.High, CachedHttpDownloader.CachingPolicy.Default, progressAction,
			response => {
				try {
					if (response.Content == null) {
						_Logger.Error("Download feed failed: content is null");
						tcs.SetException(new Exception("Download feed failed."));
						return;
					}
					_Logger.Debug("Download feed succeeded.");
					string rawJson = Encoding.UTF8.GetString(response.Content, 0, response.Content.Length);
					FeedModel feedModel = JsonConvert.DeserializeObject<FeedModel>(rawJson, new JsonSerializerSettings() {
						NullValueHandling = NullValueHandling.Ignore
					});
					// Replaced only on success; a failed refresh, including one with a missing
					// "feed" key, keeps the previous cards.
					if (feedModel == null || feedModel.feed == null) {
						_Logger.Error("Download feed failed: feed is missing");
						tcs.SetException(new Exception("Download feed failed."));
						return;
					}
					Cards = feedModel.feed;
					tcs.SetResult(true);
				} catch (Exception ex) {
					_Logger.Error(ex, "");
					tcs.TrySetException(ex);
				}
			});
			return tcs.Task;
		}
	}

	/// <summary>
	/// Wrapper for the response body; Json.NET binds the public field feed from a top-level "feed"
	/// array.
	/// </summary>
	[Preserve(AllMembers = true)]
	public class FeedModel {
		public List<HomeCardModel> feed;
	}
}
