/*
 * Runs a resumable legacy data migration through a platform service and records progress in the
 * legacyMigration setting. StartMigration reads the saved state and runs prepare, settings,
 * checklists, favourites, trips and filter sets on the calling thread. It then runs comments,
 * prices and cleanup on a pool thread started from the main thread. State 101 marks completion,
 * and nothing runs after it.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;

namespace BravaLin.Models.Core
{
    public class Migrate
    {
        static readonly IMigrate iMigrate =
        DependencyService.Get<IMigrate>(DependencyFetchTarget.GlobalInstance);

        /// <summary>
        /// Set from the saved state at start, and set to true after cleanup.
        /// </summary>
        public static bool Completed = false;

        public static void Prepare() => iMigrate.Prepare();
        public static void Comments() => iMigrate.Comments();
        public static void Prices() => iMigrate.Prices();
        public static void Trips() => iMigrate.Trips();
        public static void UserSettings() => iMigrate.UserSettings();
        public static void FilterSets() => iMigrate.FilterSets();
        public static void Checklists() => iMigrate.Checklists();
        public static void SatFinder() => iMigrate.SatFinder();
        public static void Favourites() => iMigrate.Favourites();
        public static int GetInt(string name, int _default) => iMigrate.GetInt(name, _default);
        public static double GetDouble(string name, double _default) => iMigrate.GetDouble(name, _default);
        public static string GetString(string name, string _default) => iMigrate.GetString(name, _default);
        public static void CleanUp() => iMigrate.CleanUp();

        public interface IMigrate
        {
            void Prepare();
            void Comments();
            void Prices();
            void Trips();
            void UserSettings();
            void FilterSets();
            void Checklists();
            void SatFinder();
            void Favourites();
            int GetInt(string name, int _default);
            double GetDouble(string name, double _default);
            string GetString(string name, string _default);
            void CleanUp();
        }

        /// <summary>
        /// Persists the state before touching the popup, so progress is saved even if the popup
        /// update throws. The popup shows a state below 50 as is and higher values less 20, so 101
        /// shows as 81.
        /// </summary>
        public static void SetState(int state, LoaderPopup popup)
        {
            Settings.Set("legacyMigration", state);
            Settings.Commit();
            try
            {
                popup?.UpdateSubPercent(state < 50 ? state : state - 20);
            }
            catch (Exception) { }
        }

        internal static void StartMigration(LoaderPopup popup)
        {
            long start = Time.NowMillis;
            int state = Settings.GetInt("legacyMigration", 0);
            Completed = state == 101;
            if (!Completed)
            {
                // Marks the updater busy; the flag is cleared on the main thread only after the
                // cleanup branch runs.
                WikiUpdater.IsUpdating = true;
                // Each step runs only while the local counter is below its threshold, then moves
                // the counter on by one, so a resumed run skips earlier steps.
                if (state < 1) { Migrate.Prepare(); start = Time.NowMillis; SetState(state++, popup); }
                if (state < 2) { Migrate.UserSettings(); start = Time.NowMillis; SetState(state++, popup); }
                if (state < 3) { Migrate.Checklists(); start = Time.NowMillis; SetState(state++, popup); }
                if (state < 4) { Migrate.Favourites(); start = Time.NowMillis; SetState(state++, popup); }
                if (state < 5) { Migrate.Trips(); start = Time.NowMillis; SetState(state++, popup); }
                // State 100 also reruns filter sets: ++state makes the counter 101 and stores that
                // value, which sends the later block straight to cleanup.
                if (state < 6 || state == 100) { Migrate.FilterSets(); start = Time.NowMillis; if (state == 100) SetState(++state, popup); else SetState(state++, popup); }
                Device.BeginInvokeOnMainThread(() =>
                {
                    Task.Run(() =>
                    {
                        if (state < 7) { Migrate.Comments(); start = Time.NowMillis; SetState(state++, popup); }
                        if (state < 8) { Migrate.Prices(); start = Time.NowMillis; SetState(state++, popup); }
                        // Runs for counters below 9 and for 101, the value reached from 100. It
                        // then records 101 and removes the migrateC and migrateP settings.
                        if (state < 9 || state == 101) //This is a last on off attempt for user to get new data
                        {
                            Migrate.CleanUp(); start = Time.NowMillis;
                            SetState(101, popup);
                            Completed = true;
                            Settings.Remove("migrateC");
                            Settings.Remove("migrateP");
                            Settings.Commit();
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                WikiUpdater.IsUpdating = false;
                                // An update starts only when tutorialPopups is 2.
                                if (Settings.GetInt("tutorialPopups", 0) == 2)
                                    WikiUpdater.Update();
                            });
                        }
                    });
                });
            }
        }
    }
}
