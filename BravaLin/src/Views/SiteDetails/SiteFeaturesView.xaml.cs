/*
 * Shows a site's feature flags either as a compact icon grid (GrdFlags, bound to FlagArray) or as
 * an expanded list of labels (AbsFlags) arranged in columns. BtnMore switches between the two with
 * a fade. GrdMain is disabled until the fade completes, and the chosen mode is saved under the
 * "flaginfo" setting. LoadFlags reopens the expanded list when that setting is 1. Panel heights
 * are computed from the flag count and the available width, and on iOS the side padding follows
 * the safe zone whenever the main page resizes.
 */
using System;
using System.Collections.Generic;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Models.Core.ViewMotion;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteFeaturesView : ContentView
    {
        /// <summary>
        /// Makes sure the safe-zone padding is applied directly only once, when the first non-null
        /// binding context arrives.
        /// </summary>
        private bool safeZoneSet;
        /// <summary>
        /// Fade duration in milliseconds. LoadFlags shortens it to 10 for a single toggle, and
        /// BtnMore_Clicked sets it back to 250 afterwards.
        /// </summary>
        private uint animationSpeed = 250;

        public SiteFeaturesView()
        {
            InitializeComponent();

            Views.MainPage.MainPageView.Current.SizeChanged += Current_SizeChanged;
        }

        void Current_SizeChanged(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                var sz = Display.GetSafeZone();
                GrdMain.Padding = new Thickness(sz.Left, 0, sz.Right, 0);
            }
        }

        private void ContentView_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext != null && !safeZoneSet)
            {
                // Applies the padding right away, because no size change may happen after the view
                // is bound.
                Current_SizeChanged(null, null);
                safeZoneSet = true;
            }
        }

        public void LoadFlags()
        {
            GrdFlags.SetBinding(Core.SiteFlagView.FlagsProperty, "FlagArray");
            // A saved value of 1 means the user last left the list expanded, so it is reopened
            // with an almost instant fade.
            if (Settings.GetInt("flaginfo", 0) == 1)
            {
                animationSpeed = 10;
                BtnMore_Clicked(null, null);
            }
        }

        public void Reset()
        {
            // Clearing the labels makes the next expansion rebuild them from whatever site is
            // bound at that point.
            AbsFlags.Children.Clear();
            AbsFlags.IsVisible = false;
            AbsFlags.Opacity = 0;
            BtnMore.Text = AppResources.Button_MoreInfo;
        }

        void BtnMore_Clicked(object sender, EventArgs e)
        {
            // The completion callbacks of both fades turn GrdMain back on, so a second tap cannot
            // start a toggle while one is running.
            GrdMain.IsEnabled = false;

            if (!AbsFlags.IsVisible)
            {
                GrdFlags.IsVisible = false;
                GrdFlags.Opacity = 0;
                AbsFlags.IsVisible = true;
                BtnMore.Text = AppResources.Button_LessInfo;

                if (BindingContext is Site site)
                {
                    // Labels are built only while the layout is empty, so they are reused across
                    // toggles until Reset runs.
                    if (AbsFlags.Children.Count == 0)
                    {
                        var flagArray = site.FlagArray;
                        foreach (var item in SiteFlag.List)
                        {
                            // Each flag is tested as a bit in the array entry for its group. For
                            // example, Id 4 against an entry of 5 gives 4, so the flag is shown.
                            if ((flagArray[item.Group] & item.Id) != 0)
                            {
                                var v = new SiteFlagLabelView
                                {
                                    VerticalOptions = LayoutOptions.Start,
                                    BindingContext = item
                                };
                                AbsFlags.Children.Add(v);
                            }
                        }
                    }

                    // Lays out the labels at once, because SizeChanged may not fire if AbsFlags
                    // keeps its size.
                    AbsFlags_SizeChanged(null, null);

                    new MyAnimation((x) => { AbsFlags.Opacity = x; }, 0, 1)
                        .Commit(AbsFlags, "Show", FrameRate, animationSpeed, Easing.SinOut, () =>
                        {
                            GrdMain.IsEnabled = true;
                            Settings.Set("flaginfo", 1);
                            Settings.Commit();
                        }, null);
                }
            }
            else
            {
                AbsFlags.IsVisible = false;
                AbsFlags.Opacity = 0;
                GrdFlags.IsVisible = true;
                BtnMore.Text = AppResources.Button_MoreInfo;

                if (BindingContext is Site site)
                {
                    SetFlagsHeight(site.FlagCount);
                }

                new MyAnimation((x) => { GrdFlags.Opacity = x; }, 0, 1)
                    .Commit(AbsFlags, "Show", FrameRate, animationSpeed, Easing.SinOut, () =>
                    {
                        GrdMain.IsEnabled = true;
                        Settings.Set("flaginfo", 0);
                        Settings.Commit();
                    }, null);
            }

            // Runs after the fade has been committed with the current speed, so only the next
            // toggle uses 250.
            animationSpeed = 250;
        }

        public void SetFlagsHeight(int flagCount)
        {
            try
            {
                if (!AbsFlags.IsVisible)
                {
                    var spacing = GrdFlags.IconSpacing;
                    var iconSize = GrdFlags.IconSize + spacing;
                    // Example: with an icon size of 32 and spacing of 8, each cell is 40. A width
                    // of 400 minus a margin of 20 gives (380+8)/40 = 9 icons per row. With 20
                    // flags that is 3 rows, so the height is 3*40-8 = 112.
                    var itemsPerRow = (int)((MainPage.MainPageView.Current.Width - GrdFlags.Margin.HorizontalThickness + spacing) / iconSize);
                    GrdFlags.HeightRequest = ((flagCount - 1) / itemsPerRow + 1) * iconSize - spacing;
                }
                else
                {
                    // The handler is detached while the height is changed so it is not re-entered
                    // from here.
                    AbsFlags.SizeChanged -= AbsFlags_SizeChanged;

                    GrdFlags.HeightRequest = 0;
                    // One column per 300 units of width, with at least one column, and 36 per row.
                    // For example, a width of 650 gives 2 columns, and 5 flags give 3 rows, a
                    // height of 108.
                    var cols = Math.Max(1, (int)(AbsFlags.Width / 300));
                    AbsFlags.HeightRequest = ((flagCount - 1) / cols + 1) * 36;

                    AbsFlags.SizeChanged += AbsFlags_SizeChanged;
                }
            }
            catch (Exception ex)
            {
                // A value of -1 falls back to default sizing when the measurement fails, for
                // example when zero icons fit in a row.
                GrdFlags.HeightRequest = -1;

                var properties = new Dictionary<string, string>
                {
                    ["Class"] = "SiteFeaturesView"
                };
                Models.Wiki.WikiAppCenter.LogError(ex, properties);
            }
        }

        private void AbsFlags_SizeChanged(object sender, EventArgs e)
        {
            if (AbsFlags.Children.Count > 0)
            {
                SetFlagsHeight(AbsFlags.Children.Count);

                var cols = Math.Max(1, (int)(AbsFlags.Width / 300));
                // Labels fill each column from top to bottom before moving on. With 5 labels in 2
                // columns there are 3 rows, so label 3 goes to column 1, row 0.
                var rows = (int)Math.Ceiling((double)AbsFlags.Children.Count / cols);
                var itemWidth = AbsFlags.Width / cols;

                for (int i = 0; i < AbsFlags.Children.Count; i++)
                {
                    AbsoluteLayout.SetLayoutBounds(AbsFlags.Children[i], new Rectangle(
                        i / rows * itemWidth,
                        i % rows * 36,
                        itemWidth,
                        36
                        ));
                }
            }
        }
    }
}
