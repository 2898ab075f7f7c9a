using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Hardware;
using BravaLin.Common.Enums;
using static BravaLin.Models.Core.Compass;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Compass_Droid))]

namespace BravaLin.Droid.Models.Core
{
    /// <summary>
    /// Compass from the magnetic field and accelerometer sensors. Headings are in degrees clockwise
    /// from magnetic north, 0 to 360; accelerometer readings are passed on as they come.
    /// </summary>
    public class Compass_Droid : Java.Lang.Object, ICompass, ISensorEventListener
    {
        /// <summary>
        /// This is taken from the application context, so it does not depend on any activity.
        /// </summary>
        private readonly SensorManager sensorManager = (SensorManager)Application.Context.GetSystemService(Context.SensorService);
        private OnCompassReading onCompass;
        private OnAccelerometerReading onAccelerometer;
        private SensorDelay delay = SensorDelay.Normal;
        private float[] gravity;
        private float[] magnetic;

        /// <summary>
        /// GetDefaultSensor runs on each read and returns null when the device has no such sensor.
        /// </summary>
        private Sensor Magnetometer => sensorManager.GetDefaultSensor(SensorType.MagneticField);
        private Sensor Accelerometer => sensorManager.GetDefaultSensor(SensorType.Accelerometer);

        public bool IsSupported => Magnetometer != null && Accelerometer != null;

        public void Start(SensorSpeed speed, OnCompassReading onCompass, OnAccelerometerReading onAccelerometer)
        {
            this.onCompass = onCompass;
            this.onAccelerometer = onAccelerometer;
            // Any speed other than Fastest, Game or UI maps to Normal.
            delay = speed == SensorSpeed.Fastest ? SensorDelay.Fastest : speed == SensorSpeed.Game ? SensorDelay.Game : speed == SensorSpeed.UI ? SensorDelay.Ui : SensorDelay.Normal;
            Resume();
        }

        public void Pause()
        {
            // Unregistering this listener removes both sensors at once.
            sensorManager.UnregisterListener(this);
        }

        public void Resume()
        {
            // If either sensor is missing, nothing registers, so no readings or headings arrive.
            if (IsSupported)
            {
                // Both sensors report to this one listener at the same delay.
                sensorManager.RegisterListener(this, Magnetometer, delay);
                sensorManager.RegisterListener(this, Accelerometer, delay);
            }
        }

        public void Stop()
        {
            // The callbacks are cleared after unregistering, so nothing fires after Stop returns.
            Pause();
            onCompass = null;
            onAccelerometer = null;
        }

        public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
        {
        }

        /// <summary>
        /// East is the field crossed with up (the accelerometer's reaction to gravity), north is up
        /// crossed with east; the heading is the angle of the device's top edge from north towards
        /// east.
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        {
            if (e.Sensor.Type == SensorType.Accelerometer)
            {
                // The values are copied so that each sensor's latest reading survives until the
                // other sensor reports.
                gravity = e.Values.ToArray();
                onAccelerometer?.Invoke(e.Values.ToArray());
            }
            else
            {
                magnetic = e.Values.ToArray();
            }

            // No heading is produced until both sensors have reported at least once.
            if (gravity == null || magnetic == null)
            {
                return;
            }

            var east = Cross(magnetic, gravity);
            var north = Cross(gravity, east);
            // A near-zero length means the field is close to parallel with gravity. Normalising
            // then would divide by almost nothing.
            if (Length(east) < 0.1 || Length(north) < 0.1)
            {
                return;
            }

            // Index 1 is the device's top-edge axis. With the top pointing east, east[1]/|east| is
            // 1 and north[1] is 0, so Atan2 gives 90.
            var heading = Math.Atan2(east[1] / Length(east), north[1] / Length(north)) * 180 / Math.PI;
            // Atan2 gives -180 to 180. Adding 360 and taking the remainder maps -90 to 270 and
            // keeps 90 at 90.
            onCompass?.Invoke((heading + 360) % 360);
        }

        private static float[] Cross(float[] a, float[] b)
        {
            // This is the standard cross product a × b. Argument order sets the sign, so swapping
            // arguments flips east and north.
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        private static double Length(float[] v)
        {
            return Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        }
    }
}
