// Stand-in for Mono.Android's Android.App namespace: Activity (a Context with a window, a layout inflater and the
// lifecycle calls a host makes), Application.Context and the activity result codes.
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

        // Another app would answer the request; none is on this device, so the request is printed.
        public virtual void StartActivityForResult (Intent intent, int requestCode)
        {
            Console.WriteLine ("[android] start activity for result " + requestCode + ": " + intent);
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

        protected virtual void OnCreate (Bundle savedInstanceState) { }
        protected virtual void OnStart () { }
        protected virtual void OnResume () { }
        protected virtual void OnPause () { }
        protected virtual void OnStop () { }
        protected virtual void OnDestroy () { }
        protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }

    public class Application : Context
    {
        static readonly Application application = new Application ();

        public static Context Context => application;
    }
}
