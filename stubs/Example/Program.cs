// The library jobs the app does not reach (the README's section of that name), called as
// the app's code would call them: against the replacement server and the stand-ins, on a stand-in
// device whose storage is a new temporary folder. Each step prints one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Webkit;
using AndroidStandIn;
using Com.Photon.Jsbinding;
using Com.Tellavik.Sytavia.Gcm;
using Com.Tellavik.Sytavia.Handshake;
using IxdaZa.Android;
using Newtonsoft.Json;
using RestSharp;
using SelreBex.CachedHttpDownloaderXamarin;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.ProductManagerXamarin;
using StandIn.Server;
using Sytavia.Orm;

namespace StandIn.Example
{
    static class Program
    {
        // The web services' access key id, as MakeupGeniusAndroidConfig gives it; its shared
        // secret is the app's package name.
        const string AccessKeyId = "PANDROID";

        static void Main()
        {
            Device.DataRoot = Path.Combine(Path.GetTempPath(), "standin-example-" + Guid.NewGuid().ToString("N"));
            using (var server = new ReplacementServer())
            {
                server.AccessKeyId = AccessKeyId;
                server.SharedSecret = Application.Context.PackageName;
                Console.WriteLine("replacement server on " + server.BaseUrl);
                Products(server);
                Download(server);
                SignedRequest(server);
                Bindings(server);
            }
        }

        class Pack : IInAppProduct
        {
            public string productId { get; set; }
            public string name { get; set; }
            public string description { get; set; }
            public decimal price { get; set; }
            public string formattedPrice { get; set; }
            public ProductType productType { get; set; }
        }

        /// <summary>
        /// The billing service answers unpaid, so nothing reaches receipt validation.
        /// </summary>
        static void Products(ReplacementServer server)
        {
            // The app holds no store key for its products (nothing in it creates the manager), and
            // none is made: no purchase could be verified.
            var manager = new ProductManagerAndroid(string.Empty, Application.Context.PackageName, server.ReceiptValidationUrl, AccessKeyId, Application.Context.PackageName);
            var outcome = "none";
            manager.ProductManagerProductPurchaseSucceeded += p => outcome = "succeeded";
            manager.ProductManagerProductPurchaseFailed += p => outcome = "failed";
            manager.ProductManagerProductPurchaseCanceled += p => outcome = "canceled";
            manager.InitializeInAppBillingServiceConnection(new Activity());
            Device.WaitIdle();
            Console.WriteLine("24 billing service connected: " + manager.Initialized);

            var pack = new Pack { productId = "p-rouge", productType = ProductType.Purchasable };
            manager.QueryInventory(new List<IInAppProduct> { pack });
            Device.WaitIdle();
            Console.WriteLine("24 inventory: p-rouge price " + (pack.formattedPrice ?? "none") + " (the store lists no products)");

            manager.PurchaseProduct("p-rouge");
            Device.WaitIdle();
            Console.WriteLine("24 purchase p-rouge: " + outcome);

            manager.RestorePreviousPurchases();
            manager.InitializeInAppBillingServiceConnection(new Activity());
            Device.WaitIdle();
            Console.WriteLine("24 restore (owned purchases are refreshed on connect): p-rouge purchased " + manager.ProductIsPurchased("p-rouge"));
        }

        class DownloadListener : ProductDownloader.IDataDownloadProgress
        {
            public readonly List<DownloadEvent> Events = new List<DownloadEvent>();
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

            public void ProgressChanged(ProductDownloader downloader, DownloadEvent evt, Dictionary<string, object> data)
            {
                lock (Events)
                    Events.Add(evt);
                if (evt == DownloadEvent.Completed || evt == DownloadEvent.Failed)
                    Done.Set();
            }
        }

        /// <summary>
        /// A product archive downloaded and unzipped, with progress events.
        /// </summary>
        static void Download(ReplacementServer server)
        {
            var target = Path.Combine(Device.AppDataDir, "files", "products", "p-rouge");
            var listener = new DownloadListener();
            var downloader = new ProductDownloader();
            downloader.AddProgressListener(listener);
            downloader.DownloadFile(server.BaseUrl + "products/p-rouge.zip", target, "p-rouge");
            listener.Done.Wait(15000);
            lock (listener.Events)
                Console.WriteLine("25 download products/p-rouge.zip: " + string.Join(", ", listener.Events.Distinct()));
            var files = Directory.Exists(target) ? Directory.GetFiles(target, "*", SearchOption.AllDirectories) : new string[0];
            Console.WriteLine("25 unzipped: " + string.Join(", ", files.Select(f => Path.GetRelativePath(target, f))));
        }

