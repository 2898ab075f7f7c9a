using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BravaLin.Models.Databases;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BravaLin.Tests
{
    /// <summary>
    /// What the phone gives the app's core classes, set up once: a data folder of its own
    /// (BRAVALIN_DATA_DIR), Forms' platform services (main thread = the caller) and the platform's
    /// SQLite files (IDatabaseFile) in that folder.
    /// </summary>
    public static class TestApp
    {
        public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "bravalin-tests-" + Guid.NewGuid().ToString("N"));

        static TestApp()
        {
            Directory.CreateDirectory(DataDir);
            Environment.SetEnvironmentVariable("BRAVALIN_DATA_DIR", DataDir);
            Device.PlatformServices = new Platform();
            DependencyService.RegisterSingleton<DatabaseFile.IDatabaseFile>(new Databases());
        }

        public static void Start()
        {
        }

        private class Databases : DatabaseFile.IDatabaseFile
        {
            public SQLiteConnection GetConnection(string filename) => new SQLiteConnection(Path.Combine(DataDir, filename));
        }

        private class Platform : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
            public string RuntimePlatform => Device.Android;
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => null;
            public Assembly[] GetAssemblies() => new[] { typeof(TestApp).Assembly };
            public string GetHash(string input) => input;
            public string GetMD5Hash(string input) => input;
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(null);
            public IIsolatedStorageFile GetUserStoreForApplication() => null;
            public void OpenUriAction(Uri uri) { }
            public void StartTimer(TimeSpan interval, Func<bool> callback) { }
            public void QuitApplication() { }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
        }
    }
}
