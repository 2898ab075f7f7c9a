namespace BravaLin.Models.Wiki
{
    /// <summary>
    /// The app's font sizes, used from XAML through x:Static and from code.
    /// </summary>
    public static class WikiFont
    {
        /// <summary>
        /// Sizes are in Xamarin.Forms device-independent units.
        /// </summary>
        public static readonly double Smallest = 10;
        public static readonly double Tiny = 12;
        public static readonly double Small = 14;
        public static readonly double Medium = 16;
        public static readonly double Large = 18;
        public static readonly double Huge = 22;
        public static readonly double Title = 26;

        public static readonly double Toggle = 11;
        public static readonly double TypeListCell = 10;
        /// <summary>
        /// One unit smaller than TypeListCell, for iOS.
        /// </summary>
        public static readonly double TypeListCelliOS = 9;
        public static readonly double SiteName = 15;
        public static readonly double StarRating = 20;
    }
}
