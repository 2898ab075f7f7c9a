using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices.Base
{
    /// <summary>
    /// Base of every web service. The singular services are built with an IAppHttpClient whose
    /// base address they set, and post relative endpoints through it; the plural services are
    /// built without arguments and post form fields to base URL + endpoint, getting the reply text.
    /// Form fields go as application/x-www-form-urlencoded, or as multipart/form-data on the calls
    /// that can carry files.
    /// </summary>
    public class WebServiceBase : IWebServiceBase
    {
        private static readonly HttpClient StringClient = new HttpClient();

        private readonly IAppHttpClient _httpClient;

        public WebServiceBase()
        {
        }

        public WebServiceBase(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility)
        {
            _httpClient = httpClient;
            AppHttpUtility = appHttpUtility;
        }

        protected IAppHttpUtility AppHttpUtility { get; }

        public async Task<HttpResponseMessage> GetRequestAsync(string requestUri, bool validateValidUserSession = false)
            => Validate(await _httpClient.GetAsync(requestUri), validateValidUserSession);

        public async Task<HttpResponseMessage> PostRequestAsync(string requestUri, object content = null, bool validateValidUserSession = false)
            => Validate(await _httpClient.PostAsync(requestUri, ToFormContent(content as List<PostData>)), validateValidUserSession);

        public async Task<HttpResponseMessage> PostMultipartRequestAsync(string requestUri, object content = null, List<PostMultipartModel> multipartData = null, bool validateValidUserSession = false)
            => Validate(await _httpClient.PostAsync(requestUri, ToMultipartContent(content as List<PostData>, multipartData)), validateValidUserSession);

        public async Task<HttpResponseMessage> PutRequestAsync(string requestUri, object content = null, bool validateValidUserSession = false)
            => Validate(await _httpClient.PutAsync(requestUri, ToFormContent(content as List<PostData>)), validateValidUserSession);

        public async Task<HttpResponseMessage> DeleteRequestAsync(string requestUri, bool validateValidUserSession = false)
            => Validate(await _httpClient.DeleteAsync(requestUri), validateValidUserSession);

        protected Task<string> PostStringAsync(string baseUrl, string endpoint, List<PostData> data, bool validateValidUserSession = false)
            => PostStringAsync(baseUrl + endpoint, ToFormContent(data), validateValidUserSession);

        /// <summary>
        /// The file bytes, when given, travel as the "userfile" part next to the form fields.
        /// </summary>
        protected Task<string> PostStringAsync(string baseUrl, string endpoint, List<PostData> data, byte[] file)
            => PostStringAsync(baseUrl + endpoint, ToMultipartContent(data, file == null ? null : new List<PostMultipartModel>
            {
                new PostMultipartModel { Name = "userfile", Data = file, Filename = "userfile.jpg", MediaType = "image/jpeg" }
            }), false);

        /// <summary>
        /// Returns the reply text, or null when the server answers with an error status or cannot
        /// be reached. A reply of "<fail>account</fail>" or "<fail>user</fail>" means the signed-in
        /// account is no longer accepted.
        /// </summary>
        private static async Task<string> PostStringAsync(string url, HttpContent content, bool validateValidUserSession)
        {
            HttpResponseMessage reply;
            try
            {
                reply = await StringClient.PostAsync(url, content);
            }
            catch (HttpRequestException)
            {
                return null;
            }

            using (var response = reply)
            {
                var text = response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;

                if (validateValidUserSession && (text?.ToLower() == "<fail>account</fail>" || text?.ToLower() == "<fail>user</fail>"))
                    throw new UserSessionNotValidException();

                return text;
            }
        }

        /// <summary>
        /// The server answers 401 when the signed-in account is no longer accepted.
        /// </summary>
        private static HttpResponseMessage Validate(HttpResponseMessage response, bool validateValidUserSession)
        {
            if (validateValidUserSession && response.StatusCode == HttpStatusCode.Unauthorized)
                throw new UserSessionNotValidException();

            return response;
        }

        private static HttpContent ToFormContent(List<PostData> data)
            => new FormUrlEncodedContent((data ?? new List<PostData>()).Select(x => new KeyValuePair<string, string>(x.Key, x.Value)));

        private static HttpContent ToMultipartContent(List<PostData> data, List<PostMultipartModel> multipartData)
        {
            var content = new MultipartFormDataContent();

            foreach (var item in data ?? new List<PostData>())
            {
                content.Add(new StringContent(item.Value ?? ""), item.Key);
            }

            foreach (var part in multipartData ?? new List<PostMultipartModel>())
            {
                var file = new ByteArrayContent(part.Data);
                file.Headers.ContentType = new MediaTypeHeaderValue(part.MediaType);
                content.Add(file, part.Name, part.Filename);
            }

            return content;
        }
    }
}
