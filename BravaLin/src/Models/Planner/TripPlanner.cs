using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DryIoc;
using BravaLin.Common.Enums;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Interfaces;
using BravaLin.Common.Models;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// The trip planner's state: the signed-in user's trips (kept in planner.dbx through
    /// Database.Planner), the open trip, and the sync with the server's trip calls
    /// (ITripPlannerManager). The views are told of changes through the partial hooks at the end.
    /// </summary>
    public static partial class TripPlanner
    {
        public static Trip currentTrip;

        /// <summary>
        /// The trip being synced, or null.
        /// </summary>
        public static Trip syncTrip;

        public static TripPlannerSyncState syncState = TripPlannerSyncState.None;

        public static bool showOnMap = true;

        public static FuelSystems FuelSystem = FuelSystems.Metric;

        public static OrderedList<Trip> Trips { get; private set; } = new OrderedList<Trip>(x => x.Id);

        /// <summary>
        /// The planner key the server gave the account.
        /// </summary>
        public static string accountKey => Settings.GetString("accountKey", "");

        /// <summary>
        /// Seconds between automatic syncs.
        /// </summary>
        private const int SyncInterval = 3600;

        private static readonly object syncLock = new object();
        private static bool syncAgain;

        /// <summary>
        /// Loads the trips of the signed-in user (or of the guest). A signed-in account's trips
        /// are synced: by the first call at start when the next sync is due, on an account change
        /// at once.
        /// </summary>
        public static void Init(bool first)
        {
            showOnMap = Settings.GetBool("showTripRouteOnMap", true);
            OpenDatabase(() => Trips = Database.Planner.LoadTrips());

            if (User.AccountId > 0 && (!first || Time.NowUTC >= Settings.GetInt("nextTripSync"))) SyncTripList(0);
        }

        /// <summary>
        /// Runs the action with planner.dbx open for writing, on the caller's thread. Other
        /// threads wait until it is done.
        /// </summary>
        public static void OpenDatabase(Action action)
        {
            Database.Planner.Open(true, action);
        }

        public static Trip NewTrip(string name)
        {
            var trip = new Trip
            {
                Id = Database.Planner.GetNewTripId(),
                UserId = User.AccountId,
                CTime = Time.NowUTC,
                Name = name,
                Changes = Trip.ChangedName | Trip.ChangedFlags | Trip.ChangedEconomy | Trip.ChangedImage
            };
            trip.AddStartEntries();
            foreach (TripEntry e in trip.EntriesById) Database.Planner.SaveEntry(e, trip);
            trip.VisibleEntries = trip.SortEntries();
            return trip;
        }

        public static void SetCurrentTrip(Trip trip)
        {
            if (trip != null && trip.VisibleEntries == null) LoadEntries(trip);
            currentTrip = trip;
        }

        /// <summary>
        /// Loads the trip's entries off the main thread, then hands it on.
        /// </summary>
        public static void LoadTrip(Trip trip, Action<Trip> callback)
        {
            Task.Run(() =>
            {
                LoadEntries(trip);
                callback?.Invoke(trip);
            });
        }

        private static void LoadEntries(Trip trip)
        {
            OpenDatabase(() =>
            {
                Database.Planner.LoadEntries(trip);
                if (trip.EntriesById.Find(Trip.TitleEntryId) == null || trip.EntriesById.Find(Trip.ProgressEntryId) == null)
                {
                    trip.AddStartEntries();
                    foreach (TripEntry e in trip.EntriesById) Database.Planner.SaveEntry(e, trip);
                }
                trip.VisibleEntries = trip.SortEntries();
                UpdateSiteAvailability(trip.VisibleEntries);
            });
        }

        /// <summary>
        /// Archives, hides or drops a trip. flags (unless -1) become the trip's flags; with
        /// deleteLocal the local copy goes (a synced trip then comes back from the server on the
        /// next sync); with sync the change goes to the server now.
        /// </summary>
        public static void DeleteTrip(Trip trip, bool sync, bool deleteLocal, int flags, bool reload = false)
        {
            OpenDatabase(() =>
            {
                if (flags != -1 && flags != trip.Flags)
                {
                    trip.Flags = flags;
                    trip.Changes |= Trip.ChangedFlags;
                    Database.Planner.SaveTrip(trip);
                }

                if (deleteLocal)
                {
                    Database.Planner.DeleteTrip(trip);
                    Trips.RemoveSpecific(trip);
                }
            });

            if (currentTrip == trip && (deleteLocal || trip.IsHidden)) currentTrip = null;

            if (sync || deleteLocal) SyncTripList(trip.Id);

            OnTripsChanged(reload);
        }

        /// <summary>
        /// Deletes an archived trip for good: it is marked deleted until the server has been told.
        /// </summary>
        public static void DeleteArchive(Trip trip)
        {
            DeleteTrip(trip, true, trip.STime == 0, trip.Flags | TripFlags.Deleted, true);
        }

        public static void DeleteAllTrips()
        {
            OpenDatabase(() => Database.Planner.DeleteAllTrip());
            Trips.Clear();
            currentTrip = null;
        }

        /// <summary>
        /// Sends the local changes of the user's trips to the server and takes in the trips
        /// changed there. A call while a sync runs makes that sync run once more.
        /// </summary>
        public static void SyncTripList(int tripId)
        {
            if (User.AccountId <= 0) return;

            lock (syncLock)
            {
                if (syncState != TripPlannerSyncState.None)
                {
                    syncAgain = true;
                    return;
                }
                syncState = TripPlannerSyncState.Starting;
            }

            syncTrip = Trips.Find(tripId);
            OnSyncStateChanged();

            Task.Run(async () =>
            {
                try
                {
                    do
                    {
                        syncAgain = false;
                        await App.Container.Resolve<IExceptionHandler>().HandlerRequestTaskAsync(() => Sync(User.AccountId));
                    }
                    while (syncAgain);

                    Settings.Set("nextTripSync", Time.NowUTC + SyncInterval);
                }
                catch (GeneralException ex)
                {
                    // A session the server no longer knows has signed the app out; the user is told, as the checklist sync does.
                    if (ex.IsUserAutoLoggedOut) App.Container.Resolve<IAppDialogService>().DisplayMessage(ex.MessageTitle, ex.Message);
                }
                catch (Exception ex)
                {
                    WikiAppCenter.LogError(ex, new Dictionary<string, string> { { "Class", nameof(TripPlanner) } });
                }
                finally
                {
                    syncTrip = null;
                    syncState = TripPlannerSyncState.None;
                    OnSyncStateChanged();
                    OnTripsChanged(true);
                }
            });
        }

        private static async Task Sync(int userId)
        {
            var manager = App.Container.Resolve<ITripPlannerManager>();
            var request = PostDataEx.GetUserBasePostDataRequestEntity();
            var uploaded = new HashSet<int>();

            // A trip the server has already (one restored from the archive keeps its id) is not made again.
            var listed = (await manager.GetTripListAsync(new TripGetListRequestEntity(request) { Detailed = 0 }))?.Select(x => x.Id).ToList() ?? new List<string>();

            syncState = TripPlannerSyncState.Uploading;
            foreach (var trip in Trips.ToList().Where(x => x.UserId == userId))
            {
                if (await Upload(manager, request, trip, listed.Contains(trip.Id.ToString()))) uploaded.Add(trip.Id);
            }

            syncState = TripPlannerSyncState.Downloading;
            var serverTrips = await manager.GetTripListAsync(new TripGetListRequestEntity(request) { Detailed = 0 });
            if (serverTrips == null) return;

            syncState = TripPlannerSyncState.Processing;
            var onServer = new HashSet<int>();
            foreach (var s in serverTrips)
            {
                if (!int.TryParse(s.Id, out int id)) continue;
                onServer.Add(id);

                var local = Trips.Find(id);
                int serverTime = ToTime(Later(s.DateLastModified, s.SegmentLastModifiedDate));
                if (local != null && (uploaded.Contains(id) || local.Changes != 0 || serverTime <= local.ETime))
                {
                    if (uploaded.Contains(id)) local.ETime = Math.Max(local.ETime, serverTime);
                    continue;
                }

                var details = await manager.GetTripDetailsAsync(new TripGetDetailsRequestEntity(request) { TripId = s.Id });
                if (details?.Trip != null) Take(details, userId, serverTime);
            }

            // Synced trips the server no longer has were deleted elsewhere.
            foreach (var trip in Trips.ToList().Where(x => x.UserId == userId && x.STime > 0 && x.Changes == 0 && !onServer.Contains(x.Id)))
            {
                OpenDatabase(() => Database.Planner.DeleteTrip(trip));
                Trips.RemoveSpecific(trip);
                if (currentTrip == trip) currentTrip = null;
            }
        }

        /// <summary>
        /// Sends one trip's changes. Returns true when the server got the trip.
        /// </summary>
        private static async Task<bool> Upload(ITripPlannerManager manager, UserRequestEntityBase request, Trip trip, bool listed)
        {
            if (trip.IsDeleted)
            {
                if (trip.STime > 0) await manager.DeleteTripAsync(new TripDeleteRequestEntity(request) { TripId = trip.Id.ToString() });
                OpenDatabase(() => Database.Planner.DeleteTrip(trip));
                Trips.RemoveSpecific(trip);
                return false;
            }

            // Every edit is saved as it is made, so the stored rows are what goes up.
            var stored = new Trip { Id = trip.Id, UserId = trip.UserId };
            OpenDatabase(() => Database.Planner.LoadEntries(stored));
            bool entriesChanged = stored.EntriesById.Any(x => x.Changes != 0);
            if (trip.STime > 0 && trip.Changes == 0 && !entriesChanged) return false;

            bool isPublic = (trip.Flags & TripFlags.Public) != 0;
            byte[] photo = (trip.Changes & Trip.ChangedImage) != 0 && trip.ImageFile != null ? FileLoader.ReadFileBytes(trip.ImageFile, false) : null;
            if (trip.STime == 0 && !listed)
            {
                var created = await manager.CreateTripAsync(new TripCreateRequestEntity(request) { Title = trip.Name, FuelDistancePerLiter = trip.KmPerLitre, FuelPricePerLiter = trip.PricePerLitre, IsPublic = isPublic ? 1 : 0 }, photo);
                if (created == null || !int.TryParse(created.Id, out int newId)) return false;
                ChangeTripId(trip, newId);
                entriesChanged = true;
            }
            else if (trip.Changes != 0)
            {
                await manager.UpdateTripAsync(new TripUpdateRequestEntity(request) { TripId = trip.Id.ToString(), Title = trip.Name, FuelDistancePerLiter = trip.KmPerLitre, FuelPricePerLiter = trip.PricePerLitre, IsPublic = isPublic ? 1 : 0 }, photo);
            }

            if ((trip.Changes & Trip.ChangedFlags) != 0)
            {
                if (trip.IsHidden) await manager.ArchiveTripAsync(new TripArchiveRequestEntity(request) { TripId = trip.Id.ToString() });
                else await manager.RestoreTripAsync(new TripRestoreRequestEntity(request) { TripId = trip.Id.ToString() });
            }

            if (entriesChanged)
            {
                var segments = new List<TripSegmentRequestEntity>();
                int progress = 0;
                foreach (var e in stored.SortEntries())
                {
                    if (e.Type == TripEntryType.Progress) progress = segments.Count;
                    else if (e.Type != TripEntryType.Title) segments.Add(ToSegment(e, segments.Count));
                }
                await manager.SetTripSegmentsAsync(new TripSetSegmentsRequestEntity(request) { TripId = trip.Id.ToString(), Segments = segments });
                await manager.UpdateTripCurrentProgressAsync(new TripUpdateCurrentProgressRequestEntity(request) { TripId = trip.Id.ToString(), CurrentProgressSequenceNumber = progress });
            }

            OpenDatabase(() =>
            {
                foreach (var e in trip.EntriesById.ToList().Concat(trip.VisibleEntries ?? new List<TripEntry>())) e.Changes = 0;
                Database.Planner.ClearEntryChanges(trip.Id, trip.UserId);
                trip.Changes = 0;
                trip.STime = Time.NowUTC;
                Database.Planner.SaveTrip(trip);
            });
            return true;
        }

        /// <summary>
        /// A trip made here takes the id the server gave it.
        /// </summary>
        private static void ChangeTripId(Trip trip, int newId)
        {
            OpenDatabase(() =>
            {
                Database.Planner.ChangeTripId(trip.Id, newId, trip.UserId);
                string oldImage = trip.ImageFile;
                Trips.RemoveSpecific(trip);
                trip.Id = newId;
                Trips.Add(trip);
                if (oldImage != null) FileLoader.Rename(oldImage, trip.ImageFile, false);
            });
        }

        private static TripSegmentRequestEntity ToSegment(TripEntry e, int sequence)
        {
            var segment = new TripSegmentRequestEntity { AppLocalId = e.Id, Id = e.Id.ToString(), SegmentType = (int)e.Type, SequenceNumber = sequence };
            if (e.Type == TripEntryType.Header)
            {
                segment.Title = e.Name;
                segment.Color = e.Notes ?? "";
            }
            else if (e.Type == TripEntryType.Note)
            {
                segment.Name = e.Name;
                segment.Note = e.Notes ?? "";
            }
            else
            {
                segment.Name = e.Name;
                segment.MarkerId = e.SiteLink;
                segment.Latitude = e.Coords.Lat;
                segment.Longitude = e.Coords.Lng;
                segment.IconId = e.Icon.Id;
                segment.Address = e.Address;
                segment.RoutingType = (int)e.Routing;
                segment.TripDate = e.Date == 0 ? (DateTimeOffset?)null : new DateTimeOffset(Time.GetDayYear(e.Date), Time.GetDayMonth(e.Date), Time.GetDayDay(e.Date), 0, 0, 0, TimeSpan.Zero);
                segment.Notes = e.Notes;
            }
            return segment;
        }

        /// <summary>
        /// Puts a trip from the server in place of the local copy, entries and all.
        /// </summary>
        private static void Take(TripDetailsEntity details, int userId, int serverTime)
        {
            var s = details.Trip;
            int id = int.Parse(s.Id);
            var trip = Trips.Find(id) ?? new Trip { Id = id, UserId = userId };

            trip.Name = s.Name ?? "";
            trip.Flags = (trip.Flags & ~(TripFlags.Hidden | TripFlags.Public)) | (s.IsArchived ? TripFlags.Hidden : 0) | (s.IsPublic ? TripFlags.Public : 0);
            trip.KmPerLitre = s.FuelDistancePerLiter;
            trip.PricePerLitre = s.FuelPricePerLiter;
            trip.CTime = s.DateCreated.HasValue ? ToTime(s.DateCreated) : Time.NowUTC;
            trip.ETime = serverTime;
            trip.STime = Time.NowUTC;
            trip.Changes = 0;

            var entries = new List<TripEntry>();
            var title = new TripEntry { Id = Trip.TitleEntryId, Type = TripEntryType.Title };
            var progress = new TripEntry { Id = Trip.ProgressEntryId, Type = TripEntryType.Progress };
            entries.Add(title);
            foreach (var segment in (details.Segments ?? new List<TripSegmentEntity>()).OrderBy(x => x.SequenceNumber))
            {
                if (entries.Count - 1 == s.CurrentProgressSequenceNumber) entries.Add(progress);
                entries.Add(FromSegment(segment));
            }
            if (!entries.Contains(progress)) entries.Add(progress);

            for (int i = 1; i < entries.Count; i++)
            {
                if (entries[i].Id == 0 || entries.FindIndex(x => x.Id == entries[i].Id) < i) entries[i].Id = Database.Planner.GetNewEntryId();
                entries[i].Below = entries[i - 1].Id;
            }

            OpenDatabase(() =>
            {
                Database.Planner.DeleteEntries(trip);
                Database.Planner.SaveTrip(trip);
                trip.EntriesById.Clear();
                foreach (var e in entries)
                {
                    trip.EntriesById.Add(e);
                    Database.Planner.SaveEntry(e, trip);
                }
                if (trip.VisibleEntries != null) trip.VisibleEntries = trip.SortEntries();
                Trips.AddOnce(trip);
            });
        }

        private static TripEntry FromSegment(TripSegmentEntity segment)
        {
            var d = segment.Details ?? new TripSegmentDetailsEntity();
            int.TryParse(segment.Id ?? d.Id, out int id);
            var e = new TripEntry { Id = id };
            if (d.Title != null)
            {
                e.Type = TripEntryType.Header;
                e.Name = d.Title;
                e.Notes = d.Color ?? "";
            }
            else if (d.Note != null)
            {
                e.Type = TripEntryType.Note;
                e.Name = d.Name ?? "";
                e.Notes = d.Note;
            }
            else
            {
                e.Type = TripEntryType.Place;
                e.Name = d.Name ?? "";
                e.SiteLink = d.MarkerId ?? 0;
                e.Coords = new Location(d.Latitude ?? 0, d.Longitude ?? 0);
                e.Icon = PlaceIcons.GetIcon(d.IconId ?? 0);
                e.Address = d.Address ?? "";
                e.Routing = (TripEntryRoute)(d.RoutingType ?? 0);
                e.Date = d.TripDate.HasValue ? Time.Day(d.TripDate.Value.Day, d.TripDate.Value.Month, d.TripDate.Value.Year) : 0;
                e.Notes = d.Notes ?? "";
            }
            return e;
        }

        private static DateTimeOffset? Later(DateTimeOffset? a, DateTimeOffset? b)
        {
            return !a.HasValue ? b : !b.HasValue ? a : (a > b ? a : b);
        }

        private static int ToTime(DateTimeOffset? date)
        {
            return date.HasValue ? (int)date.Value.ToUnixTimeSeconds() : 0;
        }

        /// <summary>
        /// Shows an edit of the current trip made outside the planner's views, and syncs it later.
        /// </summary>
        public static void TripEdited()
        {
            OnTripEdited();
        }

        static partial void OnTripEdited();

        /// <summary>
        /// Tells the views that the sync started or ended.
        /// </summary>
        static partial void OnSyncStateChanged();

        /// <summary>
        /// Tells the views that trips were added, removed or changed.
        /// </summary>
        static partial void OnTripsChanged(bool reload);
    }
}
