using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using BravaLin.Models.Core;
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
            DependencyService.RegisterSingleton<FileLoader.IFileLoader>(new Files());
            DependencyService.RegisterSingleton<Bitmaps.IBitmaps>(new NoImages());
            DependencyService.RegisterSingleton<Display.IDisplay>(new Screen());
        }

        public static void Start()
        {
        }

        /// <summary>
        /// The raw resources the Android head ships (003_BravaLinDroid/Resources/raw).
        /// </summary>
        public static readonly string RawFolder = FindRawFolder(AppContext.BaseDirectory);

        private static string FindRawFolder(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "BravaLin.sln")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "003_BravaLinDroid", "Resources", "raw");
        }

        private class Databases : DatabaseFile.IDatabaseFile
        {
            public SQLiteConnection GetConnection(string filename) => new SQLiteConnection(Path.Combine(DataDir, filename));
        }

        // The app's files in the data folder (databases by name); nothing else is needed here.
        private class Files : FileLoader.IFileLoader
        {
            public string GetDatabasePath(string filename) => Path.Combine(DataDir, filename);
            public bool Exists(string filePath) => File.Exists(filePath);
            public byte[] ReadResourceBytes(string filename) => throw new NotSupportedException();
            public string ReadResourceString(string filename) => File.ReadAllText(Path.Combine(RawFolder, Path.GetFileName(filename)));
            public string GetFilePath(string filename, bool cache) => throw new NotSupportedException();
            public void CreatePathForFile(string filename, bool cache) => throw new NotSupportedException();
            public void CreatePathForDatabase(string filename) => throw new NotSupportedException();
            public void WriteBytesToFile(string filename, bool cache, byte[] bytes, int offset, int length) => throw new NotSupportedException();
            public void WriteBytesToFilePath(string filePath, byte[] bytes, int offset, int length) => throw new NotSupportedException();
            public byte[] ReadFileBytes(string filename, bool cache) => throw new NotSupportedException();
            public bool Delete(string filePath) => throw new NotSupportedException();
            public bool Delete(string filename, bool cache) => throw new NotSupportedException();
            public bool DeleteFolder(string folderName, bool cache) => throw new NotSupportedException();
            public void Rename(string src, string dst, bool cache) => throw new NotSupportedException();
            public void Rename(string srcPath, string dstPath) => throw new NotSupportedException();
            public List<string> ListFiles(string folderPath, string ext, bool cache) => throw new NotSupportedException();
            public List<string> ListFolders(string folderPath, bool cache) => throw new NotSupportedException();
            public object GetFileHandle(string filePath) => throw new NotSupportedException();
            public int MoveHandleToEnd(object handle, string filePath) => throw new NotSupportedException();
            public void WriteToHandle(object handle, byte[] bytes, int offset, int count, bool flush) => throw new NotSupportedException();
            public void CloseFileHandle(object handle) => throw new NotSupportedException();
        }

        // No bundled images: every image is null.
        private class NoImages : Bitmaps.IBitmaps
        {
            public byte[] ReadResourceBytes(string filename) => null;
            public object FromResource(string filename) => null;
            public void FromScaledResource(string filename, Action<object> callback) => callback(null);
            public void BytesFromScaledResource(string filename, Action<byte[]> callback) => callback(null);
            public object FromBytes(byte[] bytes) => null;
            public Size GetSize(object _bmp) => Size.Zero;
        }

        // A phone screen of 360 x 640 points at scale 2, without animations (views show their end state).
        private class Screen : Display.IDisplay
        {
            public bool KeepScreenOn { get; set; }
            public bool IsPhone => true;
            public double GetScale() => 2;
            public double GetFontScale() => 1;
            public Size GetSize() => new Size(360, 640);
            public Thickness GetSafeZone() => new Thickness(0);
            public bool UseAnimations() => false;
            public void LockRotation<T>(T sender, BravaLin.Common.Enums.DisplayRotation allow) where T : class { }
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
