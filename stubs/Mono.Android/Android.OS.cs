// Stand-in for Mono.Android's Android.OS namespace: the build version the stand-in device reports (API 33), the
// main thread's message loop (Looper, Handler), StatFs on this machine's drives, and external storage as a folder
// under the app's data folder.
//
// The main loop: Looper.PrepareMainLooper() makes the calling thread the main thread (Forms.Init does it when the
// host has not). Handler.Post/PostDelayed queue work for it. The host runs that work on the main thread with
// Looper.Loop() (until Quit) or, a step at a time, with Looper.MainLooper.RunPending().
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33,
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public sealed class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper ();
        static readonly ThreadLocal<Looper> current = new ThreadLocal<Looper> ();

        readonly Queue<Action> queue = new Queue<Action> ();
        Thread thread;
        bool quit;

        Looper () { }

        public static Looper MainLooper => main;

        public static Looper MyLooper () => current.Value;

        public Thread Thread => thread;

        public bool IsCurrentThread => thread == System.Threading.Thread.CurrentThread;

        public static void PrepareMainLooper ()
        {
            main.thread = System.Threading.Thread.CurrentThread;
            current.Value = main;
        }

        // Runs the main thread's work until Quit.
        public static void Loop ()
        {
            main.Run (CancellationToken.None);
        }

        public void Quit ()
        {
            lock (queue) {
                quit = true;
                Monitor.PulseAll (queue);
            }
        }

        internal void Post (Action action)
        {
            lock (queue) {
                queue.Enqueue (action);
                Monitor.PulseAll (queue);
            }
        }

        // Runs the work queued so far on the calling thread; returns how many actions ran.
        public int RunPending ()
        {
            if (thread == null)
                PrepareMainLooper ();
            int count;
            lock (queue)
                count = queue.Count;
            for (int i = 0; i < count; i++) {
                Action action;
                lock (queue)
                    action = queue.Dequeue ();
                action ();
            }
            return count;
        }

        // Runs queued work as it comes until Quit or the token is cancelled.
        public void Run (CancellationToken token)
        {
            lock (queue)
                quit = false;
            while (!token.IsCancellationRequested) {
                lock (queue) {
                    while (queue.Count == 0 && !quit && !token.IsCancellationRequested)
                        Monitor.Wait (queue, 100);
                    if (quit)
                        return;
                }
                RunPending ();
            }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler (Looper looper)
        {
            this.looper = looper;
        }

        public Looper Looper => looper;

        public bool Post (Action action)
        {
            looper.Post (action);
            return true;
        }

        public bool PostDelayed (Action action, long delayMillis)
        {
            if (delayMillis <= 0)
                return Post (action);
            Timer timer = null;
            timer = new Timer (_ => {
                timer.Dispose ();
                looper.Post (action);
            });
            timer.Change (delayMillis, Timeout.Infinite);
            return true;
        }
    }

    public sealed class Message : Java.Lang.Object
    {
    }

    // Free space of the drive holding the path, counted in 4 KB blocks.
    public class StatFs : Java.Lang.Object
    {
        readonly DriveInfo drive;

        public StatFs (string path)
        {
            drive = new DriveInfo (Path.GetFullPath (path));
        }

        public long BlockSizeLong => 4096;
        public long AvailableBlocksLong => drive.AvailableFreeSpace / BlockSizeLong;
    }

    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryPictures = "Pictures";
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File ExternalStorageDirectory => Android.Content.Context.Folder ("sdcard");

        public static Java.IO.File GetExternalStoragePublicDirectory (string type) => new Java.IO.File (ExternalStorageDirectory, type);
    }
}
