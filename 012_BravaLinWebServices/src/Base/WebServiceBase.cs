using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices.Base
{
    /// <summary>
    /// Base of every web service. The singular services are built with an IAppHttpClient whose
    /// base address they set, and post relative endpoints through it; the plural services are
    /// built without arguments and post form fields to base URL + endpoint, getting the reply text.
    /// Form fields go as application/x-www-form-urlencoded, or multipart/form-data when files are
    /// attached.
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

        public Task<HttpResponseMessage> GetRequestAsync(string requestUri, bool validateValidUserSession = false)
            => _httpClient.GetAsync(requestUri);

        public Task<HttpResponseMessage> PostRequestAsync(string requestUri, object content = null, bool validateValidUserSession = false)
            => _httpClient.PostAsync(requestUri, ToFormContent(content as List<PostData>));

        public Task<HttpResponseMessage> PostMultipartRequestAsync(string requestUri, object content = null, List<PostMultipartModel> multipartData = null, bool validateValidUserSession = false)
            => _httpClient.PostAsync(requestUri, ToMultipartContent(content as List<PostData>, multipartData));

        public Task<HttpResponseMessage> PutRequestAsync(string requestUri, object content = null, bool validateValidUserSession = false)
            => _httpClient.PutAsync(requestUri, ToFormContent(content as List<PostData>));

        public Task<HttpResponseMessage> DeleteRequestAsync(string requestUri, bool validateValidUserSession = false)
            => _httpClient.DeleteAsync(requestUri);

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
        /// Returns the reply text, or null when the server answers with an error status.
        /// </summary>
        private static async Task<string> PostStringAsync(string url, HttpContent content, bool validateValidUserSession)
        {
            using (var response = await StringClient.PostAsync(url, content))
            {
                return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
            }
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
