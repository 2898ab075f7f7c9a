// Stand-in for Mono.Android's Android.App namespace: Activity (a Context with a window, a layout inflater and the
// lifecycle calls a host makes through Instrumentation; the back button finishes it), Application.Context and the
// activity result codes. Every permission is granted on this device: RequestPermissions answers granted through the
// main loop. A request for a result (StartActivityForResult) waits for the host to answer it as the gallery or the
// camera would (AnswerWithImage), or as the back button there does (CancelWaiting).
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public class Activity : Context
    {
        LayoutInflater layoutInflater;

        public Activity () { }

        public virtual LayoutInflater LayoutInflater => layoutInflater ??= new LayoutInflater (this);

        public virtual IWindowManager WindowManager { get; } = new WindowManager ();

        public Intent Intent { get; set; }

        public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; } = Android.Content.PM.ScreenOrientation.Unspecified;

        (Intent intent, int requestCode) waiting;

        // Another app would answer the request; none is on this device, so the request is printed and waits for the
        // host's answer (AnswerWithImage).
        public virtual void StartActivityForResult (Intent intent, int requestCode)
        {
            Console.WriteLine ("[android] start activity for result " + requestCode + ": " + intent);
            waiting = (intent, requestCode);
        }

        // The gallery or the camera answers the waiting request with an image file the user picked or took: the
        // camera writes it to the request's output uri, the gallery hands over a content uri that the content
        // resolver reads the file through. False when no request waits.
        public bool AnswerWithImage (string file)
        {
            var (intent, requestCode) = waiting;
            waiting = default;
            if (intent == null)
                return false;
            if (intent.Extras.TryGetValue (Android.Provider.MediaStore.ExtraOutput, out var output)) {
                System.IO.File.Copy (file, Uri.UnescapeDataString (((Android.Net.Uri) output).Path), true);
                OnActivityResult (requestCode, Result.Ok, null);
            } else {
                OnActivityResult (requestCode, Result.Ok, new Intent { Data = ContentResolver.Share (file) });
            }
            return true;
        }

        // The back button in the activity started for a result closes it: the waiting request is answered Canceled.
        // False when no request waits.
        public bool CancelWaiting ()
        {
            var (intent, requestCode) = waiting;
            waiting = default;
            if (intent != null)
                OnActivityResult (requestCode, Result.Canceled, null);
            return intent != null;
        }

        public bool IsFinishing { get; private set; }

        public virtual void Finish ()
        {
            IsFinishing = true;
        }

        // With nothing else to go back to, the back button ends the activity.
        public virtual void OnBackPressed ()
        {
            Finish ();
        }

        // The user grants what the app asks for; the answer comes back on the main loop.
        public void RequestPermissions (string[] permissions, int requestCode)
        {
            var granted = Array.ConvertAll (permissions, p => Android.Content.PM.Permission.Granted);
            new Handler (Looper.MainLooper).Post (() => OnRequestPermissionsResult (requestCode, permissions, granted));
        }

        protected virtual void OnCreate (Bundle savedInstanceState) { }
        protected virtual void OnStart () { }
        protected virtual void OnResume () { }
        protected virtual void OnPause () { }
        protected virtual void OnStop () { }
        protected virtual void OnDestroy () { }
        protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        internal void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
        internal void PerformStart () => OnStart ();
        internal void PerformResume () => OnResume ();
        internal void PerformPause () => OnPause ();
        internal void PerformStop () => OnStop ();
        internal void PerformDestroy () => OnDestroy ();
    }

    // The calls the system makes on an activity as it goes through its lifecycle.
    public class Instrumentation : Java.Lang.Object
    {
        public void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.PerformCreate (icicle);
        public void CallActivityOnStart (Activity activity) => activity.PerformStart ();
        public void CallActivityOnResume (Activity activity) => activity.PerformResume ();
        public void CallActivityOnPause (Activity activity) => activity.PerformPause ();
        public void CallActivityOnStop (Activity activity) => activity.PerformStop ();
        public void CallActivityOnDestroy (Activity activity) => activity.PerformDestroy ();
    }

    public class Application : Context
    {
        static readonly Application application = new Application ();

        public static Context Context => application;
    }
}
