// Stand-in for the Xamarin.InAppBilling component (not served here): the device's billing service
// answers unpaid. It owns no purchases and lists no products, and its purchase screen closes with
// no payment. A purchase result handed to HandleActivityResult is checked against the app's public
// key as on a phone; only a test's own call hands one over.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json;
using Xamarin.InAppBilling.Utilities;

namespace Xamarin.InAppBilling
{
    public static class ItemType
    {
        public const string Product = "inapp";
    }

    public static class BillingResult
    {
        public const int OK = 0;
        public const int UserCanceled = 1;
        public const int ItemAlreadyOwned = 7;
    }

    public enum InAppBillingErrorType
    {
        UnknownError,
        BillingNotSupported,
    }

    public class Purchase
    {
        public string OrderId { get; set; }
        public string PackageName { get; set; }
        public string ProductId { get; set; }
        public long PurchaseTime { get; set; }
        public int PurchaseState { get; set; }
        public string DeveloperPayload { get; set; }
        public string PurchaseToken { get; set; }
    }

    public class Product
    {
        public string ProductId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
    }

    public interface IInAppBillingService
    {
        Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken);
    }

    public class InAppBillingServiceConnection : Java.Lang.Object
    {
        class UnpaidBillingService : IInAppBillingService
        {
            public Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken)
            {
                var owned = new Bundle();
                owned.PutInt("RESPONSE_CODE", BillingResult.OK);
                owned.PutStringArrayList("INAPP_PURCHASE_ITEM_LIST", new List<string>());
                owned.PutStringArrayList("INAPP_PURCHASE_DATA_LIST", new List<string>());
                owned.PutStringArrayList("INAPP_DATA_SIGNATURE_LIST", new List<string>());
                return owned;
            }
        }

        readonly Activity _Activity;
        readonly string _PublicKey;

        public InAppBillingServiceConnection(Activity activity, string publicKey)
        {
            _Activity = activity;
            _PublicKey = publicKey;
        }

        public event Action OnConnected;
        public event Action OnDisconnected;
        public event Action<InAppBillingErrorType, string> OnInAppBillingError;

        public bool Connected { get; private set; }

        public IInAppBillingService Service { get; private set; }

        public InAppBillingHandler BillingHandler { get; private set; }

        /// <summary>
        /// Binds to the billing service; the connection arrives later on the main thread.
        /// </summary>
        public void Connect()
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                Service = new UnpaidBillingService();
                BillingHandler = new InAppBillingHandler(_Activity, _PublicKey);
                Connected = true;
                OnConnected?.Invoke();
            });
        }

        public void Disconnect()
        {
            Connected = false;
            Service = null;
            BillingHandler = null;
        }
    }

    public class InAppBillingHandler
    {
        readonly Activity _Activity;
        readonly string _PublicKey;
        string _PurchasingSku;

        public InAppBillingHandler(Activity activity, string publicKey)
        {
            _Activity = activity;
            _PublicKey = publicKey;
        }

        public event Action<int, string> BuyProductError;
        public event Action<string> InAppBillingProcesingError;
        public event Action<int, Bundle> OnGetProductsError;
        public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;
        public event Action<int, Purchase, string, string> OnProductPurchased;
        public event Action<int, string> OnProductPurchasedError;
        public event Action<Purchase, string, string> OnPurchaseFailedValidation;
        public event Action OnUserCanceled;
        public event Action<int, Bundle> QueryInventoryError;

        /// <summary>
        /// The store's details of the given products: it lists none.
        /// </summary>
        public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType) => Task.FromResult<IList<Product>>(new List<Product>());

        /// <summary>
        /// Opens the store's purchase screen, which closes with no payment: its result comes back
        /// canceled on the main thread.
        /// </summary>
        public void BuyProduct(string sku, string itemType, string payload)
        {
            _PurchasingSku = sku;
            new Handler(Looper.MainLooper).Post(() => HandleActivityResult(0, Result.Canceled, null));
        }

        public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultCode == Result.Canceled || data == null)
            {
                OnUserCanceled?.Invoke();
                return;
            }
            int response = data.GetIntExtra("RESPONSE_CODE", BillingResult.OK);
            if (response != BillingResult.OK)
            {
                OnProductPurchasedError?.Invoke(response, _PurchasingSku);
                return;
            }
            string purchaseData = data.GetStringExtra("INAPP_PURCHASE_DATA");
            string signature = data.GetStringExtra("INAPP_DATA_SIGNATURE");
            var purchase = purchaseData == null ? null : JsonConvert.DeserializeObject<Purchase>(purchaseData);
            if (Security.VerifyPurchase(_PublicKey, purchaseData, signature))
                OnProductPurchased?.Invoke(response, purchase, purchaseData, signature);
            else
                OnPurchaseFailedValidation?.Invoke(purchase, purchaseData, signature);
        }
    }
}

namespace Xamarin.InAppBilling.Utilities
{
    public static class Security
    {
        /// <summary>
        /// Checks the store's SHA1withRSA signature of the purchase data with the app's base64
        /// (X.509) public key.
        /// </summary>
        public static bool VerifyPurchase(string publicKey, string signedData, string signature)
        {
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(signedData) || string.IsNullOrEmpty(signature))
                return false;
            try
            {
                using (var rsa = RSA.Create())
                {
                    rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey), out _);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(signedData), Convert.FromBase64String(signature), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// The component joins a string kept in hidden parts; the stand-in decodes nothing and
        /// hands back an empty string.
        /// </summary>
        public static string Unify(string[] element, int[] key, string[] chaff) => string.Empty;
    }
}
