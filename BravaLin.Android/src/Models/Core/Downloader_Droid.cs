using System.Collections.Generic;
using System.Net.Http;
using BravaLin.Common.Models;
using static BravaLin.Models.Core.Downloader;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Downloader_Droid))]

namespace BravaLin.Droid.Models.Core
{
    /// <summary>
    /// The HTTP calls behind the app's server calls. A call that fails (no connection, or a status
    /// other than success) gives null, which the callers show as a connection error.
    /// </summary>
    public class Downloader_Droid : IDownloader
    {
        private static readonly HttpClient client = new HttpClient();

        public ByteBuffer GetToBuffer(string url)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, url));
        }

        public string GetToString(string url)
        {
            return GetToBuffer(url)?.ToString();
        }

        /// <summary>
        /// The keys go as form fields; with a file, as a multipart form whose "file" part holds the
        /// bytes.
        /// </summary>
        public ByteBuffer PostToByteBuffer(string url, List<PostData> data, byte[] file)
        {
            var fields = new List<KeyValuePair<string, string>>();
            foreach (var d in data ?? new List<PostData>())
            {
                fields.Add(new KeyValuePair<string, string>(d.Key, d.Value ?? ""));
            }

            HttpContent content = new FormUrlEncodedContent(fields);
            if (file != null)
            {
                var multipart = new MultipartFormDataContent();
                foreach (var field in fields)
                {
                    multipart.Add(new StringContent(field.Value), field.Key);
                }
                multipart.Add(new ByteArrayContent(file), "file", "file.jpg");
                content = multipart;
            }

            return Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content });
        }

        private static ByteBuffer Send(HttpRequestMessage request)
        {
            try
            {
                using (var response = client.Send(request))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        return null;
                    }
                    return new ByteBuffer(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
                }
            }
            catch (HttpRequestException)
            {
                return null;
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                return null;
            }
        }
    }
}
