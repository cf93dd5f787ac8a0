// Stand-in for the Photon web-cart bridge's Java side (com.photon.jsbinding.MainActivity in the
// binding's jar). init keeps the interceptor in the field "object", adds the bridge as the page's
// JavaScript interface and loads the cart page into the WebView through the bridge's own
// WebViewClient, which tells the interceptor that the page started, finished (checkNetwork) or
// failed. The page asks through the JavaScript interface: request(action, arguments...) names the
// interceptor's method (addQuantity, removeQuantity, removeItemFromCart, cartBag, goToRetailer,
// showAlert, closeView) and hands it the arguments as an ArrayList of strings.
using System.Collections.Generic;
using Android.Graphics;
using Android.Webkit;
using AndroidStandIn;

namespace com.photon.jsbinding
{
    public class MainActivity : Android.App.Activity
    {
        /// <summary>
        /// The name the page calls the bridge by.
        /// </summary>
        public const string JavascriptInterfaceName = "JSinterceptor";

        const string ListAndActivity = "(Ljava/util/ArrayList;Landroid/app/Activity;)V";
        const string ListActivityAndWebView = "(Ljava/util/ArrayList;Landroid/app/Activity;Landroid/webkit/WebView;)V";
        const string ActivityOnly = "(Landroid/app/Activity;)V";

        public object @object;

        WebView _WebView;

        public void init(WebView webView, string url, string className, object interceptor)
        {
            @object = interceptor;
            _WebView = webView;
            webView.SetWebViewClient(new webViewClient(this));
            webView.AddJavascriptInterface(this, JavascriptInterfaceName);
            webView.LoadUrl(url);
        }

        /// <summary>
        /// A request of the page, as the JavaScript interface receives it.
        /// </summary>
        public void request(string action, params string[] arguments)
        {
            var list = new List<string>(arguments);
            switch (action) {
                case "addQuantity":
                case "removeQuantity":
                case "showAlert":
                    JavaVM.Call(@object, action, ListAndActivity, list, this);
                    break;
                case "removeItemFromCart":
                case "cartBag":
                case "goToRetailer":
                    JavaVM.Call(@object, action, ListActivityAndWebView, list, this, _WebView);
                    break;
                case "closeView":
                    JavaVM.Call(@object, action, ActivityOnly, this);
                    break;
            }
        }

        public class webViewClient : WebViewClient
        {
            readonly MainActivity _Bridge;

            public webViewClient(MainActivity bridge) { _Bridge = bridge; }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon) =>
                JavaVM.Call(_Bridge.@object, "pageStartedLoading", ActivityOnly, _Bridge);

            public override void OnPageFinished(WebView view, string url) =>
                JavaVM.Call(_Bridge.@object, "checkNetwork", ActivityOnly, _Bridge);

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) =>
                JavaVM.Call(_Bridge.@object, "pageFailedToLoading", ActivityOnly, _Bridge);
        }
    }
}
