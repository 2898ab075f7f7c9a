using Xamarin.Forms;

namespace BravaLin.Models.Planner
{
    /// <summary>
    /// The colours a trip section header can take, in the order of the header editor's 3 x 3
    /// picker; a header keeps its index in Notes ("" for 0).
    /// </summary>
    public static class HeaderColors
    {
        public static readonly Color[] Color =
        {
            Xamarin.Forms.Color.FromHex("#2F80C8"),
            Xamarin.Forms.Color.FromHex("#3AA655"),
            Xamarin.Forms.Color.FromHex("#E0A020"),
            Xamarin.Forms.Color.FromHex("#D9534F"),
            Xamarin.Forms.Color.FromHex("#8E5CC2"),
            Xamarin.Forms.Color.FromHex("#1FA3A3"),
            Xamarin.Forms.Color.FromHex("#E5702A"),
            Xamarin.Forms.Color.FromHex("#6B7B8C"),
            Xamarin.Forms.Color.FromHex("#333333"),
        };
    }
}
