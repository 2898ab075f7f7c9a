// Stand-in for Mono.Android's Android.Content namespaces (Context, Intent, clipboard, content resolver reading
// files and what the gallery hands over, package manager, resources and assets) as the Android head calls them. The app's folders live on this machine: the data
// folder (BRAVALIN_DATA_DIR, else a BravaLin folder under local application data) holds files, cache, databases
// and a stand-in for external storage; the app folder (the program's own folder) holds Resources/, Assets/ and
// AndroidManifest.xml, read for the package name and version.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context
    {
        public const string ClipboardService = "clipboard";
        public const string TelephonyService = "phone";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string SensorService = "sensor";

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();
        static XElement manifest;

        // The app's data folder, as Xamarin.Essentials' AppDataDirectory reads it.
        public static string DataDirectory {
            get {
                var folder = Environment.GetEnvironmentVariable ("BRAVALIN_DATA_DIR");
                return string.IsNullOrEmpty (folder) ? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "BravaLin") : folder;
            }
        }

        // The folder holding the app's Resources/, Assets/ and AndroidManifest.xml.
        public static string AppDirectory { get; set; } = AppContext.BaseDirectory;

        static XElement Manifest {
            get {
                var path = Path.Combine (AppDirectory, "AndroidManifest.xml");
                return manifest ??= File.Exists (path) ? XElement.Load (path) : new XElement ("manifest");
            }
        }

        internal static string ManifestValue (string name, string fallback)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            return (string) Manifest.Attribute (name) ?? (string) Manifest.Attribute (android + name) ?? fallback;
        }

        internal static Java.IO.File Folder (params string[] parts)
        {
            var path = Path.Combine (new [] { DataDirectory }.Concat (parts).ToArray ());
            Directory.CreateDirectory (path);
            return new Java.IO.File (path);
        }

        public virtual string PackageName => ManifestValue ("package", "bravalin.droid");

        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;

        public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Java.IO.File FilesDir => Folder ();

        public virtual Java.IO.File CacheDir => Folder ("cache");

        public virtual Java.IO.File GetDatabasePath (string name) => new Java.IO.File (Folder ("databases"), name);

        public virtual Java.IO.File[] GetExternalFilesDirs (string type) => new [] { Folder ("sdcard", "Android", "data", PackageName, "files") };

        public virtual Java.Lang.Object GetSystemService (string name)
        {
            lock (services) {
                if (!services.TryGetValue (name, out var service)) {
                    service = name switch {
                        ClipboardService => new ClipboardManager (),
                        TelephonyService => new Android.Telephony.TelephonyManager (),
                        LayoutInflaterService => new Android.Views.LayoutInflater (this),
                        LocationService => new Android.Locations.LocationManager (),
                        SensorService => new Android.Hardware.SensorManager (),
                        _ => null,
                    };
                    services [name] = service;
                }
                return service;
            }
        }

        // Every permission is granted on this device.
        public Android.Content.PM.Permission CheckSelfPermission (string permission) => Android.Content.PM.Permission.Granted;

        // There is no other app on this device to hand the intent to: it is printed.
        public virtual void StartActivity (Intent intent)
        {
            // This never throws ActivityNotFoundException, as Android does when no app takes the
            // intent.
            Console.WriteLine ("[android] start activity: " + intent);
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent () { }

        public Intent (string action)
        {
            Action = action;
        }

        public Intent (string action, Android.Net.Uri uri) : this (action)
        {
            Data = uri;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ClipData ClipData { get; set; }
        public ActivityFlags Flags { get; set; }
        public IList<string> Categories { get; } = new List<string> ();
        public IDictionary<string, object> Extras { get; } = new Dictionary<string, object> ();

        public Intent AddFlags (ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory (string category)
        {
            Categories.Add (category);
            return this;
        }

        public Intent SetType (string type)
        {
            Type = type;
            return this;
        }

        public Intent SetAction (string action)
        {
            Action = action;
            return this;
        }

        Intent Put (string name, object value)
        {
            Extras [name] = value;
            return this;
        }

        public Intent PutExtra (string name, string value) => Put (name, value);
        public Intent PutExtra (string name, int value) => Put (name, value);
        public Intent PutExtra (string name, float value) => Put (name, value);
        public Intent PutExtra (string name, double value) => Put (name, value);
        public Intent PutExtra (string name, bool value) => Put (name, value);
        public Intent PutExtra (string name, Android.Net.Uri value) => Put (name, value);
        public Intent PutExtra (string name, Intent value) => Put (name, value);

        public string GetStringExtra (string name) => Extras.TryGetValue (name, out var v) ? v as string : null;

        public static Intent CreateChooser (Intent target, string title) => new Intent (ActionChooser).PutExtra (ExtraIntent, target).PutExtra (ExtraTitle, title);

        public override string ToString () => Action + (Data != null ? " " + Data : "") + (Type != null ? " type=" + Type : "")
            + string.Concat (Extras.Select (e => " " + e.Key + "=" + e.Value));
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        NewTask = 268435456,
    }

    public class ClipData : Java.Lang.Object
    {
        readonly List<Item> items = new List<Item> ();

        public class Item : Java.Lang.Object
        {
            public Item (string text) { Text = text; }
            public Item (Android.Net.Uri uri) { Uri = uri; }

            public string Text { get; }
            public Android.Net.Uri Uri { get; }
        }

        public ClipData (string label, Item item)
        {
            Label = label;
            items.Add (item);
        }

        public string Label { get; }

        public int ItemCount => items.Count;

        public Item GetItemAt (int index) => items [index];

        public void AddItem (Item item) => items.Add (item);

        public static ClipData NewPlainText (string label, string text) => new ClipData (label, new Item (text));
    }

    // The device's clipboard, kept while the program runs.
    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }

        public bool HasPrimaryClip => PrimaryClip != null;
    }

    // Content of file:// addresses is read from the file; nothing else is served on this device.
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver ();

        static readonly Dictionary<string, string> shared = new Dictionary<string, string> ();

        // The content uri another app (the gallery) hands over for a file of its own.
        internal static Android.Net.Uri Share (string file)
        {
            var uri = Android.Net.Uri.Parse ("content://media/external/images/media/" + (shared.Count + 1));
            shared [uri.ToString ()] = file;
            return uri;
        }

        public Stream OpenInputStream (Android.Net.Uri uri)
        {
            if (uri?.Scheme == "file")
                return System.IO.File.OpenRead (uri.Path);
            if (uri != null && shared.TryGetValue (uri.ToString (), out var file))
                return System.IO.File.OpenRead (file);
            throw new Java.IO.FileNotFoundException (uri?.ToString ());
        }

        public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => new Android.Database.EmptyCursor ();
    }

    public static class ContentUris
    {
        public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id) => Android.Net.Uri.Parse (contentUri.ToString ().TrimEnd ('/') + "/" + id);
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 128,
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object
    {
    }

    // Knows the app itself (name and version from its manifest) and no other app.
    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager ();

        public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
            => new PackageInfo { PackageName = packageName, VersionName = Context.ManifestValue ("versionName", "1.0.0") };

        public ResolveInfo ResolveActivity (Intent intent, PackageInfoFlags flags) => null;
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}

