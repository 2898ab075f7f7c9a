/*
 * A popup date picker that builds a fixed 6-by-7 grid of day labels once, then refills their
 * numbers and colours for whichever month is shown. The shown month and year are kept apart from
 * the selected date, so browsing months leaves the selection alone, and the selection circle
 * appears only when the shown month holds it. SelectDate takes a grid column and row and moves the
 * circle there. The Save, Cancel and Clear buttons each invoke the callback once and then animate
 * the popup out. The month buttons slide the grid out, rebuild it while it is invisible, and slide
 * it back in.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Collections.Generic;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Common.Extensions;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.Core {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarView : ContentView, IBackable {
        /// <summary>
        /// Receives -1 on Cancel, 0 on Clear, or the Time.Day encoding of the selected date on
        /// Save.
        /// </summary>
        private readonly Action<int> callback;
        /// <summary>
        /// The selected date. Unlike year and month below, it changes only through SelectDate, not
        /// through month navigation.
        /// </summary>
        private int selectedDay;
        private int selectedMonth;
        private int selectedYear;
        private int year;
        private int month;

        public Grid GridCal;

        private readonly List<Label> dayLabels = new List<Label>();

        /// <summary>
        /// A day of 0 means no date was chosen, so today is preselected; any other value is decoded
        /// with the Time.GetDay helpers.
        /// </summary>
        public CalendarView(int day, Action<int> callback) {
            InitializeComponent();
            this.callback = callback;

            // OnBackPressed removes this entry once the closing animation ends.
            BackStack.Add(this);

            GridCal = GrdCal;
            GrdPan.calParent = this;

            year = 2018;

            if (day == 0) {
                selectedDay = DateTime.Today.Day;
                selectedMonth = month = DateTime.Today.Month;
                selectedYear = year = DateTime.Today.Year;
            } else {
                selectedDay = Time.GetDayDay(day);
                selectedMonth = month = Time.GetDayMonth(day);
                selectedYear = year = Time.GetDayYear(day);
            }

            LblDate.Text = selectedDay + " " + Time.MonthsLong[month - 1] + " " + year;

            // Creates 42 labels in rows 1 to 6. Each label's list index is j*7+i, the same cell
            // index BuildCal uses; for example, j=1 and i=3 gives index 10 in grid row 2, column
            // 3.
            for (var j = 0; j < 6; j++) {
                for (var i = 0; i < 7; i++) {

                    var label = new Label {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                        FontSize = WikiFont.Small,
                        TextColor = WikiColor.Black,
                        Text = (j * 7 + i + 1).ToString()
                    };

                    Grid.SetColumn(label, i);
                    Grid.SetRow(label, j + 1);

                    dayLabels.Add(label);

                    GrdCal.Children.Add(label);
                }
            }

            BuildCal(year, month);

            ViewMotion.Animate(this, "Appear", x => {
                BackgroundColor = Color.FromRgba(0, 0, 0, x * 0.75);
                GrdPopup.Opacity = x;
                GrdPopup.Scale = MathEx.Lerp(1.1, 1, x, Easing.SinOut);
            }, 200);
        }

        private void BuildCal(int year, int month) {

            CircleDay.IsVisible = false;

            LblMonth.Text = Time.MonthsLong[month - 1].ToTitleCase() + " " + year;

            // The first day of the month fixes how many leading cells belong to the previous
            // month.
            var dow = new DateTime(year, month, 1).DayOfWeek;

            var daySkip = 0;

            // daySkip is the position of the matching weekday name in Time.DaysLong. If no name
            // matches, it stays 0 and the month starts in the first cell.
            for (var i = 0; i < Time.DaysLong.Length; i++) {
                if (dow.ToString() == Time.DaysLong[i]) {
                    daySkip = i;
                    break;
                }
            }

            var daysInMonth = DateTime.DaysInMonth(year, month);
            // January's previous month wraps to December of the year before.
            var daysInPrevMonth = DateTime.DaysInMonth(month - 1 == 0 ? year - 1 : year, month - 1 == 0 ? 12 : month - 1);

            for (var j = 0; j < dayLabels.Count; j++) {

                if (j < daySkip || j >= daySkip + daysInMonth) {
                    dayLabels[j].IsEnabled = false;
                    dayLabels[j].TextColor = WikiColor.LightGray;
                    // Spill-over cells are disabled and grey. With a 31-day previous month and
                    // daySkip 3, cells 0 to 2 read 29, 30 and 31. The first cell after the month,
                    // at index daySkip+daysInMonth, reads 1.
                    dayLabels[j].Text = (j < daySkip ? (daysInPrevMonth - daySkip + 1 + j).ToString() : (j - daySkip - daysInMonth + 1).ToString());
                } else {
                    dayLabels[j].IsEnabled = true;
                    dayLabels[j].TextColor = WikiColor.Black;

                    dayLabels[j].Text = (j - daySkip + 1).ToString();

                    // Only the shown month that holds the selection gets the circle and white
                    // text; every other month leaves the circle hidden.
                    if (month == selectedMonth && year == selectedYear && j - daySkip + 1 == selectedDay) {
                        Grid.SetColumn(CircleDay, Grid.GetColumn(dayLabels[j]));
                        Grid.SetRow(CircleDay, Grid.GetRow(dayLabels[j]));

                        CircleDay.IsVisible = true;

                        dayLabels[j].TextColor = WikiColor.White;
                    }
                }
            }
        }

        /// <summary>
        /// Only enabled labels, which are days of the shown month, can be selected; a grey cell or
        /// an empty position does nothing.
        /// </summary>
        public void SelectDate(int col, int row) {
            foreach (var label in dayLabels) {
                if (Grid.GetColumn(label) == col && Grid.GetRow(label) == row && label.IsEnabled) {

                    // The pop-in animation runs only when the circle moves to a different cell or
                    // is hidden.
                    if (!CircleDay.IsVisible || Grid.GetColumn(CircleDay) != col || Grid.GetRow(CircleDay) != row) {
                        CircleDay.IsVisible = false;
                        CircleDay.Scale = 0.5;

                        Grid.SetColumn(CircleDay, col);
                        Grid.SetRow(CircleDay, row);

                        CircleDay.IsVisible = true;

                        ViewMotion.ScaleToX(CircleDay, 1, 200, Easing.SpringOut);
                    }

                    // Clears the white text left by the previous selection before the new label is
                    // highlighted.
                    foreach (var label2 in dayLabels) {
                        if (label2.TextColor == Color.White) {
                            label2.TextColor = WikiColor.Black;
                        }
                    }

                    label.TextColor = Color.White;

                    LblDate.Text = label.Text + " " + Time.MonthsLong[month - 1] + " " + year;
                    // The day number is parsed back from the label's text, and the month and year
                    // come from the month currently shown.
                    selectedDay = label.Text.ToInt();
                    selectedMonth = month;
                    selectedYear = year;
                    return;
                }
            }
        }

        /// <summary>
        /// Fades the backdrop and popup over 200 ms. Only when the fade completes is the view taken
        /// off BackStack and the main page.
        /// </summary>
        public void OnBackPressed() {
            ViewMotion.Animate(this, "Disappear", x => {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.75 - x * 0.75);
                GrdPopup.Opacity = 1 - x;
                GrdPopup.Scale = MathEx.Lerp(1, 0.9, x, Easing.SinIn);
            }, 200, () => {
                BackStack.Remove(this);
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        /// <summary>
        /// Each button invokes the callback before the closing animation starts, so the caller gets
        /// its result at once.
        /// </summary>
        private void BtnCancel_Clicked(object sender, EventArgs e) {
            callback.Invoke(-1);
            OnBackPressed();
        }

        private void BtnSave_Clicked(object sender, EventArgs e) {
            callback.Invoke(Time.Day(selectedDay, selectedMonth, selectedYear));
            OnBackPressed();
        }

        private void BtnClear_Clicked(object sender, EventArgs e) {
            callback.Invoke(0);
            OnBackPressed();
        }

        /// <summary>
        /// Slides the grid right and fades it out. The completion steps back a month, with January
        /// wrapping to December of the year before, and rebuilds the grid while it is invisible.
        /// The grid then slides back in from the left.
        /// </summary>
        public void BtnLastMonth_Clicked(object sender, EventArgs e) {
            var lastTranslationX = GrdCal.TranslationX;
            ViewMotion.Animate(GrdCal, "SlideOut", x => {
                GrdCal.TranslationX = MathEx.Lerp(lastTranslationX, 300, x, Easing.SinIn);
                GrdCal.Opacity = 1 - x;
            }, 250, () => {
                year = month - 1 == 0 ? year - 1 : year;
                month = month - 1 == 0 ? 12 : month - 1;
                BuildCal(year, month);
                lastTranslationX = GrdCal.TranslationX;
                ViewMotion.Animate(GrdCal, "SlideIn", x => {
                    GrdCal.TranslationX = MathEx.Lerp(-300, 0, x, Easing.SinOut);
                    GrdCal.Opacity = x;
                }, 250);
            });
        }

        /// <summary>
        /// Mirror of the previous-month handler: slides left, with December wrapping to January of
        /// the next year. When the slide-in finishes, GrdPan is enabled again.
        /// </summary>
        public void BtnNextMonth_Clicked(object sender, EventArgs e) {
            var lastTranslationX = GrdCal.TranslationX;
            ViewMotion.Animate(GrdCal, "SlideOut", x => {
                GrdCal.TranslationX = MathEx.Lerp(lastTranslationX, -300, x, Easing.SinIn);
                GrdCal.Opacity = 1 - x;
            }, 250, () => {
                year = month + 1 == 13 ? year + 1 : year;
                month = month + 1 == 13 ? 1 : month + 1;
                BuildCal(year, month);
                lastTranslationX = GrdCal.TranslationX;
                ViewMotion.Animate(GrdCal, "SlideIn", x => {
                    GrdCal.TranslationX = MathEx.Lerp(300, 0, x, Easing.SinOut);
                    GrdCal.Opacity = x;
                }, 250, () => {
                    GrdPan.IsEnabled = true;
                });
            });
        }

        private void ScrMain_SizeChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Each call toggles the scroll view instead of setting it, so calls must come in pairs to
        /// restore its state. iOS flips IsEnabled and Android flips InputTransparent; on other
        /// platforms nothing changes.
        /// </summary>
        public void DisableScroll() {
            if (Device.RuntimePlatform == Device.iOS) {
                ScrMain.IsEnabled = !ScrMain.IsEnabled;
            } else if (Device.RuntimePlatform == Device.Android) {
                ScrMain.InputTransparent = !ScrMain.InputTransparent;
            }
        }
    }
}
