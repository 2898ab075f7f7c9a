// Stand-in for the rest of Mono.Android the Android head calls, as a phone without a SIM, GPS fix, compass,
// camera app, speaker or other accounts: Android.Accounts, Android.Database(.Sqlite), Android.Hardware (Camera,
// sensors), Android.Locations, Android.Media (ExifInterface, MediaPlayer), Android.Net.Uri, Android.Provider (with
// the device's ANDROID_ID, made once and kept in the data folder), Android.Telephony, Android.Util (the screen:
// 1080 x 2340 pixels at density 2.625), Android.Webkit, Android.Manifest and Android.Runtime.ResourceIdManager.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Camera = "android.permission.CAMERA";
            public const string GetAccounts = "android.permission.GET_ACCOUNTS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
        }
    }
}

namespace Android.Accounts
{
    public class Account : Java.Lang.Object
    {
        public Account (string name, string type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public string Type { get; }
    }

    public class AccountManager : Java.Lang.Object
    {
        public const string KeyAccountName = "authAccount";

        public static AccountManager Get (Context context) => new AccountManager ();

        public Account[] GetAccounts () => new Account [0];

        public static Intent NewChooseAccountIntent (Account selectedAccount, IList<Account> allowableAccounts, string[] allowableAccountTypes, string descriptionOverrideText, string addAccountAuthTokenType, string[] addAccountRequiredFeatures, Bundle addAccountOptions)
            => new Intent ("android.accounts.action.CHOOSE_ACCOUNT");
    }
}

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
        bool MoveToFirst ();
        int GetColumnIndexOrThrow (string columnName);
        string GetString (int columnIndex);
        void Close ();
    }

    internal class EmptyCursor : Java.Lang.Object, ICursor
    {
        public bool MoveToFirst () => false;
        public int GetColumnIndexOrThrow (string columnName) => throw new Java.Lang.IllegalArgumentException ("column '" + columnName + "' does not exist");
        public string GetString (int columnIndex) => null;
        public void Close () { }
    }
}

namespace Android.Database.Sqlite
{
    public interface ICursorFactory : IJavaObject
    {
    }

    public sealed partial class SQLiteDatabase
    {
        SQLiteDatabase () { }

        // An empty file is an empty SQLite database.
        public static SQLiteDatabase OpenOrCreateDatabase (string path, ICursorFactory factory)
        {
            // Unlike Android, Close here does nothing and the file is never written as SQLite;
            // only an empty file is made if none exists.
            Directory.CreateDirectory (Path.GetDirectoryName (path));
            if (!File.Exists (path))
                File.WriteAllBytes (path, new byte [0]);
            return new SQLiteDatabase ();
        }

        public void Close () { }
    }
}

namespace Android.Hardware
{
    // The device's back camera; it never gets a surface to show its picture on.
    public class Camera : Java.Lang.Object
    {
        public class Parameters : Java.Lang.Object
        {
            public float HorizontalViewAngle => 60;
            public float VerticalViewAngle => 45;
        }

        /// <summary>
        /// Any id opens a camera here; the real Open throws a RuntimeException when the camera
        /// cannot be connected to.
        /// </summary>
        public static Camera Open (int cameraId) => new Camera ();

        /// <summary>
        /// The view angles are fixed here, not read from a lens as on a device.
        /// </summary>
        public Parameters GetParameters () => new Parameters ();
        public void SetPreviewTexture (Android.Graphics.SurfaceTexture surfaceTexture) { }
        public void SetDisplayOrientation (int degrees) { }
        public void StartPreview () { }
        public void StopPreview () { }
        public void Release () { }
    }
}

namespace Android.Hardware
{
    public enum SensorType
    {
        Accelerometer = 1,
        MagneticField = 2,
    }

    public enum SensorDelay
    {
        Fastest = 0,
        Game = 1,
        Ui = 2,
        Normal = 3,
    }

