/*
 * Reads and saves a personal note tied to a site through the personal-notes web service. Both
 * methods follow the same order: check connectivity through the toolkit, build post data from the
 * request with the note fields appended, call the service, then parse its JSON reply. A read maps
 * the note contract into an entity and wraps it in the response entity. A save only reports
 * success or the server's message.
 */
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Extensions;
using BravaLin.DataContracts;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.Common.Models;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class SitePersonalNotesManager : ManagerBase, ISitePersonalNotesManager
    {
        readonly ISitePersonalNotesWebServices _personalNotesWebService;

        public SitePersonalNotesManager(IManagerToolkit managerToolkit, ISitePersonalNotesWebServices personalNotesWebService) : base(managerToolkit)
        {
            _personalNotesWebService = personalNotesWebService;
        }

        public async Task<ManagerResult<SitePersonalNoteGetResponseEntity>> GetPersonalNotes(SitePersonalNoteGetRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var result = new ManagerResult<SitePersonalNoteGetResponseEntity>();

            var postData = entity.ToPostData();
            // The site id is appended after the request's own post data, so the service receives
            // the base fields plus this key.
            postData.Add(
                new PostData(PostDataKeys.SiteId, entity.SiteId));

            var response = await _personalNotesWebService.GetPersonalNote(postData);

            if (response != null)
            {
                var parse = response.ParseJSONResultWithDataContractBase<SitePersonalNoteDataContract>();
                result.IsOk = parse.Ok;
                if (result.IsOk)
                {
                    var dataContract = parse.Data;

                    // Turns the parsed contract into the app-side note entity through the
                    // toolkit's mapper before wrapping it in the response entity.
                    var entityData = ManagerToolkit.Map<SitePersonalNoteEntity>(dataContract);
                    result.Data = new SitePersonalNoteGetResponseEntity
                    {
                        PersonalNote = entityData
                    };
                }
                else
                {
                    result.Message = parse.Message;
                }
            }

            return result;
        }

        public async Task<ManagerResult> PostPersonalNotes(SitePersonalNotePostRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var result = new ManagerResult<SitePersonalNoteGetResponseEntity>();

            var postData = entity.ToPostData();

            // Site, note and text identify and carry the note being saved; they are appended after
            // the base post data in this order.
            postData.Add(new PostData(PostDataKeys.SiteId, entity.SiteId));
            postData.Add(new PostData(PostDataKeys.NoteId, entity.NoteId));
            postData.Add(new PostData(PostDataKeys.Text, entity.Text));

            var response = await _personalNotesWebService.PostPersonalNote(postData);

            if (response != null)
            {
                // The non-generic parse is used here; only Ok and Message are read from it, and no
                // Data is set on the result.
                var parse = response.ParseJSONResultWithDataContractBase();
                result.IsOk = parse.Ok;
                if (!result.IsOk)
                {
                    result.Message = parse.Message;
                }
            }

            return result;
        }
    }
}
