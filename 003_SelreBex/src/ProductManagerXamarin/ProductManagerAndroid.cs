/*
 * Runs Android in-app purchases through Xamarin.InAppBilling, with one billing service connection
 * per activity kept in a stack so that the most recently opened connection serves purchases,
 * queries and activity results. Purchased product ids live in a list that is loaded from an
 * encrypted Akavache SQLite cache and written back to it. New ids reach that list only after
 * ServerValidate posts the receipt and signature to a remote endpoint and the signed reply matches
 * the purchase. When a connection comes up, RefreshOwnedProducts pages through the items the store
 * reports as owned, checks each signature locally and validates the new ones in the background.
 * Purchase events look products up in the map that QueryInventory builds, so QueryInventory has to
 * run first with every id that may be bought.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Akavache;
using Akavache.Sqlite3;
using Android.App;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xamarin.InAppBilling;
using Xamarin.InAppBilling.Utilities;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Serialization;
using RestSharp.Authenticators;
using System.Threading.Tasks;
using Serilog;

namespace SelreBex.ProductManagerXamarin
{
	public class ProductManagerAndroid : IProductManager
	{
		/// <summary>
		/// Encrypts cache blocks with ProtectedData, using entropy built from the caller's key plus
		/// the device's Android ID, so the same key on another device gives different entropy.
		/// </summary>
		public class EncryptionProvider : IEncryptionProvider
		{
			public EncryptionProvider (string encryptionKey)
			{
				string uniqueId = Settings.Secure.GetString (Application.Context.ContentResolver, Settings.Secure.AndroidId);

				// The entropy is kept only in protected form. EncryptBlock and DecryptBlock each
				// unprotect it again just before they use it.
				_Entropy = ProtectedData.Protect (Encoding.UTF8.GetBytes (encryptionKey + uniqueId), null, DataProtectionScope.CurrentUser);
			}

			public IObservable<byte[]> EncryptBlock (byte [] block)
			{
				// Observable.Return takes a value that is already computed, so the encryption runs
				// when this method is called, not when the observable is subscribed to.
				return Observable.Return (ProtectedData.Protect (block, ProtectedData.Unprotect (_Entropy, null, DataProtectionScope.CurrentUser), DataProtectionScope.CurrentUser));
			}

			public IObservable<byte[]> DecryptBlock (byte [] block)
			{
				return Observable.Return (ProtectedData.Unprotect (block, ProtectedData.Unprotect (_Entropy, null, DataProtectionScope.CurrentUser), DataProtectionScope.CurrentUser));
			}

			private byte [] _Entropy;
		}

		/// <summary>
		/// Blocks until the stored purchase list has been read, so construction costs a cache read
		/// on the calling thread.
		/// </summary>
		public ProductManagerAndroid (string appPublicKey, string encryptionKey, string validationEndpoint, string accessKeyId, string sharedSecret, bool doLog = true) : base (doLog)
		{
			_PublicKey = appPublicKey;
			_SharedSecret = sharedSecret;
			_ValidationEndpoint = validationEndpoint;
			_AccessKeyId = accessKeyId;
			_ServiceConnections = new Dictionary<Activity, InAppBillingServiceConnection> ();
			_ServiceConnectionStack = new LinkedList<InAppBillingServiceConnection> ();
			// Combining a one-element array gives back the cache directory unchanged, so the
			// database ends up at the cache directory plus "Atom".
			var persistentPath = System.IO.Path.Combine (System.IO.Path.Combine (new string [] { FileSystemUtils.GetCacheDir () }), "Atom");
			_PersistentDb = new SQLiteEncryptedBlobCache (persistentPath, new EncryptionProvider (encryptionKey), BlobCache.TaskpoolScheduler);
			// A missing key or any read or decrypt error falls back to an empty list. Wait turns
			// the asynchronous read into a synchronous one.
			_PurchasedProducts = _PersistentDb.GetObject<List<string>> (VALIDATED_PRODUCTS_KEY).Catch (Observable.Return (new List<string> ())).Wait ();
		}

		/// <summary>
		/// This is the tail of the push-ordered stack, or null when the stack is empty. Both
		/// connection collections are guarded by the lock on _ServiceConnections.
		/// </summary>
		private InAppBillingServiceConnection CurrentConnection {
			get {
				lock (_ServiceConnections) {
					return _ServiceConnectionStack.Count > 0 ? _ServiceConnectionStack.Last.Value : null;
				}
			}
		}

		public bool Initialized {
			get {
				lock (_ServiceConnections) {
					// The nested lock inside CurrentConnection does not deadlock, because Monitor
					// locks are re-entrant on the same thread.
					return CurrentConnection != null && CurrentConnection.Connected && CurrentConnection.Service != null;
				}
			}
		}

		/// <summary>
		/// The connection is pushed right after Connect is called and before OnConnected fires, so
		/// CurrentConnection can be a connection that is still connecting. That is why callers
		/// check Connected and BillingHandler.
		/// </summary>
		public void InitializeInAppBillingServiceConnection (Activity activity)
		{
			LogInfo (TAG, "InitializeInAppBillingServiceConnection");
			var serviceConnection = new InAppBillingServiceConnection (activity, _PublicKey);
			// Billing handler events are only attached once the service reports connected. The
			// handler then validates any owned items it has not seen before and tells listeners to
			// refresh.
			serviceConnection.OnConnected += () => {
				if (serviceConnection != null && serviceConnection.Connected && serviceConnection.BillingHandler != null) {
					serviceConnection.BillingHandler.BuyProductError += BuyProductError;
					serviceConnection.BillingHandler.InAppBillingProcesingError += InAppBillingProcesingError;
					serviceConnection.BillingHandler.OnGetProductsError += OnGetProductsError;
					serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += OnInvalidOwnedItemsBundleReturned;
					serviceConnection.BillingHandler.OnProductPurchased += OnProductPurchased;
					serviceConnection.BillingHandler.OnProductPurchasedError += OnProductPurchasedError;
					serviceConnection.BillingHandler.OnPurchaseFailedValidation += OnPurchaseFailedValidation;
					serviceConnection.BillingHandler.OnUserCanceled += OnUserCanceled;
					serviceConnection.BillingHandler.QueryInventoryError += QueryInventoryError;
					RefreshOwnedProducts ();
					if (ProductManagerInventoryUpdated != null) {
						ProductManagerInventoryUpdated ();
					}
				}
			};
			// When this activity's service drops, its connection leaves the stack, and the
			// previously pushed connection becomes current.
			serviceConnection.OnDisconnected += () => {
				OnDisconnected (activity);
			};
			serviceConnection.OnInAppBillingError += OnInAppBillingError;
			serviceConnection.Connect ();
			PushConnection (activity, serviceConnection);
		}

		private void PushConnection (Activity activity, InAppBillingServiceConnection connection)
		{
			lock (_ServiceConnections) {
				_ServiceConnections [activity] = connection;
				_ServiceConnectionStack.AddLast (connection);
			}
		}

		/// <summary>
		/// Does nothing for a null activity or for an activity that has no entry. Otherwise it
		/// removes the entry from both collections and disconnects it if it is still connected.
		/// </summary>
		private void PopConnection (Activity activity)
		{
			lock (_ServiceConnections) {
				if (activity != null) {
					InAppBillingServiceConnection connection = null;
					if (_ServiceConnections.TryGetValue (activity, out connection)) {
						_ServiceConnections.Remove (activity);
						_ServiceConnectionStack.Remove (connection);
						if (connection.Connected) {
							connection.Disconnect ();
						}
					}
				}
			}
		}

		public void DestroyInAppBillingServiceConnection (Activity activity)
		{
			PopConnection (activity);
		}

		/// <summary>
		/// Because this method is async void, callers cannot await it or catch its exceptions. A
		/// null or empty list returns at once and leaves the previous product map in place.
		/// </summary>
		public override async void QueryInventory (List<IInAppProduct> products)
		{
			// Inventory query operation can be long.  Best to be done in the background.

			if (products == null || products.Count == 0) {
				return;
			}

			// A productId that appears twice makes dict.Add throw before _ContentPackByProductId
			// is replaced.
			List<string> ids = new List<string> ();
			Dictionary<string, IInAppProduct> dict = new Dictionary<string, IInAppProduct> ();
			foreach (var p in products) {
				ids.Add (p.productId);
				dict.Add (p.productId, p);
			}
			// The map is replaced even when no connection is ready, so purchase events can still
			// find products that have no store details.
			_ContentPackByProductId = dict;

			// Without a ready connection the query is skipped silently, and descriptions, prices
			// and names stay as they were.
			if (CurrentConnection != null && CurrentConnection.Connected && CurrentConnection.BillingHandler != null) {
				_Products = await CurrentConnection.BillingHandler.QueryInventoryAsync (ids, ItemType.Product);

				if (_Products != null) {
					foreach (var p in _Products) {
						var pack = _ContentPackByProductId [p.ProductId];
						pack.description = p.Description;
						pack.formattedPrice = p.Price;
						pack.name = p.Title;
					}
				}
			}
		}

		///<summary>
		/// Get the SelreBex.ProductManagerAndroid.IMPurchase given the Android.Purchase's OriginalJson and Signature.
		/// The SimpleJSON library had a hard time deserializing the JSON.
		///</summary>
		private class IMPurchase : Purchase
		{
			public IMPurchase (string itemType, string jsonPurchaseInfo, string signature)
			{
				ItemType = itemType;
				OriginalJson = jsonPurchaseInfo;
				var jo = JToken.Parse (jsonPurchaseInfo);
				// Missing JSON fields fall back to an empty string or 0 instead of throwing, so a
				// sparse receipt still builds.
				this.OrderId = jo.Value<string> ("orderId") ?? string.Empty;
				this.PackageName = jo.Value<string> ("packageName") ?? string.Empty;
				this.ProductId = jo.Value<string> ("productId") ?? string.Empty;
				this.PurchaseTime = jo.Value<long?> ("purchaseTime") ?? 0L;
				this.PurchaseState = jo.Value<int?> ("purchaseState") ?? 0;
				this.DeveloperPayload = jo.Value<string> ("developerPayload") ?? string.Empty;
				// The token is read from "token" first and then from "purchaseToken".
				// ServerValidate compares this value with the token the server returns.
				this.PurchaseToken = jo.Value<string> ("token") ?? jo.Value<string> ("purchaseToken") ?? string.Empty;
				Signature = signature;
			}

			public string ItemType { get; set; }

			public string OriginalJson { get; set; }

			public string Signature { get; set; }
		}

		public void HandleActivityResult (int requestCode, Result resultCode, Android.Content.Intent data)
		{
			lock (_ServiceConnections) {
				if (CurrentConnection != null) {
					// Nothing happens when no connection exists.
					CurrentConnection.BillingHandler.HandleActivityResult (requestCode, resultCode, data);
				}
			}
		}

		public override void RequeryInventory ()
		{
		}

		public override bool ProductIsPurchased (string productId)
		{
			// Only checks the locally validated list and never contacts the store.
			return _PurchasedProducts.Contains (productId);
		}

		public override void PurchaseProduct (string productId)
		{
			// Remembered because OnUserCanceled gets no sku and BuyProductError reports failure
			// using this id. Only one purchase in progress is tracked at a time.
			_PurchasingProduct = productId;
			if (ProductManagerProductPurchaseStarted != null) {
				// The started event fires before the connection is checked, so listeners can see a
				// start even when no purchase flow opens.
				ProductManagerProductPurchaseStarted (_ContentPackByProductId [productId]);
			}
			lock (_ServiceConnections) {
				if (CurrentConnection != null && CurrentConnection.Connected && CurrentConnection.BillingHandler != null) {
					CurrentConnection.BillingHandler.BuyProduct (productId, ItemType.Product, string.Empty);
				}
			}
		}

		public override void RestorePreviousPurchases ()
		{
		}

		public override void PurgePurchases ()
		{
			// Clears both the in-memory list and the stored copy.
			_PurchasedProducts = new List<string> ();
			PersistPurchase ();
		}

		private void PersistPurchase ()
		{
			// Writes the whole list under one key, replacing whatever was stored there before.
			_PersistentDb.InsertObject (VALIDATED_PRODUCTS_KEY, _PurchasedProducts);
		}

		private void OnDisconnected (Activity activity)
		{
			if (activity != null) {
				PopConnection (activity);
			}
		}

		private void OnInAppBillingError (InAppBillingErrorType error, string message)
		{
			LogError (TAG, "OnInAppBillingError {0} {1}", error, message);
			if (ProductManagerPurchaseProcessingError != null) {
				ProductManagerPurchaseProcessingError (message);
			}
		}

		private void OnProductPurchasedError (int responseCode, string sku)
		{
			LogError (TAG, "OnProductPurchasedError {0} {1}", GetResponseDesc (responseCode), sku);
			if (ProductManagerProductPurchaseFailed != null) {
				ProductManagerProductPurchaseFailed (_ContentPackByProductId [sku]);
			}
		}

		/// <summary>
		/// An id that is already validated skips server validation and raises no success or failure
		/// event. The inventory-updated event still fires on every path.
		/// </summary>
		private async void OnProductPurchased (int response, Purchase purchase, string purchaseData, string purchaseSignature)
		{
			LogInfo (TAG, "OnProductPurchased {0} {1} {2} {3}", GetResponseDesc (response), purchase, purchaseData, purchaseSignature);

			if (!_PurchasedProducts.Contains (purchase.ProductId)) {

				// The receipt is rebuilt from the raw purchase data and signature, because
				// ServerValidate sends OriginalJson and checks fields parsed from it.
				var p = new IMPurchase (ItemType.Product, purchaseData, purchaseSignature);
				var result = await ServerValidate (p);

				if (result) {
					_PurchasedProducts.Add (purchase.ProductId);

					PersistPurchase ();

					if (ProductManagerProductPurchaseSucceeded != null) {
						ProductManagerProductPurchaseSucceeded (_ContentPackByProductId [purchase.ProductId]);
					}
				} else {
					if (ProductManagerProductPurchaseFailed != null) {
						ProductManagerProductPurchaseFailed (_ContentPackByProductId [purchase.ProductId]);
					}
				}
			}

			if (ProductManagerInventoryUpdated != null) {
				ProductManagerInventoryUpdated ();
			}
		}

		private void OnPurchaseFailedValidation (Purchase purchase, string purchaseData, string purchaseSignature)
		{
			LogError (TAG, "OnPurchaseFailedValidation {0} {1} {2}", purchase, purchaseData, purchaseSignature);
			if (ProductManagerProductPurchaseFailed != null) {
				ProductManagerProductPurchaseFailed (_ContentPackByProductId [purchase.ProductId]);
			}
		}

		private void OnGetProductsError (int responseCode, Bundle ownedItems)
		{
			LogError (TAG, "OnGetProductsError {0} {1}", GetResponseDesc (responseCode), ownedItems);
		}

		private void OnInvalidOwnedItemsBundleReturned (Bundle ownedItems)
		{
			LogError (TAG, "OnInvalidOwnedItemsBundleReturned {0}", ownedItems);
		}

		private void InAppBillingProcesingError (string message)
		{
			LogError (TAG, "InAppBillingProcesingError: {0}", message);
			if (ProductManagerPurchaseProcessingError != null) {
				ProductManagerPurchaseProcessingError (message);
			}
		}

		private void OnUserCanceled ()
		{
			LogInfo (TAG, "OnUserCanceled");
			if (ProductManagerProductPurchaseCanceled != null) {
				ProductManagerProductPurchaseCanceled (_ContentPackByProductId [_PurchasingProduct]);
			}
		}

		private void QueryInventoryError (int responseCode, Bundle skuDetails)
		{
			LogError (TAG, "QueryInventoryError {0}", GetResponseDesc (responseCode), skuDetails);
		}

		/// <summary>
		/// Worked examples: 3 gives "3:Billing Unavailable". For -1003 the index is -1000 - (-1003)
		/// = 3, giving "-1003:Purchase signature verification failed". -1020 gives index 20, which
		/// is out of range, so the result is "-1020:Unknown IAB Helper Error". -5 gives
		/// "-5:Unknown".
		/// </summary>
		public static string GetResponseDesc (int code)
		{
			var iabhelper_mResponses = new [] {
				"0:OK", "1:User Canceled", "2:Unknown", "3:Billing Unavailable", "4:Item unavailable", "5:Developer Error", "6:Error", "7:Item Already Owned", "8:Item not owned"
			};
			var iabhelper_mErrors = new [] {
				"0:OK", "-1001:Remote exception during initialization", "-1002:Bad response received", "-1003:Purchase signature verification failed", "-1004:Send intent failed", "-1005:User cancelled", "-1006:Unknown purchase response", "-1007:Missing token", "-1008:Unknown error", "-1009:Subscriptions not available", "-1010:Invalid consumption attempt"
			};
			if (code <= IABHELPER_ERROR_BASE) {
				var index = IABHELPER_ERROR_BASE - code;
				if (index >= 0 && index < iabhelper_mErrors.Length) {
					return iabhelper_mErrors [index];
				} else {
					return String.Concat (code, ":Unknown IAB Helper Error");
				}
			} else if (code < 0 || code >= iabhelper_mResponses.Length) {
				return String.Concat (code, ":Unknown");
			} else {
				return iabhelper_mResponses [code];
			}
		}

		/// <summary>
		/// The billing service's RESPONSE_CODE; a bundle without one answers OK, and a code of
		/// another type than int or long is a bad response.
		/// </summary>
		public static int GetResponseCodeFromBundle (Bundle bundle)
		{
			var code = bundle.Get ("RESPONSE_CODE");
			if (code == null) {
				return BillingResult.OK;
			} else if (code is int || code is long) {
				return Convert.ToInt32 (code);
			}
			// -1000 - 2 = -1002, which GetResponseDesc describes as "Bad response received".
			return IABHELPER_ERROR_BASE - 2;
		}

		private void BuyProductError (int responseCode, string sku)
		{
			LogError (TAG, "BuyProductError {0} {1}", GetResponseDesc (responseCode), sku);

			// An already-owned item is not reported as a failure. The owned list is refreshed
			// instead, which validates and records it in the background without raising a purchase
			// event.
			if (responseCode == BillingResult.ItemAlreadyOwned) {
				RefreshOwnedProducts ();
			} else {
				LogError (TAG, GetResponseDesc (responseCode));
				if (ProductManagerProductPurchaseFailed != null) {
					ProductManagerProductPurchaseFailed (_ContentPackByProductId [_PurchasingProduct]);
				}
			}
		}

		/// <summary>
		/// QueryPurchases runs synchronously while the lock is held. Only server validation moves
		/// to a pool task, so the lock is not held during network calls.
		/// </summary>
		private void RefreshOwnedProducts ()
		{
			lock (_ServiceConnections) {
				if (CurrentConnection != null && CurrentConnection.Connected && CurrentConnection.Service != null) {
					var myPurchases = QueryPurchases (Application.Context, ItemType.Product);
					Task.Factory.StartNew (async () => {
						try {
							// FindAll takes its snapshot before the loop starts. Each success is
							// persisted at once, so earlier results survive if a later step
							// throws, which ends the loop.
							foreach (var purchase in myPurchases.FindAll (p => {
								return !_PurchasedProducts.Contains (p.ProductId);
							})) {
								var result = await ServerValidate (purchase);
								if (result) {
									_PurchasedProducts.Add (purchase.ProductId);
									PersistPurchase ();
								}
							}
						} catch (Exception ex) {
							LogError (TAG, ex, string.Empty);
						}
					});
				}
			}
		}

		/// <summary>
		/// Returns true only for an HTTP 200 reply that IMAuthenticator accepts, with isValid true,
		/// data.status 0, and productId, packageName and purchaseToken all equal to the purchase's
		/// values. Every other outcome, including exceptions, returns false.
		/// </summary>
		private async Task<bool> ServerValidate (IMPurchase purchase)
		{
			LogInfo (TAG, "ServerValidate");
			try {
				var client = new RestClient (Path.Combine (_ValidationEndpoint, "android"));

				var authenticator = new IMAuthenticator (_AccessKeyId, _SharedSecret);
				client.Authenticator = authenticator;

				var request = new RestRequest (Method.POST);
				request.AddHeader ("Content-Type", "application/json");

				var dict = new Dictionary<string, object> ();
				// The receipt is parsed into a dictionary so it goes into the body as a nested
				// JSON object and not as an escaped string.
				dict.Add ("receipt", JsonConvert.DeserializeObject<Dictionary<string, object>> (purchase.OriginalJson));
				dict.Add ("signature", purchase.Signature);
				request.AddParameter ("application/json", JsonConvert.SerializeObject (dict), ParameterType.RequestBody);

				var response = await client.ExecuteTaskAsync (request);

				if (response.StatusCode == System.Net.HttpStatusCode.OK && IMAuthenticator.ResponseIsValid (response, _SharedSecret)) {
					var jsonObj = JObject.Parse (response.Content);
					if (jsonObj != null) {
						// A reply without "data" makes the following Value calls throw. The outer
						// catch handles that, and the result is false.
						var data = jsonObj ["data"];
						// A missing status becomes -1, which fails the status == 0 test.
						var status = data.Value<int?> ("status") ?? -1;
						var packageName = data.Value<string> ("packageName");
						var productId = data.Value<string> ("productId");
						var purchaseToken = data.Value<string> ("purchaseToken");
						var isValid = jsonObj.Value<bool?> ("isValid") ?? false;
						var result = isValid && (status == 0) && purchase.ProductId.Equals (productId) && purchase.PackageName.Equals (packageName) && purchase.PurchaseToken.Equals (purchaseToken);
						if (result) {
							LogInfo (TAG, "Purchase valid");
							return true;
						}
					} else {
						LogError (TAG, "Server response error");
					}
				} else if (response.ErrorException != null) {
					LogError (TAG, response.ErrorException, "Error validating receipt");
				} else {
					LogError (TAG, response.ErrorMessage ?? "Error validating receipt");
				}
			} catch (Exception ex) {
				LogError (TAG, ex, "Error validating receipt");
			}

			LogError (TAG, "Purchase invalid");
			return false;
		}

		// from OpenIAB
		private System.Collections.Generic.List<IMPurchase> QueryPurchases (Android.Content.Context context, string itemType = Xamarin.InAppBilling.ItemType.Product)
		{
			LogDebug (TAG, "Querying owned items, item type: " + itemType);
			LogDebug (TAG, "Package name: " + context.PackageName);
			string continueToken = null;

			var purchases = new List<IMPurchase> ();
			do {
				LogDebug (TAG, "Calling getPurchases with continuation token: " + continueToken);
				var ownedItems = CurrentConnection.Service.GetPurchases (3, context.PackageName, itemType, continueToken);

				var response = GetResponseCodeFromBundle (ownedItems);
				LogDebug (TAG, "Owned items response: " + response);
				if (response != BillingResult.OK) {
					LogDebug (TAG, "getPurchases() failed: " + GetResponseDesc (response));
					return purchases;
				} else {
					if (!ownedItems.ContainsKey ("INAPP_PURCHASE_ITEM_LIST") || !ownedItems.ContainsKey ("INAPP_PURCHASE_DATA_LIST") || !ownedItems.ContainsKey ("INAPP_DATA_SIGNATURE_LIST")) {
						LogError (TAG, "Bundle returned from getPurchases() doesn't contain required fields.");
						return purchases;
					} else {
						var ownedSkus = ownedItems.GetStringArrayList ("INAPP_PURCHASE_ITEM_LIST");
						var purchaseDataList = ownedItems.GetStringArrayList ("INAPP_PURCHASE_DATA_LIST");
						var signatureList = ownedItems.GetStringArrayList ("INAPP_DATA_SIGNATURE_LIST");
						// The three lists are read in parallel by index. An entry whose signature
						// fails the public-key check is dropped, not returned.
						for (var i = 0; i < purchaseDataList.Count; i++) {
							var purchaseData = purchaseDataList [i];
							var signature = signatureList [i];
							var sku = ownedSkus [i];
							if (Security.VerifyPurchase (_PublicKey, purchaseData, signature)) {
								LogDebug (TAG, "Sku is owned: " + sku);
								var purchase = new IMPurchase (itemType, purchaseData, signature);
								if (string.IsNullOrEmpty (purchase.PurchaseToken)) {
									LogWarn (TAG, "BUG: empty/null token!");
									LogDebug (TAG, "Purchase data: " + purchaseData);
								}

								purchases.Add (purchase);
							} else {
								LogWarn (TAG, "Purchase signature verification **FAILED**. Not adding item.");
								LogDebug (TAG, "   Purchase data: " + purchaseData);
								LogDebug (TAG, "   Signature: " + signature);
							}
						}
						// A null or empty token ends the loop.
						continueToken = ownedItems.GetString ("INAPP_CONTINUATION_TOKEN");
						LogDebug (TAG, "Continuation token: " + continueToken);
					}
				}
			} while (!string.IsNullOrEmpty (continueToken));
			return purchases;
		}

		private readonly string _ValidationEndpoint;
		private readonly string _AccessKeyId;
		private readonly string _PublicKey;
		private readonly string _SharedSecret;
		/// <summary>
		/// Codes at or below this value are helper errors, and the distance from it indexes the
		/// error table in GetResponseDesc.
		/// </summary>
		private static int IABHELPER_ERROR_BASE = -1000;

		private static string VALIDATED_PRODUCTS_KEY = "VALIDATED_PRODUCTS";

		/// <summary>
		/// Maps each activity to its connection so that activity's connection can be found and
		/// removed. The linked list keeps push order for CurrentConnection.
		/// </summary>
		private Dictionary<Activity, InAppBillingServiceConnection> _ServiceConnections;
		private LinkedList<InAppBillingServiceConnection> _ServiceConnectionStack;
		private readonly IBlobCache _PersistentDb;
		private IList<Product> _Products;
		private List<string> _PurchasedProducts;
		private string _PurchasingProduct;
	}
}
