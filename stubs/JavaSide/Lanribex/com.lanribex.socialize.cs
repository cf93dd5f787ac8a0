// Stand-in for the sign-in SDK's com.lanribex.socialize classes (the binding's jar) as the IxdaZa
// binding calls them: GSObject holds a user's or a request's values; the service is not on this
// machine, so a request sent to it (GSRequest) answers with an error GSResponse saying so, returned
// or handed to the request's GSResponseListener.
using System.Collections.Generic;
using System.Linq;

namespace com.lanribex.socialize
{
    public class GSObject
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void put(string key, string value) => values[key] = value;

        public string getString(string key) => values.TryGetValue(key, out var value) ? value?.ToString() : throw new GSKeyNotFoundException("GSObject does not contain a value for key " + key);

        public string getString(string key, string defaultValue) => values.TryGetValue(key, out var value) && value != null ? value.ToString() : defaultValue;

        public string[] getKeys() => values.Keys.ToArray();
    }

    public class GSKeyNotFoundException : Java.Lang.Exception
    {
        public GSKeyNotFoundException(string message) : base(message) { }
    }

    public class GSResponse
    {
        /// <summary>
        /// The error code of a request the service did not receive.
        /// </summary>
        public const int NotReachable = 503;

        readonly string method;
        readonly int errorCode;
        readonly string errorMessage;

        public GSResponse(string method, int errorCode, string errorMessage)
        {
            this.method = method;
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }

        internal static GSResponse notReachable(string method) => new GSResponse(method, NotReachable, "The sign-in service is not reachable from this device");

        public override string ToString() => "method=" + method + "\nerrorCode=" + errorCode + "\nerrorMessage=" + errorMessage;
    }

    public class GSRequest
    {
        readonly string apiKey;
        readonly string apiMethod;

        public GSRequest(string apiKey, string apiMethod)
        {
            this.apiKey = apiKey;
            this.apiMethod = apiMethod;
        }

        public GSResponse send() => GSResponse.notReachable(apiMethod);

        public void send(object listener, object context)
        {
            if (listener != null)
                AndroidStandIn.JavaVM.Call(listener, "onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", apiMethod, send(), context);
        }
    }
}
