using System;
using System.Collections.Generic;
using BravaLin.Common.Enums;
using BravaLin.Models.Core;
using BravaLin.Views.Maps;
using Xamarin.Forms;

namespace BravaLin.Models.Maps
{
    /// <summary>
    /// Offline map files (*.map) and the folders that can hold them. The folder search is the
    /// platform's (IMapFiles); MapLinks tells which files can be downloaded.
    /// </summary>
    public static class MapFiles
    {
        public interface IMapFiles
        {
            void CheckPermissions(Action<bool> callback);
            List<FilePath> GetFolders();
            void CountFiles(List<FilePath> folders);
            List<MapFile> GetFiles(string offlineMapPath);
            string SimplifyPath(string path);
        }

        /// <summary>
        /// A folder that can hold map files, with the number of entries in it.
        /// </summary>
        public class FilePath
        {
            public string path;
            public int mapCount;
        }

        /// <summary>
        /// One map: a local file (Path), a downloadable area (Link), or both. Day is the
        /// version of the local file, kept in the setting "mapDay" + Name.
        /// </summary>
        public class MapFile
        {
            public const string Extension = ".map";

            public string Name { get; private set; }
            public string Path { get; private set; }
            public MapLinks.MapLink Link { get; set; }
            public int Size { get; set; }

            public int Day
            {
                get { return Settings.GetInt("mapDay" + Name, 0); }
                set
                {
                    Settings.Set("mapDay" + Name, value);
                    Settings.Commit();
                }
            }

            public MapFile(string path)
            {
                Path = path;
                Name = System.IO.Path.GetFileNameWithoutExtension(path);
            }

            public MapFile(MapLinks.MapLink link)
            {
                Link = link;
                Name = link.Name;
            }

            public void SetPath(string path)
            {
                Path = path;
            }

            public string LocalPath(string folder)
            {
                return System.IO.Path.Combine(folder ?? "", Name + Extension);
            }

            /// <summary>
            /// The map shown by an offline map right now.
            /// </summary>
            public bool IsInUse => Path != null && WikiMapController.IsMapFileInUse(Path);

            public bool IsReady => GetState(false) == MapState.Ready;

            /// <summary>
            /// checkFile also looks on disk: a local file that has gone is Missing, and the path
            /// is dropped.
            /// </summary>
            public MapState GetState(bool checkFile)
            {
                if (Path == null)
                    return Link != null && Link.Urls.Count > 0 ? MapState.NotDownloaded : MapState.Unavailable;
                if (checkFile && !FileLoader.Exists(Path))
                {
                    Path = null;
                    Size = 0;
                    return MapState.Missing;
                }
                if (Link != null && Size < Link.Size)
                    return MapState.CanResume;
                if (Link != null && Day < Link.Day)
                    return MapState.Updatable;
                return MapState.Ready;
            }
        }

        private static readonly IMapFiles iMapFiles = DependencyService.Get<IMapFiles>();

        public static void CheckPermissions(Action<bool> callback) => iMapFiles.CheckPermissions(callback);

        public static List<FilePath> GetFolders() => iMapFiles.GetFolders();

        public static void CountFiles(List<FilePath> folders) => iMapFiles.CountFiles(folders);

        public static List<MapFile> GetFiles(string offlineMapPath) => iMapFiles.GetFiles(offlineMapPath);

        public static string SimplifyPath(string path) => iMapFiles.SimplifyPath(path);

        /// <summary>
        /// Gives each file the downloadable area of the same name (case ignored).
        /// </summary>
        public static void LinkFiles(List<MapFile> files, MapLinks links)
        {
            foreach (var file in files)
                file.Link = links.GetLink(file.Name);
        }
    }
}
