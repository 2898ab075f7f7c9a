using System.Collections.Generic;
using Xamarin.Forms;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// A line drawn on the map along Path. The platform keeps its native line options in
    /// NativeOptions and one drawn line per map in NativePaths.
    /// </summary>
    public class MapRoute
    {
        public RoutePath Path { get; set; }
        public Color Color { get; set; } = Color.FromHex("#2B7BD6");
        public double Width { get; set; } = 4;

        public object NativeOptions { get; set; }
        public bool IsNativeForOffline { get; set; }
        public Dictionary<object, object> NativePaths { get; } = new Dictionary<object, object>();

        public MapRoute(RoutePath path)
        {
            Path = path;
        }
    }
}
