namespace BravaLin.Models.Maps
{
    /// <summary>
    /// A pin the map controller places and clusters. image is the platform bitmap from
    /// MapController.LoadPinImage; link is the object the pin stands for (a Site, a TripEntry).
    /// </summary>
    public class MapPin
    {
        public string name;
        public Location location;
        public object image;
        public object link;
        public bool clusterable = true;
    }
}
