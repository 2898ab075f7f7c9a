// Part of the replacement of the app's server (see Program.cs): the trip planner's calls. A trip
// keeps its segments as the JSON list the app sends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.DataContracts;
using BravaLin.DataContracts.Requests;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public static class Trips
    {
        private static DateTimeOffset? Date(string value)
        {
            return DateTimeOffset.TryParse(value, out var d) ? d : null;
        }

        private static TripDataContract Trip(Row t)
        {
            return new TripDataContract
            {
                Id = t.S("id"), Name = t.S("name"), IsPublic = t.I("public") != 0, IsArchived = t.I("archived") != 0,
                FuelDistancePerLiter = t.D("fuel_distance"), FuelPricePerLiter = t.D("fuel_price"), CurrentProgressSequenceNumber = t.I("progress"),
                DateCreated = Date(t.S("created")), DateLastModified = Date(t.S("modified")), PhotoPath = t.S("photo"),
                SegmentLastModifiedDate = Date(t.S("segments_modified")),
            };
        }

        private static List<TripSegmentRequestDataContract> Segments(Row t)
        {
            return string.IsNullOrEmpty(t.S("segments")) ? new List<TripSegmentRequestDataContract>() : JsonSerializer.Deserialize<List<TripSegmentRequestDataContract>>(t.S("segments"));
        }

        private static Row Own(Call c)
        {
            return c.Db.First("SELECT * FROM trips WHERE id = ? AND account = ? AND deleted = 0", c.Int(PostDataKeys.TripId), c.AccountId);
        }

        private static IResult Save(Call c, int id)
        {
            var now = DateTimeOffset.UtcNow.ToString("o");
            if (id == 0)
            {
                id = c.Db.Insert("INSERT INTO trips (account, created, segments) VALUES (?, ?, '[]')", c.AccountId, now);
            }
            c.Db.Exec("UPDATE trips SET name = ?, public = ?, fuel_distance = ?, fuel_price = ?, modified = ? WHERE id = ?",
                c.Str(PostDataKeys.Title), c.Int(PostDataKeys.IsPublic), c.Double(PostDataKeys.FuelDistancePerLiter), c.Double(PostDataKeys.FuelPricePerLiter), now, id);
            if (c.File != null && c.File.Length > 0)
            {
                var file = $"trips/{id}.jpg";
                c.SaveImage("users", file, c.File);
                c.Db.Exec("UPDATE trips SET photo = ? WHERE id = ?", "users/" + file, id);
            }
            return Call.Json(Trip(c.Db.First("SELECT * FROM trips WHERE id = ?", id)));
        }

        public static IResult Create(Call c)
        {
            return c.Account == null ? Call.Fail("Account") : Save(c, 0);
        }

        public static IResult Update(Call c)
        {
            var trip = Own(c);
            return trip == null ? Call.JsonFail("Trip not found") : Save(c, trip.I("id"));
        }

        public static IResult Progress(Call c)
        {
            var trip = Own(c);
            if (trip == null)
            {
                return Call.JsonFail("Trip not found");
            }

            c.Db.Exec("UPDATE trips SET progress = ? WHERE id = ?", c.Int(PostDataKeys.CurrentProgressSequenceNumber), trip.I("id"));
            return Call.Json(Trip(c.Db.First("SELECT * FROM trips WHERE id = ?", trip.I("id"))));
        }

        public static IResult List(Call c)
        {
            return c.Account == null ? Call.Fail("Account") : Call.Json(c.Db.Rows("SELECT * FROM trips WHERE account = ? AND deleted = 0", c.AccountId).Select(Trip).ToList());
        }

        public static IResult Details(Call c)
        {
            var trip = Own(c);
            if (trip == null)
            {
                return Call.JsonFail("Trip not found");
            }

            return Call.Json(new TripDetailsDataContract
            {
                Trip = Trip(trip),
                Segments = Segments(trip).Select(s => new TripSegmentDataContract
                {
                    Id = s.Id, TripId = trip.S("id"), SequenceNumber = s.SequenceNumber,
                    Details = new TripSegmentDetailsDataContract
                    {
                        Id = s.Id, Title = s.Title, Color = s.Color, Note = s.Note, MarkerId = s.MarkerId, Name = s.Name, Latitude = s.Latitude,
                        Longitude = s.Longitude, Address = s.Address, RoutingType = s.RoutingType, TripDate = s.TripDate, Notes = s.Notes, IconId = s.IconId,
                    },
                }).ToList(),
            });
        }

        /// <summary>
        /// Archive, restore and delete: sets one column of the caller's trip.
        /// </summary>
        private static IResult Set(Call c, string column, int value)
        {
            var trip = Own(c);
            if (trip == null)
            {
                return Call.JsonFail("Trip not found");
            }

            c.Db.Exec($"UPDATE trips SET {column} = ?, modified = ? WHERE id = ?", value, DateTimeOffset.UtcNow.ToString("o"), trip.I("id"));
            return Call.Json<object>(null);
        }

        public static IResult Archive(Call c) => Set(c, "archived", 1);

        public static IResult Restore(Call c) => Set(c, "archived", 0);

        public static IResult Delete(Call c) => Set(c, "deleted", 1);

        private static IResult SaveSegments(Call c, Func<List<TripSegmentRequestDataContract>, List<TripSegmentRequestDataContract>> change)
        {
            var trip = Own(c);
            if (trip == null)
            {
                return Call.JsonFail("Trip not found");
            }

            c.Db.Exec("UPDATE trips SET segments = ?, segments_modified = ? WHERE id = ?", JsonSerializer.Serialize(change(Segments(trip))), DateTimeOffset.UtcNow.ToString("o"), trip.I("id"));
            return Details(c);
        }

        // TripPlannerApiEndpoints.SetTripSegments: the whole list.
        public static IResult SetSegments(Call c)
        {
            return SaveSegments(c, _ => JsonSerializer.Deserialize<List<TripSegmentRequestDataContract>>(c.Str(PostDataKeys.Data)));
        }

        // SetTripSegmentSubset: the segments sent replace those with the same ids, or are added.
        public static IResult SetSegmentSubset(Call c)
        {
            var sent = JsonSerializer.Deserialize<List<TripSegmentRequestDataContract>>(c.Str(PostDataKeys.Segments));
            return SaveSegments(c, old => old.Where(s => sent.All(n => n.Id != s.Id)).Concat(sent).OrderBy(s => s.SequenceNumber).ToList());
        }

        public static IResult DeleteSegments(Call c)
        {
            var ids = JsonSerializer.Deserialize<List<JsonElement>>(c.Str(PostDataKeys.Segments)).Select(e => e.ToString()).ToList();
            return SaveSegments(c, old => old.Where(s => !ids.Contains(s.Id)).ToList());
        }

        // TripPlannerApiEndpoints.TripRestore (the trip selector's restore, an XML call): the trip
        // comes back from the archive; the reply carries the trip's flags as the app keeps them
        // (Public = 2, Hidden = 1 now clear). A trip the server does not hold answers the plain
        // "fail" on which the app restores its own copy.
        public static IResult TripRestore(Call c)
        {
            var trip = Own(c);
            if (trip == null)
            {
                return Call.Fail("fail");
            }

            c.Db.Exec("UPDATE trips SET archived = 0, modified = ? WHERE id = ?", DateTimeOffset.UtcNow.ToString("o"), trip.I("id"));
            return Call.Ok(new XElement("flags", trip.I("public") != 0 ? 2 : 0));
        }
    }
}
