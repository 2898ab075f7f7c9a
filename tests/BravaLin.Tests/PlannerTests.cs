using System.Collections.Generic;
using System.Linq;
using BravaLin.Common.Enums;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Views.Planner;
using Xunit;

namespace BravaLin.Tests
{
    [Collection("App databases")]
    public class PlannerTests
    {
        /// <summary>
        /// Places go in below the last entry, the last is dragged to the top of them and the
        /// middle one is removed (TripPlannerView.SaveEntry links its follower to the entry above
        /// it); the trip read back from planner.dbx lists what is left in the new order.
        /// </summary>
        [Fact]
        public void TripEntriesAddedMovedAndRemovedReadBackInOrder()
        {
            TestApp.Start();

            Trip trip = null;
            TripPlanner.OpenDatabase(() => { trip = TripPlanner.NewTrip("Coast"); Database.Planner.SaveTrip(trip); });
            TripPlanner.SetCurrentTrip(trip);

            foreach (var name in new[] { "A", "B", "C" })
            {
                var place = new TripEntry { Type = TripEntryType.Place, Name = name, Below = trip.VisibleEntries.Last().Id };
                TripPlanner.OpenDatabase(() => { place.Id = Database.Planner.GetNewEntryId(); Database.Planner.SaveEntry(place, trip); });
                trip.EntriesById.Add(place);
                trip.VisibleEntries.Add(place);
            }

            // C goes above A: C now sits below the progress bar and A below C (B stays below A).
            var (a, b, c) = (trip.VisibleEntries[2], trip.VisibleEntries[3], trip.VisibleEntries[4]);
            c.ChangeBelow(a.Below);
            a.ChangeBelow(c.Id);
            TripPlanner.OpenDatabase(() => { Database.Planner.SaveEntry(c, trip); Database.Planner.SaveEntry(a, trip); });
            trip.VisibleEntries = trip.SortEntries();

            a.ChangeHide(TripEntryHideFlags.Hidden);
            TripPlannerView.SaveEntry(a, null, null, null);

            Trip read = null;
            var loaded = new System.Threading.ManualResetEventSlim();
            TripPlanner.LoadTrip(new Trip { Id = trip.Id, UserId = trip.UserId }, t => { read = t; loaded.Set(); });
            loaded.Wait(5000);

            var places = read.VisibleEntries.Where(e => e.Type == TripEntryType.Place).ToList();
            Assert.Equal(new[] { "C", "B" }, places.Select(e => e.Name));
            Assert.Equal(places[0].Id, places[1].Below);
        }
    }
}