    public enum SensorStatus
    {
        Unreliable = 0,
        AccuracyLow = 1,
        AccuracyMedium = 2,
        AccuracyHigh = 3,
    }

    public class Sensor : Java.Lang.Object
    {
        public SensorType Type { get; set; }
    }

    public class SensorEvent : Java.Lang.Object
    {
        public Sensor Sensor { get; set; }
        public IList<float> Values { get; set; }
    }

    public interface ISensorEventListener : IJavaObject
    {
        void OnAccuracyChanged (Sensor sensor, SensorStatus accuracy);
        void OnSensorChanged (SensorEvent e);
    }

    // The device has no sensors.
    public class SensorManager : Java.Lang.Object
    {
        public Sensor GetDefaultSensor (SensorType type) => null;

        public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriod) => false;

        public void UnregisterListener (ISensorEventListener listener) { }
    }
}

namespace Android.Locations
{
    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    public class Location : Java.Lang.Object
    {
        public Location (string provider)
        {
            Provider = provider;
        }

        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Accuracy { get; set; }
        public long Time { get; set; }
    }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged (Location location);
        void OnProviderDisabled (string provider);
        void OnProviderEnabled (string provider);
        void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
    }

    // The device has no location provider switched on, so no fix ever comes.
    public class LocationManager : Java.Lang.Object
    {
        readonly List<ILocationListener> listeners = new List<ILocationListener> ();

        public IList<string> GetProviders (bool enabledOnly) => new List<string> ();

        /// <summary>
        /// Any provider, even null or unknown, is accepted here; Android throws
        /// IllegalArgumentException for those. The listener is kept but never called.
        /// </summary>
        public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) => listeners.Add (listener);

        public void RemoveUpdates (ILocationListener listener) => listeners.Remove (listener);
    }
}

namespace Android.Media
{
    public enum Orientation
    {
        Undefined = 0,
        Normal = 1,
        Rotate180 = 3,
        Rotate90 = 6,
        Rotate270 = 8,
    }

    // Photos here carry no EXIF tags: every attribute reads as its default.
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        /// <summary>
        /// The file is never opened, so a missing or unreadable path does not throw the IOException
        /// Android gives.
        /// </summary>
        public ExifInterface (string filename) { }

        public ExifInterface (Stream inputStream) { }

        public int GetAttributeInt (string tag, int defaultValue) => defaultValue;
    }

    // The device has no speaker: what would be played is printed.
    public class MediaPlayer : Java.Lang.Object
    {
        string source;

        public void SetDataSource (Android.Content.Res.AssetFileDescriptor afd) => source = afd.Path;

        public void Prepare () { }

        /// <summary>
        /// This prints even without Prepare, where the real player would throw
        /// IllegalStateException.
        /// </summary>
        public void Start () => Console.WriteLine ("[android] play sound: " + System.IO.Path.GetFileName (source));

        public void Release () { }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri (string text)
        {
            this.text = text;
            var colon = text.IndexOf (':');
            Scheme = colon > 0 ? text.Substring (0, colon) : null;
            var rest = colon > 0 ? text.Substring (colon + 1) : text;
            if (rest.StartsWith ("//", StringComparison.Ordinal)) {
                var slash = rest.IndexOf ('/', 2);
                Authority = slash < 0 ? rest.Substring (2) : rest.Substring (2, slash - 2);
                rest = slash < 0 ? "" : rest.Substring (slash);
            }
            var query = rest.IndexOfAny (new [] { '?', '#' });
            // Path keeps percent escapes as written, while Android's getPath decodes them.
            Path = query < 0 ? rest : rest.Substring (0, query);
        }

        public string Scheme { get; }
        public string Authority { get; }
        public string Path { get; }

        public static Uri Parse (string uriString) => new Uri (uriString);

        public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

        public override string ToString () => text;
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class MediaColumns
        {
            public const string Data = "_data";
            public const string DisplayName = "_display_name";
        }

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse ("content://media/external/images/media");
            }

            public static class ImageColumns
            {
                public const string DisplayName = "_display_name";
                public const string Data = "_data";
            }
        }

        public static class Video
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse ("content://media/external/video/media");
            }
        }

        public static class Audio
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse ("content://media/external/audio/media");
            }
        }
    }

    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString (ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var file = System.IO.Path.Combine (Context.Folder ("system").Path, "android_id");
                lock (typeof (Secure)) {
                    if (!File.Exists (file))
                        File.WriteAllText (file, Convert.ToHexString (System.Security.Cryptography.RandomNumberGenerator.GetBytes (8)).ToLowerInvariant ());
                    return File.ReadAllText (file);
                }
            }
        }
    }

    public static class DocumentsContract
    {
        public static bool IsDocumentUri (Context context, Android.Net.Uri uri) => uri?.Scheme == "content" && (uri.Path?.Contains ("/document/") ?? false);

        public static string GetDocumentId (Android.Net.Uri documentUri)
        {
            var path = documentUri.Path;
            return System.Uri.UnescapeDataString (path.Substring (path.IndexOf ("/document/", StringComparison.Ordinal) + "/document/".Length));
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // The ids in Resource are the ones the build gave; nothing to update here.
        public static void UpdateIdValues () { }
    }
}

