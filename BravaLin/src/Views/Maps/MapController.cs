using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.ViewModels;
using Xamarin.Forms;
using static BravaLin.Models.Maps.MapFiles;

namespace BravaLin.Views.Maps
{
    /// <summary>
    /// The map. The platform draws it through IMapView (set by the platform renderer); the
    /// controller keeps the camera, the pins, clusters, special pins and routes, so it works the
    /// same before the platform map is ready and hands everything over when it is. Children of
    /// the grid are drawn over the map.
    /// </summary>
    public class MapController : Grid
    {
        /// <summary>
        /// What the platform's map does for the controller.
        /// </summary>
        public interface IMapView
        {
            void RemovingFromParent();
            object GetNativeMap();
            void SetAllowUserInput(bool allow);
            void SetMode(MapMode mode);
            void MoveTo(Location center, float zoom, bool animate);
            void MoveTo(double lat, double lng, float zoom, bool animate);
            Location GetCenter();
            float GetZoom();
            Location GetCoordsAtPoint(double x, double y);
            Point GetPointAtCoords(double lat, double lng);
            void ShowUser(bool show);
            void SelectPin(object pin);
            object GetSelectedPin();
            void FlyoutImageChanged(object image);
            bool CanMovePins();
            void AddPin(MapPin pin);
            void AddPins(List<MapPin> pins);
            void RemovePin(MapPin pin);
            void RemovePins(List<MapPin> pins);
            void RecyclePin(MapPin oldPin, MapPin newPin);
            void UpdatePinName(MapPin pin);
            void AddCluster(MapCluster cluster);
            void RemoveCluster(MapCluster cluster);
            void AddClusters(List<MapCluster> clusters);
            void RemoveClusters(List<MapCluster> clusters);
            void RecycleCluster(MapCluster oldCluster, MapCluster newCluster);
            void RecyclingDone();
            IMapSpecialPinView AddSpecialPin(MapSpecialPin pin);
            void RemoveSpecialPin(MapSpecialPin pin);
            void AddRoute(MapRoute route);
            void RemoveRoute(MapRoute route);
            void ReleaseImages();
            void LoadPinImages(Action callback);
            void LoadPinImage(string filename, Action<object> callback);
            void CheckPermissions(Action<bool> callback);
            int TimeToPanMap();
            void SetMapFile(MapFile mapFile);
            bool WillRemoveOnSuspend();
            void OnSuspendMap();
            void OnRestoreMap();
            bool UsesPadding();
            void SetPadding(double left, double right);
            void ZoomIn();
            void ZoomOut();
        }

        /// <summary>
        /// Pins closer than this many units on screen are drawn as one cluster.
        /// </summary>
        public const double ClusterSize = 60;

        /// <summary>
        /// From this zoom on, pins are never clustered.
        /// </summary>
        public const float MaxClusterZoom = 14;

        #region Static

        /// <summary>
        /// The last platform map seen; the static image calls go through it.
        /// </summary>
        private static IMapView anyMapView;

        public static MapMode GetDesiredMapMode()
        {
            return (MapMode)Settings.GetInt("mapMode", (int)MapMode.Normal);
        }

        public static void SetDesiredMapMode(MapMode mode)
        {
            Settings.Set("mapMode", (int)mode);
            Settings.Commit();
        }

        /// <summary>
        /// The platform builds the offline map only when it is chosen and a map file is there.
        /// </summary>
        public static bool DesireOffline => GetDesiredMapMode() == MapMode.Offline && CanUseOfflineMaps();

        /// <summary>
        /// The folder with the offline map files. With check and no folder chosen yet, the first
        /// usable folder is chosen; null when there is none.
        /// </summary>
        public static string GetOfflineMapPath(bool check = false)
        {
            var path = Settings.GetString("offlineMapPath", null);
            if (path == null && check)
            {
                var folders = MapFiles.GetFolders();
                if (folders.Count > 0)
                {
                    path = folders[0].path;
                    SetOfflineMapPath(path);
                }
            }
            return path;
        }

        public static void SetOfflineMapPath(string path)
        {
            Settings.Set("offlineMapPath", path);
            Settings.Commit();
        }

        public static List<MapFile> GetOfflineFileList(bool check)
        {
            var path = GetOfflineMapPath(check);
            return path == null ? new List<MapFile>() : MapFiles.GetFiles(path);
        }

        /// <summary>
        /// One row per local file, plus one per downloadable area that has no file yet.
        /// </summary>
        public static void MergeFileLinks(OrderedList<MapFileViewModel> fileList, List<MapFile> files, MapLinks links)
        {
            MapFiles.LinkFiles(files, links);
            foreach (var file in files)
                fileList.Add(new MapFileViewModel(file));
            foreach (var link in links.List)
                if (!files.Exists(x => x.Link == link))
                    fileList.Add(new MapFileViewModel(new MapFile(link)));
        }

