/*
 * Keeps a local store of an account's general and marker bans in step with the server and answers
 * questions about them for display. GetAccountBanInfoAsync fetches the bans, merges them with the
 * stored copies and saves them back. The query and dismiss methods then work only on the
 * repository, with ban type ids looked up by name in the app settings. Two flags are shared across
 * the methods. IsRead decides which bans the Get methods report by default and is set by the
 * Dismiss methods. IsViewRead on general bans drives the separate forum-view check. A fetch that
 * brings a changed date clears these flags, so the ban shows again.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.DataContracts;
using BravaLin.DataObjects;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Base;
using BravaLin.Managers.Helpers;
using BravaLin.Managers.Interfaces;
using BravaLin.Repositories.Interfaces;
using BravaLin.WebServices.Interfaces;
using Xamarin.Essentials;

namespace BravaLin.Managers
{
    public class BansManager : ManagerBase, IBansManager
    {
        private readonly IBansWebService _bansWebService;
        private readonly IBansRepository _bansRepository;
        private readonly IAppSettings _appSettings;

        public BansManager(IManagerToolkit managerToolkit,
            IBansWebService bansWebService,
            IBansRepository bansRepository,
            IAppSettings appSettings) : base(managerToolkit)
        {
            _bansWebService = bansWebService;
            _bansRepository = bansRepository;
            _appSettings = appSettings;
        }

        /// <summary>
        /// Requires entity.Account to hold a value, since Account.Value is read throughout and
        /// would throw otherwise. The request is built from the entity's post data, and the general
        /// and marker bans in the response are merged separately. Each incoming ban is matched
        /// against the stored list. A new ban is mapped and tagged with the user id; a matched one
        /// keeps its stored flags. The resulting list is then handed to the repository.
        /// </summary>
        public async Task GetAccountBanInfoAsync(UserRequestEntityBase entity)
        {
            ManagerToolkit.EnsureInternetAvailability();

            var parameters = EntityHelper.ToPostData(entity);

            var response = await _bansWebService.GetAccountBanInfoAsync(parameters);

            // handle general bans
            var savedGeneralBans = _bansRepository.GetGeneralBans(entity.Account.Value);

            var generalBanDataObjects = new List<UserGeneralBanDataObject>();
            foreach (var ban in response.GeneralBans)
            {
                // A general ban is matched by its BanTypeId alone, so at most one stored ban per
                // type is reused; if the stored list has duplicates of a type, the first one wins.
                var gbdo = savedGeneralBans.FirstOrDefault(x => x.BanTypeId == ban.BanTypeId);
                if (gbdo == null)
                {
                    // ban not found in db, save
                    var gb = ManagerToolkit.Map<UserGeneralBanDataObject>(ban);
                    gb.UserId = entity.Account.Value;
                    generalBanDataObjects.Add(gb);
                }
                else
                {
                    // ban found in db, update
                    if (gbdo.IsRead) // update read status if the ban has been "removed/added/updated" after reading the old version of the ban
                    {
                        // Dates are compared as their string forms. For example, a ban that was
                        // read and then comes back with a different DateUpdated gets both flags
                        // cleared, so GetGeneralBan and HasBanFromForumAndNotViewed report it
                        // again. An unchanged date leaves it dismissed.
                        if (gbdo.DateUpdated != ban.DateUpdated.ToString())
                        {
                            gbdo.IsRead = false;
                            gbdo.IsViewRead = false;
                        }
                    }
                    // The date is stored in the same ToString form the comparison above uses, so
                    // the next fetch compares like with like.
                    gbdo.DateUpdated = ban.DateUpdated.ToString();
                    generalBanDataObjects.Add(gbdo);
                }
            }
            // The list passed to the repository holds only the bans present in this response.
            _bansRepository.SaveGeneralBans(entity.Account.Value, generalBanDataObjects);

            // handle marker bans
            var savedMarkerBans = _bansRepository.GetMarkerBans(entity.Account.Value);

            var markerBanDataObjects = new List<UserMarkerBanDataObject>();
            foreach (var ban in response.MarkerBans)
            {
                // A marker ban is matched by both its account type and its marker, so the same
                // type on two markers is kept as two separate records.
                var mbdo = savedMarkerBans.FirstOrDefault(x => x.MarkerBannedAccountTypeId == ban.MarkerBannedAccountTypeId && x.MarkerId == ban.MarkerId);
                if (mbdo == null)
                {
                    // ban not found in db, save
                    var mb = ManagerToolkit.Map<UserMarkerBanDataObject>(ban);
                    mb.UserId = entity.Account.Value;
                    markerBanDataObjects.Add(mb);
                }
                else
                {
                    // ban found in db, update
                    if (mbdo.IsRead) // update read status if the ban has been "removed/added/updated" after reading the old version of the ban
                    {
                        // Unlike general bans, only IsRead is cleared here.
                        if (mbdo.DateUpdated != ban.DateUpdated.ToString())
                        {
                            mbdo.IsRead = false;
                        }
                    }
                    mbdo.DateUpdated = ban.DateUpdated.ToString();
                    markerBanDataObjects.Add(mbdo);
                }
            }
            _bansRepository.SaveMarkerBans(entity.Account.Value, markerBanDataObjects);
        }

        /// <summary>
        /// With isUnreadOnly true, only bans whose IsRead is false count. With false, the extra
        /// condition evaluates to true, so read bans count as well. Each of the three categories is
        /// checked only if its type name is configured in the app settings. The first matching
        /// stored ban sets that category's flag and adds its reason, in the order all sites, edit
        /// all sites, forums.
        /// </summary>
        public GeneralBanEntity GetGeneralBan(long userId, bool isUnreadOnly = true)
        {
            var bans = _bansRepository.GetGeneralBans(userId);
            var banResponse = new GeneralBanEntity();
            var banTypes = _appSettings.BanTypes;

            if (banTypes.Any(x => x.Name == AppConstants.Bans_AllSites))
            {
                var allSitesBanType = banTypes.First(x => x.Name == AppConstants.Bans_AllSites);
                var allSitesBan = bans.FirstOrDefault(x => x.BanTypeId == allSitesBanType.Id && (isUnreadOnly ? !x.IsRead : isUnreadOnly == false));
                if (allSitesBan != null)
                {
                    banResponse.IsBannedFromAllSites = true;
                    banResponse.Reasons.Add(allSitesBan.Reason);
                }
            }

            if (banTypes.Any(x => x.Name == AppConstants.Bans_EditAllSites))
            {
                var editAllSitesBanType = banTypes.First(x => x.Name == AppConstants.Bans_EditAllSites);
                var editAllSitesBan = bans.FirstOrDefault(x => x.BanTypeId == editAllSitesBanType.Id && (isUnreadOnly ? !x.IsRead : isUnreadOnly == false));
                if (editAllSitesBan != null)
                {
                    banResponse.IsBannedFromEditAllSites = true;
                    banResponse.Reasons.Add(editAllSitesBan.Reason);
                }
            }

            if (banTypes.Any(x => x.Name == AppConstants.Bans_Forums))
            {
                var forumBanType = banTypes.First(x => x.Name == AppConstants.Bans_Forums);
                var forumBan = bans.FirstOrDefault(x => x.BanTypeId == forumBanType.Id && (isUnreadOnly ? !x.IsRead : isUnreadOnly == false));
                if (forumBan != null)
                {
                    banResponse.IsBannedFromForum = true;
                    banResponse.Reasons.Add(forumBan.Reason);
                }
            }

            return banResponse;
        }

        /// <summary>
        /// Marks every stored general ban read, so GetGeneralBan with its default stops reporting
        /// them. IsViewRead is left unchanged, so the forum-view check is not affected.
        /// </summary>
        public void DismissGeneralBan(long userId)
        {
            var generalBans = _bansRepository.GetGeneralBans(userId);

            foreach (var ban in generalBans)
            {
                ban.IsRead = true;
            }

            _bansRepository.SaveGeneralBans(userId, generalBans);
        }

        /// <summary>
        /// Looks at IsViewRead rather than IsRead, and returns false when no forum ban type is
        /// configured.
        /// </summary>
        public bool HasBanFromForumAndNotViewed(long userId)
        {
            var bans = _bansRepository.GetGeneralBans(userId);
            var banTypes = _appSettings.BanTypes;

            if (banTypes.Any(x => x.Name == AppConstants.Bans_Forums))
            {
                var forumBanType = banTypes.First(x => x.Name == AppConstants.Bans_Forums);
                return bans.FirstOrDefault(x => x.BanTypeId == forumBanType.Id && !x.IsViewRead) != null;
            }

            return false;
        }

        public void DismissGeneralBanForumView(long userId)
        {
            var bans = _bansRepository.GetGeneralBans(userId);
            var banTypes = _appSettings.BanTypes;

            if (banTypes.Any(x => x.Name == AppConstants.Bans_Forums))
            {
                var forumBanType = banTypes.First(x => x.Name == AppConstants.Bans_Forums);
                // Only the first unviewed forum ban is marked. The list is saved even when none
                // was found, but only if the forum type is configured.
                var forumBan = bans.FirstOrDefault(x => x.BanTypeId == forumBanType.Id && !x.IsViewRead);
                if (forumBan != null)
                {
                    forumBan.IsViewRead = true;
                }
                _bansRepository.SaveGeneralBans(userId, bans);
            }
        }

        /// <summary>
        /// Works like GetGeneralBan, but on the stored bans for one marker, with the site and
        /// edit-site types taken from MarkerBanAccountTypes.
        /// </summary>
        public MarkerBanEntity GetMarkerBan(long userId, int markerId, bool isUnreadOnly = true)
        {
            var bans = _bansRepository.GetMarkerBans(userId, markerId);
            var banResponse = new MarkerBanEntity();
            var banTypes = _appSettings.MarkerBanAccountTypes;

            if (banTypes.Any(x => x.Name == AppConstants.Bans_Sites_Site))
            {
                var siteBanType = banTypes.First(x => x.Name == AppConstants.Bans_Sites_Site);
                var siteBan = bans.FirstOrDefault(x => x.MarkerBannedAccountTypeId == siteBanType.Id && (isUnreadOnly ? !x.IsRead : isUnreadOnly == false));
                if (siteBan != null)
                {
                    banResponse.IsBannedFromSite = true;
                    banResponse.Reasons.Add(siteBan.Reason);
                }
            }

            if (banTypes.Any(x => x.Name == AppConstants.Bans_Sites_EditSite))
            {
                var editBanType = banTypes.First(x => x.Name == AppConstants.Bans_Sites_EditSite);
                var editBan = bans.FirstOrDefault(x => x.MarkerBannedAccountTypeId == editBanType.Id && (isUnreadOnly ? !x.IsRead : isUnreadOnly == false));
                if (editBan != null)
                {
                    banResponse.IsBannedFromEditSite = true;
                    banResponse.Reasons.Add(editBan.Reason);
                }
            }

            return banResponse;
        }

        /// <summary>
        /// Marks every stored ban for this user and marker read and saves them through the
        /// per-marker overload, so GetMarkerBan with its default stops reporting them.
        /// </summary>
        public void DismissMarkerBanView(long userId, int markerId)
        {
            var bans = _bansRepository.GetMarkerBans(userId, markerId);

            foreach (var ban in bans)
            {
                ban.IsRead = true;
            }

            _bansRepository.SaveMarkerBans(userId, markerId, bans);
        }

        public void ClearBans()
        {
            _bansRepository.ClearBans();
        }
    }
}
