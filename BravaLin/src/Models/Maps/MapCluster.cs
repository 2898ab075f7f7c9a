using System.Collections.Generic;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// Several clusterable pins drawn as one round marker. Counts below Ranges[0], [1] and [2]
    /// use Sizes[0], [1] and [2]; larger counts use Sizes[3] (sizes in Forms units).
    /// </summary>
    public class MapCluster
    {
        public static readonly int[] Ranges = { 10, 100, 1000 };
        public static readonly int[] Sizes = { 34, 40, 46, 52 };

        public Location location;
        public readonly List<MapPin> pins = new List<MapPin>();

        public int Count => pins.Count;

        public string Name => Count + " sites";
    }
}
