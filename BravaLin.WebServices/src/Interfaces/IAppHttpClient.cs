using BravaLin.Common.Enums;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IAppHttpClient
    /// </summary>
    public interface IAppHttpClient
    {
        /// <summary>
        /// Gets the cookies container.
        /// </summary>
        /// <value>The cookies.</value>
        CookieContainer Cookie { get; }

        /// <summary>
        /// Gets the HTTP client handler.
        /// </summary>
        /// <value>The HTTP client handler.</value>
        HttpClientHandler HttpClientHandler { get; }

        /// <summary>
        /// Gets the HTTP client.
        /// </summary>
        /// <value>The HTTP client.</value>
        HttpClient HttpClient { get; }

        /// <summary>
        /// Gets the default request headers.
        /// </summary>
        /// <value>The default request headers.</value>
        HttpRequestHeaders DefaultRequestHeaders { get; }

        /// <summary>
        /// Sets the base address.
        /// </summary>
        /// <param name="baseAddress">The base address.</param>
        void SetBaseAddress(string baseAddress);

        /// <summary>
        /// Adds the header.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        void AddHeader(string key, string value);

        /// <summary>
        /// HTTPs the request.
        /// </summary>
        /// <param name="httpRequestType">Type of the HTTP request.</param>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="content">The content.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> RequestAsync(HttpRequestType httpRequestType, string requestUri, HttpContent content = null);

        /// <summary>
        /// Gets the asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> GetAsync(string requestUri);

        /// <summary>
        /// Posts the asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="stringJsonContent">Content of the string json.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent stringJsonContent);

        /// <summary>
        /// Puts the asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="stringJsonContent">Content of the string json.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> PutAsync(string requestUri, HttpContent stringJsonContent);

        /// <summary>
        /// Deletes the asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> DeleteAsync(string requestUri);
    }
}
