// Stands in for Xamarin.Forms.Platform.Android's Forms class and the platform services it installs: Forms.Init
// sets Device.PlatformServices (RuntimePlatform "Android", work for the main thread goes to the Android main loop,
// timers and the animation ticker run on it), Device.Info (the stand-in device's screen), an
// ISystemResourcesProvider, and registers every loaded assembly's [assembly: ExportRenderer/ExportEffect/
// Dependency] attributes through Registrar.RegisterAll.
//
// Forms.Init runs on the main thread and makes the calling thread the main loop's (it sets the thread's
// SynchronizationContext to post to the loop). The host runs the main loop on that thread:
// Forms.MainLoop.RunPending() runs what is queued, Forms.MainLoop.Run(token) (or Android.OS.Looper.Loop()) keeps
// running it until cancelled or quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static Context Context { get; private set; }

        // The Android main thread's loop that BeginInvokeOnMainThread and the timers post to.
        public static Looper MainLoop => Looper.MainLooper;

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Looper.PrepareMainLooper();
            SynchronizationContext.SetSynchronizationContext(new MainLoopSynchronizationContext());

            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.Info = new AndroidDeviceInfo(activity);
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            RegisterDependencies();
            IsInitialized = true;
        }

        // RegisterAll hands [assembly: Dependency] to DependencyService only while it has not searched the
        // assemblies yet (code that ran in this process before Init may have made it search); the implementors are
        // registered here as well so they count either way.
        static void RegisterDependencies()
        {
            var register = typeof(DependencyService).GetMethods().Single(m => m.Name == nameof(DependencyService.Register) && m.GetGenericArguments().Length == 1);
            foreach (var assembly in Device.GetAssemblies())
            {
                foreach (var attribute in assembly.GetCustomAttributesData().Where(a => a.AttributeType == typeof(DependencyAttribute)))
                {
                    register.MakeGenericMethod((Type)attribute.ConstructorArguments[0].Value).Invoke(null, null);
                }
            }
        }

        // Continuations of awaits made on the main thread come back to it through the loop.
        class MainLoopSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                new Handler(Looper.MainLooper).Post(() => d(state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }

    class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();
        readonly Context context;

        public AndroidPlatformServices(Context context)
        {
            this.context = context;
        }

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action)
        {
            new Handler(Looper.MainLooper).Post(action);
        }

        public Ticker CreateTicker()
        {
            return new MainLoopTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            return string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        // The sizes Forms uses on Android.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            return http.GetStreamAsync(uri, cancellationToken);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return new FolderStorage(Path.Combine(Context.DataDirectory, "isolated"));
        }

        // No browser on this device: the address is printed.
        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("[android] open uri: " + uri);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var handler = new Handler(Looper.MainLooper);
            Action tick = null;
            tick = () =>
            {
                if (callback())
                {
                    handler.PostDelayed(tick, (long)interval.TotalMilliseconds);
                }
            };
            handler.PostDelayed(tick, (long)interval.TotalMilliseconds);
        }

        public void QuitApplication()
        {
            Looper.MainLooper.Quit();
        }

        // Text takes about half its font size per character, wrapped at the width given (a width of 0 or less
        // holds one character a line, as on Android); other views 40 x 40.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as InputView)?.Text;
            if (text == null && !(view is Label || view is Button || view is InputView))
            {
                return new SizeRequest(new Size(40, 40));
            }
            double fontSize = (view as Label)?.FontSize ?? (view as Button)?.FontSize ?? (view as Entry)?.FontSize ?? (view as Editor)?.FontSize ?? 14;
            double width = (text ?? "").Length * fontSize * 0.5;
            double lines = double.IsInfinity(widthConstraint) || width <= widthConstraint ? 1 : Math.Ceiling(width / Math.Max(widthConstraint, fontSize * 0.5));
            return new SizeRequest(new Size(Math.Max(0, Math.Min(width, widthConstraint)), lines * fontSize * 1.3));
        }
    }

    // Animation frames come from the main loop every 16 ms while Forms asks for them.
    class MainLoopTicker : Ticker
    {
        readonly Handler handler = new Handler(Looper.MainLooper);
        bool enabled;

        protected override void EnableTimer()
        {
            enabled = true;
            handler.PostDelayed(Tick, 16);
        }

        protected override void DisableTimer()
        {
            enabled = false;
        }

        void Tick()
        {
            if (enabled)
            {
                SendSignals(-1);
                if (enabled)
                {
                    handler.PostDelayed(Tick, 16);
                }
            }
        }
    }

    class AndroidDeviceInfo : DeviceInfo
    {
        readonly Android.Util.DisplayMetrics metrics;

        public AndroidDeviceInfo(Context context)
        {
            metrics = context.Resources.DisplayMetrics;
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(metrics.WidthPixels, metrics.HeightPixels);

        public override Size ScaledScreenSize => new Size(metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);

        public override double ScalingFactor => metrics.Density;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    // Forms' store for the application, as files in one folder.
    class FolderStorage : IIsolatedStorageFile
    {
        readonly string root;

        public FolderStorage(string root)
        {
            this.root = root;
            Directory.CreateDirectory(root);
        }

        string Full(string path) => Path.Combine(root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}