        /// <summary>
        /// The path of the downloaded world map, or null.
        /// </summary>
        public static string GetWorldMapPath(bool check)
        {
            var files = GetOfflineFileList(check);
            var links = new MapLinks();
            links.Load();
            MapFiles.LinkFiles(files, links);
            var world = files.Find(x => x.Link != null && x.Link.Id == MapLinks.WorldLink);
            return world?.Path;
        }

        public static bool CanUseOfflineMaps()
        {
            return GetOfflineMapPath() != null && GetOfflineFileList(false).Count > 0;
        }

        /// <summary>
        /// Runs once the settings are loaded (loader step 12): an offline choice without map files
        /// falls back to the normal map, and the main page gets its map.
        /// </summary>
        public static void Init()
        {
            if (GetDesiredMapMode() == MapMode.Offline && !CanUseOfflineMaps())
                SetDesiredMapMode(MapMode.Normal);

            MainPage.MainPageView.Current?.AddMainMap();
        }

        public static void LoadPinImages(Action callback)
        {
            if (anyMapView != null)
                anyMapView.LoadPinImages(callback);
            else
                callback?.Invoke();
        }

        public static void LoadPinImage(string filename, Action<object> callback)
        {
            if (anyMapView != null)
                anyMapView.LoadPinImage(filename, callback);
            else
                callback?.Invoke(null);
        }

        public static int TimeToPanMap()
        {
            return anyMapView?.TimeToPanMap() ?? 500;
        }

        #endregion

        #region Fields

        private IMapView iMapView;
        private MapMode currentMode;
        private Location center = new Location();
        private float zoom = 5;
        private double paddingLeft, paddingRight;
        private bool allowUserInput = true;
        private bool showUser = true;
        private object flyoutImage;
        private object selectedPin;

        private readonly List<MapPin> pins = new List<MapPin>();
        private readonly List<MapPin> shownPins = new List<MapPin>();
        private readonly List<MapCluster> shownClusters = new List<MapCluster>();
        private readonly List<MapSpecialPin> specialPins = new List<MapSpecialPin>();
        private readonly List<MapRoute> routes = new List<MapRoute>();

        /// <summary>
        /// The offline map file the platform shows.
        /// </summary>
        public MapFile currentOfflineMap;

        /// <summary>
        /// Set by Rebuild; when the new platform map is ready its delegate is initialised again.
        /// </summary>
        public bool rebuilt;

        /// <summary>
        /// In offline mode, the downloaded maps with their areas (read when the platform map is
        /// made), and the offer of the one that holds the centre.
        /// </summary>
        private List<MapFile> offlineFiles;
        private SwitchMapView switchMapView;

        public Action<MapController, Location> OnUserLocation;
        public Action<MapController, object> OnPinSelected;
        public Action<MapController, object> OnFlyoutTapped;
        public Action<MapController, Location, float> OnMapMoved;

        #endregion

        public MapController()
        {
            currentMode = DesireOffline ? MapMode.Offline : (GetDesiredMapMode() == MapMode.Offline ? MapMode.Normal : GetDesiredMapMode());
            OnPinSelected += (map, pin) => selectedPin = pin;
            OnMapMoved += (map, location, z) => CheckMapFile(location);
        }

        #region Platform

        public IMapView MapView => iMapView;

        public void SetIMapView(IMapView mapView)
        {
            iMapView = mapView;
            if (mapView != null)
                anyMapView = mapView;
        }

        /// <summary>
        /// Hands the whole state to a platform map that has just become ready.
        /// </summary>
        public void PushToMapView()
        {
            if (iMapView == null)
                return;
            iMapView.SetMode(currentMode);
            iMapView.SetAllowUserInput(allowUserInput);
            iMapView.ShowUser(showUser);
            iMapView.FlyoutImageChanged(flyoutImage);
            iMapView.MoveTo(center, zoom, false);
            if (iMapView.UsesPadding())
                iMapView.SetPadding(paddingLeft, paddingRight);
            if (currentMode == MapMode.Offline)
            {
                offlineFiles = GetOfflineFileList(false);
                var links = new MapLinks();
                links.Load();
                MapFiles.LinkFiles(offlineFiles, links);
            }
            if (currentOfflineMap != null)
                iMapView.SetMapFile(currentOfflineMap);
            iMapView.AddPins(new List<MapPin>(shownPins));
            iMapView.AddClusters(new List<MapCluster>(shownClusters));
            foreach (var pin in specialPins)
                pin.view = iMapView.AddSpecialPin(pin);
            foreach (var route in routes)
                iMapView.AddRoute(route);
        }

