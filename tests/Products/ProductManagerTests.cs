/*
 * Exercises ProductManagerAndroid's purchase flow against a local HTTP server that acts as the
 * receipt-validation service. The constructor starts that server. For each request it checks the
 * authorization header, an HMAC-SHA256 over the method, date header, path and body, and answers
 * 401 on a mismatch. Otherwise it replies with whatever the swappable _Answer function decides and
 * signs the reply with the key that function returns. Connect builds a manager bound to the test's
 * RSA store key and this server, routes its three purchase events to Record, and queries the
 * inventory. HandPaidResult feeds a store-signed purchase back through HandleActivityResult, so a
 * test can vary the store signature and the server's answer independently, and NextOutcome then
 * waits for each event in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelreBex.ProductManagerXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Products
{
    /// <summary>
    /// IDisposable lets xUnit dispose the server after each test; xUnit creates a fresh instance of
    /// this class per test, so each test gets its own server and outcome list.
    /// </summary>
    public class ProductManagerTests : IDisposable
    {
        /// <summary>
        /// Minimal IInAppProduct: Connect fills only productId and productType before passing it to
        /// QueryInventory.
        /// </summary>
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
        /// The server uses this secret both to check request signatures and, through Valid, to sign
        /// its answers; Connect passes it to the manager unless a test supplies another.
        /// </summary>
        const string Secret = "shared-secret";
        /// <summary>
        /// Acts as the store's signing key: the manager receives the public half as Base64
        /// SubjectPublicKeyInfo, and HandPaidResult signs purchase data with the private half.
        /// </summary>
        readonly RSA _StoreKey = RSA.Create(2048);
        readonly LoopbackServer _Server;
        /// <summary>
        /// Outcome strings in arrival order, locked because the events are raised on the device's
        /// main thread, not on the test thread.
        /// </summary>
        readonly List<string> _Outcomes = new List<string>();
        /// <summary>
        /// Counts recorded outcomes: Record releases once per event and NextOutcome waits once, so
        /// each wait consumes exactly one event.
        /// </summary>
        readonly SemaphoreSlim _Outcome = new SemaphoreSlim(0);
        // What the validation server answers to a receipt: isValid, status, token, and the key
        // it signs its answer with.
        static readonly Func<JObject, (bool, int, string, string)> Valid = receipt => (true, 0, (string)receipt["purchaseToken"], Secret);
        /// <summary>
        /// Read by the server handler at request time, so a test can swap it just before handing in
        /// a result.
        /// </summary>
        Func<JObject, (bool, int, string, string)> _Answer = Valid;

        /// <summary>
        /// Base64 HMAC-SHA256 of the UTF-8 text under the UTF-8 secret; the same routine builds the
        /// expected request authorization and the response signature.
        /// </summary>
        static string Sign(string text, string secret) =>
            Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes(text)));

        public ProductManagerTests()
        {
            _Server = new LoopbackServer(async context =>
            {
                // The whole body is read first because the request signature covers it.
                var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                var date = context.Request.Headers["x-im-date"];
                // The expected header is "IM PANDROID:" plus the signature of "POST <date> <path
                // and query> <body>"; a manager built with another secret fails this check and
                // receives 401 with an empty object.
                if (context.Request.Headers["authorization"] != "IM PANDROID:" + Sign("POST " + date + " " + context.Request.Url.PathAndQuery + " " + body, Secret))
                {
                    await LoopbackServer.Reply(context, "{}", status: 401);
                    return;
                }
                // The posted receipt's packageName and productId are echoed back unchanged, while
                // isValid, status and token come from _Answer.
                var receipt = (JObject)JObject.Parse(body)["receipt"];
                var (isValid, status, token, key) = _Answer(receipt);
                var answer = JsonConvert.SerializeObject(new { isValid, data = new { status, packageName = receipt["packageName"], productId = receipt["productId"], purchaseToken = token } });
                // The response signature covers the date header value, a space and the JSON
                // answer, signed with the key _Answer chose, so a wrong key produces a signature
                // that does not match the shared secret.
                context.Response.Headers["x-im-date"] = "2026-12-14T10:00:00Z";
                context.Response.Headers["x-im-signature"] = Sign("2026-12-14T10:00:00Z " + answer, key);
                await LoopbackServer.Reply(context, answer);
            });
        }

        public void Dispose() => _Server.Dispose();

        /// <summary>
        /// Shorthand that connects with the secret the server expects.
        /// </summary>
        ProductManagerAndroid Connect(params string[] productIds) => Connect(Secret, productIds);

        ProductManagerAndroid Connect(string sharedSecret, string[] productIds)
        {
            // "PANDROID" is the prefix the server expects in the authorization header, and the
            // server's BaseUrl is the validation endpoint.
            var manager = new ProductManagerAndroid(Convert.ToBase64String(_StoreKey.ExportSubjectPublicKeyInfo()), "cache-key", _Server.BaseUrl, "PANDROID", sharedSecret);
            manager.ProductManagerProductPurchaseSucceeded += p => Record("succeeded " + p.productId);
            manager.ProductManagerProductPurchaseFailed += p => Record("failed " + p.productId);
            manager.ProductManagerProductPurchaseCanceled += p => Record("canceled " + p.productId);
            // Initialization finishes on the device's main thread, so the test waits for it to go
            // idle before asserting Initialized.
            manager.InitializeInAppBillingServiceConnection(new Activity());
            Assert.True(AndroidStandIn.Device.WaitIdle());
            Assert.True(manager.Initialized);
            // Each id becomes a purchasable Pack; called with no ids, as in the reconnect check,
            // the inventory is empty but the cached purchase list still decides
            // ProductIsPurchased.
            manager.QueryInventory(productIds.Select(id => (IInAppProduct)new Pack { productId = id, productType = ProductType.Purchasable }).ToList());
            return manager;
        }

        void Record(string outcome)
        {
            // The entry is added under the lock before Release, so a waiter that wakes always
            // finds it.
            lock (_Outcomes)
                _Outcomes.Add(outcome);
            _Outcome.Release();
        }

        string NextOutcome()
        {
            // Fails the test if no purchase event arrives within ten seconds; returns the latest
            // outcome.
            Assert.True(_Outcome.Wait(10000));
            lock (_Outcomes)
                return _Outcomes.Last();
        }

        /// <summary>
        /// The store's purchase screen handing back a paid purchase: only a test does this.
        /// </summary>
        void HandPaidResult(ProductManagerAndroid manager, string productId, string token, RSA storeKey)
        {
            // Purchase JSON with purchaseState 0 and the given token; Valid echoes this token
            // back, and the other-token case replaces it.
            var data = JsonConvert.SerializeObject(new { orderId = "GPA.1", packageName = AndroidStandIn.Device.PackageName, productId, purchaseTime = 1765706400000L, purchaseState = 0, developerPayload = "", purchaseToken = token });
            // SHA-1 with PKCS#1 v1.5 padding; signing with a key other than _StoreKey is how the
            // forged case is built.
            var signature = Convert.ToBase64String(storeKey.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
            // RESPONSE_CODE 0 marks success, and the data and its signature travel in the two
            // other extras.
            var result = new Intent().PutExtra("RESPONSE_CODE", 0).PutExtra("INAPP_PURCHASE_DATA", data).PutExtra("INAPP_DATA_SIGNATURE", signature);
            // Delivered on the main thread with request code 1001 and Result.Ok, as the purchase
            // screen's result would be.
            AndroidStandIn.Device.OnMainThread(() => manager.HandleActivityResult(1001, Result.Ok, result));
        }

        [Fact]
        public void APurchaseAnswersUnpaid()
        {
            var manager = Connect("unpaid-pack");

            // With no result handed back, the purchase ends as canceled, and since nothing was
            // paid no validation request is sent.
            manager.PurchaseProduct("unpaid-pack");

            Assert.Equal("canceled unpaid-pack", NextOutcome());
            Assert.False(manager.ProductIsPurchased("unpaid-pack"));
            Assert.Empty(_Server.Requests);
        }

        [Fact]
        public void APaidReceiptIsValidatedByTheServerAndKeptAcrossStarts()
        {
            var manager = Connect("paid-pack");
            manager.PurchaseProduct("paid-pack");
            // The first attempt is canceled as in the unpaid case; the paid result is then
            // delivered separately.
            Assert.Equal("canceled paid-pack", NextOutcome());

            HandPaidResult(manager, "paid-pack", "token-1", _StoreKey);

            Assert.Equal("succeeded paid-pack", NextOutcome());
            // Exactly one validation request reaches the server, on the /android path.
            Assert.Equal(new[] { "/android" }, _Server.Requests);
            Assert.True(manager.ProductIsPurchased("paid-pack"));
            // The validated list is written to the encrypted cache in the background.
            Assert.True(SpinWait.SpinUntil(() => Connect().ProductIsPurchased("paid-pack"), 10000));
        }

        [Fact]
        public void AReceiptCountsOnlyWhenSignedAndTheServerAnswerMatchesIt()
        {
            // One product per failure case; each case is handed in turn with its own server
            // answer.
            var manager = Connect("forged", "other-token", "not-valid", "bad-status", "unsigned-answer");
            // A second key whose signatures the manager must not accept as the store's.
            var forger = RSA.Create(2048);
            // Each entry breaks one thing: forged keeps the valid answer but has the wrong store
            // signature; the others return a different token, isValid false, status 2, or an
            // answer signed with a different key.
            var answers = new Dictionary<string, Func<JObject, (bool, int, string, string)>>
            {
                { "forged", Valid },
                { "other-token", r => (true, 0, "token-2", Secret) },
                { "not-valid", r => (false, 0, (string)r["purchaseToken"], Secret) },
                { "bad-status", r => (true, 2, (string)r["purchaseToken"], Secret) },
                { "unsigned-answer", r => (true, 0, (string)r["purchaseToken"], "other-secret") },
            };

            foreach (var answer in answers)
            {
                _Answer = answer.Value;
                // Every case reuses token-1, and only the forged case is signed by the other key.
                HandPaidResult(manager, answer.Key, "token-1", answer.Key == "forged" ? forger : _StoreKey);
                Assert.Equal("failed " + answer.Key, NextOutcome());
                Assert.False(manager.ProductIsPurchased(answer.Key));
            }
            // A purchase whose signature is not the store's never reaches the server.
            Assert.Equal(answers.Count - 1, _Server.Requests.Count);

            // A request signed with another secret is refused by the server.
            _Answer = Valid;
            // The manager signs requests with a secret the server does not share, so the server
            // answers 401 before _Answer is consulted.
            var unsigned = Connect("other-secret", new[] { "unsigned-request" });
            HandPaidResult(unsigned, "unsigned-request", "token-1", _StoreKey);
            Assert.Equal("failed unsigned-request", NextOutcome());
        }

        [Fact]
        public void TheResponseCodeOfABundleIsOkWhenAbsentAndBadWhenNotANumber()
        {
            // Builds a bundle with the given contents and reads its response code through the
            // manager's static helper.
            int Code(Action<Bundle> fill)
            {
                var bundle = new Bundle();
                fill(bundle);
                return ProductManagerAndroid.GetResponseCodeFromBundle(bundle);
            }

            // A bundle without RESPONSE_CODE reads as 0; the int and long cases show that both
            // value types are accepted.
            Assert.Equal(0, Code(b => { }));
            Assert.Equal(7, Code(b => b.PutInt("RESPONSE_CODE", 7)));
            Assert.Equal(3, Code(b => b.PutLong("RESPONSE_CODE", 3L)));
            // A string value, even a numeric one, yields the code whose description is "-1002:Bad
            // response received".
            Assert.Equal("-1002:Bad response received", ProductManagerAndroid.GetResponseDesc(Code(b => b.PutString("RESPONSE_CODE", "7"))));
        }
    }
}
