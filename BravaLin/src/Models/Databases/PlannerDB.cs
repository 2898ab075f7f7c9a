/*
 * Stores trips and trip entries in TripX and TripEntryX, with each row tagged by UserId, where 0
 * is the guest owner. The constructor creates both tables, adds two TripX columns when they are
 * absent, and turns UserId -1 into 0. LoadTrips returns the account's trips plus guest trips,
 * moving guest trips to a signed-in account. New ids are random and checked against existing rows.
 * Methods other than the constructor's helpers and LoadTrips use db or Execute without Open.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.Views.Planner;
using Humanizer;

namespace BravaLin.Models.Databases
{
    public class PlannerDB : DatabaseFile
    {
        private static readonly Type typeTrip = typeof(TripX);
        private static readonly Type typeEntry = typeof(TripEntryX);

        private const string FILE = "planner.dbx";

        /// <summary>
        /// Seeded from the current milliseconds cast to int.
        /// </summary>
        private readonly Random random = new Random((int)Time.NowMillis);

        public PlannerDB() : base(FILE)
        {
            CreateTable<TripX>();
            CreateTable<TripEntryX>();
            UpgradeBetaTable();
            RecoverLostTrips();
        }

        public void UpgradeBetaTable()
        {
            Open(() => {
                try
                {
                    // The column is probed, and an exception is taken to mean it is missing.
                    db.Query<TripX>("SELECT `DistPerLitre` FROM `TripX` LIMIT 1", 0);
                }
                catch (Exception)
                {
                    try
                    {
                        // Any failure while adding the columns is ignored, so the constructor
                        // continues either way.
                        db.Execute("ALTER TABLE `TripX` ADD `DistPerLitre` INT AFTER `Flags`");
                        db.Execute("ALTER TABLE `TripX` ADD `PricePerLitre` INT AFTER `DistPerLitre`");
                    }
                    catch (Exception) { }
                }
            });
        }

        public void RecoverLostTrips()
        {
            Open(() => {
                try
                {
                    // Rows with UserId -1 become guest rows, which LoadTrips can then pick up.
                    db.Execute("UPDATE `TripX` SET `UserId`=0 WHERE `UserId`=-1", 0);
                    db.Execute("UPDATE `TripEntryX` SET `UserId`=0 WHERE `UserId`=-1", 0);
                }
                catch (Exception) { }
            });
        }

        public OrderedList<Trip> LoadTrips()
        {
            var trips = new OrderedList<Trip>(x => x.Id);
            Open(() => {
                int userId = User.AccountId;
                // For one Id the owner's row sorts before the guest row. With Id 5 held by user 42
                // and by 0, the 42 row is added first, and the guest copy is then skipped by
                // Contains.
                var result = db.Query<TripX>("SELECT * FROM TripX WHERE UserId=? OR UserId=0 ORDER BY Id ASC, UserId DESC", User.AccountId);
                foreach (var a in result)
                {
                    var trip = a.original;
                    // user trip
                    if (a.UserId == userId)
                        trips.AddOnce(trip);
                    // guest trip
                    else if (trip.UserId == 0 && userId > 0 && !trips.Contains(trip.Id))
                    {
                        // transfer to user
                        db.Execute("UPDATE TripX SET UserId=? WHERE Id=? AND UserId=0", userId, trip.Id);
                        // Entries move with their trip, but only those still owned by the guest.
                        db.Execute("UPDATE TripEntryX SET UserId=? WHERE TripId=? AND UserId=0", userId, trip.Id);
                        // The image name is read before UserId changes, so the rename starts from
                        // the guest-era file.
                        var oldImageFile = trip.ImageFile;
                        trip.UserId = userId;
                        // The image is renamed only when ITime is positive.
                        if (trip.ITime > 0)
                            FileLoader.Rename(oldImageFile, trip.ImageFile, false);
                        trips.AddOnce(a.original);
                    }
                }
            });
            return trips;
        }

        public void LoadEntries(Trip trip)
        {
            trip.EntriesById.Clear();
            // Entries are filtered by both trip and owner, so a guest copy and a user copy of the
            // same trip id stay apart.
            var result = db.Query<TripEntryX>("SELECT * FROM TripEntryX WHERE TripId=? AND UserId=? ORDER BY Id ASC", trip.Id, trip.UserId);
            foreach (var r in result)
                trip.EntriesById.Push(r.original);
        }

        public void SaveTrip(Trip t)
        {
            db.InsertOrReplace(new TripX(t), typeTrip);
        }

        public void DeleteTrip(Trip t)
        {
            db.Execute("DELETE FROM TripX WHERE Id=? AND UserId=?", t.Id, t.UserId);
            db.Execute("DELETE FROM TripEntryX WHERE TripId=? AND UserId=?", t.Id, t.UserId);
        }

        public void DeleteAllTrip()
        {
            db.Execute("DELETE FROM TripX");
            db.Execute("DELETE FROM TripEntryX");
        }

        public void SaveEntry(TripEntry e, Trip t)
        {
            db.InsertOrReplace(new TripEntryX(e, t), typeEntry);
        }

        public void DeleteEntries(Trip t)
        {
            db.Execute("DELETE FROM TripEntryX WHERE TripId=? AND UserId=?", t.Id, t.UserId);
        }

        public int GetNewTripId()
        {
            // Candidates lie in 1000 to Int32.MaxValue - 1, and drawing repeats while any row, for
            // any user, already holds the id.
            int newId = random.Next(1000, Int32.MaxValue);
            while (db.Query<TripX>("SELECT Id FROM TripX WHERE Id=?", newId).Count > 0)
                newId = random.Next(1000, Int32.MaxValue);
            return newId;
        }

        public int GetNewEntryId()
        {
            int newId = random.Next(1000, Int32.MaxValue);
            while (db.Query<TripEntryX>("SELECT Id FROM TripEntryX WHERE Id=?", newId).Count > 0)
                newId = random.Next(1000, Int32.MaxValue);
            return newId;
        }

        public void ChangeUserForTrip(int tripId, int oldUserId, int newUserId)
        {
            Execute("UPDATE TripX SET UserId=? WHERE Id=? AND UserId=?", newUserId, tripId, oldUserId);
            Execute("UPDATE TripEntryX SET UserId=? WHERE TripId=? And UserId=?", newUserId, tripId, oldUserId);
        }

        public void ChangeTripId(int oldId, int newId, int userId)
        {
            // Both tables are updated so entries keep pointing at their trip.
            Execute("UPDATE TripX SET Id=? WHERE Id=? AND UserId=?", newId, oldId, userId);
            Execute("UPDATE TripEntryX SET TripId=? WHERE TripId=? And UserId=?", newId, oldId, userId);
        }

        public void ClearEntryChanges(int tripId, int userId)
        {
            // Resets the Changes column to '0' for every entry of the trip and owner.
            Execute("UPDATE TripEntryX SET Changes='0' WHERE TripId=? And UserId=?", tripId, userId);
        }
    }
}
