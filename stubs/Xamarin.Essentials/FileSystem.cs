// Part of the Xamarin.Essentials stand-in: FileSystem.AppDataDirectory, the app's data folder (Android's
// FilesDir). It is BRAVALIN_DATA_DIR when the host sets it, else a BravaLin folder under the user's
// local application data, the folder AppDataFile keeps Preferences in.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("BRAVALIN_DATA_DIR");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BravaLin") : folder;
            }
        }
    }
}
