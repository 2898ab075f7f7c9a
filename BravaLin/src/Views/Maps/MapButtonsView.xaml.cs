/*
 * Builds an overlay of map buttons. The pin button re-raises its click as PinClicked, and the
 * settings button opens or closes a MapOptionsView popup. The location button centers the map on
 * the user location once, or toggles continuous tracking when TrackLocation is set; if no location
 * is known yet, it pulses until one arrives. Every handler does nothing until SetMapController
 * supplies a controller. The waiting and tracking loops each check a fresh object token, so
 * clearing that token stops its loop, and Reset cancels both loops and drops the controller.
 */
using System;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.Maps
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class MapButtonsView : ContentView
    {
        public static readonly BindableProperty PinClickedProperty = BindableProperty.Create ("PinClicked", typeof (EventHandler), typeof (MapButtonsView), null, BindingMode.OneWay);

        public event EventHandler PinClicked;
        MapController mapCon;

        public bool HidePin {
            get {
                return !BtnPin.IsVisible;
            }
            set {
                BtnPin.IsVisible = !value;

                // With both the pin and settings buttons hidden, the stack gets a vertical margin
                // of 2, otherwise 5; HideSettings applies the same rule, so either setter leaves
                // the margin matching both flags.
                StkButtons.Margin = new Thickness (0, (!BtnPin.IsVisible && !BtnSettings.IsVisible) ? 2 : 5);
            }
        }

        public bool HideSettings {
            get {
                return !BtnSettings.IsVisible;
            }
            set {
                BtnSettings.IsVisible = !value;

                StkButtons.Margin = new Thickness (0, (!BtnPin.IsVisible && !BtnSettings.IsVisible) ? 2 : 5);
            }
        }

        /// <summary>
        /// Reads the same visibility as HidePin without inverting it; this setter does not
        /// recompute the stack margin.
        /// </summary>
        public bool ShowPin {
            get {
                return BtnPin.IsVisible;
            }
            set {
                BtnPin.IsVisible = value;
            }
        }

        public MapButtonsView ()
        {
            InitializeComponent ();
        }

        public void SetMapController (MapController _mapCon)
        {
            mapCon = _mapCon;
        }

        /// <summary>
        /// Stops any running tracking or waiting loop before forgetting the controller, so no pulse
        /// callback keeps acting on the map afterwards.
        /// </summary>
        public void Reset ()
        {
            if (trackingTaskToken != null) {
                CancelTrackingLocation ();
            }
            if (waitingTaskToken != null) {
                CancelWaitingForLocation ();
            }
            mapCon = null;
        }

        void BtnSettings_Clicked (object sender, EventArgs e)
        {
            if (mapCon != null) {
                // Nothing happens while an options popup is already current; the settings button
                // is disabled here and passed to the MapOptionsView constructor.
                if (MapOptionsView.Current == null) {
                    BtnSettings.IsEnabled = false;

                    MapOptionsView mapOptions = BackStack.GetBackableOfType<MapOptionsView> ();
                    // An options view already on the back stack is closed through its back
                    // handling, so a second press toggles the popup off.
                    if (mapOptions == null) {
                        mapOptions = new MapOptionsView (mapCon, BtnSettings);
                        Thickness safeZone = Display.GetSafeZone ();
                        // Places the popup 69 below the top safe area and 32 in from the right
                        // safe area.
                        mapOptions.SetMargin (new Thickness (0, safeZone.Top + 69, safeZone.Right + 32, 0));
                        MainPageView.Current.AddPopupView (mapOptions, false);
                        // The popup is shown after the view is added, immediately on iOS and after
                        // 50 ms on other platforms.
                        TaskEx.DelayRun (Device.RuntimePlatform == Device.iOS ? 0 : 50, () => {
                            mapOptions.Show (true);
                        });
                    } else {
                        mapOptions.OnBackPressed ();
                    }
                }
            }
        }

        public bool TrackLocation { get; set; }

        public bool IsTrackingLocation ()
        {
            return trackingTaskToken != null;
        }

        void BtnLocation_Clicked (object sender, EventArgs e)
        {
            if (mapCon != null) {
                if (Filters.HasUserLocation) {
                    if (TrackLocation) {
                        if (trackingTaskToken != null) {
                            // Cancel location tracking
                            CancelTrackingLocation ();
                        } else {
                            // Start location tracking
                            TrackingLocation ();
                        }
                    } else {
                        // A single animated move to the user location at zoom 15.
                        mapCon.MoveTo (Filters.UserLocation, 15, true);
                    }
                } else {
                    if (waitingTaskToken != null) {
                        CancelWaitingForLocation ();
                    } else {
                        // Starting with waitingZoom true makes the first pulse head toward opacity
                        // 0.5 and scale 1.2.
                        waitingZoom = true;
                        var token = waitingTaskToken = new object ();
                        WaitingForLocation (token, true);
                    }
                }
            }
        }

        bool waitingZoom;
        object waitingTaskToken;
        /// <summary>
        /// Each pulse eases from the button's current opacity and scale toward a target, taking 300
        /// ms the first time and 600 ms after that. When a pulse ends with its token still current,
        /// a known location re-enters BtnLocation_Clicked, which then takes the located branch.
        /// Otherwise waitingZoom flips, so the pulses alternate between 0.5/1.2 and 1/0.8.
        /// </summary>
        void WaitingForLocation (object token, bool first)
        {
            double opacity = BtnLocation.Opacity;
            double scale = BtnLocation.Scale;
            ViewMotion.Animate (BtnLocation, "Pulse", (x) => {
                BtnLocation.Opacity = MathEx.Lerp (opacity, waitingZoom ? 0.5 : 1, x, Easing.SinInOut);
                BtnLocation.Scale = MathEx.Lerp (scale, waitingZoom ? 1.2 : 0.8, x, Easing.SinInOut);
            }, first ? 300u : 600, () => {
                // A cleared token means the loop was stopped, so the button is restored here.
                if (waitingTaskToken == null) {
                    CancelWaitingForLocation ();
                }
                if (waitingTaskToken == token) {
                    if (Filters.HasUserLocation) {
                        BtnLocation_Clicked (null, null);
                    } else {
                        waitingZoom = !waitingZoom;
                        WaitingForLocation (token, false);
                    }
                }
            });
        }

        /// <summary>
        /// Clearing the token ends the loop at its next callback; the scale, opacity and icon are
        /// reset right away.
        /// </summary>
        void CancelWaitingForLocation ()
        {
            waitingTaskToken = null;
            BtnLocation.AbortAnimation ("Pulse");
            BtnLocation.Scale = 1;
            BtnLocation.Opacity = 1;
            BtnLocation.ImageSource = "ui/map/icon_locate.png";
        }

        object trackingTaskToken;
        /// <summary>
        /// Moves the map once to the user location at zoom 15, then runs a repeating 1000 ms pulse
        /// while the token stays current. movingMap blocks checks until a non-UWP move reports
        /// back.
        /// </summary>
        void TrackingLocation ()
        {
            BtnLocation.Scale = 1;
            BtnLocation.Opacity = 1;
            BtnLocation.ImageSource = "ui/map/icon_tracking.png";

            var token = trackingTaskToken = new object ();
            Location lastLocation = null;
            bool movingMap = false;
            int skip = 3;
            // Paired with SetKeepScreenOn(false, 2) in CancelTrackingLocation.
            Display.SetKeepScreenOn (true, 2);

            lastLocation = Filters.UserLocation;
            float lastZoom = 15;
            movingMap = true;
            mapCon.MoveTo (lastLocation, lastZoom, (success) => {
                movingMap = false;
            });

            ViewMotion.Animate (BtnLocation, "Pulse", (x) => {
                ViewMotion.ClipTime (x, 0, 0.5, (z) => {
                    BtnLocation.Scale = MathEx.Lerp (1, 1.2, z);
                });
                ViewMotion.ClipTime (x, 0.5, 1, (z) => {
                    BtnLocation.Scale = MathEx.Lerp (1.2, 1, z);
                });
            }, 0, 1, 1000, null, () => {
                // The first three cycles are skipped, and after that the check runs every third
                // cycle, roughly every 3 seconds.
                if (skip > 0) {
                    skip--;
                    return;
                }
                skip = 2;
                if (trackingTaskToken == token && !movingMap) {
                    Location realCenter = mapCon.RealCenter;
                    // Truncated to two decimals, for example 14.987 becomes 14.98, matching how
                    // lastZoom is stored so the two can be compared exactly.
                    float realZoom = (float) (Math.Truncate (mapCon.Zoom * 100) / 100);

                    double latV = lastLocation.Lat - realCenter.Lat;
                    double lngV = lastLocation.Lng - realCenter.Lng;
                    // The allowed drift is 3 dp of degrees at an unchanged zoom and 200 dp after a
                    // zoom change. A center farther than that from the last tracked location is
                    // taken as the user moving the map, which ends tracking.
                    double maxV = mapCon.DegreesPerDP * ((lastZoom == realZoom) ? 3 : 200);
                    if (Math.Abs (latV) > maxV || Math.Abs (lngV) > maxV) {
                        // Cancel location tracking
                        CancelTrackingLocation ();
                        return;
                    }

                    if (Filters.HasUserLocation) {
                        lastLocation = Filters.UserLocation;
                        lastZoom = (float) (Math.Truncate (mapCon.Zoom * 100) / 100);
                        // On UWP the move is issued without a completion callback and without
                        // setting movingMap.
                        if (Device.RuntimePlatform == Device.UWP) {
                            mapCon.MoveTo (lastLocation, lastZoom, false);
                        } else {
                            movingMap = true;
                            mapCon.MoveTo (lastLocation, lastZoom, (success) => {
                                movingMap = false;
                            });
                        }
                    }
                }
            }, () => trackingTaskToken == token);
        }

        public ButtonView2 GetMapSettingButton ()
        {
            return BtnSettings;
        }

        /// <summary>
        /// Also releases the keep-screen-on request made when tracking started.
        /// </summary>
        void CancelTrackingLocation ()
        {
            // Cancel location tracking
            trackingTaskToken = null;
            Display.SetKeepScreenOn (false, 2);

            BtnLocation.AbortAnimation ("Pulse");
            BtnLocation.Scale = 1;
            BtnLocation.Opacity = 1;
            BtnLocation.ImageSource = "ui/map/icon_locate.png";
        }

        void BtnPin_Clicked (object sender, EventArgs e)
        {
            // Re-raised with the button's own sender and arguments.
            PinClicked?.Invoke (sender, e);
        }
    }
}