        /// <summary>
        /// Builds the platform map again (its kind is chosen when it is built).
        /// </summary>
        public void Rebuild()
        {
            if (Parent is Grid grid)
            {
                var index = grid.Children.IndexOf(this);
                grid.Children.Remove(this);
                iMapView = null;
                rebuilt = true;
                grid.Children.Insert(index, this);
            }
        }

        #endregion

        #region Mode

        public MapMode GetCurrentMapMode()
        {
            return currentMode;
        }

        public void SetMapMode(MapMode mode)
        {
            SetDesiredMapMode(mode);
            var wasOffline = currentMode == MapMode.Offline;
            currentMode = mode;
            if (wasOffline != (mode == MapMode.Offline))
            {
                // Pin images are made for one kind of map: the pins come off, the new kind's images are
                // loaded, then the map is built (its delegate adds the pins again once it is ready).
                ClearPins(true);
                LoadPinImages(() => SiteType.LoadPinImages(Rebuild));
            }
            else
                iMapView?.SetMode(mode);
        }

        public void SetMapFile(MapFile mapFile)
        {
            currentOfflineMap = mapFile;
            iMapView?.SetMapFile(mapFile);
            switchMapView?.Hide();
            switchMapView = null;
        }

        /// <summary>
        /// In offline mode, the downloaded area map that holds the centre: shown at once when the
        /// map shows none yet, else offered while the centre stays in it.
        /// </summary>
        private void CheckMapFile(Location location)
        {
            var file = currentMode == MapMode.Offline ? offlineFiles?.Find(x => x.Link != null && x.Link.Id != MapLinks.WorldLink && x.Link.Contains(location)) : null;
            if (file != null && currentOfflineMap == null)
            {
                SetMapFile(file);
            }
            else if (file != null && file.Path != currentOfflineMap.Path && file != switchMapView?.MapFile)
            {
                switchMapView?.Hide();
                switchMapView = new SwitchMapView(this, file);
                switchMapView.Show();
            }
            else if ((file == null || file.Path == currentOfflineMap.Path) && switchMapView != null)
            {
                switchMapView.Hide();
                switchMapView = null;
            }
        }

        #endregion

        #region Camera

        public float Zoom => iMapView?.GetZoom() ?? zoom;

        /// <summary>
        /// The centre of the map view.
        /// </summary>
        public Location RealCenter => iMapView?.GetCenter() ?? center;

        /// <summary>
        /// The centre of the part of the map not covered by the side padding.
        /// </summary>
        public Location Center
        {
            get
            {
                if (paddingLeft == 0 && paddingRight == 0 || (iMapView != null && iMapView.UsesPadding()) || Width <= 0)
                    return RealCenter;
                return GetCoordsAtPoint(paddingLeft + (Width - paddingLeft - paddingRight) / 2, Height / 2);
            }
        }

        /// <summary>
        /// Degrees of longitude per unit on screen at the current zoom (256 units around the
        /// world at zoom 0).
        /// </summary>
        public double DegreesPerDP => 360.0 / (256.0 * Math.Pow(2, Zoom));

        public bool AllowUserInput
        {
            get { return allowUserInput; }
            set
            {
                allowUserInput = value;
                iMapView?.SetAllowUserInput(value);
            }
        }

        public bool ShowUser
        {
            get { return showUser; }
            set
            {
                showUser = value;
                iMapView?.ShowUser(value);
            }
        }

        public object FlyoutImage
        {
            get { return flyoutImage; }
            set
            {
                flyoutImage = value;
                iMapView?.FlyoutImageChanged(value);
            }
        }

        public void MoveTo(Location location, float newZoom, bool animate)
        {
            if (location == null)
                return;
            center = location.Clone();
            zoom = newZoom;
            if (iMapView != null)
                iMapView.MoveTo(location, newZoom, animate);
            else
                Recluster(false);
        }

        /// <summary>
        /// Animated move; the callback runs once the pan has had time to finish.
        /// </summary>
        public void MoveTo(Location location, float newZoom, Action<bool> callback)
        {
            MoveTo(location, newZoom, true);
            TaskEx.DelayRun(TimeToPanMap(), () => callback?.Invoke(location != null));
        }

        public void ZoomIn()
        {
            MoveTo(RealCenter, Zoom + 1, true);
        }

        public void ZoomOut()
        {
            MoveTo(RealCenter, Zoom - 1, true);
        }

        public Location GetCoordsAtPoint(double x, double y)
        {
            if (iMapView != null)
                return iMapView.GetCoordsAtPoint(x, y);
            var degrees = DegreesPerDP;
            return new Location(center.Lat - (y - Height / 2) * degrees * Math.Cos(center.Lat * Math.PI / 180), center.Lng + (x - Width / 2) * degrees);
        }

