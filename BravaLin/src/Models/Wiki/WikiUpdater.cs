/*
 * Runs the updaters as a fixed chain, each receiving Next as its completion callback, while
 * IsUpdating prevents overlapping runs and the "nextUpdateTime" setting throttles full runs.
 */
using System;
using BravaLin.Models.Core;

namespace BravaLin.Models.Wiki
{
    public static class WikiUpdater
    {
        public static bool IsUpdating { get; set; } = false;

        private const int RETRY_TIMEOUT = 900;
        private const int UPDATE_TIMEOUT = 21600;

        private static readonly Action<Action<bool>>[] updatersList = new Action<Action<bool>>[]
        {
            WelcomeUpdater.Update,
            ActivationUpdater.Update,
            AdminListUpdater.Update,
            HeroListUpdater.Update,
            SiteListUpdater.Update,
            FavouritesAndDislikesUpdater.Update,
            UserFilterUpdater.Update,
            SiteContentUploader.Upload,
            OfflineContentUpdater.Update
        };
        private static int index;

        /// <summary>
        /// Returns false when a run is active or when throttled. Before starting, it sets the next
        /// time to now plus 900 so a failed chain retries after that. Without a device id it always
        /// runs the full chain and ignores the throttle, since the welcome step supplies the id.
        /// </summary>
        public static bool Update(Action<Action<bool>> single = null)
        {
            if (IsUpdating)
            {
                return false;
            }

            IsUpdating = true;

            if (User.DeviceId == 0)
            {
                single = null;
            }

            var nextUpdateTime = Settings.GetInt("nextUpdateTime", 0);
            var now = Time.NowUTC;

            if (User.DeviceId != 0 && now < nextUpdateTime && single == null)
            {
                IsUpdating = false;
                return false;
            }
			
            nextUpdateTime = now + RETRY_TIMEOUT;
            Settings.Set("nextUpdateTime", nextUpdateTime);
            Settings.Commit();

            if (single == null)
            {
                index = 0;
                updatersList[index](Next);
            }
            else
            {
                // Setting index to the end makes Next stop after the single updater. Because index
                // then passes Length, a single run never pushes the next full run back.
                index = updatersList.Length;
                single(Next);
            }

            return true;
        }

        /// <summary>
        /// Starts the next updater after each success, while a failure ends the chain and leaves
        /// the retry time in place; only a fully successful run sets the next time to now plus
        /// 21600.
        /// </summary>
        public static void Next(bool success)
        {
            ++index;

            if (index < updatersList.Length & success)
            {
                updatersList[index](Next);
                return;
            }
            
            if (success && index == updatersList.Length)
            {
                var nextUpdateTime = Time.NowUTC + UPDATE_TIMEOUT;
                Settings.Set("nextUpdateTime", nextUpdateTime);
            }
            
            IsUpdating = false;
        }
    }
}
