using Xamarin.Forms;

using BravaLin.Models.Core;
using BravaLin.Models.Sites;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// Row of icons for the flags set in Flags (one bit mask per flag group, as in
    /// Site.FlagArray), in SiteFlag.List order. With Tappable, tapping an icon shows the flag's
    /// name.
    /// </summary>
    public class SiteFlagView : ContentView
    {
        /// <summary>
        /// Only assigning a new array rebuilds the icons; changing elements of the current array
        /// does not.
        /// </summary>
        public static readonly BindableProperty FlagsProperty = BindableProperty.Create(nameof(Flags), typeof(int[]), typeof(SiteFlagView), null,
            propertyChanged: (b, o, n) => (b as SiteFlagView).UpdateIcons());

        private readonly FlexLayout layout;
        private double iconSize = 30;
        private double iconSpacing = 1;
        private bool useLargeIcons;
        private bool tappable;

        public SiteFlagView()
        {
            Content = layout = new FlexLayout { Wrap = FlexWrap.Wrap, AlignContent = FlexAlignContent.Start };
        }

        public int[] Flags
        {
            get { return (int[])GetValue(FlagsProperty); }
            set { SetValue(FlagsProperty, value); }
        }

        public double IconSize
        {
            get { return iconSize; }
            set
            {
                iconSize = value;
                UpdateIcons();
            }
        }

        public double IconSpacing
        {
            get { return iconSpacing; }
            set
            {
                iconSpacing = value;
                UpdateIcons();
            }
        }

        public bool UseLargeIcons
        {
            get { return useLargeIcons; }
            set
            {
                useLargeIcons = value;
                UpdateIcons();
            }
        }

        public bool Tappable
        {
            get { return tappable; }
            set
            {
                tappable = value;
                UpdateIcons();
            }
        }

        /// <summary>
        /// Off keeps all icons on one line.
        /// </summary>
        public bool WrapIcons
        {
            get { return layout.Wrap == FlexWrap.Wrap; }
            set { layout.Wrap = value ? FlexWrap.Wrap : FlexWrap.NoWrap; }
        }

        private void UpdateIcons()
        {
            // Rebuilds all icons from scratch, and every setter calls this, so setting several
            // properties rebuilds several times.
            layout.Children.Clear();

            var flags = Flags;
            if (flags == null)
                return;

            foreach (var flag in SiteFlag.List)
            {
                // Flags needs an entry at every Group index used in SiteFlag.List; a shorter array
                // throws here.
                if ((flags[flag.Group] & flag.Id) == 0)
                    continue;

                var icon = new SkiaImageView
                {
                    WidthRequest = iconSize,
                    HeightRequest = iconSize,
                    Margin = new Thickness(0, 0, iconSpacing, iconSpacing),
                    Image = useLargeIcons ? flag.LargeImage : flag.Image
                };

                if (tappable)
                {
                    var tap = new TapGestureRecognizer();
                    // Shows the name for 2000 ms. Toast needs the enclosing page's content to be a
                    // Grid.
                    tap.Tapped += (sender, e) => Toast.Show(this.GetParentView<ContentPage>(), flag.Name, 2000);
                    icon.GestureRecognizers.Add(tap);
                }

                layout.Children.Add(icon);
            }
        }
    }
}
