/*
 * Handles a user's personal note on a marker, both through a web service and in a local
 * repository. The web service methods check connectivity through the toolkit, add marker and note
 * fields to the request entity's ToPostData list and await the service; only GetAsync maps a
 * response back. The repository methods load one note, all stored notes or only the unsynced ones
 * for a user. They also save a mapped note stamped with the user id, and delete by id or all at
 * once.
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
using BravaLin.Repositories;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class MarkerPersonalNoteManager : ManagerBase, IMarkerPersonalNoteManager
    {
        private readonly IMarkerPersonalNoteWebService _markerPersonalNoteWebService;
        private readonly IMarkerPersonalNoteRepository _markerPersonalNoteRepository;

        public MarkerPersonalNoteManager(IManagerToolkit managerToolkit, IMarkerPersonalNoteWebService markerPersonalNoteWebService, IMarkerPersonalNoteRepository markerPersonalNoteRepository) : base(managerToolkit)
        {
            _markerPersonalNoteWebService = markerPersonalNoteWebService;
            _markerPersonalNoteRepository = markerPersonalNoteRepository;
        }

        #region WebService

        public async Task<MarkerPersonalNoteEntity> GetAsync(MarkerPersonalNoteGetRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();

            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));

            var result = await _markerPersonalNoteWebService.GetAsync(list);

            return ManagerToolkit.Map<MarkerPersonalNoteEntity>(result);
        }

        /// <summary>
        /// Sends MarkerId and Note but no NoteId; nothing from the service is returned, so the
        /// caller gets no new note id from this method.
        /// </summary>
        public async Task CreateAsync(MarkerPersonalNoteCreateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();

            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            list.Add(new PostData(PostDataKeys.Note, entity.Note));

            await _markerPersonalNoteWebService.CreateAsync(list);
        }

        public async Task UpdateAsync(MarkerPersonalNoteUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var list = entity.ToPostData();

            // Unlike CreateAsync, NoteId is sent along with the new Note text and MarkerId.
            list.Add(new PostData(PostDataKeys.NoteId, entity.NoteId));
            list.Add(new PostData(PostDataKeys.Note, entity.Note));
            list.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));

            await _markerPersonalNoteWebService.UpdateAsync(list);
        }

        #endregion

        #region Repository

        /// <summary>
        /// Looked up by both userId and markerId, so the same marker can hold a different note for
        /// each user.
        /// </summary>
        public MarkerPersonalNoteEntity Load(long userId, int markerId)
        {
            var data = _markerPersonalNoteRepository.GetByMarker(userId, markerId);
            return ManagerToolkit.Map<MarkerPersonalNoteEntity>(data);
        }

        public List<MarkerPersonalNoteEntity> LoadOfflines(long userId)
        {
            var data = _markerPersonalNoteRepository.GetList(userId);
            return ManagerToolkit.Map<List<MarkerPersonalNoteEntity>>(data);
        }

        /// <summary>
        /// Returns only the subset the repository reports as unsynced for the user, whereas
        /// LoadOfflines returns every stored note for that user.
        /// </summary>
        public List<MarkerPersonalNoteEntity> LoadUnsynced(long userId)
        {
            var data = _markerPersonalNoteRepository.GetListUnsynced(userId);
            return ManagerToolkit.Map<List<MarkerPersonalNoteEntity>>(data);
        }

        public void Save(long userId, MarkerPersonalNoteEntity entity)
        {
            var data = ManagerToolkit.Map<MarkerPersonalNoteDataObject>(entity);
            // UserId is set after mapping, so the parameter always overrides any user id carried
            // over from the entity.
            data.UserId = userId;
            _markerPersonalNoteRepository.Save(data);
        }

        /// <summary>
        /// Deletes by the stored dtoId, not by marker id or note id.
        /// </summary>
        public void DeleteByDtoId(int dtoId)
        {
            _markerPersonalNoteRepository.DeleteByDtoId(dtoId);
        }

        /// <summary>
        /// Clears stored notes for every user, not just one, since no user id is passed.
        /// </summary>
        public void DeleteAll()
        {
            _markerPersonalNoteRepository.DeleteAll();
        }

        #endregion
    }
}
