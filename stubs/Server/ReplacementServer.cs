// Stand-in for the app's web services (countries, catalogue, feed, stickers, startup action,
// health, terms and cart pages): serves the made-up files under content/ on 127.0.0.1. A request
// path names a file (".json" and "index.html" are tried after it); the query is ignored. Each
// reply carries an ETag of its bytes, and "{base}" in a text file becomes the server's address.
// The receipt validation service (receipts/android) takes requests signed with the web services'
// access key id and shared secret, given as settings, and answers signed with the same secret; the
// store is not reachable from here, so it confirms no receipt.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace StandIn.Server
{
    public sealed class ReplacementServer : IDisposable
    {
        readonly HttpListener _Listener = new HttpListener();
        readonly string _ContentRoot;

        /// <summary>
        /// Starts serving the content folder on the port, or on a free one when it is 0.
        /// </summary>
        public ReplacementServer(string contentRoot = null, int port = 0)
        {
            _ContentRoot = contentRoot ?? Path.Combine(AppContext.BaseDirectory, "server-content");
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://127.0.0.1:" + port + "/";
            _Listener.Prefixes.Add(BaseUrl);
            _Listener.Start();
            Task.Run(Serve);
        }

        public string BaseUrl { get; }

        /// <summary>
        /// The access key id and shared secret a signed request must carry; while either is unset,
        /// every signed request is refused.
        /// </summary>
        public string AccessKeyId { get; set; }

        public string SharedSecret { get; set; }

        /// <summary>
        /// The receipt validation endpoint, as ProductManagerAndroid takes it.
        /// </summary>
        public string ReceiptValidationUrl => BaseUrl + "receipts/";

        /// <summary>
        /// Where the app finds each service, as the settings its config reads.
        /// </summary>
        public (string Key, string Value)[] Settings => new[]
        {
            ("MakeupGeniusWebServicesBaseUrl", BaseUrl + "api/v6/"),
            ("MakeupGeniusFeedBaseUrl", BaseUrl + "api/feed/v1/"),
            ("MakeupGeniusTermsAndConditionsUrl", BaseUrl + "terms/"),
            ("ReachabilityUrl", BaseUrl + "health"),
            ("AppActionBaseUrl", BaseUrl + "api/action/v1/"),
        };

        async Task Serve()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _Listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Reply(context));
            }
        }

        string FileFor(string path)
        {
            var local = Path.GetFullPath(Path.Combine(_ContentRoot, Uri.UnescapeDataString(path).TrimStart('/')));
            if (!local.StartsWith(Path.GetFullPath(_ContentRoot), StringComparison.Ordinal))
                return null;
            foreach (var candidate in new[] { local, local + ".json", Path.Combine(local, "index.html") })
            {
                if (File.Exists(candidate))
                    return candidate;
            }
            return null;
        }

        void Reply(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                if (context.Request.Url.AbsolutePath == "/receipts/android")
                {
                    ValidateReceipt(context);
                    return;
                }
                var file = FileFor(context.Request.Url.AbsolutePath);
                if (file == null)
                {
                    response.StatusCode = 404;
                    return;
                }
                var body = File.ReadAllBytes(file);
                if (Array.IndexOf(body, (byte)0) < 0)
                    body = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(body).Replace("{base}", BaseUrl));
                var etag = "\"" + Convert.ToHexString(SHA1.HashData(body)).ToLowerInvariant() + "\"";
                response.Headers["ETag"] = etag;
                if (context.Request.Headers["If-None-Match"] == etag)
                {
                    response.StatusCode = 304;
                    return;
                }
                response.ContentType = file.EndsWith(".html") ? "text/html" : file.EndsWith(".png") ? "image/png" : "application/json";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception)
            {
                response.StatusCode = 500;
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        static string Sign(string text, string secret) =>
            Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes(text)));

        /// <summary>
        /// A JSON POST signed as IMAuthenticator signs it ("METHOD date path body"), holding a
        /// receipt: the answer names the receipt's product, package and token, is signed over its
        /// date and content, and says it is not valid.
        /// </summary>
        void ValidateReceipt(HttpListenerContext context)
        {
            var request = context.Request;
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var signed = request.HttpMethod + " " + request.Headers["x-im-date"] + " " + request.RawUrl + " " + body;
            if (AccessKeyId == null || SharedSecret == null || request.Headers["authorization"] != "IM " + AccessKeyId + ":" + Sign(signed, SharedSecret))
            {
                context.Response.StatusCode = 401;
                return;
            }
            JsonNode receipt;
            try
            {
                receipt = JsonNode.Parse(body)?["receipt"];
            }
            catch (JsonException)
            {
                receipt = null;
            }
            if (receipt == null)
            {
                context.Response.StatusCode = 400;
                return;
            }
            var answer = new JsonObject
            {
                ["isValid"] = false,
                ["data"] = new JsonObject
                {
                    ["packageName"] = receipt["packageName"]?.DeepClone(),
                    ["productId"] = receipt["productId"]?.DeepClone(),
                    ["purchaseToken"] = (receipt["token"] ?? receipt["purchaseToken"])?.DeepClone(),
                },
            }.ToJsonString();
            var date = DateTime.UtcNow.ToString("o");
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.Headers["x-im-date"] = date;
            context.Response.Headers["x-im-signature"] = Sign(date + " " + answer, SharedSecret);
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => _Listener.Close();
    }
}
