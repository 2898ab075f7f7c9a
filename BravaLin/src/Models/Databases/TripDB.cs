/*
 * Adapts Trip and TripEntry objects into flat rows for an SQLite table by wrapping each one in an
 * object whose properties read and write the wrapped object. Enums become ints, the icon becomes
 * its Id, and the litre-based doubles become integer thousandths, so saving a row and loading it
 * back converts each value in both directions. TripEntryX also carries the owning trip's UserId
 * and TripId, copied at construction, so entries can be keyed by user, trip and entry Id.
 */
using System;
using SQLite;
using BravaLin.Models.Core;
using BravaLin.Models.Planner;
using BravaLin.Common.Enums;

namespace BravaLin.Models.Databases
{
    public class TripEntryX
    {
        public readonly TripEntry original;

        /// <summary>
        /// The parameterless constructors give the ORM a fresh object to fill through the setters
        /// when it builds rows from a query.
        /// </summary>
        public TripEntryX() { original = new TripEntry(); }
        public TripEntryX(TripEntry _original, Trip _trip)
        {
            original = _original;
            TripId = _trip.Id;
            UserId = _trip.UserId;
        }

        /// <summary>
        /// UserId and TripId live on the wrapper itself rather than on the wrapped entry, and they
        /// are set from the trip passed to the constructor.
        /// </summary>
        [PrimaryKey] public int UserId { get; set; }

        [PrimaryKey] public int TripId { get; set; }

        [PrimaryKey] public int Id { get { return original.Id; } set { original.Id = value; } }

        public int Changes { get { return original.Changes; } set { original.Changes = value; } }

        public int Hide { get { return original.Hide; } set { original.Hide = value; } }

        public int Below { get { return original.Below; } set { original.Below = value; } }

        public int Type { get { return (int)original.Type; } set { original.Type = (TripEntryType)value; } }

        public int SiteLink { get { return original.SiteLink; } set { original.SiteLink = value; } }

        public int Lat { get { return original.Coords.Lati6; } set { original.Coords.Lati6 = value; } }
        public int Lng { get { return original.Coords.Lngi6; } set { original.Coords.Lngi6 = value; } }

        /// <summary>
        /// The icon is stored as its Id, and setting the property maps that Id back through
        /// PlaceIcons.GetIcon.
        /// </summary>
        public int Icon { get { return original.Icon.Id; } set { original.Icon = PlaceIcons.GetIcon(value); } }

        public int Routing { get { return (int)original.Routing; } set { original.Routing = (TripEntryRoute)value; } }

        public int Date { get { return original.Date; } set { original.Date = value; } }

        /// <summary>
        /// A null name is stored as an empty string on the wrapped entry.
        /// </summary>
        public string Name { get { return original.Name; } set { original.Name = value ?? ""; } }

        public string Address { get { return original.Address; } set { original.Address = value; } }

        public string Notes { get { return original.Notes; } set { original.Notes = value; } }
    }

    public class TripX
    {
        public readonly Trip original;

        public TripX() { original = new Trip(); }
        public TripX(Trip _original) { original = _original; }

        [PrimaryKey] public int UserId { get { return original.UserId; } set { original.UserId = value; } }

        [PrimaryKey] public int Id { get { return original.Id; } set { original.Id = value; } }

        public int Changes { get { return original.Changes; } set { original.Changes = value; } }

        public int CTime { get { return original.CTime; } set { original.CTime = value; } }
        public int STime { get { return original.STime; } set { original.STime = value; } }
        public int ETime { get { return original.ETime; } set { original.ETime = value; } }
        public int ITime { get { return original.ITime; } set { original.ITime = value; } }

        public int Flags { get { return original.Flags; } set { original.Flags = value; } }

        /// <summary>
        /// The value keeps thousandths, truncated toward zero: a KmPerLitre of 12.3456 gives 12345,
        /// which reads back as 12.345.
        /// </summary>
        public int DistPerLitre { get { return (int)(original.KmPerLitre * 1000.0); } set { original.KmPerLitre = value / 1000.0; } }
        public int PricePerLitre { get { return (int)(original.PricePerLitre * 1000.0); } set { original.PricePerLitre = value / 1000.0; } }

        public string Name { get { return original.Name; } set { original.Name = value; } }

        public string GuestTripImageFile { get { return original.GuestTripImageFile; } set { original.GuestTripImageFile = value; } }

        public string Metadata { get { return original.Metadata; } set { original.Metadata = value; } }
    }
}
