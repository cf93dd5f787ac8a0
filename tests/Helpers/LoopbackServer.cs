/*
 * Runs a small HTTP server on a free loopback port for tests. The constructor binds the listener,
 * starts it and launches a background accept loop. For each request the loop logs its path and
 * query under a lock, then passes the request to the test's handler on a task of its own. Reply
 * writes a status, an optional ETag and a UTF-8 body, and Count tallies exact matches in the log.
 * Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Tests.Helpers
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers each request with the test's handler and records
    /// the paths it was asked for, in order.
    /// </summary>
    sealed class LoopbackServer : IDisposable
    {
        readonly HttpListener _Listener = new HttpListener();
        readonly Func<HttpListenerContext, Task> _Handler;

        public LoopbackServer(Func<HttpListenerContext, Task> handler)
        {
            _Handler = handler;
            // Port 0 lets the operating system pick a free port, and the probe is stopped at once
            // so the HttpListener can bind that port instead.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            _Listener.Prefixes.Add(BaseUrl);
            _Listener.Start();
            Task.Run(Serve);
        }

        public string BaseUrl { get; }

        public List<string> Requests { get; } = new List<string>();

        async Task Serve()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener in Dispose makes this await throw, which ends the loop
                // quietly.
                try { context = await _Listener.GetContextAsync(); }
                catch (Exception) { return; }
                lock (Requests)
                    Requests.Add(context.Request.Url.PathAndQuery);
                // Each request runs on its own task, so a handler that is held on a gate doesn't
                // stop later requests from being accepted and logged. A handler that throws
                // becomes a 500, and the response is closed whatever the handler did.
                _ = Task.Run(async () =>
                {
                    try { await _Handler(context); }
                    catch (Exception) { context.Response.StatusCode = 500; }
                    try { context.Response.Close(); } catch (Exception) { }
                });
            }
        }

        public int Count(string path)
        {
            // The whole path and query are compared, so "/feed?x=1" doesn't count as "/feed".
            lock (Requests)
                return Requests.FindAll(r => r == path).Count;
        }

        public static async Task Reply(HttpListenerContext context, string body, string etag = null, int status = 200)
        {
            context.Response.StatusCode = status;
            if (etag != null)
                context.Response.Headers["ETag"] = etag;
            var bytes = Encoding.UTF8.GetBytes(body);
            // The length is set before writing, so the body is sent with a fixed length rather
            // than chunked.
            context.Response.ContentLength64 = bytes.Length;
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
        }

        public void Dispose() => _Listener.Close();
    }
}