        public void SetPadding(double left, double right, bool animate)
        {
            paddingLeft = left;
            paddingRight = right;
            if (iMapView != null && iMapView.UsesPadding())
                iMapView.SetPadding(left, right);
        }

        #endregion

        #region Pins

        public object SelectedPin => selectedPin;

        /// <summary>
        /// Selects a pin, cluster or special pin (null deselects); OnPinSelected follows.
        /// </summary>
        public void SelectPin(object pin)
        {
            if (iMapView != null)
            {
                iMapView.SelectPin(pin);
            }
            else if (selectedPin != pin)
            {
                OnPinSelected?.Invoke(this, pin);
            }
        }

        public MapPin GetPinWithLink(object link)
        {
            return link == null ? null : pins.Find(x => x.link == link);
        }

        public void AddPin(MapPin pin)
        {
            pins.Add(pin);
            Recluster(false);
        }

        public void AddPins(List<MapPin> newPins)
        {
            pins.AddRange(newPins);
            Recluster(false);
        }

        public void RemovePin(MapPin pin)
        {
            pins.Remove(pin);
            Recluster(false);
        }

        /// <summary>
        /// Takes every pin off; now also clears what the map shows at once.
        /// </summary>
        public void ClearPins(bool now)
        {
            pins.Clear();
            if (now)
                Recluster(true);
        }

        /// <summary>
        /// Works out which pins stand alone and which are drawn as clusters at the current zoom,
        /// and changes only what differs on the map. Raises OnMapMoved.
        /// </summary>
        public void Recluster(bool force)
        {
            var currentZoom = Zoom;
            var cell = ClusterSize * DegreesPerDP;
            var single = new List<MapPin>();
            var groups = new Dictionary<(long, long), MapCluster>();
            foreach (var pin in pins)
            {
                if (!pin.clusterable || currentZoom >= MaxClusterZoom || pin.location == null)
                {
                    single.Add(pin);
                    continue;
                }
                var key = ((long)Math.Floor(pin.location.Lat / cell), (long)Math.Floor(pin.location.Lng / cell));
                if (!groups.TryGetValue(key, out var cluster))
                {
                    cluster = new MapCluster();
                    groups.Add(key, cluster);
                }
                cluster.pins.Add(pin);
            }

            var clusters = new List<MapCluster>();
            foreach (var cluster in groups.Values)
            {
                if (cluster.Count == 1)
                {
                    single.Add(cluster.pins[0]);
                    continue;
                }
                double lat = 0, lng = 0;
                foreach (var pin in cluster.pins)
                {
                    lat += pin.location.Lat;
                    lng += pin.location.Lng;
                }
                cluster.location = new Location(lat / cluster.Count, lng / cluster.Count);
                clusters.Add(cluster);
            }

            var removePins = force ? new List<MapPin>(shownPins) : shownPins.FindAll(x => !single.Contains(x));
            var addPins = force ? single : single.FindAll(x => !shownPins.Contains(x));
            var removeClusters = new List<MapCluster>(shownClusters);

            if (selectedPin is MapPin selected && removePins.Contains(selected) || selectedPin is MapCluster && removeClusters.Contains(selectedPin as MapCluster))
                SelectPin(null);

            shownPins.Clear();
            shownPins.AddRange(single);
            shownClusters.Clear();
            shownClusters.AddRange(clusters);

            if (iMapView != null)
            {
                iMapView.RemovePins(removePins);
                iMapView.RemoveClusters(removeClusters);
                iMapView.AddPins(addPins);
                iMapView.AddClusters(clusters);
                iMapView.RecyclingDone();
            }

            OnMapMoved?.Invoke(this, Center, currentZoom);
        }

        public IMapSpecialPinView AddSpecialPin(MapSpecialPin pin)
        {
            specialPins.Add(pin);
            pin.view = iMapView?.AddSpecialPin(pin);
            return pin.view;
        }

        public void RemoveSpecialPin(MapSpecialPin pin)
        {
            if (pin == null)
                return;
            specialPins.Remove(pin);
            iMapView?.RemoveSpecialPin(pin);
            pin.view = null;
            if (selectedPin == pin)
                SelectPin(null);
        }

        #endregion

        #region Routes

        public void AddRoute(MapRoute route)
        {
            if (route == null || routes.Contains(route))
                return;
            routes.Add(route);
            iMapView?.AddRoute(route);
        }

        public void RemoveRoute(MapRoute route)
        {
            if (route == null || !routes.Remove(route))
                return;
            iMapView?.RemoveRoute(route);
        }

        public List<MapRoute> Routes => routes;

        #endregion
    }
}