namespace Android.Telephony
{
    public class CellInfo : Java.Lang.Object
    {
        public bool IsRegistered { get; set; }
    }

    public class CellIdentityGsm : Java.Lang.Object
    {
        public int Cid { get; set; }
    }

    public class CellIdentityWcdma : Java.Lang.Object
    {
        public int Cid { get; set; }
    }

    public class CellIdentityLte : Java.Lang.Object
    {
        public int Ci { get; set; }
    }

    public class CellSignalStrength : Java.Lang.Object
    {
        public int Dbm { get; set; }
    }

    public class CellInfoGsm : CellInfo
    {
        public CellIdentityGsm CellIdentity { get; set; }
        public CellSignalStrength CellSignalStrength { get; set; }
    }

    public class CellInfoWcdma : CellInfo
    {
        public CellIdentityWcdma CellIdentity { get; set; }
        public CellSignalStrength CellSignalStrength { get; set; }
    }

    public class CellInfoLte : CellInfo
    {
        public CellIdentityLte CellIdentity { get; set; }
        public CellSignalStrength CellSignalStrength { get; set; }
    }

    // No SIM card: no cell is seen.
    public class TelephonyManager : Java.Lang.Object
    {
        public IList<CellInfo> AllCellInfo => new List<CellInfo> ();
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public interface IAttributeSet : IJavaObject
    {
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2.625f;
        public float ScaledDensity { get; set; } = 2.625f;
        public int DensityDpi { get; set; } = 420;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;
        public float Xdpi { get; set; } = 420;
        public float Ydpi { get; set; } = 420;
    }

    public static class TypedValue
    {
        public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value,
        };
    }

    public static class Patterns
    {
        public static readonly Java.Util.Regex.Pattern EmailAddress = Java.Util.Regex.Pattern.Compile (
            "[a-zA-Z0-9\\+\\.\\_\\%\\-\\+]{1,256}\\@[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}(\\.[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25})+");
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool SupportMultipleWindows { get; private set; }

        public void SetSupportMultipleWindows (bool support) => SupportMultipleWindows = support;
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual bool OnCreateWindow (WebView view, bool isDialog, bool isUserGesture, Message resultMsg) => false;
    }

    // Keeps the page it is given; nothing is rendered.
    public class WebView : Android.Views.ViewGroup
    {
        public WebView (Context context) : base (context) { }

        public WebSettings Settings { get; } = new WebSettings ();
        public WebChromeClient WebChromeClient { get; private set; }
        public string Url { get; private set; }
        public string Data { get; private set; }

        public void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;

        public void LoadUrl (string url) => Url = url;

        public void LoadData (string data, string mimeType, string encoding) => Data = data;

        public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl;
            Data = data;
        }
    }
}
