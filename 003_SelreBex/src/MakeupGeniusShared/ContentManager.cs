/*
 * Downloads the country list and a country's monolithic JSON through CachedHttpDownloader, and
 * exposes the parsed content as sorted lists and ID lookups. RefreshMonolithicWithCountryCode
 * parses into a fresh CachedModels that the converters get as the serializer's streaming context.
 * It downloads tech files when the response may be new, and only then installs the new monolithic
 * and cache and rebuilds the lists. Both download methods return a task that the download callback
 * completes; the task faults on missing content or a parse failure.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using System.Collections.Generic;
using Serilog;

namespace SelreBex.MakeupGeniusShared {
	/// <summary>
	/// Faults the refresh task when the monolithic download returns no content; parse and tech-file
	/// errors reach callers as their own exception types.
	/// </summary>
	[Serializable]
	public class MonolithicUnavailableException : Exception {
		public MonolithicUnavailableException() {
		}

		public MonolithicUnavailableException(string message) : base(message) {

		}

		public MonolithicUnavailableException(string message, Exception inner) : base(message, inner) {

		}

		protected MonolithicUnavailableException(System.Runtime.Serialization.SerializationInfo info,
												 System.Runtime.Serialization.StreamingContext context) {

		}
	}

	public class ContentManager {
		public List<LookModel> Looks { get; private set; }
		public List<CategoryModel> Categories { get; private set; }
		public List<CategoryModel> ParentCategories { get; private set; }
		public List<ProductModel> Products { get; private set; }
		public List<ProductVariantModel> ProductVariants { get; private set; }
		public List<EventModel> Events { get; private set; }
		public List<FilterModel> Filters { get; private set; }


		/// <summary>
		/// Invoked from inside the task that RefreshMonolithicWithCountryCode starts, after the
		/// refresh task already has its result; null means no subscriber.
		/// </summary>
		public Action MonolithicRefreshed;
		public Action<int> DownloadTechFilesProgress;
		public Action DownloadTechFilesSucceeded;

		/// <summary>
		/// Null until the first successful refresh; its country code decides whether a later
		/// refresh must fetch tech files.
		/// </summary>
		private MonolithicModel _Monolithic;
		/// <summary>
		/// Starts empty, so every lookup returns null before the first refresh; each successful
		/// refresh replaces it whole rather than merging into it.
		/// </summary>
		private CachedModels _CachedModels = new CachedModels();

		private ILogger _Logger;


		public ContentManager() {
			_Logger = Log.ForContext("TAG", "ContentManager");
			Looks = new List<LookModel>();
			Categories = new List<CategoryModel>();
			Events = new List<EventModel>();
			ParentCategories = new List<CategoryModel>();
			Products = new List<ProductModel>();
			ProductVariants = new List<ProductVariantModel>();
			Filters = new List<FilterModel>();
		}

		/// <summary>
		/// Plain concatenation with no separator added between base URL and brand and no escaping;
		/// for example, code "FR" gives base+brand+"/FR/monolithic?platform=…&amp;locale=…".
		/// </summary>
		public string GetMonolithicUrl(string countryCode) {
			MakeupGeniusConfig config = MakeupGeniusConfig.Instance;
			return string.Concat(config.MakeupGeniusWebServicesBaseUrl,
								 config.MakeupGeniusWebServicesBrand,
								 "/",
								 countryCode,
								 "/monolithic?",
								 Platform,
								 "&",
								 Locale);
		}

		/// <summary>
		/// Fetches base URL plus brand with the platform and locale query; the task yields the
		/// countries sorted by name with the current culture's string comparison.
		/// </summary>
		public Task<CountriesModel> GetCountryList(Action<int> progressAction) {
			_Logger.Information("GetCountryList");
			TaskCompletionSource<CountriesModel> tcs = new TaskCompletionSource<CountriesModel>();
			MakeupGeniusConfig config = MakeupGeniusConfig.Instance;

			CachedHttpDownloader.DownloadUrl(config.MakeupGeniusWebServicesBaseUrl + config.MakeupGeniusWebServicesBrand + "?" + Platform +
				"&" + Locale, CachedHttpDownloader.Priority.High, CachedHttpDownloader.CachingPolicy.Default, progressAction,
			response => {
				if (response.Content == null) {
					_Logger.Error("GetCountryList: content is null");
					tcs.SetException(new Exception("Download countrylist failed."));
					return;
				}
				try {
					_Logger.Information("GetCountryList download succeeded. Deserializing...");
					CountriesModel countries = JsonConvert.DeserializeObject<CountriesModel>(Encoding.UTF8.GetString(response.Content, 0, response.Content.Length));
					_Logger.Information("GetCountryList. Deserialization succeeded");
					countries.availableCountries = countries.availableCountries.OrderBy(c => c.name).ToList();
					tcs.SetResult(countries);
				} catch (Exception ex) {
					_Logger.Error(ex, "GetCountryList. Deserialization failed");
					tcs.SetException(ex);
				}
			});
			return tcs.Task;
		}

		public Task<bool> RefreshMonolithicWithCountryCode(string countryCode, Action<int> progressAction = null) {
			_Logger.Information("RefreshMonolithicWithCountryCode: {0}", countryCode);
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

			CachedHttpDownloader.DownloadUrl(GetMonolithicUrl(countryCode), CachedHttpDownloader.Priority.High, CachedHttpDownloader.CachingPolicy.Default, progressAction,
			response => {
				// Parsing and the awaited tech-file download run as a separate task, so the
				// download callback returns right away; every outcome reaches the caller through
				// tcs.
				Task.Factory.StartNew(async () => {
					try {
						if (response.Content == null) {
							_Logger.Error("Download monolithic failed: content is null");
							tcs.SetException(new MonolithicUnavailableException("Download monolithic failed."));
							return;
						}
						_Logger.Debug("Download monolithic succeeded.");
						string rawJson = Encoding.UTF8.GetString(response.Content, 0, response.Content.Length);
						// A new cache for each refresh; it is installed only after everything
						// below succeeds, so a failed refresh leaves the previous cache and lists
						// in place.
						CachedModels cachedModels = new CachedModels();
						// NullValueHandling.Ignore leaves a property at its default when its JSON
						// value is null.
						JsonSerializerSettings settings = new JsonSerializerSettings {
							Context = new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All, cachedModels),
							Converters = new List<JsonConverter> {
								new CategoryModelConverter(),
								new DesignerModelConverter(),
								new ProductModelConverter(),
								new ProductVariantModelConverter(),
								new LookModelConverter(),
								new EventModelConverter(),
								new RegionModelConverter(),
								new FilterModelConverter(),
							},
							NullValueHandling = NullValueHandling.Ignore
						};
						MonolithicModel monolithic = JsonConvert.DeserializeObject<MonolithicModel>(rawJson, settings);

						// Inspect the "IsCached" header so that we know if we need to download the tech files:
						// case 1: the monolithic wasn't cached so it's definitely new
						// case 2: the monolithic was cached, but the app relaunched (and therefore "_Monolithic" is null and we do not know if the cached monolithic changed)
						// case 3: the country changed, and then the cached monolithic was returned for that new country (obviously, then the tech files need to change)
						bool isCached = (bool)response.Headers["IsCached"];
						_Logger.Debug("--> cached: {0}", isCached);
						// The IsCached header must hold a boxed bool or the cast throws and the
						// task faults. && binds tighter than ||, so the country comparison runs
						// only once a previous monolithic exists; for example, a cached FR
						// response after a DE refresh still takes this branch.
						if (!isCached || !ModelDataDownloader.TechFilesDownloaded || _Monolithic != null &&
							_Monolithic.country.code != monolithic.country.code) {

							_Logger.Debug("--> need to download tech files.");
							// Cleared before the download so the old value does not stand for the
							// new country's files while the download runs.
							ModelDataDownloader.TechFilesDownloaded = false;
							ModelDataDownloader downloader = new ModelDataDownloader();
							downloader.DownloadTechFilesProgress += DownloadTechFilesProgress;
							await downloader.DownloadTechFiles(monolithic.techFiles);
							downloader.DownloadTechFilesProgress -= DownloadTechFilesProgress;
							if (DownloadTechFilesSucceeded != null) {
								DownloadTechFilesSucceeded();
							}
						}

						_Monolithic = monolithic;
						_CachedModels = cachedModels;

						// Set up collections for convenience. IDs naively assumed to be unique for each model type.
						Looks = _CachedModels.looks.Values.OrderBy(look => look.order).ToList();
						// Same filter as CategoryModel's deserialization hook; categories left out
						// here stay in the cache for GetCategoryById.
						Categories = _CachedModels.categories.Values.Where(category => !category.products.IsNullOrEmpty()).OrderBy(category => category.order).ToList();
						// Cleared in place, so a caller still holding the previous list sees it
						// emptied and refilled before the sorted copy replaces it.
						ParentCategories.Clear();
						foreach (CategoryModel category in Categories) {
							CategoryModel parent = category.parentCategory;
							// Collects each distinct parent of a listed category once, even when
							// several children share it.
							if (parent != null && !ParentCategories.Contains(parent)) {
								ParentCategories.Add(parent);
							}
						}
						ParentCategories = ParentCategories.OrderBy(c => c.order).ToList();
						Products = _CachedModels.products.Values.OrderBy(product => product.order).ToList();
						// Not sorted; follows the cache dictionary's enumeration order.
						ProductVariants = _CachedModels.productVariants.Values.ToList();
						Events = _CachedModels.events.Values.OrderBy(e => e.order).ToList();
						Filters = _CachedModels.filters.Values.OrderBy(f => f.order).ToList();


						// Set before MonolithicRefreshed runs, so a throwing handler is only
						// logged: TrySetException does nothing on a completed task.
						tcs.SetResult(true);

						if (MonolithicRefreshed != null) {
							MonolithicRefreshed();
						}
					} catch (Exception ex) {
						_Logger.Error(ex, "");
						tcs.TrySetException(ex);
					}
				});
			});

			return tcs.Task;
		}

		/// <summary>
		/// Lookups read the cache of the last successful refresh and return null for an unknown ID;
		/// a null ID makes TryGetValue throw ArgumentNullException.
		/// </summary>
		public CategoryModel GetCategoryById(string categoryId) {
			CategoryModel category = null;
			_CachedModels.categories.TryGetValue(categoryId, out category);
			return category;
		}

		public LookModel GetLookById(string lookId) {
			LookModel look = null;
			_CachedModels.looks.TryGetValue(lookId, out look);
			return look;
		}

		public ProductModel GetProductById(string productId) {
			ProductModel product = null;
			_CachedModels.products.TryGetValue(productId, out product);
			return product;
		}

		public ProductVariantModel GetProductVariantById(string productVariantId) {
			ProductVariantModel productVariant = null;
			_CachedModels.productVariants.TryGetValue(productVariantId, out productVariant);
			return productVariant;
		}

		public ProductVariantModel GetProductVariantBySku(string sku) {
			ProductVariantModel productVariant = null;
			_CachedModels.productVariantBySku.TryGetValue(sku, out productVariant);
			return productVariant;
		}

		public ProductVariantModel GetProductVariantByScanCode(string scanCode) {
			ProductVariantModel productVariant = null;
			_CachedModels.productVariantByScanCode.TryGetValue(scanCode, out productVariant);
			return productVariant;
		}

		/// <summary>
		/// Keeps input order, skips IDs not in the cache and repeats a variant for each repeated
		/// ID.
		/// </summary>
		public List<ProductVariantModel> GetProductVariantsByIds(IEnumerable<string> productVariantIds) {
			List<ProductVariantModel> productVariants = new List<ProductVariantModel>();
			foreach (string productVariantId in productVariantIds) {

				ProductVariantModel productVariant = null;
				if (_CachedModels.productVariants.TryGetValue(productVariantId, out productVariant)) {
					productVariants.Add(_CachedModels.productVariants[productVariantId]);
				}
			}
			return productVariants;
		}

		public EventModel GetEventById(string eventId) {
			EventModel evt = null;
			_CachedModels.events.TryGetValue(eventId, out evt);
			return evt;
		}

		public RegionModel GetRegionById(string regionId) {
			RegionModel region = null;
			_CachedModels.regions.TryGetValue(regionId, out region);
			return region;
		}

		public CountryModel GetCountry() {
			return _Monolithic?.country;
		}

		/// <summary>
		/// Needs a completed refresh, because unlike GetCountry it dereferences _Monolithic
		/// directly.
		/// </summary>
		public CountryAppDataModel GetCountryAppData() {
			return _Monolithic.country.app;
		}

		/// <summary>
		/// An unknown ID gives an empty list rather than null; a known ID gives a new list sorted
		/// by order, separate from the category's own list.
		/// </summary>
		public List<ProductModel> GetProductsByCategoryId(string categoryId) {
			CategoryModel category = null;
			if (_CachedModels.categories.TryGetValue(categoryId, out category)) {
				return category.products.OrderBy(c => c.order).ToList();
			}
			return new List<ProductModel>();
		}


		private string Locale {
			get {
				return string.Format("locale={0}", IMWebServiceUtils.GetLocale());
			}
		}

		private string Platform {
			get {
				return string.Format("platform={0}", IMWebServiceUtils.GetPlatform());
			}
		}
	}
}
