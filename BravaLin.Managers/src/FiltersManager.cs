/*
 * Uploads filter settings for an account. SendLogs checks internet availability, turns the request
 * entity into post data, appends its Data field and posts the result to the filter web service,
 * discarding any reply.
 */
using AutoMapper;
using System;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataObjects;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class FiltersManager : ManagerBase, IFiltersManager
    {
        private readonly IFilterWebService _filterWebService;

        public FiltersManager(IManagerToolkit managerToolkit, 
            IFilterWebService filterWebService) : base(managerToolkit)
        {
            _filterWebService = filterWebService;
        }

        /// <summary>
        /// Returns nothing; any exception from the awaited web-service call propagates to the
        /// caller.
        /// </summary>
        public async Task SendLogs(FiltersSendSettingsRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);
            parameters.Add(new PostData(PostDataKeys.Data, entity.Data));

            await _filterWebService.SendFilterSettingsAsync(parameters);
        }
    }
}