        /// <summary>
        /// A receipt request signed and sent as ProductManagerAndroid sends one; the server
        /// checks its signature and signs its answer.
        /// </summary>
        static void SignedRequest(ReplacementServer server)
        {
            IRestResponse Send(string secret)
            {
                var client = new RestClient(server.ReceiptValidationUrl + "android") { Authenticator = new IMAuthenticator(AccessKeyId, secret) };
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                var receipt = new { packageName = Application.Context.PackageName, productId = "p-rouge", purchaseToken = "unpaid" };
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { receipt, signature = string.Empty }), ParameterType.RequestBody);
                return client.Execute(request);
            }

            var secret = Application.Context.PackageName;
            var answer = Send(secret);
            Console.WriteLine("26 signed request: " + (int)answer.StatusCode + ", answer signed: " + IMAuthenticator.ResponseIsValid(answer, secret) + ", " + answer.Content);
            var forged = Send("another-secret");
            Console.WriteLine("26 request signed with another secret: " + (int)forged.StatusCode);
        }

        class ResponseListener : Java.Lang.Object, IGSResponseListener
        {
            public void OnGSResponse(string method, GSResponse response, Java.Lang.Object context) =>
                Console.WriteLine("27 001 GSRequest " + method + " -> onGSResponse: " + response.ToString().Replace("\n", ", "));
        }

        class Interceptor : Java.Lang.Object, IJSinterceptor
        {
            public readonly List<string> Calls = new List<string>();

            void IJSinterceptor.AddQuantity(IList<string> p0, Activity p1) => Calls.Add("addQuantity " + string.Join(",", p0));
            void IJSinterceptor.CartBag(IList<string> p0, Activity p1, WebView p2) => Calls.Add("cartBag");
            void IJSinterceptor.CheckNetwork(Activity p0) => Calls.Add("checkNetwork");
            void IJSinterceptor.CloseView(Activity p0) => Calls.Add("closeView");
            void IJSinterceptor.GoToRetailer(IList<string> p0, Activity p1, WebView p2) => Calls.Add("goToRetailer");
            void IJSinterceptor.PageFailedToLoading(Activity p0) => Calls.Add("pageFailedToLoading");
            void IJSinterceptor.PageStartedLoading(Activity p0) => Calls.Add("pageStartedLoading");
            void IJSinterceptor.RemoveItemFromCart(IList<string> p0, Activity p1, WebView p2) => Calls.Add("removeItemFromCart");
            void IJSinterceptor.RemoveQuantity(IList<string> p0, Activity p1) => Calls.Add("removeQuantity");
            void IJSinterceptor.ShowAlert(IList<string> p0, Activity p1) => Calls.Add("showAlert");
        }

        class GcmListener : Java.Lang.Object, IGcmListener
        {
            public readonly List<string> Calls = new List<string>();

            void IGcmListener.OnGcmRegistrationIdReceived(string p0) => Calls.Add("onGcmRegistrationIdReceived");
            void IGcmListener.OnMessageReceived(Intent p0) => Calls.Add("onMessageReceived " + p0.GetStringExtra("message"));
            void IGcmListener.OnDeleteMessageReceived(Intent p0) => Calls.Add("onDeleteMessageReceived");
            void IGcmListener.OnSendErrorMessageReceived(Intent p0) => Calls.Add("onSendErrorMessageReceived");
            bool IGcmListener.OnSytaviaMessageReceived(Intent p0, string p1, string p2, string p3) => false;
        }

        /// <summary>
        /// One call of each binding through the JNI stand-in to its Java side, and the
        /// callback back through the binding's connectors.
        /// </summary>
        static void Bindings(ReplacementServer server)
        {
            new GSRequest("YOUR_LANRIBEX_API_KEY", "socialize.getUserInfo").Send(new ResponseListener(), null);

            var interceptor = new Interceptor();
            new MainActivity().Init(new WebView(null), server.BaseUrl + "cart/FR/", "ShoppingCartActivity", interceptor);
            Console.WriteLine("27 002 cart bridge init -> " + string.Join(", ", interceptor.Calls));

            var gcm = new GcmListener();
            Com.Tellavik.Sytavia.Sytavia.Init(Device.Application, "YOUR_GCM_SENDER_ID", 0, gcm);
            Device.WaitIdle();
            new GcmNotificationReceiver().OnReceive(Device.Application, new Intent("com.google.android.c2dm.intent.RECEIVE").PutExtra("message", "hello"));
            Console.WriteLine("27 004 Sytavia init and a push message -> " + string.Join(", ", gcm.Calls));

            var counter = CampaignCounter.Build(7, 1, 3);
            counter.Save();
            var found = (CampaignCounter)SugarRecord.FindById(Java.Lang.Class.FromType(typeof(CampaignCounter)), counter.Id);
            Console.WriteLine("27 004 Sugar record " + counter.Id + " saved, found by id: displayed " + found.DisplayCount + " of " + found.MaxDisplay);
        }
    }
}
