/*
 * Mirrors a Site as a Realm object made only of ints and strings, keyed by Id. Copy flattens a
 * Site into these fields, storing the type as its Id and the coordinates as their Lati6 and Lngi6
 * ints. GetSite reverses this into a new Site, resolving the type through SiteType.List.Find. The
 * Preserve attributes keep the members from being stripped by the linker.
 */
using System;
using System.Collections.Generic;
using Realms;
using BravaLin.Models.Sites;

namespace BravaLin.Models.Databases
{
    [Preserve(AllMembers = true)]
    public class SiteZ : RealmObject
    {
        /// <summary>
        /// Realm needs this parameterless constructor to build the objects it reads back.
        /// </summary>
        public SiteZ() { }
        public SiteZ(Site s) { Copy(s); }

        //  Primitives -----------------------

        [PrimaryKey]
        [Preserve] public int Id { get; set; }

        [Preserve] public int Region { get; set; }

        [Preserve] public int Type { get; set; }

        [Preserve] public int Facility { get; set; }

        [Preserve] public int Flags { get; set; }

        [Preserve] public int Extras { get; set; }

        [Preserve] public int Lat { get; set; }
        [Preserve] public int Lng { get; set; }

        [Preserve] public int Score { get; set; }

        [Preserve] public int Ratings { get; set; }

        [Preserve] public int Previous { get; set; }

        //  Properties -----------------------

        [Preserve] public string Name { get; set; }

        [Preserve] public string CampSiteSeoLink { get; set; }

        [Preserve] public string SiteClosedStartDate { get; set; }

        [Preserve] public string SiteClosedEndDate { get; set; }

        [Preserve] public string SiteAvailability { get; set; }

        public void Copy(Site s)
        {
            Id = s.Id;
            Region = s.Region;
            // Only the type's Id is kept, and GetSite looks it up again, so a type that is not in
            // SiteType.List comes back as whatever Find returns for that Id.
            Type = s.Type.Id;
            Facility = s.Facility;
            Flags = s.Flags;
            Extras = s.Extras;
            Lat = s.Coords.Lati6;
            Lng = s.Coords.Lngi6;
            Score = s.Score;
            Ratings = s.Ratings;
            Previous = s.Previous;
            Name = s.Name;
            CampSiteSeoLink = s.CampSiteSeoLink;
            SiteClosedStartDate = s.SiteClosedStartDate;
            SiteClosedEndDate = s.SiteClosedEndDate;
            SiteAvailability = s.SiteAvailability;
        }

        public Site GetSite()
        {
            // The Coords = { ... } initializer sets Lati6 and Lngi6 on the Coords object the new
            // Site already holds rather than assigning a new one, so it depends on Site creating
            // Coords itself.
            return new Site {
                Id = Id,
                Region = Region,
                Type = SiteType.List.Find(Type),
                Facility = Facility,
                Flags = Flags,
                Extras = Extras,

                Score = Score,
                Ratings = Ratings,
                Previous = Previous,

                Name = Name,
                CampSiteSeoLink = CampSiteSeoLink,
                SiteClosedStartDate = SiteClosedStartDate,
                SiteClosedEndDate = SiteClosedEndDate,
                SiteAvailability = SiteAvailability,

                Coords = { Lati6 = Lat, Lngi6 = Lng },
            };
        }
    }
}
