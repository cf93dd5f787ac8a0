/*
 * Checks how the web services authenticator signs requests and checks replies, comparing against
 * an HMAC-SHA256 computed in the test. For a request, the expected string joins with single spaces
 * the method, the x-im-date header that the authenticator added, the path with its query, and the
 * body or the form parameters. For a reply, the signature covers the reply's date and its content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using RestSharp;
using SelreBex.IMWebServicesSupportXamarin;
using Xunit;

namespace Tests.Libraries
{
    public class IMAuthenticatorTests
    {
        /// <summary>
        /// Base64 of HMAC-SHA256 over the UTF-8 text, keyed with the UTF-8 bytes of the secret.
        /// </summary>
        static string Sign(string text, string secret) =>
            Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes(text)));

        /// <summary>
        /// First throws if the header is missing, which fails the test.
        /// </summary>
        static string Header(IRestRequest request, string name) =>
            request.Parameters.First(p => p.Type == ParameterType.HttpHeader && p.Name == name).Value.ToString();

        [Fact]
        public void AJsonRequestSignsMethodDatePathWithSortedParametersAndBody()
        {
            var client = new RestClient("http://127.0.0.1/api/");
            var request = new RestRequest("receipts", Method.POST);
            request.AddQueryParameter("b", "2 3");
            request.AddQueryParameter("a", "é");
            request.AddParameter("application/json", "{\"receipt\":1}", ParameterType.RequestBody);

            new IMAuthenticator("key-id", "secret").Authenticate(client, request);

            var date = Header(request, "x-im-date");
            // Query parameters are sorted by name and percent-encoded from UTF-8, with spaces as
            // %20. So é becomes %C3%A9 and "2 3" becomes 2%203. The path joins the client's /api/
            // with the resource.
            var expected = Sign("POST " + date + " /api/receipts?a=%C3%A9&b=2%203 {\"receipt\":1}", "secret");
            // The authorization header is IM, then the key id, a colon and the signature.
            Assert.Equal("IM key-id:" + expected, Header(request, "authorization"));
            Assert.Equal("2", Header(request, "x-im-signature-version"));
            // The request's own parameters are sent as they were given.
            Assert.Equal("é", request.Parameters.First(p => p.Name == "a").Value);
        }

        [Fact]
        public void AMultipartRequestSignsItsParametersAsTheBody()
        {
            var client = new RestClient("http://127.0.0.1/");
            var request = new RestRequest("upload", Method.POST) { AlwaysMultipartFormData = true };
            request.AddParameter("z", "1");
            request.AddParameter("m", "x~y");

            new IMAuthenticator("id", "s").Authenticate(client, request);

            var date = Header(request, "x-im-date");
            // Form parameters are sorted by name and joined as name=value with &, taking the place
            // of the body, and the tilde is left unencoded.
            Assert.Equal("IM id:" + Sign("POST " + date + " /upload m=x~y&z=1", "s"), Header(request, "authorization"));
        }

        [Fact]
        public void AReplyIsValidOnlyWithTheSignatureOfItsDateAndContent()
        {
            IRestResponse Reply(string date, string signature) => new RestResponse
            {
                Content = "{\"isValid\":true}",
                Headers =
                {
                    new Parameter("x-im-date", date, ParameterType.HttpHeader),
                    new Parameter("x-im-signature", signature, ParameterType.HttpHeader),
                },
            };

            // A valid reply's x-im-signature signs its x-im-date and its content, joined by one
            // space.
            var good = Sign("2026-12-14 {\"isValid\":true}", "secret");
            Assert.True(IMAuthenticator.ResponseIsValid(Reply("2026-12-14", good), "secret"));
            // Changing the date or the secret, or sending no signature headers at all, makes the
            // reply invalid.
            Assert.False(IMAuthenticator.ResponseIsValid(Reply("2026-12-15", good), "secret"));
            Assert.False(IMAuthenticator.ResponseIsValid(Reply("2026-12-14", good), "other"));
            Assert.False(IMAuthenticator.ResponseIsValid(new RestResponse { Content = "{}" }, "secret"));
        }
    }
}
