/*
 * Wraps the marker price web service: each method checks connectivity, starts from the request
 * entity's ToPostData fields, appends the call's own fields and awaits the matching service call.
 * Add, update and reaction calls map the returned price data contract to a MarkerPriceEntity, the
 * list call maps to a MarkerPriceListEntity, and delete returns nothing. The manager method names
 * differ from the service names in two places: adding calls CreatePriceAsync and listing calls
 * ListPricesAsync.
 */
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
    public class MarkerPriceManager : ManagerBase, IMarkerPriceManager
    {
        /// <summary>
        /// Supplied through the constructor and used by every price call.
        /// </summary>
        private readonly IMarkerPriceWebService _markerPriceWebService;

        public MarkerPriceManager(IManagerToolkit managerToolkit, IMarkerPriceWebService markerPriceWebService) : base(managerToolkit)
        {
            _markerPriceWebService = markerPriceWebService;
        }

        /// <summary>
        /// Sends marker id, price, item type, currency and name; unlike UpdatePriceAsync it sends
        /// no MarkerItemId.
        /// </summary>
        public async Task<MarkerPriceEntity> AddPriceAsync(MarkerPriceAddRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.Price, entity.Price));
            args.Add(new PostData(PostDataKeys.ItemTypeId, entity.ItemTypeId));
            args.Add(new PostData(PostDataKeys.CurrencyId, entity.CurrencyId));
            args.Add(new PostData(PostDataKeys.Name, entity.Name));

            MarkerPriceDataContract dataContract = await _markerPriceWebService.CreatePriceAsync(args);

            return ManagerToolkit.Map<MarkerPriceEntity>(dataContract);
        }

        /// <summary>
        /// Only the item id is appended; the marker id is not sent for a delete.
        /// </summary>
        public async Task DeletePriceAsync(MarkerPriceDeleteRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerItemId, entity.MarkerItemId));

            await _markerPriceWebService.DeletePriceAsync(args);
        }

        /// <summary>
        /// Same paging fields as the photo list: region id, then page number.
        /// </summary>
        public async Task<MarkerPriceListEntity> GetListAsync(MarkerPriceListRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.Region, entity.RegionId));
            args.Add(new PostData(PostDataKeys.Page, entity.Page));

            MarkerPriceListDataContract dataContract = await _markerPriceWebService.ListPricesAsync(args);

            return ManagerToolkit.Map<MarkerPriceListEntity>(dataContract);
        }

        /// <summary>
        /// Sends the same fields as AddPriceAsync plus MarkerItemId, which names the price being
        /// changed, so every descriptive field goes with each update, not just the changed ones.
        /// </summary>
        public async Task<MarkerPriceEntity> UpdatePriceAsync(PriceUpdateRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.Price, entity.Price));
            args.Add(new PostData(PostDataKeys.MarkerItemId, entity.MarkerItemId));
            args.Add(new PostData(PostDataKeys.ItemTypeId, entity.ItemTypeId));
            args.Add(new PostData(PostDataKeys.CurrencyId, entity.CurrencyId));
            args.Add(new PostData(PostDataKeys.Name, entity.Name));

            MarkerPriceDataContract dataContract = await _markerPriceWebService.UpdatePriceAsync(args);

            return ManagerToolkit.Map<MarkerPriceEntity>(dataContract);
        }

        public async Task<MarkerPriceEntity> SetReactionPriceAsync(MarkerPriceReactionRequestEntity entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            List<PostData> args = entity.ToPostData();
            args.Add(new PostData(PostDataKeys.MarkerId, entity.MarkerId));
            args.Add(new PostData(PostDataKeys.MarkerItemId, entity.MarkerItemId));
            // The entity's ReactionType value is posted under the ReactionTypeId key.
            args.Add(new PostData(PostDataKeys.ReactionTypeId, entity.ReactionType));

            MarkerPriceDataContract dataContract = await _markerPriceWebService.SetReactionPriceAsync(args);

            return ManagerToolkit.Map<MarkerPriceEntity>(dataContract);
        }
    }
}
