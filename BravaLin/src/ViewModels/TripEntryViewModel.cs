using System;
using System.Globalization;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.ViewModels
{
    /// <summary>
    /// One row of the trip list. Setting a field writes it to the entry and marks it changed.
    /// </summary>
    public class TripEntryViewModel : ViewModel
    {
        /// <summary>
        /// The travel footer under every cell (CellFooterView.ViewHeight).
        /// </summary>
        protected const double FooterHeight = 50;

        public TripEntry Entry { get; }

        public TripEntryViewModel(TripEntry entry)
        {
            Entry = entry;
        }

        public int Id => Entry.Id;
        public TripEntryType Type => Entry.Type;
        public bool IsPlace => Type == TripEntryType.Place;
        public bool IsHeader => Type == TripEntryType.Header;
        public bool IsNote => Type == TripEntryType.Note;
        public bool Show => !Entry.IsHidden;

        public double Height { get; protected set; }

        public string Name
        {
            get => Entry.Name;
            // Null becomes "", so the entry's name is never null after this setter.
            set { Entry.Name = value ?? ""; Entry.Changes |= TripEntry.ChangedName; OnPropertyChanged(); OnPropertyChanged(nameof(HasName)); }
        }

        public string Address
        {
            get => Entry.Address;
            // Shares the ChangedName flag with Name.
            set { Entry.Address = value; Entry.Changes |= TripEntry.ChangedName; OnPropertyChanged(); }
        }

        public string Notes
        {
            get => Entry.Notes;
            set { Entry.Notes = value; Entry.Changes |= TripEntry.ChangedNotes; OnPropertyChanged(); OnPropertyChanged(nameof(HasNote)); OnPropertyChanged(nameof(HasNoteOrDate)); }
        }

        public Location Coords
        {
            get => Entry.Coords;
            // Clears RouteFromLast so the old route no longer applies; no property change is
            // raised.
            set { Entry.Coords = value; Entry.Changes |= TripEntry.ChangedCoords; Entry.RouteFromLast = null; }
        }

        public PlaceIcon Icon
        {
            get => Entry.Icon;
            set { Entry.Icon = value; Entry.Changes |= TripEntry.ChangedIcon; OnPropertyChanged(nameof(IconSource)); }
        }

        public TripEntryRoute Routing
        {
            get => Entry.Routing;
            set { Entry.Routing = value; Entry.Changes |= TripEntry.ChangedRoute; Entry.RouteFromLast = null; }
        }

        public int DateInt
        {
            get => Entry.Date;
            // A date change is marked with the ChangedRoute flag.
            set { Entry.Date = value; Entry.Changes |= TripEntry.ChangedRoute; OnPropertyChanged(nameof(DayAndDateStr)); OnPropertyChanged(nameof(HasDate)); OnPropertyChanged(nameof(HasNoteOrDate)); }
        }

        public int Hide
        {
            get => Entry.Hide;
            // Goes through the entry's own method and raises no property change here.
            set => Entry.ChangeHide(value);
        }

        public int Below
        {
            get => Entry.Below;
            set => Entry.ChangeBelow(value);
        }

        public string IconSource => Entry.Icon.IconSource;
        public bool HasName => !string.IsNullOrWhiteSpace(Entry.Name);
        public bool HasNote => !string.IsNullOrWhiteSpace(Entry.Notes);
        public bool HasDate => Entry.Date != 0;
        public bool HasNoteOrDate => HasNote || HasDate;

        /// <summary>
        /// For example "Monday, 3 March 2025".
        /// </summary>
        public string DayAndDateStr => HasDate ? new DateTime(Time.GetDayYear(Entry.Date), Time.GetDayMonth(Entry.Date), Time.GetDayDay(Entry.Date)).DayOfWeek + ", " + Time.DayToString(Entry.Date) : "";

        /// <summary>
        /// Both temporarily and permanently closed places get the banner.
        /// </summary>
        public bool IsSiteClosed => IsPlace && Entry.SiteAvailability != SiteStatus.Open;
        /// <summary>
        /// 20 must match the closed-banner term in UpdateHeight.
        /// </summary>
        public GridLength ClosedBannerHeight => new GridLength(IsSiteClosed ? 20 : 0);
        public Color ClosedBannerColor => Entry.SiteAvailability == SiteStatus.Permanent ? WikiColor.Red : WikiColor.Orange;
        public string ClosedBannerTitle => Entry.SiteAvailability == SiteStatus.Permanent ? AppResources.Lbl_ClosedSite : AppResources.Lbl_ClosedSiteTemporary;

        public bool ShowTravelData => Entry.KilometresToNext > 0;
        public string DistanceToNext => DistanceString(Entry.KilometresToNext);
        public bool HasFuelPrice => Trip != null && Trip.KmPerLitre > 0 && Trip.PricePerLitre > 0;
        public string LitresToNext => FuelString(Entry.KilometresToNext);
        public string CostToNext => CostString(Entry.KilometresToNext);

        protected static Trip Trip => TripPlanner.currentTrip;

        public virtual void UpdateHeight()
        {
            // Estimated note lines: one per line break plus one per 45 characters, e.g. 100
            // characters in 2 lines gives 2 + 2 = 4 lines, 64 units.
            int noteLines = HasNote ? Entry.Notes.Split('\n').Length + Entry.Notes.Length / 45 : 0;
            switch (Type)
            {
                case TripEntryType.Place:
                    // An open place with no note or date is 70 + 50 = 120; adding a date makes it
                    // 70 + 19 + 20 + 50 = 159.
                    Height = 70 + (IsSiteClosed ? 20 : 0) + (HasNoteOrDate ? 19 : 0) + (HasDate ? 20 : 0) + noteLines * 16 + FooterHeight;
                    break;
                case TripEntryType.Note:
                    // A note always has room for at least one line, e.g. untitled and empty is 22
                    // + 16 + 50 = 88.
                    Height = (HasName ? 39 : 0) + 22 + Math.Max(1, noteLines) * 16 + FooterHeight;
                    break;
                case TripEntryType.Progress:
                    Height = 40 + FooterHeight;
                    break;
                default:
                    // Headers and any other type get 110 + 50 = 160.
                    Height = 110 + FooterHeight;
                    break;
            }
        }

        public void ReloadTravelData()
        {
            OnPropertyChanged(nameof(ShowTravelData));
            OnPropertyChanged(nameof(DistanceToNext));
            OnPropertyChanged(nameof(HasFuelPrice));
            OnPropertyChanged(nameof(LitresToNext));
            OnPropertyChanged(nameof(CostToNext));
        }

        public virtual void RefreshHeader()
        {
            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(Notes));
        }

        public void RefreshNotes()
        {
            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(HasName));
            OnPropertyChanged(nameof(Notes));
        }

        /// <summary>
        /// Every non-metric system, US included, shows distances in miles.
        /// </summary>
        private static bool Miles => TripPlanner.FuelSystem != FuelSystems.Metric;

        /// <summary>
        /// Kilometres as km, or as miles outside the metric system.
        /// </summary>
        protected static string DistanceString(double km)
        {
            // 0.621371 miles per km, e.g. 10 km gives "6.2 mi"; invariant culture keeps '.' as the
            // decimal point.
            return Miles ? (km * 0.621371).ToString("0.#", CultureInfo.InvariantCulture) + " mi" : km.ToString("0.#", CultureInfo.InvariantCulture) + " km";
        }

        /// <summary>
        /// The fuel a distance takes at the trip's economy: litres, or gallons in the US system.
        /// </summary>
        protected static string FuelString(double km)
        {
            if (Trip == null || Trip.KmPerLitre <= 0) return "";
            double litres = km / Trip.KmPerLitre;
            // 3.78541 litres per US gallon, e.g. 20 km at 10 km/L is 2 L, shown as "0.5 gal" in
            // the US system; the other systems stay in litres.
            return TripPlanner.FuelSystem == FuelSystems.USImperial ? (litres / 3.78541).ToString("0.#", CultureInfo.InvariantCulture) + " gal" : litres.ToString("0.#", CultureInfo.InvariantCulture) + " L";
        }

        protected static string CostString(double km)
        {
            if (Trip == null || Trip.KmPerLitre <= 0) return "";
            // 100 km at 10 km/L and 1.80 per litre gives the currency followed by "18.00"; callers
            // check HasFuelPrice before showing it.
            return WikiSettings.Currency + (km / Trip.KmPerLitre * Trip.PricePerLitre).ToString("0.00", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A section header: its colour and the totals of the rows up to the next header.
    /// </summary>
    public class TripHeaderViewModel : TripEntryViewModel
    {
        public TripHeaderViewModel(TripEntry entry) : base(entry) { }

        /// <summary>
        /// The header keeps its colour index in Notes, clamped into the palette so any stored value
        /// picks a valid colour.
        /// </summary>
        public Color Color => HeaderColors.Color[MathEx.Clamp((Entry.Notes ?? "").ToInt(), 0, HeaderColors.Color.Length - 1)];

        /// <summary>
        /// -1 when there is no trip or the header is not among the visible entries; the totals then
        /// come out as zero.
        /// </summary>
        private int First => Trip?.VisibleEntries?.IndexOf(Entry) ?? -1;

        private int End
        {
            get
            {
                // The section runs up to the next header, or to the end of the visible entries.
                int next = First == -1 ? -1 : Trip.GetNextEntryPos(First + 1, TripEntryType.Header);
                return next == -1 ? Trip?.VisibleEntries?.Count ?? 0 : next;
            }
        }

        public string Places
        {
            get
            {
                int count = 0;
                for (int c = First + 1; First != -1 && c < End; c++) if (Trip.VisibleEntries[c].Type == TripEntryType.Place) count++;
                return count + (count == 1 ? " place" : " places");
            }
        }

        /// <summary>
        /// The first and last dates set in the section, e.g. "3 Mar 2025 - 9 Mar 2025".
        /// </summary>
        public string Dates
        {
            get
            {
                int first = 0, last = 0;
                for (int c = First + 1; First != -1 && c < End; c++)
                {
                    int date = Trip.VisibleEntries[c].Date;
                    if (date == 0) continue;
                    // Rows without a date (0) are skipped, so one dated row gives a single date.
                    if (first == 0 || date < first) first = date;
                    if (date > last) last = date;
                }
                return first == 0 ? AppResources.Lbl_NoDateSet : first == last ? Time.DayToShortString(first) : Time.DayToShortString(first) + " - " + Time.DayToShortString(last);
            }
        }

        private double Kilometres => First == -1 ? 0 : Trip.GetKilometres(First, End);

        public string Distance => DistanceString(Kilometres);
        public bool HasFuel => Trip != null && Trip.KmPerLitre > 0;
        public string TotalFuel => FuelString(Kilometres) + (HasFuelPrice ? "  " + CostString(Kilometres) : "");

        public void Reset()
        {
            OnPropertyChanged(nameof(Color));
            OnPropertyChanged(nameof(Places));
            OnPropertyChanged(nameof(Dates));
            OnPropertyChanged(nameof(Distance));
            OnPropertyChanged(nameof(HasFuel));
            OnPropertyChanged(nameof(TotalFuel));
        }

        public override void RefreshHeader()
        {
            base.RefreshHeader();
            Reset();
        }
    }

    /// <summary>
    /// The first row: the trip's name, photo and progress.
    /// </summary>
    public class TripTitleViewModel : TripEntryViewModel
    {
        public TripTitleViewModel(TripEntry entry) : base(entry) { }

        public string TripName => Trip?.Name ?? "";
        public string ImageFile => Trip?.ImageFile;
        public string ImageUrl => Trip?.ImageUrl;

        /// <summary>
        /// The position of the progress row, -1 when there is none.
        /// </summary>
        private int Progress => Trip?.VisibleEntries == null ? -1 : Trip.GetNextEntryPos(0, TripEntryType.Progress);

        /// <summary>
        /// Places above the progress bar of all places, e.g. "2 of 5 places visited".
        /// </summary>
        public string Visited
        {
            get
            {
                int visited = 0, all = 0;
                for (int c = 0; Trip?.VisibleEntries != null && c < Trip.VisibleEntries.Count; c++)
                {
                    if (Trip.VisibleEntries[c].Type != TripEntryType.Place) continue;
                    all++;
                    // Only places above the progress row count as visited; with no progress row
                    // (-1) none do.
                    if (c < Progress) visited++;
                }
                return visited + " of " + all + " places visited";
            }
        }

        public string Travelled => DistanceString(Progress == -1 ? 0 : Trip.GetKilometres(0, Progress)) + " of " + DistanceString(Kilometres) + " travelled";

        private double Kilometres => Trip?.VisibleEntries == null ? 0 : Trip.GetKilometres(0, Trip.VisibleEntries.Count);

        public bool HasFuel => Trip != null && Trip.KmPerLitre > 0;
        public string TotalFuel => FuelString(Kilometres) + (HasFuelPrice ? "  " + CostString(Kilometres) : "");

        public override void UpdateHeight()
        {
            // A fixed height; the travel footer is not added to the title row.
            Height = 240;
        }

        public void Reset()
        {
            OnPropertyChanged(nameof(TripName));
            OnPropertyChanged(nameof(Visited));
            OnPropertyChanged(nameof(Travelled));
            OnPropertyChanged(nameof(HasFuel));
            OnPropertyChanged(nameof(TotalFuel));
        }
    }
}
