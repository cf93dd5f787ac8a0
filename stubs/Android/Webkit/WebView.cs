// Stand-in for android.webkit.WebView, WebSettings and WebViewClient: a web view as a plain object.
// It keeps the URL it loads, the pages before it (back goes to the last) and the JavaScript
// interfaces added to it; loading fetches the page over HTTP and
// tells the view's client that the page started, then finished or failed (when it cannot be
// fetched); the page's links can be tapped, which loads them. No page script runs: a "javascript:"
// URL is not a navigation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Webkit
{
    public enum ClientError
    {
        Unknown = -1,
        Connect = -6,
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }

        public bool BuiltInZoomControls { get; set; }
    }

    public class WebView : Android.Views.ViewGroup
    {
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        WebViewClient _Client = new WebViewClient();

        public WebView(Context context) : base(context) { }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Url { get; private set; }

        readonly List<string> _BackList = new List<string>();

        public WebSettings Settings { get; } = new WebSettings();

        /// <summary>
        /// The links of the page shown: their text and where they go.
        /// </summary>
        public IList<(string Text, string Url)> Links { get; private set; } = new (string, string)[0];

        /// <summary>
        /// A tap on a link of the page: the view goes there, as a page load.
        /// </summary>
        public void TapLink(int index) => LoadUrl(Links[index].Url);

        public bool CanGoBack() => _BackList.Count > 0;

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            var url = _BackList[_BackList.Count - 1];
            _BackList.RemoveAt(_BackList.Count - 1);
            Load(url);
        }

        /// <summary>
        /// The objects added as the page's JavaScript interfaces, by the name the page calls them.
        /// </summary>
        public IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object>();

        public void SetWebViewClient(WebViewClient client) => _Client = client;

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => JavascriptInterfaces[interfaceName] = obj;

        public void LoadUrl(string url)
        {
            if (url.StartsWith("javascript:", StringComparison.Ordinal))
                return;
            if (Url != null)
                _BackList.Add(Url);
            Load(url);
        }

        void Load(string url)
        {
            Url = url;
            Links = new (string, string)[0];
            _Client.OnPageStarted(this, url, null);
            try {
                using (var response = Http.GetAsync(url).GetAwaiter().GetResult())
                {
                    var page = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    Links = Regex.Matches(page, "<a\\s[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase)
                        .Select(m => (Regex.Replace(m.Groups[2].Value, "<[^>]*>", "").Trim(), new Uri(new Uri(url), m.Groups[1].Value).ToString())).ToList();
                }
            } catch (Exception e) when (e is HttpRequestException || e is InvalidOperationException || e is NotSupportedException || e is TaskCanceledException || e is UriFormatException) {
                _Client.OnReceivedError(this, e is HttpRequestException ? ClientError.Connect : ClientError.Unknown, e.Message, url);
                return;
            }
            _Client.OnPageFinished(this, url);
        }
    }
}
