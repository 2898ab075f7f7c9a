using BravaLin.Common.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace BravaLin.WebServices.Interfaces
{
    /// <summary>
    /// Interface IWebServiceBase
    /// </summary>
    public interface IWebServiceBase
    {
        /// <summary>
        /// Gets the request asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="validateValidUserSession">if set to <c>true</c> [validate valid user session].</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> GetRequestAsync(string requestUri, bool validateValidUserSession = true);

        /// <summary>
        /// Posts the request asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="content">The content.</param>
        /// <param name="validateValidUserSession">if set to <c>true</c> [validate valid user session].</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> PostRequestAsync(string requestUri, object content = null, bool validateValidUserSession = true);

        /// <summary>
        /// Posts the multipart request asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="content">The content.</param>
        /// <param name="multipartData">The multipart data.</param>
        /// <param name="validateValidUserSession">if set to <c>true</c> [validate valid user session].</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> PostMultipartRequestAsync(string requestUri, object content = null, List<PostMultipartModel> multipartData = null, bool validateValidUserSession = true);

        /// <summary>
        /// Puts the request asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="content">The content.</param>
        /// <param name="validateValidUserSession">if set to <c>true</c> [validate valid user session].</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> PutRequestAsync(string requestUri, object content = null, bool validateValidUserSession = true);

        /// <summary>
        /// Deletes the request asynchronous.
        /// </summary>
        /// <param name="requestUri">The request URI.</param>
        /// <param name="validateValidUserSession">if set to <c>true</c> [validate valid user session].</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        Task<HttpResponseMessage> DeleteRequestAsync(string requestUri, bool validateValidUserSession = true);
    }
}
