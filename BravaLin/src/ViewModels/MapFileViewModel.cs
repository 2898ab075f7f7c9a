using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using Xamarin.Forms;
using static BravaLin.Models.Maps.MapFiles;

namespace BravaLin.ViewModels
{
    /// <summary>
    /// One offline map in the offline maps list: a map file on the device, a map that can be
    /// downloaded (its link), or both.
    /// </summary>
    public class MapFileViewModel : ViewModel
    {
        public MapFile MapFile { get; private set; }

        public MapFileViewModel(MapFile mapFile)
        {
            MapFile = mapFile;
        }

        public void SetMapFile(MapFile mapFile)
        {
            MapFile = mapFile;
            Reload();
        }

        private MapState State => MapFile.GetState(false);

        public string Name => MapFile.Link?.Name ?? MapFile.Name;

        public string Notes => MapFile.Link?.Notes ?? "";

        public bool ShowNotes => Notes.Length > 0;

        /// <summary>
        /// A file on its way down (smaller than the map on the server).
        /// </summary>
        public bool IsDownloading => State == MapState.CanResume;

        public bool ShowBtnDownload => !IsDownloading && (State == MapState.NotDownloaded || State == MapState.Updatable || State == MapState.Updated);

        public bool ShowBtnDelete => !IsDownloading && MapFile.Path != null;

        public Color SelectedColor => IsDownloading ? WikiColor.DarkBlue : Color.Transparent;

        /// <summary>
        /// For example "24.5 MB, 3 March 2025", "Downloading 40%" or "Update available".
        /// </summary>
        public string Info
        {
            get
            {
                int size = MapFile.Link?.Size ?? MapFile.Size;
                string mb = (size / 1048576.0).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + " MB";
                switch (State)
                {
                    case MapState.CanResume:
                        return "Downloading " + (size > 0 ? MapFile.Size * 100L / size : 0) + "%";
                    case MapState.Updatable:
                        return mb + ", update available";
                    case MapState.Ready:
                        return mb + (MapFile.Day > 0 ? ", " + Time.DayToString(MapFile.Day) : "");
                    default:
                        return mb;
                }
            }
        }

        public void Reload()
        {
            OnPropertyChanged(nameof(Name));
            OnPropertyChanged(nameof(Notes));
            OnPropertyChanged(nameof(ShowNotes));
            OnPropertyChanged(nameof(IsDownloading));
            OnPropertyChanged(nameof(ShowBtnDownload));
            OnPropertyChanged(nameof(ShowBtnDelete));
            OnPropertyChanged(nameof(SelectedColor));
            OnPropertyChanged(nameof(Info));
        }
    }
}
