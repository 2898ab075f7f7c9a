using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// Trip flag bits, as stored in Trip.Flags.
    /// </summary>
    public enum TripFlag
    {
        Hidden = 1,
        Public = 2,
        ShowEntryIcons = 4,
        Deleted = 8
    }

    /// <summary>
    /// The flag bits as ints, for calls that take or compare an int.
    /// </summary>
    public static class TripFlags
    {
        public const int Hidden = (int)TripFlag.Hidden;
        public const int Public = (int)TripFlag.Public;
        public const int ShowEntryIcons = (int)TripFlag.ShowEntryIcons;
        public const int Deleted = (int)TripFlag.Deleted;
    }

    /// <summary>
    /// A trip: its settings (stored through TripX) and its entries. Each entry's Below holds the
    /// Id of the entry shown above it; the title entry (Id 1) heads the chain and the progress bar
    /// is Id 2.
    /// </summary>
    public class Trip
    {
        /// <summary>
        /// Bits of Changes: what is waiting to go to the server.
        /// </summary>
        public const int ChangedName = 1, ChangedFlags = 2, ChangedEconomy = 4, ChangedImage = 8;

        public const int TitleEntryId = 1, ProgressEntryId = 2;

        /// <summary>
        /// The most entries a trip can hold.
        /// </summary>
        public const int MaxEntries = 500;

        public int UserId { get; set; }
        public int Id { get; set; }
        public int Changes { get; set; }

        /// <summary>
        /// Created, last synced, last changed on the server and image times (seconds, UTC).
        /// </summary>
        public int CTime { get; set; }
        public int STime { get; set; }
        public int ETime { get; set; }
        public int ITime { get; set; }

        public int Flags { get; set; }
        public double KmPerLitre { get; set; }
        public double PricePerLitre { get; set; }
        public string Name { get; set; } = "";
        public string GuestTripImageFile { get; set; }
        public string Metadata { get; set; }

        public OrderedList<TripEntry> EntriesById { get; } = new OrderedList<TripEntry>(x => x.Id);

        /// <summary>
        /// The entries in list order, or null while the trip is not loaded.
        /// </summary>
        public List<TripEntry> VisibleEntries { get; set; }

        /// <summary>
        /// Bumped when the image changes, so bound views read the image again.
        /// </summary>
        public int reloadIndex;

        public bool IsHidden => (Flags & TripFlags.Hidden) != 0;
        public bool IsDeleted => (Flags & TripFlags.Deleted) != 0;

        public string ImageFile => ITime > 0 ? "trips/" + UserId + "_" + Id + ".jpg" : null;

        public string ImageUrl => ITime > 0 && STime > 0 ? WikiSettings.UrlImages + "users/trips/" + Id + ".jpg" : null;

        public void ChangeName(string name)
        {
            if (Name != name)
            {
                Name = name;
                Changes |= ChangedName;
            }
        }

        public void ChangeFlags(int flag, bool on)
        {
            int flags = on ? Flags | flag : Flags & ~flag;
            if (flags != Flags)
            {
                Flags = flags;
                Changes |= ChangedFlags;
            }
        }

        public void ChangeEconomy(double kmPerLitre, double pricePerLitre)
        {
            if (KmPerLitre != kmPerLitre || PricePerLitre != pricePerLitre)
            {
                KmPerLitre = kmPerLitre;
                PricePerLitre = pricePerLitre;
                Changes |= ChangedEconomy;
            }
        }

        public void ChangeImage(string metadata)
        {
            ITime = Time.NowUTC;
            Metadata = metadata;
            reloadIndex++;
            Changes |= ChangedImage;
        }

        /// <summary>
        /// The title and progress entries every trip starts with.
        /// </summary>
        public void AddStartEntries()
        {
            EntriesById.AddOnce(new TripEntry { Id = TitleEntryId, Type = TripEntryType.Title, Below = 0, Changes = 0 });
            EntriesById.AddOnce(new TripEntry { Id = ProgressEntryId, Type = TripEntryType.Progress, Below = TitleEntryId, Changes = 0 });
        }

        /// <summary>
        /// The visible entries in list order, following the Below links from the title entry. An
        /// entry whose link leads nowhere is put at the end.
        /// </summary>
        public List<TripEntry> SortEntries()
        {
            var visible = new List<TripEntry>();
            var byBelow = new Dictionary<int, TripEntry>();
            foreach (TripEntry e in EntriesById)
            {
                if (e.IsHidden) continue;
                visible.Add(e);
                if (e.Id != TitleEntryId && !byBelow.ContainsKey(e.Below)) byBelow.Add(e.Below, e);
            }

            var sorted = new List<TripEntry>();
            var title = EntriesById.Find(TitleEntryId);
            for (var e = title; e != null && !sorted.Contains(e); byBelow.TryGetValue(e.Id, out e))
            {
                if (!e.IsHidden) sorted.Add(e);
                if (!byBelow.ContainsKey(e.Id)) break;
            }

            foreach (var e in visible)
            {
                if (!sorted.Contains(e)) sorted.Add(e);
            }
            return sorted;
        }

        public int IndexOf(int id, List<TripEntry> entries)
        {
            for (int i = 0; i < entries.Count; i++)
            {
                if (entries[i].Id == id) return i;
            }
            return -1;
        }

        /// <summary>
        /// The first position from start on holding an entry of the type, or -1. With
        /// stopAtHeader, a header before it ends the search.
        /// </summary>
        public int GetNextEntryPos(int start, TripEntryType type, bool stopAtHeader = false)
        {
            for (int i = Math.Max(0, start); i < VisibleEntries.Count; i++)
            {
                if (VisibleEntries[i].Type == type) return i;
                if (stopAtHeader && VisibleEntries[i].Type == TripEntryType.Header) return -1;
            }
            return -1;
        }

        /// <summary>
        /// The last position at or before start holding an entry of the type, or -1.
        /// </summary>
        public int GetPreviousEntryPos(int start, TripEntryType type, bool stopAtHeader = false)
        {
            for (int i = Math.Min(start, VisibleEntries.Count - 1); i >= 0; i--)
            {
                if (VisibleEntries[i].Type == type) return i;
                if (stopAtHeader && VisibleEntries[i].Type == TripEntryType.Header) return -1;
            }
            return -1;
        }

        public bool IsOverLimit(bool adding)
        {
            return (VisibleEntries?.Count ?? EntriesById.Count) + (adding ? 1 : 0) > MaxEntries;
        }

        public bool IsSiteInList(int siteId)
        {
            if (VisibleEntries == null) return false;
            foreach (var e in VisibleEntries)
            {
                if (e.Type == TripEntryType.Place && e.SiteLink == siteId) return true;
            }
            return false;
        }

        /// <summary>
        /// Works out the legs held by rows first to last, the place at last included: the leg from
        /// a place to the next one is held by the row just above the next place. A known route
        /// gives the leg's length, else the straight line does.
        /// </summary>
        public void UpdateDistances(int first, int last, bool clearOthers)
        {
            if (VisibleEntries == null) return;
            first = Math.Max(0, first);
            last = Math.Min(last, VisibleEntries.Count);
            if (clearOthers)
            {
                for (int c = first; c < last; c++) VisibleEntries[c].KilometresToNext = 0;
            }

            int from = GetPreviousEntryPos(first, TripEntryType.Place);
            for (int c = Math.Max(first, from + 1); c <= last && c < VisibleEntries.Count; c++)
            {
                var entry = VisibleEntries[c];
                if (entry.Type != TripEntryType.Place) continue;
                if (from != -1 && c > 0)
                {
                    var route = entry.RouteFromLast;
                    VisibleEntries[c - 1].KilometresToNext = entry.Routing == TripEntryRoute.Skip ? 0
                        : route?.Path != null && route.Path.metres > 0 ? route.Path.metres / 1000.0 : VisibleEntries[from].Coords.DistanceTo(entry.Coords);
                }
                from = c;
            }
        }

        /// <summary>
        /// Distance of all legs from row first to row last (last excluded).
        /// </summary>
        public double GetKilometres(int first, int last)
        {
            double km = 0;
            for (int c = Math.Max(0, first); c < Math.Min(last, VisibleEntries?.Count ?? 0); c++)
            {
                km += VisibleEntries[c].KilometresToNext;
            }
            return km;
        }
    }
}
