/*
 * Posts user reports to the wiki API at WikiServer.ApiUrl through the base-class PostRequestAsync.
 * Marker reports return the created report, unwrapped with AppHttpUtility.GetResponseContract,
 * while forum post and comment reports send and discard the reply.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Response;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.WebServices
{
    public class ReportWebService : WebServiceBase, IReportWebService
    {
        public ReportWebService(IAppHttpClient httpClient, IWikiAppCenter wikiAppCenter, IAppHttpUtility appHttpUtility) : base(
            httpClient, wikiAppCenter, appHttpUtility)
        {
            // Must run in the constructor, because every method below sends relative endpoint
            // paths that resolve only against this base address.
            httpClient.SetBaseAddress(WikiServer.ApiUrl);
        }

        /// <summary>
        /// Closed and general marker reports share MarkerReportDataContract; only the content
        /// report has its own result type.
        /// </summary>
        public async Task<MarkerReportDataContract> AddMarkerClosedReportAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.Report.AddMarkerClosedReport, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerReportDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerContentReportDataContract> AddMarkerContentReportAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.Report.AddMarkerContentReport, data, true);
            // When the body is empty or fails to parse, GetResponseContract returns a fallback
            // contract instead of throwing, and its Data is what this method returns.
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerContentReportDataContract>>(response);
            return responseContract.Data;
        }

        public async Task<MarkerReportDataContract> AddMarkerReportAsync(List<PostData> data)
        {
            var response =
                await PostRequestAsync(WikiApiEndpoints.Report.AddMarkerReport, data, true);
            var responseContract =
                await AppHttpUtility.GetResponseContract<ResponseContractBase<MarkerReportDataContract>>(response);
            return responseContract.Data;
        }

        public async Task AddReportForumPostAsync(List<PostData> data)
        {
            // Forum reports yield no result; this method reads nothing from the answer.
            var _ =
                await PostRequestAsync(WikiApiEndpoints.Report.AddReportForumPost, data, true);
        }

        public async Task AddReportForumPostCommentAsync(List<PostData> data)
        {
            var _ =
                await PostRequestAsync(WikiApiEndpoints.Report.AddReportForumPostComment, data, true);
        }
    }
}
