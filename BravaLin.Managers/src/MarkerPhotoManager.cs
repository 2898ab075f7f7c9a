/*
 * Turns marker photo requests into form fields for the photo web service and maps each reply into
 * an entity. Every public method runs in the same order: check connectivity through the toolkit,
 * start from the fields the request entity produces with ToPostData, append the fields specific to
 * the call, await the web service, then map its data contract with the toolkit. Only AddPhotoAsync
 * sends a binary part, and the delete call returns no result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.WebServices.Interfaces;

namespace BravaLin.Managers
{
    public class MarkerPhotoManager : ManagerBase, IMarkerPhotoManager
    {
        /// <summary>
        /// Set once in the constructor and used by every photo call; the toolkit itself is handed
        /// to ManagerBase.
        /// </summary>
        private readonly IMarkerPhotoWebService _markerPhotoWebService;

        public MarkerPhotoManager(IManagerToolkit managerToolkit, IMarkerPhotoWebService markerPhotoWebService) : base(managerToolkit)
        {
            _markerPhotoWebService = markerPhotoWebService;
        }

        public async Task<MarkerPhotoListEntity> GetListAsync(MarkerPhotoListRequestEntity entity)
        {
            // The connectivity check comes first, ahead of building fields or calling the service.
            ManagerToolkit.EnsureInternetAvailability();

            // The entity's own fields come first; the region id and page number are appended after
            // them for the paged list.
            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.Region, entity.RegionId));
            args.Add(new PostData(PostDataKeys.Page, entity.Page));

            MarkerPhotoListDataContract dataContract = await _markerPhotoWebService.GetListAsync(args);

            return ManagerToolkit.Map<MarkerPhotoListEntity>(dataContract);
        }

        public async Task<MarkerPhotoEntity> AddPhotoAsync(MarkerPhotoAddRequestEntity entity, byte[] photo)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.Description, entity.Description));

            // The list is passed to the service even when it is empty, so a null photo still posts
            // the marker id and description, just with no file part.
            List<PostMultipartModel> images = new List<PostMultipartModel>();
            if (photo != null)
            {
                // Each upload gets a fresh GUID-based .jpg file name and is sent under the part
                // name photo, labelled image/jpeg whatever bytes are given.
                images.Add(new PostMultipartModel
                {
                    Data = photo,
                    Filename = $"{ Guid.NewGuid() }.jpg",
                    MediaType = "image/jpeg",
                    Name = "photo"
                });
            }

            MarkerPhotoDataContract dataContract = await _markerPhotoWebService.AddPhotoAsync(args, images);

            return ManagerToolkit.Map<MarkerPhotoEntity>(dataContract);
        }

        /// <summary>
        /// Unlike adding, an update sends only text fields: the marker and photo ids pick the
        /// photo, plus the new description; no image part is sent.
        /// </summary>
        public async Task<MarkerPhotoEntity> UpdatePhotoAsync(MarkerPhotoUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.MarkerPhotoId, entity.MarkerPhotoId));
            args.Add(new PostData(PostDataKeys.Description, entity.Description));

            MarkerPhotoDataContract dataContract = await _markerPhotoWebService.UpdatePhotoAsync(args);

            return ManagerToolkit.Map<MarkerPhotoEntity>(dataContract);
        }

        public async Task DeletePhotoAsync(MarkerPhotoDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.MarkerPhotoId, entity.MarkerPhotoId));
            // The boolean is sent as a number: true posts 1, false posts 0.
            args.Add(new PostData(PostDataKeys.DeleteHero, entity.DeleteHero ? 1 : 0));

            await _markerPhotoWebService.DeletePhotoAsync(args);
        }

        /// <summary>
        /// Posts the chosen reaction type for one photo and maps the photo data contract the
        /// service returns.
        /// </summary>
        public async Task<MarkerPhotoEntity> SetPhotoReactionAsync(MarkerPhotoSetReactionRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.MarkerPhotoId, entity.MarkerPhotoId));
            args.Add(new PostData(PostDataKeys.ReactionTypeId, entity.ReactionTypeId));

            MarkerPhotoDataContract dataContract = await _markerPhotoWebService.SetPhotoReactionAsync(args);

            return ManagerToolkit.Map<MarkerPhotoEntity>(dataContract);
        }
    }
}
