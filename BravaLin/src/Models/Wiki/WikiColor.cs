using Xamarin.Forms;

namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The app's colour palette, used from XAML through x:Static and from code.
    /// </summary>
    public static class WikiColor
    {
        /// <summary>
        /// Six-digit hex colours are fully opaque.
        /// </summary>
        public static readonly Color Black = Color.FromHex("#1E1E1E");
        public static readonly Color White = Color.White;

        public static readonly Color Blue = Color.FromHex("#1A7DE0");
        public static readonly Color DarkBlue = Color.FromHex("#0E66BD");
        public static readonly Color DarkerBlue = Color.FromHex("#0256A9");
        public static readonly Color LightBlue = Color.FromHex("#B8DBFF");
        public static readonly Color BlueMenu = Color.FromHex("#1470CC");

        public static readonly Color Gray = Color.FromHex("#8C8C8C");
        public static readonly Color DarkGray = Color.FromHex("#555555");
        public static readonly Color LightGray = Color.FromHex("#D2D2D2");
        public static readonly Color LightGrayBack = Color.FromHex("#F2F2F2");

        public static readonly Color Red = Color.FromHex("#E0142A");
        public static readonly Color LightRed = Color.FromHex("#FFD6DA");
        public static readonly Color Orange = Color.FromHex("#F39200");
        public static readonly Color Yellow = Color.FromHex("#FFD500");
        public static readonly Color LightYellow = Color.FromHex("#FFF7CC");
        public static readonly Color Green = Color.FromHex("#3DAE2B");
        public static readonly Color LightGreen = Color.FromHex("#7ED957");
        public static readonly Color DarkGreen = Color.FromHex("#2E7D32");

        /// <summary>
        /// Half-transparent black laid behind popups.
        /// </summary>
        public static readonly Color BackFaded = Color.FromRgba(0, 0, 0, 0.5);

        /// <summary>
        /// TripEntryViewModel picks WikiColor.Orange and Red for its closed banners directly, so
        /// changing these two does not change those banners.
        /// </summary>
        public static readonly Color TemporaryClosed = Orange;
        public static readonly Color PermanentClosed = Color.FromHex("#C62828");
    }
}
