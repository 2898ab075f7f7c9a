/*
 * Shows the current trip's entries as a draggable list with one view model per entry, and slides
 * in and out as a side menu. SetTripEntries builds the rows through InsertCell, and the
 * DragListView reads them back through the ISource methods. It reports lifts, swaps and drops
 * through the ICellDrag methods. Swaps change this list and TripPlanner.currentTrip.VisibleEntries
 * at the same indices, so row numbers double as trip positions. UpdateDistances and the drop
 * handler then refresh legs, the "below" links saved to the database and the map route.
 * UpdateWidth sizes the menu from the planner view's width.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Databases;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.Planner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TripListView : ContentView, DragListView.ISource, DragListView.ICellDrag
    {
        /// <summary>
        /// Planner width at or below which UpdateWidth uses the width it is given unclamped; above
        /// it the menu is clamped between MinMenuWidth and MaxMenuWidth.
        /// </summary>
        public static double MinFullScreenWidth2 = 500;
        public static double MinMenuWidth = 320;
        public static double MaxMenuWidth = 500;

        /// <summary>
        /// Static, so it is shared by every instance; UpdateWidth writes it and GetWidth reads it.
        /// </summary>
        public static double MenuWidth = MinMenuWidth;
        public static bool IsOpen { get; set; } = true;

        public static double LineWidth = 2;
        public static double LinePaddingX = Display.Round(20);
        public static double ProgressPaddingX = Display.Round(17);
        public static Color LineColor = WikiColor.Black;

        /// <summary>
        /// Menu width at the previous UpdateWidth call, so cells are reloaded only when the width
        /// changes; it starts at 0, so the first call reloads for any non-zero width.
        /// </summary>
        double oldWidth;

        public const uint SlideSpeed = 200;

        /// <summary>
        /// Rows in display order; an index here is the DragListView row and, since swaps mirror it,
        /// the index into VisibleEntries.
        /// </summary>
        private readonly List<TripEntryViewModel> list = new List<TripEntryViewModel>();

        public List<TripEntryViewModel> ViewModelList
        {
            get { return list; }
        }

        /// <summary>
        /// Set on lift and cleared on drop or cancel; while set, CanLiftCell refuses another lift.
        /// </summary>
        bool _isDragging = false;

        public void FullReloadCells()
        {
            LstTrip.SourceDelegate = null;
            LstTrip.SourceDelegate = this;
        }

        public void ReloadCells()
        {
            LstTrip.ReloadCells();
        }

        public event DragListView.CellTouchAction OnCellTapped;

        /// <summary>
        /// Starting row during cell move, or -1.
        /// </summary>
        public int LiftedRowStart { get; private set; } = -1;

        /// <summary>
        /// The view acts as both the source and the drag handler of LstTrip; the size handler is
        /// called once here so BoxBack is sized before any resize happens.
        /// </summary>
        public TripListView()
        {
            InitializeComponent();

            LstTrip.CellDragDelegate = this;
            LstTrip.SourceDelegate = this;
            LstTrip.SetHeaderAndFooter(0, 20);

            MainPageView.Current.SizeChanged += Current_SizeChanged;
            Current_SizeChanged(null, null);
            _isDragging = false;
        }

        /// <summary>
        /// Pushes BoxBack left by the safe-zone inset and makes it that wide, so the background
        /// fills the inset; an inset of 44 gives margin -44 and width 44.
        /// </summary>
        private void Current_SizeChanged(object sender, EventArgs e)
        {
            Thickness safe = Display.GetSafeZone();
            BoxBack.Margin = new Thickness(-safe.Left, 0, 0, 0);
            BoxBack.WidthRequest = safe.Left;
        }

        /// <summary>
        /// Needs more than three rows, and the search starts at row 2, so a Progress row at 0 or 1
        /// is never a target.
        /// </summary>
        public void JumpToProgressBar()
        {
            if (list != null && list.Count > 3)
            {
                for (int c = 2; c < list.Count; c++)
                {
                    if (list[c].Type == TripEntryType.Progress)
                    {
                        TryToScroll(c, 10);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Before layout the list has no height, so the scroll is retried every 100 ms; with 10
        /// attempts that is about a second. After that it scrolls without centring to two rows
        /// above the target, clamped at 0, so pos 1 gives row 0.
        /// </summary>
        private void TryToScroll(int pos, int attempt)
        {
            if(LstTrip.Height > 0)
            {
                LstTrip.ScrollToCell(pos, CellFocus.Centre, false, 500);
            }
            else if (attempt > 0)
            {
                TaskEx.DelayRun(100, () => TryToScroll(pos, attempt - 1));
            }
            else
            {
                LstTrip.ScrollToCell(Math.Max(0, pos - 2), false, 500);
            }
        }

        /// <summary>
        /// Always starts from an empty list, so null gives an empty list; header stats and one
        /// reload follow all inserts rather than one per insert.
        /// </summary>
        public void SetTripEntries(List<TripEntry> tripEntries)
        {
            list.Clear();

            if (tripEntries != null)
            {
                // The legs of the entries shown are worked out, as an insert does.
                TripPlanner.currentTrip.UpdateDistances(0, tripEntries.Count, true);
                foreach (TripEntry entry in tripEntries)
                {
                    InsertCell(list.Count, entry);
                }
            }

            UpdateHeaderStats();
            LstTrip.ReloadCells();
        }

        /// <summary>
        /// Chooses the view model class by entry type, with every other type getting the base
        /// class, then caches the new row's height; pos must lie in 0..Count.
        /// </summary>
        public void InsertCell(int pos, TripEntry entry)
        {
            if (entry.Type == TripEntryType.TitleInfo)
            {
                list.Insert(pos, new TripTitleViewModel(entry));
            }
            else if (entry.Type == TripEntryType.Header)
            {
                list.Insert(pos, new TripHeaderViewModel(entry));
            }
            else
            {
                list.Insert(pos, new TripEntryViewModel(entry));
            }

            list[pos].UpdateHeight();
        }

        /// <summary>
        /// Scans from the end and removes only the first match found, then recomputes legs over all
        /// visible entries and reloads; when nothing matches, nothing changes.
        /// </summary>
        public void RemoveCell(TripEntry entry)
        {
            for (int c = list.Count - 1; c >= 0; c--)
            {
                if (list[c].Entry == entry)
                {
                    list.RemoveAt(c);
                    UpdateDistances(0, TripPlanner.currentTrip.VisibleEntries.Count - 1);
                    ReloadCells();
                    break;
                }
            }
        }

        private void UpdateHeights()
        {
            foreach (TripEntryViewModel viewModel in list)
            {
                viewModel.UpdateHeight();
            }
        }

        /// <summary>
        /// Works on the planner view's ViewModelList, not this view's own field. Header rows are
        /// cast, so each Header-type row must hold a TripHeaderViewModel, as InsertCell creates;
        /// row 0 is reset only if it is a title view model.
        /// </summary>
        public void UpdateHeaderStats()
        {
            if (TripPlannerView.Current?.ViewModelList == null) return;

            List<TripEntryViewModel> list2 = TripPlannerView.Current?.ViewModelList;
            for (int c = 0; c < list2.Count; c++)
            {
                if (list2[c].Entry.Type == TripEntryType.Header)
                {
                    ((TripHeaderViewModel)list2[c]).Reset();
                }
            }
            if (list2.Count > 0)
            {
                (list2[0] as TripTitleViewModel)?.Reset();
            }
        }

        /// <summary>
        /// Widens rowA..rowB out to the nearest Place above and below; lastRow is exclusive, one
        /// past that place. Example: rows 4 and 6 with places at 2 and 9 give firstRow 2 and
        /// lastRow 10. With no place found, the edge stays at the changed row. Trip positions index
        /// this list, so both must be in step.
        /// </summary>
        public void UpdateDistances(int rowA, int rowB)
        {
            int topRow = Math.Min(rowA, rowB);
            int previousPlace = TripPlanner.currentTrip.GetPreviousEntryPos(topRow - 1, TripEntryType.Place, false);
            int firstRow = previousPlace != -1 ? previousPlace : topRow;

            int bottomRow = Math.Max(rowA, rowB);
            int nextPlace = TripPlanner.currentTrip.GetNextEntryPos(bottomRow + 1, TripEntryType.Place, false);
            int lastRow = (nextPlace != -1 ? nextPlace : bottomRow) + 1;

            // A place added or edited at bottomRow comes before the next place now, so that place's
            // cached route, from the place before, is dropped before the legs are worked out.
            if (nextPlace != -1 && list[bottomRow].Type == TripEntryType.Place) list[nextPlace].Entry.RouteFromLast = null;
            TripPlanner.currentTrip.UpdateDistances(firstRow, lastRow, true);

            // Every row in the range has its cached route cleared and its travel data reloaded
            // after the trip recomputes the legs.
            for (int c = firstRow; c < lastRow; c++)
            {
                list[c].Entry.RouteFromLast = null;
                list[c].ReloadTravelData();
            }

            UpdateHeaderStats();
        }

        /// <summary>
        /// Slides TranslationX between 0 and -MaxMenuWidth over SlideSpeed ms with GrdMain
        /// disabled. Visibility is applied only at the end, so a closing menu stays visible while
        /// it slides. Map padding is refreshed afterwards because GetWidth depends on TranslationX.
        /// </summary>
        public void SetOpen(bool open, bool animate, Action callback = null)
        {
            IsOpen = open;
            IsVisible = true;
            if (animate)
            {
                GrdMain.IsEnabled = false;
                new MyAnimation(x => { TranslationX = x; }, TranslationX, open ? 0 : -MaxMenuWidth)
                    .Commit(this, "Slide", FrameRate, SlideSpeed, Easing.SinOut, () =>
                    {
                        GrdMain.IsEnabled = true;
                        TripPlannerView.Current?.UpdateMapPadding();
                        IsVisible = open;
                        callback?.Invoke();
                    });
            }
            else
            {
                TranslationX = open ? 0 : -MaxMenuWidth;
                IsVisible = open;
                TripPlannerView.Current?.UpdateMapPadding();
            }
        }

        /// <summary>
        /// Visible width: with MenuWidth 320 and the view slid to -160 it is 160; fully closed at
        /// -500 it clamps to 0.
        /// </summary>
        public double GetWidth()
        {
            return Math.Max(0, MenuWidth + TranslationX);
        }

        /// <summary>
        /// Slides the menu closed, but the callback sets IsOpen back to true once the slide ends.
        /// </summary>
        public void CloseNoSave()
        {
            if (IsOpen)
            {
                SetOpen(false, true, () => IsOpen = true);
            }
        }

        /// <summary>
        /// The flash, and closing a list that covers the map, happen only when a subscriber handles
        /// the tap and returns true; the method itself always returns false.
        /// </summary>
        bool LstTrip_OnCellTapped(DragListView list, int row, object binding, object viewModel)
        {
            if (OnCellTapped != null && OnCellTapped(list, row, binding, viewModel))
            {
                LstTrip.FlashCell(row, WikiColor.Blue, 0, 50, 1, 250);

                if (TripPlannerView.Current != null && TripPlannerView.Current.ListCoversMap)
                {
                    TripPlannerView.Current.BtnShowList_Clicked(null, null);
                }
            }

            return false;
        }

        #region "DragListView - Source"

        int DragListView.ISource.GetCellCount(DragListView view)
        {
            return list.Count;
        }

        double DragListView.ISource.GetCellHeight(DragListView view, int row)
        {
            return list[row].Height;
        }

        int DragListView.ISource.GetCellType(DragListView view, int row)
        {
            return (int)list[row].Type;
        }

        object DragListView.ISource.GetCellBinding(DragListView view, int row)
        {
            return list[row];
        }

        object DragListView.ISource.GetCellViewModel(DragListView view, int row, object binding)
        {
            return binding;
        }

        /// <summary>
        /// Maps the ints from GetCellType to cell views; any type not listed falls back to a note
        /// cell.
        /// </summary>
        ContentView DragListView.ISource.GetCellView(DragListView view, int type)
        {
            if (type == (int)TripEntryType.Place)
            {
                return new PlaceCell();
            }
            else if (type == (int)TripEntryType.TextNote)
            {
                return new NoteCell();
            }
            else if (type == (int)TripEntryType.Header)
            {
                return new HeaderCell();
            }
            else if (type == (int)TripEntryType.TitleInfo)
            {
                return new TitleCell();
            }
            else if (type == (int)TripEntryType.Progress)
            {
                return new ProgressCell();
            }

            return new NoteCell();
        }

        public void UpdateHeight(TripEntryViewModel placeVM)
        {
            LstTrip.UpdateCellHeight(list.IndexOf(placeVM));
        }

        #endregion
        #region "DragListView - Drag"

        /// <summary>
        /// Row 0 never lifts. While the current trip is syncing, a wait popup is shown and the lift
        /// is refused. A background loop polls every 100 ms until the popup's button clears wheel
        /// or syncing moves off this trip, then hides the popup on the main thread.
        /// </summary>
        bool DragListView.ICellDrag.CanLiftCell(DragListView view, int row)
        {
            if(row == 0 || _isDragging)
            {
                return false;
            }

            if (TripPlanner.syncTrip == TripPlanner.currentTrip)
            {
                PopupBox wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_SyncingTrip,
                AppResources.PopupBox_Message_PleaseWait, AppResources.Button_Ok, (box, button, text) => wheel = null);

                _ = Task.Run(async () =>
                {
                    while (wheel != null && TripPlanner.syncTrip == TripPlanner.currentTrip)
                    {
                        await Task.Delay(100);
                    }

                    Device.BeginInvokeOnMainThread(() => wheel?.Hide());
                });
                return false;
            }

            return true;
        }

        /// <summary>
        /// Remembers the start row for OnCellDrop and recomputes all legs before redrawing the
        /// route.
        /// </summary>
        void DragListView.ICellDrag.OnCellLift(DragListView view, int row)
        {
            LiftedRowStart = row;
            _isDragging = true;
            UpdateDistances(0, TripPlanner.currentTrip.VisibleEntries.Count - 1);

            TripPlannerView.Current?.AddRouteToMap();
        }
        
        /// <summary>
        /// Row 0 never moves, and row 1 swaps only when both rows are headers: rows 1 and 3 pass
        /// only if both are headers, while rows 2 and 3 pass whatever their types.
        /// </summary>
        bool DragListView.ICellDrag.CanSwapCells(DragListView view, int rowSrc, int rowDst)
        {
            return rowSrc > 0 && rowDst > 0 && (rowSrc != 1 && rowDst != 1 || (list[rowSrc].Type == TripEntryType.Header && list[rowDst].Type == TripEntryType.Header));
        }

        /// <summary>
        /// Runs for each step as the dragged cell passes another. If a place moves, the legs around
        /// both rows are redrawn. Otherwise the two KilometresToNext values are swapped so each
        /// position keeps the value it had, and headers are reset to recount.
        /// </summary>
        void DragListView.ICellDrag.OnSwapCells(DragListView view, int rowSrc, int rowDst)
        {
            TripEntryViewModel swap = list[rowSrc];
            list[rowSrc] = list[rowDst];
            list[rowDst] = swap;

            TripPlanner.currentTrip.VisibleEntries[rowSrc] = list[rowSrc].Entry;
            TripPlanner.currentTrip.VisibleEntries[rowDst] = list[rowDst].Entry;

            if (list[rowSrc].Type == TripEntryType.Place || list[rowDst].Type == TripEntryType.Place)
            {
                UpdateDistances(rowSrc, rowDst);
                TripPlannerView.Current?.AddRouteToMap();
            }
            else
            {
                double oldKms = list[rowSrc].Entry.KilometresToNext;
                list[rowSrc].Entry.KilometresToNext = list[rowDst].Entry.KilometresToNext;
                list[rowDst].Entry.KilometresToNext = oldKms;

                list[rowSrc].ReloadTravelData();
                list[rowDst].ReloadTravelData();

                if (list[rowSrc].Type == TripEntryType.Header)
                {
                    ((TripHeaderViewModel)list[rowSrc]).Reset();
                }

                if (list[rowDst].Type == TripEntryType.Header)
                {
                    ((TripHeaderViewModel)list[rowDst]).Reset();
                }
            }

            list[rowSrc].UpdateHeight();
            list[rowDst].UpdateHeight();
        }

        public void RefreshStats()
        {
            for (int c = 0; c < list.Count; c++)
            {
                list[c].ReloadTravelData();
            }

            UpdateHeaderStats();
        }

        /// <summary>
        /// Order is stored as "below" links. The dropped entry goes below row-1, which exists
        /// because row 0 never moves; the entry after it goes below it. The entry now at the
        /// vacated slot goes below its new predecessor. Lift 2 and drop 5 give affected 2, the old
        /// row 3 entry. Lift 5 and drop 2 give affected 6, whose predecessor became the old row 4
        /// entry. Ids and entries are captured before the database callback.
        /// </summary>
        void DragListView.ICellDrag.OnCellDrop(DragListView view, int row)
        {
            if (row != LiftedRowStart)
            {
                Trip trip = TripPlanner.currentTrip;

                TripEntry entry1 = list[row].Entry;
                int below1 = list[row - 1].Id;

                TripEntry entry2 = row + 1 < list.Count ? list[row + 1].Entry : null;
                int below2 = entry1.Id;

                int affected = row < LiftedRowStart ? LiftedRowStart + 1 : LiftedRowStart;
                TripEntry entry3 = affected < list.Count ? list[affected].Entry : null;
                int below3 = list[affected - 1].Id;

                TripPlanner.OpenDatabase(() =>
                {
                    entry1.ChangeBelow(below1);
                    Database.Planner.SaveEntry(entry1, trip);

                    if (entry2 != null)
                    {
                        entry2.ChangeBelow(below2);
                        Database.Planner.SaveEntry(entry2, trip);
                    }

                    if (entry3 != null)
                    { 
                        entry3.ChangeBelow(below3);
                        Database.Planner.SaveEntry(entry3, trip);
                    }

                    TripPlannerView.Current.TriggerSync(false, false);
                    UpdateHeaderStats();
                });

                // The first place after the lower of the two rows now has a different predecessor,
                // so its cached route is dropped.
                for (int c = Math.Max(row, LiftedRowStart) + 1; c < list.Count; c++) {
                    if (list[c].Type == TripEntryType.Place) {
                        list[c].Entry.RouteFromLast = null;
                        break;
                    }
                }
            }

            LiftedRowStart = -1;
            TripPlannerView.Current?.AddRouteToMap();
            _isDragging = false;
        }

        /// <summary>
        /// Clears the same drag state as a drop, but nothing is saved.
        /// </summary>
        public void CancelDragging()
        {
            LstTrip.ResetDraggingCell(false);

            LiftedRowStart = -1;
            TripPlannerView.Current?.AddRouteToMap();
            _isDragging = false;
        }
        #endregion

        public void ReloadTravelData()
        {
            for (int c = 0; c < list.Count; c++)
            {
                list[c].ReloadTravelData();
            }
        }

        /// <summary>
        /// Linear search; it returns null when no row holds the entry.
        /// </summary>
        public TripEntryViewModel GetViewModel(TripEntry entry)
        {
            for (int c = 0; c < list.Count; c++)
            {
                if (list[c].Entry == entry)
                {
                    return list[c];
                }
            }
            return null;
        }

        /// <summary>
        /// A null or unlisted entry does nothing. An off-screen row waits 500 ms for the scroll
        /// before flashing. Places flash blue and others white, and the title row gets width 0.
        /// </summary>
        public void ScrollToEntry(TripEntry entry, bool animate = true)
        {
            TripEntryViewModel viewModel = entry != null ? GetViewModel(entry) : null;
            int row = viewModel != null ? list.IndexOf(viewModel) : -1;
            if (row != -1)
            {
                int delay = LstTrip.CellIsInView(row) ? 0 : 500;
                LstTrip.ScrollToCell(row, CellFocus.Centre, animate, 500);
                if (animate)
                {
                    TaskEx.DelayRun(delay, () =>
                    {
                        Color color = entry.Type == TripEntryType.Place ? WikiColor.Blue : Color.White;
                        double width = entry.Type == TripEntryType.TitleInfo ? 0 : 50;
                        LstTrip.FlashCell(row, color, 0, width, 1, 1000);
                    });
                }
            }
        }

        /// <summary>
        /// Each stage has its own try, so a failure is logged and the later stages still run.
        /// Example above 500: width 700 gives 0.55*700 = 385, floored to 380, inside 320..500; 1000
        /// gives 500, and 400 gives 320.
        /// </summary>
        public void UpdateWidth(double width)
        {
            // Calculate the relative width.
            try
            {
                if (TripPlannerView.Current.Width <= MinFullScreenWidth2)
                {
                    MenuWidth = width;
                }
                else
                {
                    double relative = Math.Floor((0.55 * width) / 10) * 10;
                    MenuWidth = Math.Max(MinMenuWidth, Math.Min(MaxMenuWidth, relative));
                }
            }
            catch (Exception ex)
            {
                Dictionary<string, string> details = new Dictionary<string, string>();
                details.Add("Class", "TripListView");
                WikiAppCenter.LogError(ex, details);
            }

            // Set the trip list width.
            try
            {
                WidthRequest = MenuWidth;
            }
            catch (Exception ex)
            {
                Dictionary<string, string> details = new Dictionary<string, string>();
                details.Add("Class", "TripListView");
                WikiAppCenter.LogError(ex, details);
            }

            // When the width changed, reload the list cells.
            try
            {
                if (MenuWidth != oldWidth)
                {
                    UpdateHeights();
                    LstTrip.ReloadCells();
                }

            }
            catch (Exception ex)
            {
                Dictionary<string, string> details = new Dictionary<string, string>();
                details.Add("Class", "TripListView");
                WikiAppCenter.LogError(ex, details);
            }

            // Update the map padding.
            try
            {
                // oldWidth is updated even if the reload stage failed, so a failed reload is not
                // retried at the same width.
                oldWidth = MenuWidth;
                TripPlannerView.Current?.UpdateMapPadding();
            }
            catch (Exception ex)
            {
                Dictionary<string, string> details = new Dictionary<string, string>();
                details.Add("Class", "TripListView");
                WikiAppCenter.LogError(ex, details);
            }
        }

        /// <summary>
        /// Map padding also follows this view's own size changes, not only slides and width
        /// updates.
        /// </summary>
        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            TripPlannerView.Current?.UpdateMapPadding();
        }
    }
}
