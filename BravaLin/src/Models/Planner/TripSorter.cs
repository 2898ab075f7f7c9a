using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Models.Databases;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// Puts the places of a stretch of the current trip in visiting order.
    /// </summary>
    public static class TripSorter
    {
        /// <summary>
        /// Reorders the places among rows start to end (both included) so each goes next to the
        /// nearest place not yet visited, starting from the place before the stretch (or its
        /// first place). Other rows keep their positions; the changed links are saved.
        /// </summary>
        public static void SortPlaces(int start, int end)
        {
            var trip = TripPlanner.currentTrip;
            if (trip?.VisibleEntries == null) return;

            TripPlanner.OpenDatabase(() =>
            {
                var rows = trip.VisibleEntries;
                end = System.Math.Min(end, rows.Count - 1);
                var positions = new List<int>();
                var places = new List<TripEntry>();
                for (int c = System.Math.Max(1, start); c <= end; c++)
                {
                    if (rows[c].Type != TripEntryType.Place) continue;
                    positions.Add(c);
                    places.Add(rows[c]);
                }
                if (places.Count < 2) return;

                int before = trip.GetPreviousEntryPos(positions[0] - 1, TripEntryType.Place);
                var from = before != -1 ? rows[before] : places[0];
                var sorted = new List<TripEntry>();
                if (before == -1)
                {
                    sorted.Add(from);
                    places.Remove(from);
                }
                while (places.Count > 0)
                {
                    var next = places[0];
                    foreach (var p in places)
                    {
                        if (from.Coords.DistanceTo(p.Coords) < from.Coords.DistanceTo(next.Coords)) next = p;
                    }
                    sorted.Add(next);
                    places.Remove(next);
                    from = next;
                }

                for (int i = 0; i < positions.Count; i++)
                {
                    rows[positions[i]] = sorted[i];
                    sorted[i].RouteFromLast = null;
                }

                for (int c = System.Math.Max(1, positions[0]); c < rows.Count && c <= end + 1; c++)
                {
                    if (rows[c].Below == rows[c - 1].Id) continue;
                    rows[c].ChangeBelow(rows[c - 1].Id);
                    Database.Planner.SaveEntry(rows[c], trip);
                }
            });

            TripPlanner.TripEdited();
        }
    }
}
