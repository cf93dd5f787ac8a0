/*
 * Signs RestSharp requests with an HMAC-SHA256 over the method, a timestamp, the path with a
 * normalized query, and the body, and checks signed responses the same way. Authenticate gathers
 * form and query parameters from the client and the request, percent-encodes and sorts them, and
 * puts them in the query or the body depending on the request kind. It then adds the timestamp,
 * signature and signature-version headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SelreBex.MiscUtilsXamarin;
using RestSharp;
using RestSharp.Authenticators;

namespace SelreBex.IMWebServicesSupportXamarin
{
    public class IMAuthenticator : IAuthenticator
    {
        private readonly string _Id;
        private readonly string _SharedSecret;
        /// <summary>
        /// Taken once at construction in round-trip UTC format and sent on every request this
        /// instance signs, so it is also part of each signature.
        /// </summary>
        private readonly string _XImDate;
        private static string _UserAgent;

        private const string Digit = "1234567890";
        private const string Lower = "abcdefghijklmnopqrstuvwxyz";
        private const string Upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string AlphaNumeric = Upper + Lower + Digit;
        /// <summary>
        /// Characters UrlEncodeStrict leaves as they are: letters, digits and -._~; everything else
        /// is percent-encoded.
        /// </summary>
        private const string Unreserved = AlphaNumeric + "-._~";
        private const string SignatureVersion = "2";

        static IMAuthenticator()
        {
            _UserAgent = MiscUtils.GetUserAgent();
        }

        public IMAuthenticator(string id, string sharedSecret)
        {
            _Id = id;
            _SharedSecret = sharedSecret;
            _XImDate = DateTime.UtcNow.ToString("o");
        }

        public void Authenticate(IRestClient client, IRestRequest request)
        {
            client.UserAgent = _UserAgent;
            Uri url = new Uri(client.BaseUrl, request.Resource);
            string body;
            List<Parameter> parameters = new List<Parameter>();

            // Parameters are copied into new objects because SortParametersExcludingSignature
            // overwrites names and values in place, so the originals on the client and the request
            // keep their unencoded form.
            foreach (Parameter parameter in client.DefaultParameters.Where(p => p.Type == ParameterType.GetOrPost || p.Type == ParameterType.QueryString))
            {
                parameters.Add(new Parameter(parameter.Name, parameter.Value, parameter.Type));
            }

            foreach (Parameter parameter in request.Parameters.Where(p => p.Type == ParameterType.GetOrPost || p.Type == ParameterType.QueryString))
            {
                parameters.Add(new Parameter(parameter.Name, parameter.Value, parameter.Type));
            }

            string path = url.PathAndQuery;

            if (!request.AlwaysMultipartFormData && !request.Files.Any())
            {
                request.AddHeader("content-type", "application/json");
                Parameter bodyParameter = request.Parameters.Find(param => param.Type == ParameterType.RequestBody);
                body = bodyParameter == null ? string.Empty : bodyParameter.Value.ToString();

                if (parameters.Count > 0)
                {
                    // For a JSON or plain request the sorted parameters are signed as a query,
                    // e.g. b=2 and a=1 on /v1/items give the path /v1/items?a=1&b=2.
                    path = path + "?" + NormalizeRequestParameters(parameters);
                }
            }
            else
            {
                // For multipart or file uploads the normalized parameters take the place of the
                // body, and the path is signed as it is.
                body = NormalizeRequestParameters(parameters);
            }

            // The signed text is the method, the x-im-date value, the path and the body, joined by
            // single spaces; with an empty body it ends in a trailing space.
            string signature = GetSignature(string.Format("{0} {1} {2} {3}", request.Method, _XImDate, path, body), _SharedSecret);

            request.AddHeader("x-im-date", _XImDate);
            request.AddHeader("authorization", string.Format("IM {0}:{1}", _Id, signature));
            request.AddHeader("x-im-signature-version", SignatureVersion);
        }

        public static bool ResponseIsValid(IRestResponse response, string sharedSecret)
        {
            if (response.Headers != null)
            {
                Parameter date = response.Headers.FirstOrDefault(parameter => parameter.Name == "x-im-date");
                Parameter signature = response.Headers.FirstOrDefault(parameter => parameter.Name == "x-im-signature");

                if (date == null || signature == null || signature.Value == null)
                {
                    return false;
                }

                // The response signature covers only its x-im-date value and the raw content,
                // separated by one space; a missing header counts as invalid.
                return GetSignature(string.Format("{0} {1}", date.Value, response.Content), sharedSecret).Equals(signature.Value.ToString());
            }

            return false;
        }

        /// <summary>
        /// A null secret is treated as empty, and the 32-byte HMAC is returned as Base64.
        /// </summary>
        private static string GetSignature(string payload, string secret)
        {
            secret = secret ?? string.Empty;
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] keyBytes = encoding.GetBytes(secret);
            byte[] payloadBytes = encoding.GetBytes(payload);

            using (HMACSHA256 hmac = new HMACSHA256(keyBytes))
            {
                return Convert.ToBase64String(hmac.ComputeHash(payloadBytes));
            }
        }

        private static string NormalizeRequestParameters(List<Parameter> parameters)
        {
            // Each pair is written as encoded name=value, and pairs are joined by &, e.g. a name
            // "x y" with value 1 becomes x%20y=1. A null value throws NullReferenceException.
            List<string> pairs = SortParametersExcludingSignature(parameters).ConvertAll(p => p.Name + "=" + p.Value.ToString());
            return string.Join("&", pairs);
        }

        private static List<Parameter> SortParametersExcludingSignature(List<Parameter> parameters)
        {
            List<Parameter> sorted = new List<Parameter>(parameters);

            sorted.ForEach(p =>
            {
                p.Name = UrlEncodeStrict(p.Name);
                p.Value = UrlEncodeStrict(p.Value.ToString());
            });

            // Compares the encoded forms ordinally, by name first and then by value, so uppercase
            // sorts before lowercase, e.g. B=1 before a=1 before a=2.
            sorted.Sort((x, y) =>
                string.CompareOrdinal(x.Name, y.Name) != 0
                    ? string.CompareOrdinal(x.Name, y.Name)
                    : string.CompareOrdinal(x.Value.ToString(), y.Value.ToString()));

            return sorted;
        }

        private static string UrlEncodeStrict(string value)
        {
            string result = "";

            foreach (char symbol in value)
            {
                result += Unreserved.Contains(symbol) ? symbol.ToString() : PercentEncode(symbol.ToString());
            }

            return result;
        }

        private static string PercentEncode(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            StringBuilder builder = new StringBuilder();

            foreach (byte b in bytes)
            {
                // Each UTF-8 byte becomes % and two uppercase hex digits, e.g. é gives %C3%A9.
                builder.Append(string.Format("%{0:X2}", b));
            }

            return builder.ToString();
        }
    }
}
