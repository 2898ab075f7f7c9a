/*
 * Draws a map scale bar: it measures the ground distance that barWidth pixels cover across the
 * map's centre and rounds it down to a round step in metres or feet. Refresh labels that step and
 * shrinks the bar to its share of barWidth. Colours follow the map mode, and any exception is
 * logged.
 */
using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Color = Xamarin.Forms.Color;
using Distance = BravaLin.Models.Wiki.Distance;

namespace BravaLin.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapScale : ContentView
    {
        // Constructor ////////////////////////////////////////////////////////

        public float barWidth = 120;

        /// <summary>
        /// The view's width is fixed to barWidth, so it spans exactly the screen distance that
        /// Refresh measures.
        /// </summary>
        public MapScale()
        {
            InitializeComponent();
            WidthRequest = barWidth;
        }

        // Render /////////////////////////////////////////////////////////////

        public void Refresh(MapController map)
        {
            try
            {
                // Set Color based on Map Mode
                if (map.GetCurrentMapMode() == MapMode.Hybrid)
                {
                    Lbl.TextColor = Color.White;
                    Box.Color = Color.White;
                }
                else
                {
                    Lbl.TextColor = WikiColor.Black;
                    Box.Color = WikiColor.Black;
                }

                // These are two points barWidth apart, centred on the map's middle row. Their
                // distance is the ground length that the full bar width covers.
                Models.Maps.Location left = map.GetCoordsAtPoint((map.Width / 2d) - (barWidth / 2f), map.Height / 2d);
                Models.Maps.Location right = map.GetCoordsAtPoint((map.Width / 2d) + (barWidth / 2f), map.Height / 2d);
                double dist = left.DistanceTo(right);

                int size = FindNextSmallestUnit(dist);

                // Metres or Km
                if (Distance.Metric)
                {
                    // Integer division turns 2000 into "2 km", and every metre step from 1000
                    // upward is a whole thousand.
                    Lbl.Text = (size < 1000) ? size + " m" : (size / 1000) + " km";
                }
                // Feet or Miles
                else
                {
                    // Foot steps from 5280 upward are whole miles; for example, 26400 / 5280 gives
                    // "5 mi".
                    Lbl.Text = (size < ftInMiles) ? size + " ft" : (size / ftInMiles) + " mi";
                }

                // dist is scaled by 1000 or 3280.8, just as in FindNextSmallestUnit. With 350 m
                // across 120 px and a size of 200, w = 120 / 350 × 200 ≈ 68.6.
                double w = ((barWidth / (dist * (Distance.Metric ? 1000f : 3280.8f))) * size);

                // The bar is anchored to the right edge at x = barWidth − w, 19 down and 3 high.
                AbsoluteLayout.SetLayoutBounds(Box, new Rectangle(barWidth - (w), 19, (w), 3));
            }
            catch (Exception e)
            {
                var properties = new Dictionary<string, string>
                {
                    {"Class", "MapScale"}
                };
                // The error is logged with a class tag instead of being rethrown, so a failed
                // refresh leaves the previous label and bar in place.
                WikiAppCenter.LogError(e, properties);
            }
        }

        // Misc ////////////////////////////////////////////////////////////

        static readonly int ftInMiles = 5280;
        static readonly int[] metres = {10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000, 1000000, 2000000};
        static readonly int[] ft = {20, 50, 100, 200, 500, 1000, 2000, 5280, 10560, 26400, 52800, 105600, 264000, 528000, 1056000, 2640000, 5280000, 10560000};


        /// <summary>
        /// Returns the largest table step that does not exceed the measured distance; for example,
        /// 350 m gives 200. If even the first step is larger, it returns that first step.
        /// </summary>
        private int FindNextSmallestUnit(double dist)
        {
            int[] unit = Distance.Metric ? metres : ft;
            float m = (float)dist * (Distance.Metric ? 1000f : 3280.8f);
            int s = unit[0];
            foreach (int u in unit)
            {
                if (u - m > 0) break;
                s = u;
            }
            return s;
        }
    }
}
