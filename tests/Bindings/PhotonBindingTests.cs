/*
 * Tests the cart web bridge. Init loads the given URL into a WebView, registers the page-side
 * object under its JavaScript interface name, and passes each request by name to the
 * IJSinterceptor. Each call goes with the bridge activity and, for some calls, the WebView. A
 * LoopbackServer serves the page so the load events can be seen, and the Interceptor records calls
 * in arrival order for the asserts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Webkit;
using Com.Photon.Jsbinding;
using Tests.Helpers;
using Xunit;

namespace Tests.Bindings
{
    public class PhotonBindingTests
    {
        /// <summary>
        /// Records the bridge's calls as the cart screen gets them.
        /// </summary>
        sealed class Interceptor : Java.Lang.Object, IJSinterceptor
        {
            /// <summary>
            /// Each entry keeps the call name, its arguments, the activity, and the WebView where
            /// the interface method takes one. Calls without a WebView leave it null, and calls
            /// without arguments leave Args null.
            /// </summary>
            public readonly List<(string Call, IList<string> Args, Activity Activity, WebView WebView)> Calls = new List<(string, IList<string>, Activity, WebView)>();

            void Add(string call, IList<string> args, Activity activity, WebView webView = null) => Calls.Add((call, args, activity, webView));

            void IJSinterceptor.AddQuantity(IList<string> p0, Activity p1) => Add("addQuantity", p0, p1);
            void IJSinterceptor.CartBag(IList<string> p0, Activity p1, WebView p2) => Add("cartBag", p0, p1, p2);
            void IJSinterceptor.CheckNetwork(Activity p0) => Add("checkNetwork", null, p0);
            void IJSinterceptor.CloseView(Activity p0) => Add("closeView", null, p0);
            void IJSinterceptor.GoToRetailer(IList<string> p0, Activity p1, WebView p2) => Add("goToRetailer", p0, p1, p2);
            void IJSinterceptor.PageFailedToLoading(Activity p0) => Add("pageFailedToLoading", null, p0);
            void IJSinterceptor.PageStartedLoading(Activity p0) => Add("pageStartedLoading", null, p0);
            void IJSinterceptor.RemoveItemFromCart(IList<string> p0, Activity p1, WebView p2) => Add("removeItemFromCart", p0, p1, p2);
            void IJSinterceptor.RemoveQuantity(IList<string> p0, Activity p1) => Add("removeQuantity", p0, p1);
            void IJSinterceptor.ShowAlert(IList<string> p0, Activity p1) => Add("showAlert", p0, p1);
        }

        [Fact]
        public void CartBridgeLoadsThePageAndHandsItsRequestsToTheInterceptor()
        {
            // The server answers every request with a small HTML page.
            using (var server = new LoopbackServer(async context => {
                var page = Encoding.UTF8.GetBytes("<html><body>cart</body></html>");
                await context.Response.OutputStream.WriteAsync(page, 0, page.Length);
            })) {
                var bridge = new MainActivity();
                var webView = new WebView(null);
                var interceptor = new Interceptor();

                bridge.Init(webView, server.BaseUrl + "cart?skus=A1;B2", "ShoppingCartActivity", interceptor);
                // The object the page's script would call is taken from the WebView's registered
                // interfaces and called directly.
                var page = (com.photon.jsbinding.MainActivity)webView.JavascriptInterfaces[com.photon.jsbinding.MainActivity.JavascriptInterfaceName];
                page.request("addQuantity", "A1");
                page.request("goToRetailer", "https", "", "shop.example", "", "B2");

                Assert.Equal(server.BaseUrl + "cart?skus=A1;B2", webView.Url);
                // Loading reports pageStartedLoading and checkNetwork before any request, and
                // requests follow in call order, so indexes 2 and 3 are the two requests.
                Assert.Equal(new[] { "pageStartedLoading", "checkNetwork", "addQuantity", "goToRetailer" }, interceptor.Calls.Select(c => c.Call));
                Assert.All(interceptor.Calls, c => Assert.Same(bridge, c.Activity));
                Assert.Equal(new[] { "A1" }, interceptor.Calls[2].Args);
                // Arguments pass through as given, empty strings included.
                Assert.Equal(new[] { "https", "", "shop.example", "", "B2" }, interceptor.Calls[3].Args);
                Assert.Same(webView, interceptor.Calls[3].WebView);
            }
        }

        [Fact]
        public void CartPageThatCannotBeFetchedFailsToLoad()
        {
            // The server is disposed before Init, so the URL reaches no server and the fetch
            // fails.
            string url;
            using (var server = new LoopbackServer(context => System.Threading.Tasks.Task.CompletedTask))
                url = server.BaseUrl + "cart";
            var interceptor = new Interceptor();

            new MainActivity().Init(new WebView(null), url, "ShoppingCartActivity", interceptor);

            // A failed load reports start and then failure, with no checkNetwork.
            Assert.Equal(new[] { "pageStartedLoading", "pageFailedToLoading" }, interceptor.Calls.Select(c => c.Call));
        }
    }
}
