/*
 * Summarises content waiting to be uploaded by reading static state from SiteContentUploader and
 * FavouritesAndDislikesUpdater. Every property is computed on each read and nothing is cached, so
 * a bound view only sees new values after Reload raises PropertyChanged for them. Each category
 * pairs a Has flag, true when something is pending, with a count label. Reload takes a bit mask
 * that chooses which categories to refresh beyond the ones it always refreshes.
 */
using BravaLin.Localization;
using BravaLin.Models.Wiki;

namespace BravaLin.ViewModels
{
    public class WaitingUploadsViewModel : ViewModel
    {
        public bool IsUploading =>
            SiteContentUploader.Uploading || FavouritesAndDislikesUpdater.Uploading;

        /// <summary>
        /// Exact negation of IsUploading.
        /// </summary>
        public bool IsNotUploading =>
            !SiteContentUploader.Uploading && !FavouritesAndDislikesUpdater.Uploading;

        public bool HasAny =>
            SiteContentUploader.HasOfflineContent ||
            FavouritesAndDislikesUpdater.FavouritesHasAnyPendingState ||
            FavouritesAndDislikesUpdater.DislikesHasAnyPendingState;

        /// <summary>
        /// By De Morgan, always the opposite of HasAny.
        /// </summary>
        public bool HasNone =>
            !SiteContentUploader.HasOfflineContent &&
            !FavouritesAndDislikesUpdater.FavouritesHasAnyPendingState &&
            !FavouritesAndDislikesUpdater.DislikesHasAnyPendingState;

        public bool HasSites =>
            SiteContentUploader.Sites.Count > 0;

        /// <summary>
        /// Adds the "s" only when the count exceeds one, so a count of 0 or 1 keeps the bare label
        /// and 2 yields "2 " + label + "s".
        /// </summary>
        public string Sites =>
            SiteContentUploader.Sites.Count + " " +
            AppResources.Lbl_SiteUpdate +
            (SiteContentUploader.Sites.Count > 1 ? "s" : "");

        public bool HasRatings =>
            SiteContentUploader.Ratings.Count > 0;

        public string Ratings =>
            SiteContentUploader.Ratings.Count + " " +
            AppResources.Lbl_StarRating +
            (SiteContentUploader.Ratings.Count > 1 ? "s" : "");

        public bool HasComments =>
            SiteContentUploader.Comments.Count > 0;

        public string Comments =>
            SiteContentUploader.Comments.Count + " " +
            AppResources.Lbl_SiteReview +
            (SiteContentUploader.Comments.Count > 1 ? "s" : "");

        public bool HasPrices =>
            SiteContentUploader.Prices.Count > 0;
        
        public string Prices =>
            SiteContentUploader.Prices.Count + " " +
            AppResources.Lbl_SiteFee +
            (SiteContentUploader.Prices.Count > 1 ? "s" : "");
        
        public bool HasPhotos =>
            SiteContentUploader.Photos.Count > 0;

        public string Photos =>
            SiteContentUploader.Photos.Count + " " +
            AppResources.Lbl_SitePhoto +
            (SiteContentUploader.Photos.Count > 1 ? "s" : "");

        public bool HasPersonalNotes =>
            SiteContentUploader.PersonalNotes.Count > 0;

        public string PersonalNotes =>
            SiteContentUploader.PersonalNotes.Count + " " +
            AppResources.Lbl_SitePersonalNote +
            (SiteContentUploader.PersonalNotes.Count > 1 ? "s" : "");

        public bool HasFavourites =>
            FavouritesAndDislikesUpdater.FavouritesHasAnyPendingState;

        /// <summary>
        /// Reads the pending count twice, once for the number and once for the plural check.
        /// </summary>
        public string SiteFavourites =>
            FavouritesAndDislikesUpdater.GetFavouritesPendingStateCount() + " " +
            AppResources.Lbl_SiteFavourite +
            (FavouritesAndDislikesUpdater.GetFavouritesPendingStateCount() > 1 ? "s" : "");

        public bool HasDislikes =>
            FavouritesAndDislikesUpdater.DislikesHasAnyPendingState;

        public string SiteDislikes =>
            FavouritesAndDislikesUpdater.GetDislikesPendingStateCount() + " " +
            AppResources.Lbl_SiteDislike +
            (FavouritesAndDislikesUpdater.GetDislikesPendingStateCount() > 1 ? "s" : "");

        
        /// <summary>
        /// Raises change notifications so bound views re-read the computed properties; upload
        /// status, the overall totals and ratings are refreshed on every call, the rest only when
        /// their bit is set in flags.
        /// </summary>
        public void Reload(int flags)
        {
            // Names are passed explicitly because, called from here, CallerMemberName would
            // otherwise supply "Reload".
            OnPropertyChanged(nameof(IsUploading));
            OnPropertyChanged(nameof(IsNotUploading));
            OnPropertyChanged(nameof(HasAny));
            OnPropertyChanged(nameof(HasNone));
            
            OnPropertyChanged(nameof(HasRatings));
            OnPropertyChanged(nameof(Ratings));
            
            // Example: flags 0x05 sets bits 0x01 and 0x04, refreshing comments and photos but not
            // prices, sites, notes, favourites or dislikes.
            if ((flags & 0x01) != 0)
            {
                OnPropertyChanged(nameof(HasComments));
                OnPropertyChanged(nameof(Comments));
            }
            
            if ((flags & 0x02) != 0)
            {
                OnPropertyChanged(nameof(HasPrices));
                OnPropertyChanged(nameof(Prices));
            }

            if ((flags & 0x04) != 0)
            {
                OnPropertyChanged(nameof(HasPhotos));
                OnPropertyChanged(nameof(Photos));
            }
            
            // Bit 0x08 covers two categories at once: site updates and personal notes.
            if ((flags & 0x08) != 0)
            {
                OnPropertyChanged(nameof(HasSites));
                OnPropertyChanged(nameof(Sites));
                
                OnPropertyChanged(nameof(HasPersonalNotes));
                OnPropertyChanged(nameof(PersonalNotes));
            }
            
            // Bit 0x10 refreshes both favourites and dislikes; 0x1F refreshes every category,
            // while 0 leaves only the unconditional notifications above.
            if ((flags & 0x10) != 0)
            {
                OnPropertyChanged(nameof(HasFavourites));
                OnPropertyChanged(nameof(SiteFavourites));
                
                OnPropertyChanged(nameof(HasDislikes));
                OnPropertyChanged(nameof(SiteDislikes));
            }
        }
    }
}