namespace Android.Content.Res
{
    // The app's resources under <app folder>/Resources/<type>/<name>.<ext> (drawable-*, layout-* and the like
    // count as their type); each one found gets a fixed id. Values of the system ("android" package) are not here.
    public partial class Resources
    {
        internal static readonly Resources System = new Resources ();
        static readonly List<string> paths = new List<string> ();

        Resources () { }

        public static string Folder => Path.Combine (Android.Content.Context.AppDirectory, "Resources");

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();

        // name may be "type/name" with type null, as the layout code writes it.
        public int GetIdentifier (string name, string defType, string defPackage)
        {
            var slash = name.IndexOf ('/');
            if (slash >= 0) {
                defType = name.Substring (0, slash);
                name = name.Substring (slash + 1);
            }
            if (defPackage == "android" || defType == null || !Directory.Exists (Folder))
                return 0;
            var key = defType + "/" + name;
            // Any name asked for as an "id" gets a number here, while Android gives 0 for an id
            // that is not defined.
            if (defType == "id")
                return Id (key);
            foreach (var dir in Directory.GetDirectories (Folder, defType + "*")) {
                var folder = Path.GetFileName (dir);
                if (folder != defType && !folder.StartsWith (defType + "-", StringComparison.Ordinal))
                    continue;
                var file = Directory.GetFiles (dir, name + ".*").FirstOrDefault ();
                if (file != null)
                    return Id (file);
            }
            return 0;
        }

        static int Id (string key)
        {
            lock (paths) {
                var i = paths.IndexOf (key);
                if (i < 0) {
                    paths.Add (key);
                    i = paths.Count - 1;
                }
                // Ids follow the order of lookups in this run, unlike Android, where the build
                // fixes them.
                return 0x7f000001 + i;
            }
        }

        internal static string PathOf (int id)
        {
            lock (paths) {
                var i = id - 0x7f000001;
                return i >= 0 && i < paths.Count ? paths [i] : null;
            }
        }

        public Stream OpenRawResource (int id)
        {
            var path = PathOf (id);
            if (path == null || !global::System.IO.File.Exists (path))
                throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
            return global::System.IO.File.OpenRead (path);
        }

        /// <summary>
        /// This is always 0 here. Android gives the dimension in pixels and throws
        /// NotFoundException for an unknown id.
        /// </summary>
        public int GetDimensionPixelSize (int id) => 0;

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException (string message) : base (message) { }
        }
    }

    // The app's assets under <app folder>/Assets.
    public partial class AssetManager
    {
        internal static readonly AssetManager Instance = new AssetManager ();

        AssetManager () { }

        public static string Folder => Path.Combine (Android.Content.Context.AppDirectory, "Assets");

        /// <summary>
        /// A missing asset throws System.IO's FileNotFoundException here, not Java.IO's as on
        /// Android and as OpenFd below.
        /// </summary>
        public Stream Open (string fileName) => global::System.IO.File.OpenRead (Path.Combine (Folder, fileName));

        public AssetFileDescriptor OpenFd (string fileName)
        {
            var path = Path.Combine (Folder, fileName);
            if (!global::System.IO.File.Exists (path))
                throw new Java.IO.FileNotFoundException (fileName);
            return new AssetFileDescriptor (path);
        }
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal AssetFileDescriptor (string path)
        {
            Path = path;
        }

        internal string Path { get; }

        public long Length => new FileInfo (Path).Length;
    }

    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList (int color)
        {
            DefaultColor = color;
        }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (color);
    }
}
