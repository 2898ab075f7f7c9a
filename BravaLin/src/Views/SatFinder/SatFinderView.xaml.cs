/*
 * Shows where to point a satellite dish. It computes azimuth, elevation and LNB skew from the
 * user's coordinates and a chosen satellite longitude, writes them to labels, and passes them to a
 * camera overlay or to azimuth and angle gauges. Compass headings are smoothed before they drive
 * the gauges. Accelerometer tilt decides which gauge is visible. The satellite is picked from or
 * added to a database and kept in Settings. The location comes from saved custom coordinates, from
 * Filters, or from a popup that waits for a fix. The compass starts only after the slide-in
 * animation finishes, and the back handler stops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SatFinder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SatFinderView : ContentView, IBackable
    {
        /// <summary>
        /// Fallback satellite used when Settings holds no saved "satName"/"satLong".
        /// </summary>
        public static string DefaultSatName { get; set; } = "Optus C1";
        public static double DefaultSatLong { get; set; } = 156;

        SatellitesDB db;

        CameraFinderView cameraFinder;
        PopupBox userLocationPopup;
        /// <summary>
        /// Static, so every instance shares it; it stays at (0,0) until a location has been
        /// resolved.
        /// </summary>
        static Location userCoords = new Location(0, 0);

        /// <summary>
        /// currentAzimuth is the smoothed compass heading; azimuth, elevation and lnb are the
        /// targets computed by CalculateAngles for satLong.
        /// </summary>
        double currentAzimuth, satLong, azimuth, elevation, lnb;
        string satName;
        /// <summary>
        /// Rolling window of compass headings; OnCompassReading averages at most 10 and keeps 9
        /// between calls.
        /// </summary>
        readonly List<double> readings = new List<double>();

        Models.Core.Compass compass;
        /// <summary>
        /// Cleared after a gauge swap and restored one second later, so the gauges switch at most
        /// once per second.
        /// </summary>
        bool canChange = true;

        string DisplayName => satName + " at " + satLong.ToString("N2") + "°";

        public SatFinderView()
        {
            InitializeComponent();
            BackStack.Add(this);

            Display.SetKeepScreenOn(true);
            Display.LockRotation(this, DisplayRotation.Portrait);

            // The database arrives through the callback, so db stays null until then;
            // ChangeSatellite returns early in that case.
            new SatellitesDB(x => db = x);
            satName = Settings.GetString("satName", DefaultSatName);
            satLong = Settings.GetDouble("satLong", DefaultSatLong);
            LblSatellite.Text = satName;

            // Slides in from 300 to 0 over 250 ms; sensors and location lookup start only in the
            // completion callback.
            new ViewMotion.MyAnimation(x => TranslationX = x, 300, 0).Commit(this, "Slide", ViewMotion.FrameRate, 250, Easing.SinOut, () =>
            {
                compass = new Models.Core.Compass();
                if (compass.IsSupported)
                {
                    compass.Start(OnCompassReading, OnAccelerometerReading);
                    UpdateUserLocation();
                }
                else
                {
                    // Without a compass, users whose admin sites include the super site get a
                    // toast and still see computed angles; everyone else only gets an explanatory
                    // popup.
                    if (User.MyAdminSites.Contains(Admin.SiteIdSuper))
                    {
                        Toast.Show(MainPageView.Current, AppResources.Toast_DeviceDoesntHaveCompass, 2000);
                        UpdateUserLocation();
                    }
                    else
                    {
                        if (!compass.IsSupported)
                        {
                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Compass, AppResources.PopupBox_Message_Compass_NotSupported, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FadeIn);
                        }
                        else
                        {
                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_Accelerometer, AppResources.PopupBox_Message_Accelerometer_NotSupported, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FadeIn);
                        }
                    }
                }
            }, null);
        }

        bool IsUsingCustomLocation()
        {
            // Both keys must exist; a lone latitude or longitude falls back to Filters.
            return Settings.HasKey("satUserLat") && Settings.HasKey("satUserLng");
        }

        /// <summary>
        /// Precedence: saved custom coordinates, then the location Filters already holds, then a
        /// wait popup that polls for one.
        /// </summary>
        public void UpdateUserLocation()
        {
            if (IsUsingCustomLocation())
            {
                userCoords = new Location(Settings.GetDouble("satUserLat", 0), Settings.GetDouble("satUserLng", 0));
                CalculateAngles();
            }
            else if (Filters.HasUserLocation)
            {
                userCoords = Filters.UserLocation;
                CalculateAngles();
            }
            else
            {
                var wheel = userLocationPopup = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_PleaseWait, AppResources.PopupBox_Message_FindYourLocation, AppResources.Button_Cancel, (b, w, t) =>
                  {
                      // Clearing the field before SetLocation also ends the polling loop below.
                      userLocationPopup = null;
                      SetLocation();
                  });
                // Polls once a second while this popup is still the current one; cancelling, going
                // back or opening a new wait popup changes the reference and ends the loop.
                Task.Run(async () =>
                {
                    while (wheel == userLocationPopup)
                    {
                        if (Filters.HasUserLocation)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // Rechecked on the main thread because the popup can be cancelled
                                // between the background check and this dispatch.
                                if (wheel == userLocationPopup)
                                {
                                    userLocationPopup.Hide();
                                    userLocationPopup = null;
                                    userCoords = Filters.UserLocation;
                                    CalculateAngles();
                                }
                            });
                            break;
                        }
                        await Task.Delay(1000);
                    }
                });
            }
        }


        public void OpenCameraView()
        {
            if (CameraFinderView.CanUse())
            {
                // The overlay is built only if permission is granted; on refusal nothing changes.
                Camera.GetPermission((bool allow) =>
                {
                    if (allow)
                    {
                        cameraFinder = new CameraFinderView();
                        Grid.SetColumnSpan(cameraFinder, 6);
                        Grid.SetRowSpan(cameraFinder, 4);
                        GrdMain.Children.Add(cameraFinder);
                        cameraFinder.SetValues(azimuth, elevation, lnb, DisplayName);

                        // Zero margin lets the overlay fill the screen; CloseCameraView restores
                        // the safe-zone margin.
                        GrdMain.Margin = 0;
                    }
                });
            }
        }

        public void CloseCameraView()
        {
            GrdMain.Children.Remove(cameraFinder);
            cameraFinder = null;
            // Called with nulls to reapply the safe-zone margin now that cameraFinder is null.
            ContentView_SizeChanged(null, null);
        }

        public void OnBackPressed()
        {
            if (BackStack.Contains(this))
            {
                // Ends any location polling loop still running.
                userLocationPopup = null;

                // compass is null if back is pressed before the slide-in finished.
                compass?.Stop();

                ViewMotion.Animate(this, "Slide", (x) =>
                {
                    Opacity = 1.0 - x;
                    TranslationX = Easing.SinIn.Ease(x) * 300;
                }, 200, () =>
                {
                    // Removal from BackStack happens only after the fade-out, so the guard above
                    // still passes during the 200 ms animation.
                    BackStack.Remove(this);
                    MainPageView.Current.RemovePopupView(this, false);

                    Display.SetKeepScreenOn(false);
                    Display.LockRotation(this, DisplayRotation.Null);
                });
            }
        }

        void CalculateAngles()
        {
            // 57.2957805 is degrees per radian; D1 is the longitude gap to the satellite and W the
            // latitude, both in radians.
            var D1 = (userCoords.Lng - satLong) / 57.2957805;
            var W = userCoords.Lat / 57.2957805;
            // For Sydney (-33.87, 151.21) and a satellite at 156: tan(-4.79°)/sin(-33.87°) =
            // 0.150, atan = 8.55°, giving 188.55; the southern correction below makes it 8.55°.
            azimuth = 180 + 57.2957805 * Math.Atan(Math.Tan(D1) / Math.Sin(W));
            if (userCoords.Lat < 0)
                azimuth -= 180;
            // Wraps the result into [0, 360).
            if (azimuth < 0) azimuth += 360;

            var earthRadiusInSatRadii = 6.610709044614748;
            var C1 = earthRadiusInSatRadii * Math.Cos(W) * Math.Cos(D1) - 1;
            var B1 = earthRadiusInSatRadii * Math.Sqrt(1 - Math.Cos(W) * Math.Cos(W) * Math.Cos(D1) * Math.Cos(D1));
            // C1/B1 is the tangent of the elevation angle above the local horizon.
            elevation = 57.2957805 * Math.Atan(C1 / B1);

            if (elevation < 30)
            {
                // Raises low angles slightly, with an effect that fades as the angle grows: 0°
                // becomes about 1.02° and 10° becomes about 10.10°.
                elevation = (elevation + Math.Sqrt(elevation * elevation + 4.132)) / 2;
            }

            if (userCoords.Lat < 0)
            {
                // Southern hemisphere adds a 45° offset; for the Sydney example,
                // atan(sin(-4.79°)/tan(-33.87°)) = 7.09°, so lnb = -7.09 + 45 = 37.91.
                lnb = -57.2957805 * Math.Atan(Math.Sin(D1) / Math.Tan(W)) + 45.0;
            }
            else
            {
                // Subtracting the negated term gives +57.2957805·atan(...), the opposite sign from
                // the southern branch and without the offset.
                lnb = 0.0 - -57.2957805 * Math.Atan(Math.Sin(D1) / Math.Tan(W));
            }

            // Any of the finders may be absent, so each update is null-conditional.
            cameraFinder?.SetValues(azimuth, elevation, lnb, DisplayName);
            azimuthFinder?.SetValues(azimuth);
            angleFinder?.SetValues(elevation);

            LblSatellite.Text = DisplayName;
            LblAzimuth.Text = $"{azimuth:0.0}";
            LblLNB.Text = $"{lnb:0.0}";
            LblElevation.Text = $"{elevation:0.0}";
        }

        void OnCompassReading(double reading)
        {
            readings.Add(reading);

            double a = 0;
            // The newest reading is already in the list and is averaged with the others; entries
            // on the far side of north are shifted by ±360 so headings spanning 0° average
            // correctly. Example: stored 350 and new 10 give (-10 + 10)/2 = 0.
            for (int i = 0; i < readings.Count; i++)
            {
                a += readings[i];
                if (reading > 270 && readings[i] < 90)
                    a += 360;
                else if (reading < 90 && readings[i] > 270)
                    a -= 360;
            }

            a = a / readings.Count;
            if (a < 0)
            {
                a += 360;
            }
            else if (a >= 360)
            {
                a -= 360;
            }
            // Trimmed after averaging, so each average covers up to 10 readings.
            if (readings.Count == 10)
                readings.RemoveAt(0);

            currentAzimuth = a;
            // The camera overlay takes priority; the azimuth gauge is updated only while visible.
            if (cameraFinder != null)
                cameraFinder.SetAzimuth(currentAzimuth);
            else if (azimuthFinder != null)
            {
                if (azimuthFinder.Opacity > 0)
                    azimuthFinder.SetAngle(currentAzimuth);
            }
        }

        /// <summary>
        /// The parameter hides the readings field and is normalized in place, so the caller's array
        /// is changed.
        /// </summary>
        void OnAccelerometerReading(float[] readings)
        {
            var force = Math.Sqrt(readings[0] * readings[0] + readings[1] * readings[1] + readings[2] * readings[2]);
            readings[0] /= (float)force;
            readings[1] /= (float)force;
            readings[2] /= (float)force;

            // Tilt angle in whole degrees: atan2 of x over y, plus 90, then folded into (-90, 90].
            // Example: x = 1, y = 0 gives 90 + 90 = 180, folded to 0.
            double angle = (int)Math.Round(Math.Atan2(readings[0], readings[1]) * 57.29577951308232) + 90;
            if (angle > 90) angle -= 180;

            if (cameraFinder != null)
                cameraFinder.SetAngles(readings);
            else if (angleFinder != null)
            {
                if (angleFinder.Opacity > 0)
                    angleFinder.SetAngle(MathEx.Clamp(angle, -180, 180));
            }

            if (canChange)
            {
                // A normalized z below 0.7 shows the angle gauge; otherwise the azimuth gauge
                // shows. The two opacities are kept opposite.
                var flat = readings[2] < 0.7;
                if (flat != angleFinder.Opacity > 0)
                {
                    angleFinder.Opacity = flat ? 1 : 0;
                    azimuthFinder.Opacity = angleFinder.Opacity == 1 ? 0 : 1;
                    canChange = false;
                    TaskEx.DelayRun(1000, () => canChange = true);
                }
            }

            // The ±0.1 dead zone leaves the gauge orientation unchanged while x stays near zero.
            if (readings[0] < -0.1)
                angleFinder.FlipGauge(true);
            if (readings[0] > 0.1)
                angleFinder.FlipGauge(false);
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // The safe-zone margin, plus 15 at the top, applies only while the camera overlay is
            // closed, so the overlay stays full-screen.
            if (cameraFinder == null)
            {
                var zone = Display.GetSafeZone();
                GrdMain.Margin = new Thickness(zone.Left, zone.Top + 15, zone.Right, zone.Bottom);
            }
        }

        #region Buttons

        public void ChangeSatellite()
        {
            if (db == null)
                return;

            db.GetSatellitesAsync((list) =>
            {
                // Entry 0 is the "new satellite" action, so database satellites sit one index
                // higher in the popup.
                List<string> names = new List<string>()
                {
                    AppResources.Button_NewSatellite
                };
                foreach (var item in list)
                {
                    names.Add(item.Name);
                }

                var popup = PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_Satellites, null, names.ToArray(), -1, "Cancel", PopupBoxTransition.FadeIn, (b, w, t) =>
                {
                    if (w != PopupBox.Cancel)
                    {
                        if (w == 0)
                        {
                            NewSatellite();
                        }
                        else
                        {
                            // Maps the popup index back to the database list index.
                            w--;
                            SelectSatellite(list[w].Longitude, list[w].Name);
                        }
                    }
                },
                (b, w, t) =>
                {
                    // The second handler deletes; entry 0 is the action row, so it is ignored.
                    if (w != 0)
                    {
                        var id = list[w - 1].Id;
                        db.DeleteSatelliteAsync(id, () =>
                        {
                            // After a delete the first remaining satellite is selected; if none
                            // remain, the current selection stays.
                            list.RemoveAt(w - 1);
                            if (list.Any())
                            {
                                var item = list.First();
                                SelectSatellite(item.Longitude, item.Name);
                            }
                        });
                    }
                });
                popup.SetButton(0, AppResources.Button_NewSatellite);
            });
        }

        void SelectSatellite(double lng, string name)
        {
            // Persists both values before recomputing, so the choice survives restarts and is
            // loaded by the constructor.
            satLong = lng;
            satName = name;
            Settings.Set("satLong", satLong);
            Settings.Set("satName", satName);
            Settings.Commit();

            CalculateAngles();
        }
        #endregion

        #region Buttons Clicked
        private void BtnSatellite_Clicked(object sender, EventArgs e)
        {
            ChangeSatellite();
        }

        private void BtnCamera_Clicked(object sender, EventArgs e)
        {
            OpenCameraView();
        }

        private void BtnLocation_Clicked(object sender, EventArgs e)
        {
            SetLocation();
        }

        private void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
        #endregion

        void NewSatellite(string location = "", string name = null)
        {
            // Two stages: a null name asks for the longitude; a non-null name asks for the
            // satellite name, prefilled with that name.
            if (name == null)
            {
                PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_NewSatellite, AppResources.PopupBox_Message_EnterSatelliteLocation, null, location, "", 5, PopupBoxInputType.Decimal, "Cancel", "Ok", null, null, PopupBoxTransition.FadeIn, (b, w, t) =>
                {
                    if (w == PopupBox.Ok)
                    {
                        var number = t.ToDouble();
                        // Non-empty input in [-180, 180) moves on to the name stage with "";
                        // anything else reopens the longitude prompt with the text kept.
                        if (t.Length > 0 && (number >= -180 && number < 180))
                        {
                            NewSatellite(t, "");
                        }
                        else
                        {
                            NewSatellite(t, null);
                        }
                    }
                });
            }
            else
            {
                PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_NewSatellite, AppResources.PopupBox_Message_EnterSatelliteName, null, name, "", 30, PopupBoxInputType.Alpha, "Cancel", "Ok", null, null, PopupBoxTransition.FadeIn, (b, w, t) =>
                {
                    if (w == PopupBox.Ok)
                    {
                        // A name that is blank after trimming reopens the name prompt with the raw
                        // text.
                        var fixedName = t.Trim();
                        if (fixedName.Length > 0)
                        {
                            var sat = new SatellitesDB.Satellite();
                            sat.Longitude = location.ToDouble();
                            sat.Name = fixedName;
                            // The insert is not awaited; the satellite is selected straight away
                            // from the entered values.
                            db.InsertSatelliteAsync(sat);
                            SelectSatellite(sat.Longitude, sat.Name);
                        }
                        else
                        {
                            NewSatellite(location, t);
                        }
                    }
                });
            }
        }

        public void SetLocation()
        {
            PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_SetLocation, null, new string[] { AppResources.Button_UseMyLocation, AppResources.Button_ChooseOnMap }, -1, "Cancel", PopupBoxTransition.FadeIn, (b, w, t) =>
              {
                  if (w != PopupBox.Cancel)
                  {
                      switch (w)
                      {
                          // "Use my location" drops the custom coordinates, so UpdateUserLocation
                          // falls back to Filters or waits for a fix.
                          case 0:
                              Settings.Remove("satUserLat");
                              Settings.Remove("satUserLng");
                              Settings.Commit();

                              UpdateUserLocation();
                              break;
                          case 1:
                              // The map view calls back when done, and UpdateUserLocation then
                              // picks up any custom coordinates saved in Settings.
                              var popup = new SatMapLocationView(() =>
                               {
                                   UpdateUserLocation();
                               });
                              MainPageView.Current.AddPopupView(popup, true);
                              break;
                      }
                  }
              }, null);
        }
    }
}
