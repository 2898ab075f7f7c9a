/*
 * Shows a popup for picking a date from three scrollable columns of tappable labels for day, month
 * and year, and reports the result through a callback. The constructor decodes the starting date,
 * builds the year and month columns once, builds the day column through UpdateDayList and then
 * animates the popup in. Tap handlers store the new selection, re-highlight the column with
 * ResetCells, scroll to it and rebuild the day column when the month or year changes. The buttons
 * pass -1, 0 or the encoded date to the callback, then OnBackPressed animates the popup out and
 * removes it.
 */
using System;
using BravaLin.Common.Extensions;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.Views.MainPage;
using BravaLin.Localization;

namespace BravaLin.Views.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DatePickerView : ContentView, IBackable
    {
        /// <summary>
        /// Gets -1 on cancel, 0 on clear, or the value of Time.Day for the selection on save.
        /// </summary>
        private readonly Action<int> callback;
        /// <summary>
        /// Encoded date; when the caller passes none, the constructor builds it as year*10000 +
        /// month*100 + day, so 5 March 2024 becomes 20240305.
        /// </summary>
        private readonly int day;
        /// <summary>
        /// Used both to size each cell and to turn a zero-based index into a scroll offset, so the
        /// two stay in step.
        /// </summary>
        private readonly int rowHeight = 30;
        private int selectedDay, selectedMonth, selectedYear;
        private readonly TapGestureRecognizer TapDay = new TapGestureRecognizer();
        /// <summary>
        /// The year column starts at this year, so a year's cell index is year - minYear.
        /// </summary>
        private readonly int minYear;

        public DatePickerView(int day, Action<int> callback) : this(day, 2000, 2100, callback) { }
        public DatePickerView(int day, int minYear, int maxYear, Action<int> callback)
        {
            InitializeComponent();
            this.callback = callback;
            this.minYear = minYear;
            // Zero or a negative day means no date was given, so today is used instead.
            if (day > 0)
                this.day = day;
            else
            {
                this.day = DateTime.Today.Day;
                this.day += DateTime.Today.Month * 100;
                this.day += DateTime.Today.Year * 10000;
            }
            selectedDay = Time.GetDayDay(this.day);
            selectedMonth = Time.GetDayMonth(this.day);
            selectedYear = Time.GetDayYear(this.day);
            UpdateLabel();

            // Day
            TapDay.Tapped += TapDay_Tapped;

            // Year
            var TapYear = new TapGestureRecognizer();
            TapYear.Tapped += TapYear_Tapped;
            // Both bounds are included; the default 2000 to 2100 range gives 101 cells, with 2024
            // at index 24.
            for (var i = minYear; i <= maxYear; i++)
            {
                var cell = new Label
                {
                    Text = i.ToString(),
                    FontSize = WikiFont.Small,
                    TextColor = WikiColor.Black,
                    HeightRequest = rowHeight,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.Default
                };
                // One recognizer is shared by every year cell; the handler reads the year back
                // from the tapped label's text.
                cell.GestureRecognizers.Add(TapYear);
                AbsoluteLayout.SetLayoutBounds(cell, new Rectangle(0, (i - minYear) * rowHeight, 1, rowHeight));
                AbsoluteLayout.SetLayoutFlags(cell, AbsoluteLayoutFlags.All);
                AbsYear.Children.Add(cell);
            }

            // Month
            var TapMonth = new TapGestureRecognizer();
            TapMonth.Tapped += TapMonth_Tapped;
            for (var i = 0; i < 12; i++)
            {
                var cell = new Label
                {
                    Text = BravaLin.Models.Core.Time.Months[i],
                    FontSize = WikiFont.Small,
                    TextColor = WikiColor.Black,
                    HeightRequest = rowHeight,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.Default
                };
                // Month cells show names, so the handler gets the month from the cell's position
                // instead of its text.
                cell.GestureRecognizers.Add(TapMonth);
                AbsoluteLayout.SetLayoutBounds(cell, new Rectangle(0, i * rowHeight, 1, rowHeight));
                AbsoluteLayout.SetLayoutFlags(cell, AbsoluteLayoutFlags.All);
                AbsMonth.Children.Add(cell);
            }

            // Day Summary
            UpdateDayList(Time.GetDayYear(this.day), Time.GetDayMonth(this.day));

            // Animate
            TaskEx.DelayRun(Device.RuntimePlatform == Device.Android ? 100 : 0, () =>
            {
                // Android waits 100 ms before this starts. At x = 1 the backdrop is black at 0.75
                // alpha and the popup has eased from scale 1.1 down to 1.
                ViewMotion.Animate(this, "Appear", x =>
                {
                    BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                    GrdPopup.Opacity = x;
                    GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
                }, 200, () =>
                {
                    // Highlighting and scrolling wait until the popup is fully shown. Selections
                    // are turned into zero-based indexes, so day 1 and the year minYear both map
                    // to index 0.
                    ResetCells(AbsDay, selectedDay - 1);
                    ResetCells(AbsMonth, selectedMonth - 1);
                    ResetCells(AbsYear, selectedYear - minYear);
                    SclDay.ScrollToAsync(0, ((selectedDay - 1) * rowHeight), true);
                    SclMonth.ScrollToAsync(0, ((selectedMonth - 1) * rowHeight), true);
                    SclYear.ScrollToAsync(0, ((selectedYear - minYear) * rowHeight), true);
                });
            });
        }

        private void TapDay_Tapped(object sender, EventArgs e)
        {
            // Day labels are numbered 1 to n in order, so the text and the index give the same
            // day.
            selectedDay = (sender as Label).Text.ToInt();
            ResetCells(AbsDay, selectedDay - 1);
            SclDay.ScrollToAsync(0, AbsDay.Children.IndexOf(sender as Label) * rowHeight, true);
            UpdateLabel();
        }

        private void TapMonth_Tapped(object sender, EventArgs e)
        {
            // Index 0 is January, so adding 1 gives the month number.
            selectedMonth = AbsMonth.Children.IndexOf(sender as Label) + 1;
            ResetCells(AbsMonth, selectedMonth - 1);
            SclMonth.ScrollToAsync(0, ((selectedMonth - 1) * rowHeight), true);
            // A shorter month clamps the day: 31 January moved to February 2023 becomes 28.
            UpdateDayList(selectedYear, selectedMonth);
            UpdateLabel();
        }

        private void TapYear_Tapped(object sender, EventArgs e)
        {
            selectedYear = (sender as Label).Text.ToInt();
            ResetCells(AbsYear, selectedYear - minYear);
            SclYear.ScrollToAsync(0, AbsYear.Children.IndexOf(sender as Label) * rowHeight, true);
            // The year matters only for February: 29 February 2024 moved to 2023 becomes 28.
            UpdateDayList(selectedYear, selectedMonth);
            UpdateLabel();
        }

        /// <summary>
        /// Highlights only the cell at index sel; if sel is outside the column, every cell gets the
        /// default colors. Every child is treated as a Label.
        /// </summary>
        private void ResetCells(AbsoluteLayout list, int sel)
        {
            for (var i = 0; i < list.Children.Count; i++)
            {
                (list.Children[i] as Label).BackgroundColor = (i == sel) ? WikiColor.Blue : Color.Default;
                (list.Children[i] as Label).TextColor = (i == sel) ? Color.White : WikiColor.Black;
            }
        }

        /// <summary>
        /// Plays the appear animation in reverse, then drops the view from BackStack and from the
        /// main page's popups. The buttons call the callback before this.
        /// </summary>
        public void OnBackPressed() => ViewMotion.Animate(this, "Disappear", x =>
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
            GrdPopup.Opacity = 1 - x;
            GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
        },
        200,
        () =>
           {
               BackStack.Remove(this);
               MainPageView.Current.RemovePopupView(this, true);
           });

        /// <summary>
        /// Reuses existing day cells and only trims or appends, so labels 1 to dim stay in order
        /// and all share the TapDay recognizer.
        /// </summary>
        private void UpdateDayList(int year, int month)
        {
            // Update day list to match
            int dim = DateTime.DaysInMonth(year, month);

            // Remove old days
            while (AbsDay.Children.Count > dim)
                AbsDay.Children.RemoveAt(AbsDay.Children.Count - 1);

            // Add missing days
            for (var i = AbsDay.Children.Count + 1; i <= dim; i++)
            {
                var cell = new Label
                {
                    Text = i.ToString(),
                    FontSize = WikiFont.Small,
                    TextColor = WikiColor.Black,
                    HeightRequest = rowHeight,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.Default
                };
                cell.GestureRecognizers.Add(TapDay);
                AbsoluteLayout.SetLayoutBounds(cell, new Rectangle(0, (i - 1) * rowHeight, 1, rowHeight));
                AbsoluteLayout.SetLayoutFlags(cell, AbsoluteLayoutFlags.All);
                AbsDay.Children.Add(cell);
            }
            // Keeps the selection valid after the month shrinks, so Time.Day never gets a day past
            // the month's end.
            if (selectedDay > AbsDay.Children.Count)
                selectedDay = AbsDay.Children.Count;
            ResetCells(AbsDay, selectedDay - 1);
        }

        private void BtnCancel_Clicked(object sender, EventArgs e)
        {
            // -1 marks a cancel, which callers can tell apart from 0, the clear result.
            callback(-1);
            OnBackPressed();
        }

        private void BtnSave_Clicked(object sender, EventArgs e)
        {
            // Builds the result from the three selected parts, so a day clamped by UpdateDayList
            // is used here.
            callback(Time.Day(selectedDay, selectedMonth, selectedYear));
            OnBackPressed();
        }

        private void BtnClear_Clicked(object sender, EventArgs e)
        {
            callback(0);
            OnBackPressed();
        }

        /// <summary>
        /// Called after every change to the selection, so the heading always matches the
        /// highlighted cells.
        /// </summary>
        private void UpdateLabel() => LblDate.Text = Time.DayToString(Time.Day(selectedDay, selectedMonth, selectedYear));
    }
}
