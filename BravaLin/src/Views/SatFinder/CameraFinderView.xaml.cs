/*
 * Places a target icon over the camera preview at the screen offset of a target azimuth and
 * elevation from the device's current heading and tilt, and rotates an arrow on a circle around
 * the centre to point toward it. Sensor readings, heading and camera field of view each arrive
 * separately, and every arrival re-runs the placement once all are known.
 */
using System;
using BravaLin.Models.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SatFinder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CameraFinderView
    {
        double dstElevation;
        double dstAzimuth;

        Point fov;

        /// <summary>
        /// The first and last slots start at float.MaxValue as markers meaning no reading or no
        /// heading yet.
        /// </summary>
        readonly float[] values = { float.MaxValue, 0, 0, float.MaxValue };

        public CameraFinderView()
        {
            InitializeComponent();
        }

        public static bool CanUse()
        {
            if (Device.RuntimePlatform == Device.Android ||
                Device.RuntimePlatform == Device.iOS) return true;
            else return false;
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            var view = this.GetParentView<SatFinderView>();
            view?.CloseCameraView();
        }

        public void SetValues(double azimuth, double elevation, double lnb, string satellite)
        {
            dstElevation = elevation;
            dstAzimuth = azimuth;
        }

        public void SetAngles(float[] readings)
        {
            values[0] = readings[0];
            values[1] = readings[1];
            values[2] = readings[2];
            UpdateIcon();
        }

        public void SetAzimuth(double currentAzimuth)
        {
            values[3] = (float)currentAzimuth;
            UpdateIcon();
        }

        public void GrdCamera_OnInit()
        {
            fov = GrdCamera.GetFOV();
            UpdateIcon();
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            var safeZone = Display.GetSafeZone();
            BtnBack.Margin = new Thickness(15, 15 + safeZone.Top, 15, 0);
        }

        void UpdateIcon()
        {
            // Nothing is drawn until readings, heading and a non-zero field of view have all been
            // set.
            if (values[0] == float.MaxValue || values[3] == float.MaxValue) return;
            if (fov.X == 0 || fov.Y == 0) return;

            var norm = Math.Sqrt(values[0] * values[0] + values[1] * values[1] + values[2] * values[2]);
            // Angle in degrees between the reading vector and its third axis, so a reading of (0,
            // 9.8, 0) gives 90 and an elevation term of 0.
            var pitch = Math.Acos(values[2] / norm) * (180 / Math.PI);
            var roll = values[3];

            var x = GrdMain.Width * 0.5;
            var y = GrdMain.Height * 0.5;

            // The offset is scaled so that a difference equal to fov.Y moves the icon a full
            // half-height: elevation 30 with fov.Y 30 puts it at the top edge.
            var idtY = (dstElevation - (pitch - 90)) * y / fov.Y;
            y -= idtY;

            var diffAzimuth = dstAzimuth - roll;

            // Takes the short way round: target 350 with heading 10 gives 340, wrapped to -20, so
            // the icon moves left.
            if (diffAzimuth > 180) diffAzimuth -= 360;
            else if (diffAzimuth < -180) diffAzimuth += 360;

            var idtX = diffAzimuth * x / fov.X;
            x += idtX;

            ImgIcon.TranslationX = x - ImgIcon.Width * 0.5;
            ImgIcon.TranslationY = y - ImgIcon.Height * 0.5;

            x -= GrdMain.Width * 0.5;
            y -= GrdMain.Height * 0.5;

            var magnitude = Math.Sqrt(x * x + y * y);

            x /= magnitude;
            y /= magnitude;

            var offsetFromEdge = ImgArrow.Width * 2;
            var pathRadius = Math.Min(GrdMain.Width, GrdMain.Height) * 0.5 - offsetFromEdge;

            var radians = Math.Atan2(y, x);

            x = pathRadius * x + GrdMain.Width * 0.5;
            y = pathRadius * y + GrdMain.Height * 0.5;

            ImgArrow.Rotation = radians * (180 / Math.PI);
            ImgArrow.TranslationX = x - ImgArrow.Width * 0.5;
            ImgArrow.TranslationY = y - ImgArrow.Height * 0.5;
            // Zero while the icon is within pathRadius plus offsetFromEdge of the centre, reaching
            // full opacity one further offsetFromEdge out.
            ImgArrow.Opacity = MathEx.Clamp((magnitude - (pathRadius + offsetFromEdge)) / offsetFromEdge, 0.0, 1.0);
        }
    }
}
