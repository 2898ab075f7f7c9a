/*
 * Virtualised vertical list: a transparent gesture grid sized to the full content height sits
 * inside a ScrollView, while views for only the visible rows, plus one row either side, live in a
 * separate grid underneath that never scrolls and are placed with TranslationY. An ISource
 * supplies row count, heights, types, bindings, views and view models. ReloadCells recomputes
 * every row's position, and BuildCells, run on each scroll and reload, matches rows to existing
 * views by binding, recycles views by type and hides the rest. Taps and long touches land on the
 * gesture grid and are mapped back to rows by a binary search over row positions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Common.Enums;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class ScrollList : Grid
    {
        public delegate void ScrollListAction(ScrollList list);
        public delegate void ScrollListSizeChanged(ScrollList list,
            double newWidth, double newHeight,
            double oldWidth, double oldHeight);
        /// <summary>
        /// Receives the row, its binding and the cell view's BindingContext; the return value is
        /// ignored for taps and, for long touches, decides whether the cell flashes.
        /// </summary>
        public delegate bool CellTouchAction(ScrollList list, int row, object binding, object viewModel);
        public event ScrollListAction OnListMoved;
        public event CellTouchAction OnCellTapped;
        public event CellTouchAction OnCellLongTouch;

        /// <summary>
        /// GetCellView is called with a cell type, not a row, and the view it returns is later
        /// reused for any row of that type. Bindings from GetCellBinding are compared by reference
        /// to keep a row's existing view across rebuilds, and GetCellViewModel turns a binding into
        /// the view's BindingContext.
        /// </summary>
        public interface ISource
        {
            int GetCellCount(ScrollList view);
            double GetCellHeight(ScrollList view, int row);
            int GetCellType(ScrollList view, int row);
            object GetCellBinding(ScrollList view, int row);
            ContentView GetCellView(ScrollList view, int t);
            object GetCellViewModel(ScrollList view, int row, object binding);
        }

        readonly Grid cellGrid;
        readonly ScrollView scrollView;
        readonly TapGestureGrid gestureGrid;
        private int cellCount;
        /// <summary>
        /// One entry per row, grown but never shrunk by ReloadCells, so it can be longer than
        /// cellCount.
        /// </summary>
        private CellMeta[] cellMetas = new CellMeta[0];
        /// <summary>
        /// Height of the whole scrollable content, header and footer included; it sizes the gesture
        /// grid.
        /// </summary>
        private double totalCellHeight;
        /// <summary>
        /// Starts at double.MinValue, and ReloadCells resets it there, so the next BuildCells can't
        /// return early on an unchanged scroll position; ScrollPos reports this value before the
        /// first build.
        /// </summary>
        double lastScrollY = double.MinValue;
        ISource sourceDelegate;
        double cellSpacing;
        double listHeader;
        double listFooter;

        /// <summary>
        /// Views currently shown, keyed by row; cellViewsToReuse holds hidden views keyed by cell
        /// type, ready for recycling.
        /// </summary>
        readonly OrderedList<CellView> cellViewsInUse = new OrderedList<CellView>(x => x.row);
        readonly OrderedList<CellView> cellViewsToReuse = new OrderedList<CellView>(x => x.type);

        /// <summary>
        /// Set on every Scrolled event and used to ignore long touches that begin during a scroll.
        /// </summary>
        long lastScrollTime;
        Grid flashingCellGrid;
        double flashingCellPos;

        public ScrollList()
        {
            IsClippedToBounds = true;

            cellGrid = new Grid
            {
                IsClippedToBounds = true,
                Margin = new Thickness(0, 0, 0, -480)
            };
            scrollView = new ScrollView()
            {
                BackgroundColor = Color.Transparent
            };
            gestureGrid = new TapGestureGrid
            {
                BackgroundColor = Color.Transparent
            };
            gestureGrid.OnTap += OnTap;
            gestureGrid.OnLongTouch += OnLongTouch;
            scrollView.Content = gestureGrid;
            scrollView.Scrolled += ScrollList_Scrolled;
            scrollView.SizeChanged += ScrollView_SizeChanged;

            // cellGrid goes in first so the ScrollView lies on top and receives every touch;
            // cellGrid's children are moved by BuildCells instead of scrolling.
            Children.Add(cellGrid);
            Children.Add(scrollView);
        }

        private void ScrollView_SizeChanged(object sender, EventArgs e)
        {
            // A new viewport size changes which rows are visible, so positions and cells are
            // rebuilt from scratch.
            ReloadCells();
        }

        public static readonly BindableProperty ClickAnimationProperty = BindableProperty.Create(nameof(ClickAnimation),
            typeof(bool),
            typeof(ScrollList),
            true);

        /// <summary>
        /// When true, a tapped cell is dimmed briefly, and a long-touched cell flashes if the
        /// handler returns true.
        /// </summary>
        public bool ClickAnimation
        {
            get { return (bool)GetValue(ClickAnimationProperty); }
            set { SetValue(ClickAnimationProperty, value); }
        }

        public static readonly BindableProperty FlashColorProperty = BindableProperty.Create(nameof(FlashColor),
            typeof(Color),
            typeof(ScrollList),
            Color.White);

        public Color FlashColor
        {
            get { return (Color)GetValue(FlashColorProperty); }
            set { SetValue(FlashColorProperty, value); }
        }

        private class CellMeta
        {
            /// <summary>
            /// Position of the row in content coordinates, so the header height is already
            /// included.
            /// </summary>
            public double top;
            public double height;

            public double Bottom { get { return top + height; } }
        }

        /// <summary>
        /// Pairs a recycled ContentView with the row, cell type and binding it currently shows.
        /// </summary>
        public class CellView
        {
            public int type;
            public int row;
            public ContentView view;
            /// <summary>
            /// Set at the start of BuildCells and cleared when the cell keeps or gets a row; cells
            /// still marked at the end go to the reuse pool.
            /// </summary>
            public bool archive;
            public object binding;
        }

        void OnTap(TapGestureGrid grid, double x, double y)
        {
            // x and y are in the scrolled content's coordinates while cellGrid stays fixed, so y
            // is shifted by the scroll offset before the lookup.
            var view = cellGrid.FindGestureRecognizerAt(x, y - lastScrollY); // Passthrough to the cell if one exists (such as existing button)

            if (view != null)
            {
                // Only the first TapGestureRecognizer on that view is fired, and the row tap below
                // is skipped.
                for (var i = 0; i < view.GestureRecognizers.Count; i++)
                {
                    var recognizer = view.GestureRecognizers[i] as TapGestureRecognizer;
                    
                    if (recognizer != null)
                    {
                        recognizer.SendTapped(view);
                        break;
                    }
                }
            }
            else
            {
                // Returns -1 when there are no rows; a point in the spacing between two rows maps
                // to the lower row.
                var row = GetCellMetaIndexAtPos(y);

                if (row >= 0 && row < cellCount)
                {
                    // If no view is shown for that row the tap is dropped.
                    var cv = cellViewsInUse.Find(row);
                    if (cv == null)
                        return;

                    if (ClickAnimation)
                    {
                        cv.view.Opacity = 0.5;
                        // Opacity is restored through a delayed call; the handler is also invoked
                        // through a delayed call, with the row, binding and view model captured
                        // here.
                        TaskEx.DelayRun(250, () => cv.view.Opacity = 1);
                    }
                    if (OnCellTapped != null) TaskEx.DelayRun(10, () => OnCellTapped(this, row, cv.binding, cv.view.BindingContext));
                }
            }
        }

        void OnLongTouch(TapGestureGrid grid, double x, double y)
        {
            var row = GetCellMetaIndexAtPos(y);
            if (row >= 0 && row < cellCount)
            {
                var cv = cellViewsInUse.Find(row);
                if (cv == null)
                	return;
                
                // A long touch within 95% of LongTouchTime after the last scroll is ignored, so a
                // press that began while the list was moving doesn't count; with a LongTouchTime
                // of 500 the cutoff is 475.
                if (Time.NowMillis - lastScrollTime < (long)(grid.LongTouchTime * 0.95))
                {
                	return;
                }
                
                if (OnCellLongTouch != null)
                {
                    // The flash needs a handler that returns true and ClickAnimation switched on.
                    if (OnCellLongTouch(this, row, cv.binding, cv.view.BindingContext) &&
                        ClickAnimation)
                    {
                        FlashCell(row, FlashColor, 0, 0);
                    }
                }
            }
        }

        public ISource SourceDelegate
        {
            get { return sourceDelegate; }
            set
            {
                sourceDelegate = value;
                // With no source, ReloadCells leaves an empty list, so BuildCells moves every
                // shown cell into the reuse pool.
                if (sourceDelegate == null)
                {
                    cellCount = 0;
                    totalCellHeight = 0;
                }
                ReloadCells();
            }
        }

        public double CellSpacing
        {
            get { return cellSpacing; }
            set
            {
                cellSpacing = value;
                // Spacing shifts every row below the first, so all positions are recomputed.
                ReloadCells();
            }
        }

        public double ScrollPos
        {
            get { return lastScrollY; }
        }

        /// <summary>
        /// Only stores the values; they take effect on the next ReloadCells.
        /// </summary>
        public void SetHeaderAndFooter(double header, double footer)
        {
            listHeader = header;
            listFooter = footer;
        }

        /// <summary>
        /// Queries the row count, recomputes every row's position and the content height, then
        /// rebuilds the visible cells; any flash overlay is dropped first because row positions can
        /// change.
        /// </summary>
        public void ReloadCells()
        {
            CancelFlashingCell();

            if (sourceDelegate != null)
            {
                cellCount = sourceDelegate.GetCellCount(this);
                // New CellMeta objects are made only when the array must grow; otherwise
                // UpdateCellHeights overwrites the existing entries.
                if (cellMetas.Length < cellCount)
                {
                    cellMetas = new CellMeta[cellCount];
                    for (int i = 0; i < cellCount; i++)
                    {
                        cellMetas[i] = new CellMeta();
                    }
                }
                UpdateCellHeights();
            }
            // Check the max value for Android (5.5M) - if we exceed this nothing happens
            if (Device.RuntimePlatform == "Android")
            {
                gestureGrid.HeightRequest = Math.Min(totalCellHeight, 5.5 * 1000 * 1000);
            }
            else
            {
                gestureGrid.HeightRequest = totalCellHeight;
            }
            // Forces BuildCells to run even if the scroll position hasn't changed.
            lastScrollY = double.MinValue;
            BuildCells();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // An empty list whose VerticalOptions aren't Fill reports zero size, so it takes no
            // room in its parent.
            if(cellCount > 0 || VerticalOptions.Equals(LayoutOptions.Fill))
                return base.OnMeasure(widthConstraint, heightConstraint);
            
            return new SizeRequest(new Size(0,0), new Size(0,0));
        }

        /// <summary>
        /// Example: header 10, footer 20, spacing 5, heights 40 and 60 give tops 10 and 55; y
        /// reaches 120, loses the trailing 5 to 115, and the total is 135.
        /// </summary>
        void UpdateCellHeights()
        {
            var y = listHeader;
            for (var i = 0; i < cellCount; i++)
            {
                cellMetas[i].top = y;
                var h = sourceDelegate.GetCellHeight(this, i);
                cellMetas[i].height = h;
                y += h + cellSpacing;
            }
            if (cellCount > 0)
                y -= cellSpacing;
            y += listFooter;
            totalCellHeight = y;
        }

        public OrderedList<CellView> GetCellViewsInUse()
        {
            return cellViewsInUse;
        }

        /// <summary>
        /// Order follows cellViewsInUse; a cell without a view gives null.
        /// </summary>
        public object[] GetVisibleViewModels()
        {
            int l = cellViewsInUse.Count;
            object[] vms = new object[l];
            for (int i = 0; i < l; i++)
            {
                vms[i] = cellViewsInUse[i].view?.BindingContext;
            }
            return vms;
        }

        public object[] GetVisibleBindings()
        {
            int l = cellViewsInUse.Count;
            object[] vms = new object[l];
            for (int i = 0; i < l; i++)
            {
                vms[i] = cellViewsInUse[i].binding;
            }
            return vms;
        }

        public View GetVisibleCellViewAtRow(int row)
        {
            for (int i = 0; i < cellViewsInUse.Count; i++)
            {
                if (cellViewsInUse[i].row == row)
                    return cellViewsInUse[i].view;
            }
            return null;
        }

        /// <summary>
        /// Matches by reference, as BuildCells does.
        /// </summary>
        public ContentView GetVisibleCellViewWithBinding(object binding)
        {
            for (int i = 0; i < cellViewsInUse.Count; i++)
            {
                if (cellViewsInUse[i].binding == binding)
                    return cellViewsInUse[i].view;
            }
            return null;
        }

        /// <summary>
        /// Binary search for the first row whose bottom is at or below pos. With three 50-high rows
        /// and no header, pos 75 gives row 1, pos 50 gives row 0 because its bottom is not below
        /// 50, and pos 500 gives row 2.
        /// </summary>
        int GetCellMetaIndexAtPos(double pos)
        {
            int min = 0;
            int max = cellCount - 1;
            while (max >= min)
            {
                int mid = (min + max) / 2;
                if (cellMetas[mid].Bottom < pos)
                {
                    min = mid + 1;
                }
                else
                {
                    max = mid - 1;
                }
            }
            // A position past the last row's bottom, such as in the footer, maps to the last row.
            if (min >= cellCount)
                return cellCount - 1;
            return min;
        }

        private void ScrollList_Scrolled(object sender, ScrolledEventArgs e)
        {
            BuildCells();
            lastScrollTime = Time.NowMillis;
        }

        /// <summary>
        /// Searched from the end; bindings are compared by reference.
        /// </summary>
        private CellView CellViewInUseWithBinding(object binding)
        {
            for (int i = cellViewsInUse.Count - 1; i >= 0; i--)
            {
                if (cellViewsInUse[i].binding == binding)
                    return cellViewsInUse[i];
            }
            return null;
        }

        /// <summary>
        /// Runs on every scroll and reload and returns at once if the scroll position is unchanged.
        /// It keeps views whose binding is still visible, gives other visible rows an archived,
        /// pooled or new view of the right type, and hides whatever is left.
        /// </summary>
        void BuildCells()
        {
            double top = scrollView.ScrollY;
            if(top == lastScrollY)
                return;

            lastScrollY = top;

            // Example with 50-high rows, ScrollY 120 and Height 200: positions 120 and 320 fall in
            // rows 2 and 6, widened to rows 1 through 7.
            double bottom = top + Height;
            var row0 = GetCellMetaIndexAtPos(top);
            var row1 = GetCellMetaIndexAtPos(bottom);
            if (row0 != -1)
            {
                row0 = Math.Max(0, row0 - 1);
                row1 = Math.Min(cellCount - 1, row1 + 1);
            }
            // Every shown cell starts as a candidate for recycling; the passes below clear the
            // mark on the ones that stay.
            for (int i = cellViewsInUse.Count - 1; i >= 0; i--)
            {
                cellViewsInUse[i].archive = true;
            }
            if (row0 >= 0)
            {
                if (cellViewsInUse.Count > 0)
                {
                    var i = cellViewsInUse.Count - 1;
                    // Lifting every current row key above both the last entry's row and cellCount
                    // keeps old keys from clashing with the real rows assigned below when cells
                    // are removed and re-added by row.
                    var newRow = Math.Max(cellViewsInUse[i].row, cellCount) + 1000000;
                    for (; i >= 0; i--)
                    {
                        cellViewsInUse[i].row += newRow;
                    }
                }
                // First pass: rows whose binding is already on screen keep that view, re-keyed to
                // the new row and moved to its current height and position.
                for (int row = row0; row <= row1; row++)
                {
                    var binding = sourceDelegate.GetCellBinding(this, row);
					var cellView = CellViewInUseWithBinding(binding);
					if(cellView != null)
					{
						var meta = cellMetas[row];
						cellView.archive = false;
						cellViewsInUse.Remove(cellView.row);
						cellView.row = row;
						cellViewsInUse.Add(cellView);
                        cellView.view.BatchBegin();
						cellView.view.HeightRequest = meta.height;
						cellView.view.TranslationY = meta.top - top;
                        cellView.view.BatchCommit();
					}
                }
				// Second pass, done only after the first so a view still showing a visible binding
				// is never recycled for another row.
				for (int row = row0; row <= row1; row++)
				{
					var binding = sourceDelegate.GetCellBinding(this, row);
					var cellView = CellViewInUseWithBinding(binding);
					if(cellView == null)
					{
						var meta = cellMetas[row];
						var cellType = sourceDelegate.GetCellType(this, row);
						// Prefers a view of the same type that lost its row in this build, then a
						// pooled one, and only then asks the source for a new view.
						cellView = GetArchivedCellViewInUse(cellType) ?? cellViewsToReuse.FindAndRemove(cellType);
						if (cellView != null)
						{
							cellView.row = row;
							cellView.view.IsVisible = true;
						}
						else
						{

							cellView = new CellView
							{
								row = row, 
								type = cellType, 
								view = sourceDelegate.GetCellView(this, cellType)
							};
							cellView.view.VerticalOptions = LayoutOptions.Start;
							// New views are added to cellGrid once and stay there; recycled ones
							// are hidden rather than removed.
							cellGrid.Children.Add(cellView.view);
						}
						cellView.view.HeightRequest = meta.height;
						cellView.binding = binding;
						cellView.view.BindingContext = sourceDelegate.GetCellViewModel(this, row, cellView.binding);
						cellView.archive = false;
						cellViewsInUse.Add(cellView);
						cellView.view.BatchBegin();
						// TranslationY is relative to the viewport because cellGrid doesn't
						// scroll.
						cellView.view.TranslationY = meta.top - top;
						cellView.view.BatchCommit();
					}
                }
            }
            // Cells still marked lost their rows; they are hidden, unbound and pooled by type for
            // later reuse.
            for (int i = cellViewsInUse.Count - 1; i >= 0; i--)
            {
                if (cellViewsInUse[i].archive)
                {
                    var cellView = cellViewsInUse[i];
                    cellViewsInUse.RemoveAt(i);
                    cellViewsToReuse.Add(cellView);
                    cellView.view.IsVisible = false;
                    cellView.binding = null;
                    cellView.view.BindingContext = null;
                }
            }
            OnListMoved?.Invoke(this);
        }

        /// <summary>
        /// Takes a view that was shown before this build but has lost its row, removing it from
        /// cellViewsInUse; the caller adds it back under its new row.
        /// </summary>
        CellView GetArchivedCellViewInUse(int type)
        {
            for (int i = cellViewsInUse.Count - 1; i >= 0; i--)
            {
                var cellView = cellViewsInUse[i];
                if (cellView.archive && cellView.type == type)
                {
                    cellViewsInUse.RemoveAt(i);
                    return cellView;
                }
            }
            return null;
        }

        public void ScrollToCell(int row, bool animate = false)
        {
            ScrollToCell(row, ScrollListCellFocus.Top, animate);
        }

        /// <summary>
        /// Example with Height 400 for a row at top 1000, 100 high: Centre gives 1000 - 150 = 850
        /// and Bottom gives 1000 - 300 = 700, which puts the row's bottom at the viewport's bottom.
        /// </summary>
        public void ScrollToCell(int row, ScrollListCellFocus focus, bool animate = false)
        {
            if (row >= 0 && row < cellCount)
            {
                double pos = cellMetas[row].top;
                if (focus == ScrollListCellFocus.Centre && Height > 0)
                {
                    pos -= (Height - cellMetas[row].height) / 2;
                }
                else if (focus == ScrollListCellFocus.Bottom && Height > 0)
                {
                    pos -= (Height - cellMetas[row].height);
                }
                // The upper bound is the bottom of the last cellMetas entry minus the viewport
                // height, so the list stops at the end of the content.
                double val = MathEx.Clamp(pos, 0, cellMetas[cellMetas.Length - 1].Bottom - Height);

                if (focus != ScrollListCellFocus.Top || (focus == ScrollListCellFocus.Top && val >= 0))
                    scrollView.ScrollToAsync(0, val, animate);
            }
        }

        /// <summary>
        /// Does not wait for the scroll; ScrollToPosAsync returns the task to await.
        /// </summary>
        public void ScrollToPos(double pos, bool animate = false)
        {
            scrollView.ScrollToAsync(0, pos, animate);
        }

        public async Task ScrollToPosAsync(double pos, bool animate = false)
        {
            await scrollView.ScrollToAsync(0, pos, animate);
        }

        /// <summary>
        /// Overlays the row with a coloured box that fades in and out flashTimes times over time,
        /// then removes it; the paddings trim the box from the row's top and bottom.
        /// </summary>
        public void FlashCell(int row, Xamarin.Forms.Color color, double topPadding, double bottomPadding, int flashTimes = 1, uint time = 250)
        {
            CancelFlashingCell();

            if(row >= 0 && row < cellCount)
            {
                flashingCellPos = cellMetas[row].top;

                var flashingCellGrid = new BoxView
                {
                    VerticalOptions = LayoutOptions.Start,
                    TranslationY = flashingCellPos - lastScrollY + topPadding,
                    HeightRequest = cellMetas[row].height - topPadding - bottomPadding,
                    BackgroundColor = color,
                    InputTransparent = true,
                    Opacity = 0
                };
                // Added to the list itself above the ScrollView and input-transparent, so touches
                // still reach the gesture grid.
                Children.Add(flashingCellGrid);

                // Progress is split into flashTimes equal slices, each fading up to 0.75 in its
                // first half and back to 0 in its second; with two flashes the boundaries are 0,
                // 0.25, 0.5, 0.75 and 1.
                ViewMotion.Animate(flashingCellGrid, "Flash", x =>
                               {
                                   for(int i = 0; i < flashTimes; i++)
                                   {
                                       ViewMotion.ClipTime(x, i * (1.0 / flashTimes), (i + 0.5) * (1.0 / flashTimes), z =>
                                       {
                                           flashingCellGrid.Opacity = MathEx.Lerp(0, 0.75, z, Easing.SinOut);
                                       });
                                       ViewMotion.ClipTime(x, (i + 0.5) * (1.0 / flashTimes), (i + 1) * (1.0 / flashTimes), z =>
                                       {
                                           flashingCellGrid.Opacity = MathEx.Lerp(0.75, 0, z, Easing.SinOut);
                                       });
                                   }
                                   // Reapplied on every frame so the overlay follows its row while
                                   // the list scrolls.
                                   flashingCellGrid.TranslationY = flashingCellPos - lastScrollY + topPadding; 
                               },
                               time,
                               () =>
                               {
                                   Children.Remove(flashingCellGrid);
                               });
           }
        }

        /// <summary>
        /// Called before row positions are rebuilt or a new flash starts.
        /// </summary>
        private void CancelFlashingCell()
        {
            if(flashingCellGrid != null)
            {
                Children.Remove(flashingCellGrid);
                flashingCellGrid = null;
            }
        }

        /// <summary>
        /// Only the inner ScrollView changes; the list's own IsEnabled is left as it is.
        /// </summary>
        public void IsScrollEnabled(bool isEnabled)
        {
            scrollView.IsEnabled = isEnabled;
        }
    }
}
