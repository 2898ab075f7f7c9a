// Stands in for the phone around the app: Android's part and no more. The app's data folder (BRAVALIN_DATA_DIR, or
// --data FOLDER, else a BravaLin folder under the user's local data); the app's server, reached on a phone over the
// network, here the server replacement started in-process on the loopback address and port that the app's bundled
// Resources/raw/server.json names (unless --no-server); the activity manager, which creates MainActivity and runs
// its lifecycle (OnCreate(null), OnStart, OnResume; OnPause, OnStop, OnDestroy at the end); and the main thread,
// which runs the main loop (BeginInvokeOnMainThread, timers) on a thread of its own. The screen and the touches
// are in Screen.cs: after each step the visible screen is printed, and each line of standard input is a touch.
//
// Run: dotnet run --project stubs/AndroidHost [-- --data FOLDER] [-- --no-server]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.OS;
using Environment = System.Environment;
using Microsoft.AspNetCore.Builder;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            return Run(args, Console.In, Console.Out);
        }

        /// <summary>
        /// Starts the app, prints its screen, takes one touch a line from input until "quit" or its end, then stops.
        /// </summary>
        public static int Run(string[] args, TextReader input, TextWriter output)
        {
            var data = args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault() ?? Environment.GetEnvironmentVariable("BRAVALIN_DATA_DIR");
            if (string.IsNullOrEmpty(data))
            {
                data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BravaLin");
            }
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("BRAVALIN_DATA_DIR", data);

            WebApplication server = null;
            if (!args.Contains("--no-server"))
            {
                server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", ServerAddress(), "--Logging:LogLevel:Default=Warning" });
                server.StartAsync().Wait();
            }

            var phone = new Phone();
            var screen = new Screen(output);
            output.WriteLine("---- start ----");
            foreach (var step in new[] { "OnCreate", "OnStart", "OnResume" })
            {
                phone.Lifecycle(step);
            }
            screen.Show(phone);
            string line;
            while (!phone.Ended && (line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                output.WriteLine("---- " + line.Trim() + " ----");
                phone.Invoke(() => screen.Touch(line.Trim(), phone.Activity));
                screen.Show(phone);
            }
            if (phone.Activity?.IsFinishing == true)
            {
                output.WriteLine("(the app has closed)");
            }
            foreach (var step in new[] { "OnPause", "OnStop", "OnDestroy" })
            {
                phone.Lifecycle(step);
            }
            phone.Quit();
            server?.StopAsync().Wait();
            return phone.Crash == null ? 0 : 1;
        }

        // The address of the first server the app's server.json names.
        static string ServerAddress()
        {
            var file = Path.Combine(Android.Content.Context.AppDirectory, "Resources", "raw", "server.json");
            using var json = JsonDocument.Parse(File.ReadAllText(file));
            var url = json.RootElement[0].EnumerateObject().First(p => p.Name.Equals("ApiUrl", StringComparison.OrdinalIgnoreCase)).Value.GetString();
            return new Uri(url).GetLeftPart(UriPartial.Authority);
        }
    }

    /// <summary>
    /// The app's process: MainActivity and the main thread that runs the main loop. An exception on the main thread
    /// ends the app, as it does on the phone.
    /// </summary>
    public class Phone
    {
        readonly Thread thread;
        volatile bool quit;

        public Phone()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
            Invoke(() => Activity = new BravaLin.Droid.MainActivity());
        }

        public Activity Activity { get; private set; }

        public Exception Crash { get; private set; }

        public bool Ended => Crash != null || Activity == null || Activity.IsFinishing;

        void Loop()
        {
            while (!quit)
            {
                try
                {
                    if (Looper.MainLooper.RunPending() > 0)
                    {
                        continue;
                    }
                }
                catch (Exception e)
                {
                    Crash = e is TargetInvocationException ? e.InnerException : e;
                    Console.Error.WriteLine("[android] the app stopped: " + Crash);
                    return;
                }
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action on the main thread and waits for it.
        /// </summary>
        public void Invoke(Action action)
        {
            using var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    done.Set();
                }
            });
            while (!done.Wait(50) && Crash == null)
            {
            }
        }

        public void Lifecycle(string step)
        {
            if (Crash == null && Activity != null)
            {
                Invoke(() => typeof(Instrumentation).GetMethod("CallActivity" + step).Invoke(new Instrumentation(), step == "OnCreate" ? new object[] { Activity, null } : new object[] { Activity }));
            }
        }

        /// <summary>
        /// Waits until the app has settled: what it shows (read on the main thread) stayed the same, with no work on
        /// the thread pool, for a second (at most 10 seconds; a spinner may turn for ever). Returns what it shows.
        /// </summary>
        public string Settle(Func<string> look)
        {
            string seen = null;
            var since = Environment.TickCount64;
            var end = since + 10000;
            while (Crash == null && Environment.TickCount64 < end)
            {
                Thread.Sleep(100);
                string now = null;
                Invoke(() => now = look());
                ThreadPool.GetAvailableThreads(out var idle, out _);
                ThreadPool.GetMaxThreads(out var all, out _);
                if (now != seen || idle < all)
                {
                    seen = now;
                    since = Environment.TickCount64;
                }
                else if (Environment.TickCount64 - since >= 1000)
                {
                    break;
                }
            }
            return seen;
        }

        public void Quit()
        {
            quit = true;
            thread.Join();
        }
    }
}
