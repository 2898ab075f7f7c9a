/*
 * Wraps one HttpClient, built by SetBaseAddress with a base address, a JSON Accept header and a
 * two-minute timeout, over a handler that keeps cookies and unpacks gzip and deflate bodies.
 * Requests go out through the per-verb methods or through RequestAsync, which picks the verb from
 * an HttpRequestType. SetBaseAddress must run before any request, AddHeader or
 * DefaultRequestHeaders call, because HttpClient is null until then and each of those dereferences
 * it.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices.Base
{
    public class AppHttpClient : IAppHttpClient
    {
        public CookieContainer Cookie { get; }
        public HttpClientHandler HttpClientHandler { get; }

        public HttpClient HttpClient { get; private set; }

        public HttpRequestHeaders DefaultRequestHeaders => HttpClient.DefaultRequestHeaders;

        private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMinutes(2);

        /// <summary>
        /// The handler uses Cookie as its container, so cookies set by responses are stored there
        /// and sent on later requests, even across the HttpClient instances made by repeated
        /// SetBaseAddress calls.
        /// </summary>
        public AppHttpClient()
        {
            if (Cookie == null)
            {
                Cookie = new CookieContainer();
            }

            if (HttpClientHandler == null)
            {
                HttpClientHandler =
                    new HttpClientHandler
                    {
                        CookieContainer = Cookie,
                        UseCookies = true,
                        AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip
                    };
            }
        }

        public void SetBaseAddress(string baseAddress)
        {
            // Each call builds a fresh HttpClient on the same handler, so cookies survive but
            // headers added earlier by AddHeader are dropped; a null or relative baseAddress makes
            // the Uri constructor throw.
            HttpClient = new HttpClient(HttpClientHandler)
            {
                BaseAddress = new Uri(baseAddress), Timeout = DefaultTimeout
            };

            HttpClient.DefaultRequestHeaders.Accept.Clear();
            HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public async Task<HttpResponseMessage> DeleteAsync(string requestUri) =>
            await HttpClient.DeleteAsync(requestUri);

        public async Task<HttpResponseMessage> GetAsync(string requestUri) => await HttpClient.GetAsync(requestUri);

        public async Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent stringJsonContent) =>
            await HttpClient.PostAsync(requestUri, stringJsonContent);

        public async Task<HttpResponseMessage> PutAsync(string requestUri, HttpContent stringJsonContent) =>
            await HttpClient.PutAsync(requestUri, stringJsonContent);

        /// <summary>
        /// Content is used only for POST, PUT and PATCH; DELETE ignores it, and any value not
        /// matched below falls through to GET, which also ignores it.
        /// </summary>
        public async Task<HttpResponseMessage> RequestAsync(HttpRequestType httpRequestType, string requestUri,
            HttpContent content = null)
        {
            switch (httpRequestType)
            {
                case HttpRequestType.DELETE:
                    return await HttpClient.DeleteAsync(requestUri);
                case HttpRequestType.POST:
                    return await HttpClient.PostAsync(requestUri, content);
                case HttpRequestType.PUT:
                    return await HttpClient.PutAsync(requestUri, content);
                case HttpRequestType.PATCH:
                {
                    // PATCH has no per-verb method here, so a request message is built by hand
                    // with the given content and sent through SendAsync.
                    var httpRequest = new HttpRequestMessage(new HttpMethod("PATCH"), requestUri) {Content = content};
                    return await HttpClient.SendAsync(httpRequest);
                }
                default:
                    return await HttpClient.GetAsync(requestUri);
            }
        }

        /// <summary>
        /// Removing first makes the value replace an existing header instead of being appended as a
        /// further value; the header then applies to every later request on this HttpClient until
        /// SetBaseAddress replaces the client.
        /// </summary>
        public void AddHeader(string key, string value)
        {
            if (HttpClient.DefaultRequestHeaders.Contains(key))
            {
                HttpClient.DefaultRequestHeaders.Remove(key);
            }

            HttpClient.DefaultRequestHeaders.Add(key, value);
        }
    }
}
