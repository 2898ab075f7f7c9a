/*
 * Provides a bar, added to a map controller's children, that offers to switch to another map file.
 * A one-second tick loop counts down from 5 while the map is zoomed above 5 and then switches
 * automatically. Show and Hide slide the bar vertically, and Hide also ends the countdown.
 */
using System;
using BravaLin.Models.Core;
using static BravaLin.Models.Maps.MapFiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Models.Core.ViewMotion;

namespace BravaLin.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchMapView : ContentView
    {
        public MapFile MapFile { get; private set; }

        public SwitchMapView(MapController mapCon, MapFile mapFile)
        {
            this.mapCon = mapCon;
            MapFile = mapFile;

            InitializeComponent();

            // The bar starts pushed down by its own height, so Show can slide it up to 0.
            TranslationY = HeightRequest;
            mapCon.Children.Add(this);

            timeout = AutoChangeTime;
            UpdateTimeOut(false);
        }

        const int AutoChangeTime = 5;

        MapController mapCon;
        int timeout;

        public void UpdateTimeOut(bool countDown)
        {
            if (mapCon == null)
            {
                return;
            }

            if (countDown)
            {
                timeout--;
            }

            if (timeout > 0)
            {
                // The countdown only runs while zoom is above 5. Otherwise timeout becomes 6, so
                // the next tick's decrement restores 5, and the count starts again from there once
                // zoom rises above 5.
                if (mapCon.Zoom > 5)
                {
                    BtnChange.Text = "Changing Map: " + MapFile.Name + " (" + timeout + ")";
                }
                else
                {
                    timeout = AutoChangeTime + 1;
                    BtnChange.Text = "Change Map: " + MapFile.Name;
                }

                // Each tick schedules the next one. The loop ends when mapCon is null or when
                // timeout reaches 0.
                TaskEx.DelayRun(1000, () => { UpdateTimeOut(true); });

                return;
            }

            // For example, the label shows 5, and ticks show 4 down to 1. The next tick reaches 0
            // and switches the map once, with no further tick scheduled.
            if (timeout == 0)
            {
                BtnChange_Clicked(null, null);
            }
        }

        private void BtnChange_Clicked(object sender, EventArgs e)
        {
            mapCon?.SetMapFile(MapFile);
        }

        // Change /////////////////////////////////////////////////////////////

        public void Show()
        {
            MyAnimation anim = new MyAnimation(x => 
            {
                TranslationY = x;
            }, 
            TranslationY, 0);
            anim.Commit(this, "ShowHide", ViewMotion.FrameRate, 250, Easing.SinOut);
        }

        public void Hide()
        {
            MapController con = mapCon;
            // Clearing mapCon stops pending ticks and makes the button do nothing. The local copy
            // is kept so the bar can be removed after the slide ends.
            mapCon = null;
            MyAnimation anim = new MyAnimation(x =>
            {
                TranslationY = x;
            },
            TranslationY, HeightRequest);
            anim.Commit(this, "ShowHide", ViewMotion.FrameRate, 250, Easing.SinIn, () => 
            {
                con.Children.Remove(this);
            });
        }
    }
}
