/*
 * Sends checklist reads and updates for an account to the server and turns the replies into
 * entities. Two web-service dependencies are used. The Async methods go through one of them and
 * map its reply into a list of ChecklistEntity. GetChecklist and UpdateChecklist go through the
 * other and wrap its reply in a ManagerResult via ToResult. Each method first checks internet
 * availability, then builds post data from the request entity; the update calls also append the
 * checklist data as an extra field.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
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
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class ChecklistManager : ManagerBase, IChecklistManager
    {
        private readonly IChecklistWebService _checklistWebService;
        private readonly IChecklistWebServices _checklistWebServices;

        public ChecklistManager(IManagerToolkit managerToolkit,
            IChecklistWebService checklistWebService,
            IChecklistWebServices checklistWebServices) : base(managerToolkit)
        {
            _checklistWebService = checklistWebService;
            _checklistWebServices = checklistWebServices;
        }
        
        /// <summary>
        /// The entity's own fields become post data, and Data is appended under PostDataKeys.Data.
        /// The server's reply is mapped to a list of checklists.
        /// </summary>
        public async Task<List<ChecklistEntity>> UpdateChecklistAsync(ChecklistUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);
            parameters.Add(new PostData(PostDataKeys.Data, entity.Data));

            var response = await _checklistWebService.UpdateChecklistAsync(parameters);

            return ManagerToolkit.Map<List<ChecklistEntity>>(response);
        }

        public async Task<List<ChecklistEntity>> GetChecklistAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);

            var response = await _checklistWebService.GetChecklistAsync(parameters);

            return ManagerToolkit.Map<List<ChecklistEntity>>(response);
        }

        /// <summary>
        /// The account's checklists as the server holds them.
        /// </summary>
        public async Task<ManagerResult<Entities.Response.ChecklistFetchResponseEntity>> GetChecklist(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);

            // result.Data may be null, and the loop below treats that as no lists.
            var result = ToResult<Entities.Response.ChecklistFetchResponseEntity>(await _checklistWebServices.GetChecklist(parameters));

            // Groups and items learn the unique ids of the list and group they sit in.
            foreach (var list in result.Data?.ChecklistList ?? new List<ChecklistEntity>())
            {
                // Null Groups or Items lists are treated as empty, so a partial reply is walked
                // without failing.
                foreach (var group in list.Groups ?? new List<ChecklistGroupEntity>())
                {
                    // For example, a list with UniqueId L that holds group G sets G.ListUniqueId
                    // to L, and gives each of G's items ListUniqueId L and GroupUniqueId G.
                    group.ListUniqueId = list.UniqueId;
                    foreach (var item in group.Items ?? new List<ChecklistGroupItemEntity>())
                    {
                        item.ListUniqueId = list.UniqueId;
                        item.GroupUniqueId = group.UniqueId;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Data is the whole checklist XML document in Base64.
        /// </summary>
        public async Task<ManagerResult> UpdateChecklist(ChecklistUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);
            // Data is sent as its own field after the entity's post data, the same as in
            // UpdateChecklistAsync.
            parameters.Add(new PostData(PostDataKeys.Data, entity.Data));

            return ToResult(await _checklistWebServices.UpdateChecklist(parameters));
        }
    }
}
