/*
 * Shows a live preview from the legacy Android.Hardware.Camera API inside a CameraView. On first
 * attach it inflates a layout holding a TextureView and listens for that view's surface. When the
 * surface appears it opens the camera, binds the preview to the surface, sets an orientation
 * matching the screen rotation, starts the preview and then calls the element's Init. The camera
 * is stopped and released when the surface is destroyed, and GetFOV reports half the camera's view
 * angles.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Hardware;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Xamarin.Forms.Platform.Android;

using BravaLin.Views.Core;
using BravaLin.Droid;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BravaLin.Views.Core.CameraView), typeof(BravaLin.Droid.Views.Core.CameraViewRenderer))]

namespace BravaLin.Droid.Views.Core
{
    [Obsolete]
    public class CameraViewRenderer : ViewRenderer<CameraView, Android.Views.View>, TextureView.ISurfaceTextureListener, CameraView.ICameraView
    {
        private Android.Hardware.Camera camera;
        private Android.App.Activity activity;
        private TextureView textureView;
        private SurfaceTexture surfaceTexture;
        private Android.Views.View view;

        public CameraViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CameraView> e)
        {
            base.OnElementChanged(e);

            // Setup runs only when there is an element and no previous one, so a replaced element
            // keeps the first view and listener.
            if (e.OldElement != null || Element == null)
            {
                return;
            }

            if (e.OldElement != null)
            {
                e.OldElement.SetRenderer(null);
            }

            if (Element != null)
            {
                try
                {
                    activity = this.Context as Android.App.Activity;

                    Resources resources = MainActivity.Current.Resources;
                    string packageName = MainActivity.Current.PackageName;

                    // The layout and the TextureView id are looked up by name at run time, so
                    // 'cameraview' and 'textureView' must exist in the app package; any exception
                    // here skips AddView and SetRenderer.
                    view = activity.LayoutInflater.Inflate(resources.GetIdentifier("cameraview", "layout", packageName), this, false);
                    textureView =
                        view.FindViewById<TextureView>(resources.GetIdentifier("textureView", "id", packageName));
                    textureView.SurfaceTextureListener = this;

                    AddView(view);
                    Element.SetRenderer(this);
                }
                catch (Exception) { }
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // The inflated view is measured and placed by hand at the renderer's full size, e.g.
            // bounds 0..1080 by 0..1920 give a 1080 by 1920 child at the origin.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);
            view.Measure(msw, msh);
            view.Layout(0, 0, r - l, b - t);

            if (textureView != null)
            {
                textureView.LayoutParameters = new FrameLayout.LayoutParams(r - l, b - t);
            }
        }

        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            // Opens camera id 0 each time a surface becomes available; it stays open until
            // OnSurfaceTextureDestroyed stops and releases it.
            camera = Android.Hardware.Camera.Open(0);

            textureView.LayoutParameters = new FrameLayout.LayoutParams(width, height);
            surfaceTexture = surface;
            camera.SetPreviewTexture(surface);
            PrepareAndStartCamera();
        }

        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            camera.StopPreview();
            camera.Release();

            // Returning true lets the TextureView release the surface texture itself after this
            // call.
            return true;
        }

        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {
            PrepareAndStartCamera();
        }

        public void OnSurfaceTextureUpdated(SurfaceTexture surface) { }

        private void PrepareAndStartCamera()
        {
            camera.StopPreview();

            Display display = activity.WindowManager.DefaultDisplay;

            // Preview rotation is (90 minus screen rotation) mod 360: 0 gives 90, 90 gives 0, 180
            // gives 270 and 270 gives 180.
            if (display.Rotation == SurfaceOrientation.Rotation0)
            {
                camera.SetDisplayOrientation(90);
            }

            if (display.Rotation == SurfaceOrientation.Rotation90)
            {
                camera.SetDisplayOrientation(0);
            }

            if (display.Rotation == SurfaceOrientation.Rotation270)
            {
                camera.SetDisplayOrientation(180);
            }

            if (display.Rotation == SurfaceOrientation.Rotation180)
            {
                camera.SetDisplayOrientation(270);
            }

            camera.StartPreview();
            // Init runs after every preview start, so it also runs again on each surface size
            // change.
            Element.Init();
        }

        public void GetPermission(Action<bool> callback)
        {
			// The callback is never invoked when there is no current activity.
			MainActivity.Current?.CheckPermission(123507, callback);
        }

        public Xamarin.Forms.Point GetFOV()
        {
            // With no open camera the zero point is returned; the 30-degree fallback applies only
            // when reading the parameters throws.
            Xamarin.Forms.Point fov = new Xamarin.Forms.Point();

            try
            {
                if (camera != null)
                {
                    Android.Hardware.Camera.Parameters p = camera.GetParameters();

                    Display display = activity.WindowManager.DefaultDisplay;

                    // For rotations 0 and 180 the camera's horizontal angle goes to Y and its
                    // vertical angle to X; otherwise they map straight across. Each angle is
                    // halved, e.g. 60 degrees gives 30.
                    if (display.Rotation == SurfaceOrientation.Rotation0 || display.Rotation == SurfaceOrientation.Rotation180)
                    {
                        fov.Y = p.HorizontalViewAngle * 0.5;
                        fov.X = p.VerticalViewAngle * 0.5;
                    }
                    else
                    {
                        fov.X = p.HorizontalViewAngle * 0.5;
                        fov.Y = p.VerticalViewAngle * 0.5;
                    }
                }
            }
            catch (Exception)
            {
                // Set a default
                fov.X = fov.Y = 30;
            }

            return fov;
        }
    }
}
