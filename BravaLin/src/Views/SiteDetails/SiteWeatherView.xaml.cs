/*
 * Shows a multi-day weather forecast for the Site held in BindingContext, with iOS safe-zone
 * padding and a Celsius/Fahrenheit switch. GetWeather reads a cached report from the local
 * database on a background task and, only when none is stored, downloads one and caches it.
 * ProcessReport moves to the main thread, scans the raw JSON text by hand for each "{"dt":" object
 * and fills StkWeather with WeatherCell views separated by thin BoxView dividers. Cells from
 * earlier runs are unbound and reused before new ones are added, and ScrWeather_SizeChanged then
 * spreads them across the scroll width.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Common.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Views.MainPage.MainPageView;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteWeatherView : ContentView
    {
        /// <summary>
        /// Holds the number parsed from the text after "city":{"id": in the most recently shown
        /// report.
        /// </summary>
        private int weatherIndex;

        /// <summary>
        /// Makes sure the safe-zone padding is applied only on the first non-null binding context.
        /// </summary>
        private bool safeZoneSet;

        /// <summary>
        /// Current comes from the static import of MainPageView, so this view follows that page's
        /// size changes.
        /// </summary>
        public SiteWeatherView()
        {
            InitializeComponent();

            // Attach safezone changes
            Current.SizeChanged += Current_SizeChanged;
        }

        /// <summary>
        /// Only on iOS are the left and right insets applied; top and bottom padding stay zero, and
        /// other platforms keep their existing padding.
        /// </summary>
        private void Current_SizeChanged(object sender, EventArgs e)
        {
            // Set safe zone padding
            if (Device.RuntimePlatform == "iOS")
            {
                // Get space
                var offsets = Display.GetSafeZone();
                GrdMain.Padding = new Thickness(offsets.Left, 0, offsets.Right, 0);
            }
        }

        private void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            // Check safe zone needed
            if (BindingContext != null && !safeZoneSet)
            {
                // The handler ignores its arguments, so passing nulls applies the padding once
                // before any size change arrives.
                Current_SizeChanged(null, null);
                safeZoneSet = true;
            }
        }

        private void BtnRetry_Clicked(object sender, EventArgs e)
        { GetWeather(); }

        private void ScrWeather_SizeChanged(object sender, EventArgs e)
        {
            if (ScrWeather.IsVisible && StkWeather.Width >= 0)
            {
                // Children alternate cell and divider, so (Count + 1) / 2 in integer math is the
                // number of cells, each given 61 units. For 5 cells and 4 dividers: (9 + 1) / 2 *
                // 61 = 305, so a width of 1000 leaves 695 and a spacing of 69.5. A width of 400
                // gives 9.5, which is raised to the minimum of 30.
                var space = ScrWeather.Width - ((StkWeather.Children.Count + 1) / 2 * 61);

                StkWeather.Spacing = Math.Max(30, space / (StkWeather.Children.Count + 1));

                StkWeather.Padding = new Thickness(StkWeather.Spacing, 0);
            }
        }

        /// <summary>
        /// Leaves the cells in StkWeather but unbound, so the next ProcessReport run can reuse
        /// them.
        /// </summary>
        public void Reset()
        {
            // Hide everything
            ActWheel.IsActive = false;
            LblFailed.IsVisible = false;
            BtnRetry.IsVisible = false;
            ScrWeather.IsVisible = false;

            // Clear binding contexts
            foreach (var view in StkWeather.Children)
            {
                if (view is WeatherCell cell)
                {
                    cell.BindingContext = null;
                }
            }
        }

        public void GetWeather()
        {
            // Get site
            var site = BindingContext as Site;

            if (site != null)
            {
                // Hide everything
                ActWheel.IsActive = true;
                LblFailed.IsVisible = false;
                BtnRetry.IsVisible = false;
                ScrWeather.IsVisible = false;

                // Database and network work run off the UI thread; ProcessReport marshals every
                // view change back to the main thread.
                Task.Run(() =>
                {
                    // Try local copy first
                    var weatherData = BravaLin.Models.Databases.Database.Weather.Load(site.Coords.Lati6, site.Coords.Lngi6);
                
                    // Cached data is processed with showReload false, so a cache miss shows no
                    // failure while the server is still being tried.
                    ProcessReport(weatherData, false);

                    // Otherwise try server
                    if (weatherData == null)
                    {
                        // The request uses Lat and Lng, while the cache key uses Lati6 and Lngi6.
                        var response = Downloader.GetToString(WikiSettings.UrlPlanner + string.Format(Common.Constants.TripPlannerApiEndpoints.Weather, WikiSettings.Version, site.Coords.Lat, site.Coords.Lng));

                        // Process result
                        ProcessReport(response, true);

                        // Save to database
                        if (response != null)
                        {
                            BravaLin.Models.Databases.Database.Weather.Save(site.Coords.Lati6, site.Coords.Lngi6, response);
                        }
                    }

                });
            }
        }

        /// <summary>
        /// Empty or whitespace data only shows the failure state when showReload is true; otherwise
        /// the spinner keeps running.
        /// </summary>
        private void ProcessReport(string data, bool showReload)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Check data exists
                if (!string.IsNullOrWhiteSpace(data))
                {
                    // Show data
                    ActWheel.IsActive = false;
                    LblFailed.IsVisible = false;
                    BtnRetry.IsVisible = false;
                    ScrWeather.IsVisible = true;

                    // Get pool of cells
                    var cells = new List<WeatherCell>();
                    // Every existing cell is unbound and pooled; cells left unused in this pass
                    // stay in the stack without a context.
                    foreach (var view in StkWeather.Children)
                    {
                        if (view is WeatherCell cell)
                        {
                            cell.BindingContext = null;
                            cells.Add(cell);
                        }
                    }

                    // Get length
                    int length = data.Length;

                    // Get weather index
                    var weatherIndexString = data.GetTextBlock("\"city\":{\"id\":", ",", 0, length);
                    weatherIndex = weatherIndexString.ToInt();

                    // Iterate through the segments
                    var index = data.IndexOf("{\"dt\":");
                    // Each pass handles one forecast object. The day name comes from the text
                    // between the object's first colon and comma, which is the "dt" value.
                    while (index != -1)
                    {
                        // Find end
                        var end = index + 1;
                        // Brace counting starts at 1 for the opening brace and stops one past its
                        // matching brace, or at the end of the text. For
                        // {"dt":1,"temp":{"min":2}}, the count goes 1, 2, 1, 0.
                        var count = 1;
                        while (count > 0 && end < length)
                        {
                            if (data[end] == '{')
                            { count++; }
                            else if (data[end] == '}')
                            { count--; }

                            end++;
                        }

                        // Load data
                        var icon = data.GetTextBlock("\"icon\":\"", "\"", index, end);
                        // Keeps at most three characters of the icon, so "abcd" becomes "abc",
                        // which forms the image name "weather/wabc.png".
                        if (icon != null && icon.Length > 3)
                        {
                            icon = icon.Substring(0, 3);
                        }

                        // Make day
                        var day = new WeatherDay
                        {
                            Day = Time.DayOfWeek(data.GetTextBlock(":", ",", index, end).ToInt()).ToTitleCase(),
                            min = (float)data.GetTextBlock("\"min\":", ",", index, end).ToDouble(),
                            max = (float)data.GetTextBlock("\"max\":", ",", index, end).ToDouble(),
                            Icon = "weather/w" + icon + ".png",
                            Label = data.GetTextBlock("\"main\":\"", "\"", index, end)
                        };

                        // Get cell
                        WeatherCell cell = null;
                        if (cells.Count > 0)
                        {
                            foreach (var cc in cells)
                            {
                                // A bound cell has a non-null context, so each pooled cell is used
                                // at most once per pass.
                                if (cc.BindingContext == null)
                                {
                                    cell = cc;
                                    cc.BindingContext = day;
                                    break;
                                }
                            }
                        }

                        // Make cell if needed
                        if (cell == null)
                        {
                            // Each new cell is followed by a 1-wide light gray divider, which
                            // keeps the cell-then-divider pattern that the width formula depends
                            // on.
                            cell = new WeatherCell { BindingContext = day };
                            StkWeather.Children.Add(cell);
                            StkWeather.Children.Add(new BoxView
                            {
                                WidthRequest = 1,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Fill,
                                Color = WikiColor.LightGray
                            });
                        }

                        // Next
                        index = data.IndexOf("{\"dt\":", end);
                    }

                    // Remove dividor
                    if (StkWeather.Children.Count > 0 && StkWeather.Children[StkWeather.Children.Count - 1] is BoxView divider)
                    {
                        // Only a trailing BoxView is removed. The width pass after this uses the
                        // final child count.
                        StkWeather.Children.Remove(divider);
                    }

                    // Fix widths
                    ScrWeather_SizeChanged(null, null);
                }
                else
                {
                    // Show failed
                    if (showReload)
                    {
                        // Failure is shown only after the server attempt, replacing the spinner
                        // with the message and retry button.
                        ActWheel.IsActive = false;
                        LblFailed.IsVisible = true;
                        BtnRetry.IsVisible = true;
                        ScrWeather.IsVisible = false;
                    }
                }
            });
        }

        private void BtnOptions_Clicked(object sender, EventArgs e)
        {
            var popup = new OptionsView();
            popup.SetArrowDirection(ArrowDirection.Up);
            popup.SetPosition(sender as View);

            // Make options
            var options = new List<string> { AppResources.Button_Celsius, AppResources.Button_Fahrenheit };
            // Index 0 is Celsius and 1 is Fahrenheit, matching the order of the options list.
            var old = Weather.Celsius ? 0 : 1;

            popup.Show(AppResources.PopupBox_Title_TemperatureScale, options, old, (o, which) =>
            {
                // A -1 result and a re-pick of the current scale both leave the setting unchanged
                // and skip the reload.
                if (which != -1 && which != old)
                {
                    Weather.Celsius = which == 0;
                    GetWeather();
                }
            });
        }
    }
}
