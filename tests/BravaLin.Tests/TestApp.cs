using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Droid;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainPage;
using BravaLin.Views.Welcome;
using BravaLin.WebServices.Base;
using BravaLin.WebServices.Interfaces;
using DryIoc;
using System.Reflection;
using Xamarin.Forms;

// Every test runs on the one booted program, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BravaLin.Tests
{
    /// <summary>
    /// The program started the way the phone starts it, once: a data folder of its own
    /// (BRAVALIN_DATA_DIR), then on a main thread of its own the real MainActivity through the
    /// stand-in's lifecycle calls (OnCreate, OnStart, OnResume) and the main loop, run until the
    /// process ends. Start() returns once LoaderPopup's steps and the server update they start
    /// have run (a first-run welcome is finished as its last page does). The address of the bundled server.json is never called:
    /// whenever the app holds it (LoaderPopup has read it), the app is pointed at ServerUrl, the
    /// server replacement started in-process on a free loopback port.
    /// </summary>
    public static class TestApp
    {
        public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "bravalin-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The in-process server replacement the app is pointed at instead of server.json's address.
        /// </summary>
        public static string ServerUrl { get; private set; }

        private static WebApplication server;

        public static MainActivity Activity { get; private set; }

        private static readonly object locker = new object();

        static TestApp()
        {
            Directory.CreateDirectory(DataDir);
            Environment.SetEnvironmentVariable("BRAVALIN_DATA_DIR", DataDir);
        }

        public static void Start()
        {
            lock (locker)
            {
                if (Activity != null)
                    return;
                server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", Path.Combine(DataDir, "server") });
                server.StartAsync().Wait();
                ServerUrl = server.Urls.First() + "/";
                var bundled = JsonSerializer.Deserialize<List<ServerSettings>>(File.ReadAllText(Path.Combine(RawFolder, "server.json")))[0].ApiUrl;
                var created = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    var system = new Instrumentation();
                    Activity = new MainActivity();
                    system.CallActivityOnCreate(Activity, null);
                    system.CallActivityOnStart(Activity);
                    system.CallActivityOnResume(Activity);
                    created.Set();
                    while (true)
                    {
                        if (Common.Models.WikiServer.ApiUrl == bundled || WikiSettings.UrlHeader == bundled)
                            PointAt(ServerUrl);
                        if (Forms.MainLoop.RunPending() == 0)
                            Thread.Sleep(1);
                    }
                }) { IsBackground = true, Name = "main" };
                thread.Start();
                created.Wait();
                Assert(SpinWait.SpinUntil(() => OnMain(() => Loaded()), 60000), "LoaderPopup's steps did not run");
            }
        }

        /// <summary>
        /// Runs the function on the main thread and gives its result.
        /// </summary>
        public static T OnMain<T>(Func<T> function)
        {
            var task = new TaskCompletionSource<T>();
            Device.BeginInvokeOnMainThread(() =>
            {
                try { task.SetResult(function()); }
                catch (Exception ex) { task.SetException(ex); }
            });
            return task.Task.Result;
        }

        private static WelcomeView welcome;

        // The loader overlay is off the page and the server update it started is over; a first-run
        // welcome is finished on the way.
        private static bool Loaded()
        {
            var grid = (Grid)MainPageView.Current.Content;
            var view = grid.Children.OfType<WelcomeView>().FirstOrDefault();
            if (view != null && view != welcome)
                (welcome = view).FinishAndClose();
            return !grid.Children.OfType<LoaderPopup>().Any() && !WikiUpdater.IsUpdating;
        }

        /// <summary>
        /// Points the app's server addresses (as LoaderPopup step 1 sets them) at url.
        /// </summary>
        public static void PointAt(string url)
        {
            Common.Models.WikiServer.LoadDefaults(AppEnvironment.Live, new List<ServerSettings> { new ServerSettings { Env = "PROD", ApiUrl = url, PlannerApiUrl = url, PlannerUrl = url + "planner/", WebsiteUrl = url, ImagesUrl = url + "images/" } });
            WikiSettings.LoadDefaults();
            // The planner's web service (a singleton) keeps the address it was built with; a phone has one server,
            // the tests several, so its client is pointed at url too.
            var planner = App.Container.Resolve<ITripPlannerWebService>();
            ((IAppHttpClient)typeof(WebServiceBase).GetField("_httpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(planner)).SetBaseAddress(url);
        }

        /// <summary>
        /// An address on a free loopback port that nothing listens on, so no call to it is answered.
        /// </summary>
        public static string UnansweredUrl()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((System.Net.IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            return url;
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new TimeoutException(message);
        }

        /// <summary>
        /// The raw resources the Android head ships (BravaLin.Android/Resources/raw).
        /// </summary>
        public static readonly string RawFolder = FindRawFolder(AppContext.BaseDirectory);

        private static string FindRawFolder(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "BravaLin.sln")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "BravaLin.Android", "Resources", "raw");
        }
    }
}
