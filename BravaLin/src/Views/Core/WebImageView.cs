using System;

using Xamarin.Forms;

using BravaLin.Models.Core;
using BravaLin.Models.Databases;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Image loaded from the web. Source is either an app resource (shown at once, e.g. a
    /// placeholder) or a URL; a URL's image is read from LocalPath first, in the file database
    /// named by Database or else in the app's files (the cache folder with LocalCache), and
    /// downloaded and saved there when missing. A wheel spins while it loads.
    /// </summary>
    public class WebImageView : Grid
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(WebImageView), null,
            propertyChanged: (b, o, n) => (b as WebImageView).Load());
        public static readonly BindableProperty LocalPathProperty = BindableProperty.Create(nameof(LocalPath), typeof(string), typeof(WebImageView), null,
            propertyChanged: (b, o, n) => (b as WebImageView).Load());
        public static readonly BindableProperty DatabaseProperty = BindableProperty.Create(nameof(Database), typeof(string), typeof(WebImageView), null,
            propertyChanged: (b, o, n) => (b as WebImageView).Load());

        /// <summary>
        /// Raised when a download finishes, with whether an image was loaded.
        /// </summary>
        public event Action<bool> OnDownloaded;

        private static readonly ProcessLimiter limiter = new ProcessLimiter(2);

        private readonly ImageView image;
        private readonly ActivityRing wheel;
        private ProcessCancelToken token;

        public WebImageView()
        {
            image = new ImageView { InputTransparent = true };
            wheel = new ActivityRing
            {
                InputTransparent = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Size = 32
            };
            Children.Add(image);
            Children.Add(wheel);
        }

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public string LocalPath
        {
            get { return (string)GetValue(LocalPathProperty); }
            set { SetValue(LocalPathProperty, value); }
        }

        /// <summary>
        /// Name of the FileDB that keeps the downloaded image, or null to keep it as a file.
        /// </summary>
        public string Database
        {
            get { return (string)GetValue(DatabaseProperty); }
            set { SetValue(DatabaseProperty, value); }
        }

        public bool LocalCache { get; set; }

        public bool UseWheel { get; set; } = true;

        public bool Cache
        {
            get { return image.Cache; }
            set { image.Cache = value; }
        }

        public Aspect Aspect
        {
            get { return image.Aspect; }
            set { image.Aspect = value; }
        }

        public object Image
        {
            get { return image.Image; }
            set { image.Image = value; }
        }

        private void Load()
        {
            // A load still running is dropped; its result would belong to the old source.
            if (token != null)
                token.Canceled = true;
            token = null;
            wheel.IsActive = false;

            var source = Source;
            if (source == null || !source.Contains("://"))
            {
                image.Source = source;
                return;
            }

            wheel.IsActive = UseWheel;
            var loadToken = token = new ProcessCancelToken();
            Action<object, ProcessCancelToken> loaded = (bmp, t) =>
            {
                wheel.IsActive = false;
                if (bmp != null)
                    image.Image = bmp;
                OnDownloaded?.Invoke(bmp != null);
            };

            if (Database != null)
                Bitmaps.FromDBOrUrl(source, LocalPath, FileDB.GetFileDB(Database), limiter, loadToken, loaded);
            else
                Bitmaps.FromFileOrUrl(source, LocalPath, LocalCache, limiter, loadToken, loaded);
        }
    }
}
