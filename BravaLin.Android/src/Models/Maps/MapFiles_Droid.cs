/*
 * Android IMapFiles that finds storage folders for offline map files and lists the ".map" files in
 * them. GetFolders starts with the current offline map path, then the app's external files
 * directories, then subfolders of /storage/, /storage/emulated/ and /mnt/. Each probed folder goes
 * through AddDeviceDrive, which appends a BravaLin/<Country> subfolder. It keeps the folder only
 * if it is writable, not yet listed and on a volume with free space. GetFreeBytes and
 * SimplifyPathStatic strip those suffixes again to reach the existing volume path.
 */
using Android.Content;
using Android.Database.Sqlite;
using Android.OS;
using Java.IO;
using System;
using System.Collections.Generic;
using static BravaLin.Models.Maps.MapFiles;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Maps.MapFiles_Droid))]

namespace BravaLin.Droid.Models.Maps
{
	public class MapFiles_Droid : IMapFiles
	{
		public void CheckPermissions(Action<bool> callback)
		{
			MainActivity.Current.CheckPermission(123504, callback);
		}

		private static FilePath PathToFilePath(string path)
		{
			return new FilePath { path = path };
		}

		public System.Collections.Generic.List<FilePath> GetFolders()
		{
			var list = new System.Collections.Generic.List<FilePath>();

			// Added as given, ahead of the probed drives, so it is always the first entry when
			// present.
			string p = BravaLin.Views.Maps.MapController.GetOfflineMapPath(false);
			if (p != null)
				list.Add(PathToFilePath(p));

			if (MainActivity.Current !=null)
			{
				var dirs = MainActivity.Current.GetExternalFilesDirs(null);
				if (dirs != null)
				{
					foreach(var dir in dirs)
					{
						if (dir != null)
							AddDeviceDrive(list, dir.AbsolutePath);
					}
				}
			}
		
			AddFoldersInFolder(list, "/storage/");
			AddFoldersInFolder(list, "/storage/emulated/");
			AddFoldersInFolder(list, "/mnt/");

			return list;
		}




		public static void AddFoldersInFolder(System.Collections.Generic.List<FilePath> list, string path)
		{
			try
			{
				var files = new Java.IO.File(path).ListFiles();
				if (files != null)
				{
					for (int i = 0; i < files.Length; ++i)
					{
						if (files[i].IsDirectory)
						{
							AddDeviceDrive(list, files[i].AbsolutePath);
						}
					}
				}
			}
			catch (Exception e) { };
		}


		/// <summary>
		/// Returns true only when the folder was appended. A root becomes
		/// root/BravaLin/&lt;Country&gt; unless it already contains "bravalin" in any case, e.g.
		/// /storage/ABCD-1234 becomes /storage/ABCD-1234/BravaLin/&lt;Country&gt;.
		/// </summary>
		private static bool AddDeviceDrive(System.Collections.Generic.List<FilePath> list, string _path)
		{
			var path = _path;

			if (path.EndsWith("/"))
				path = path.Substring(0, path.Length - 1);

			// Folders ending in /obb, /asec or /emulated are never offered.
			if (path.EndsWith("/obb") || path.EndsWith("/asec") || path.EndsWith("/emulated"))
				return false;

			Java.IO.File f = new Java.IO.File(path + "/");
			if (!f.Exists())
				return false;

			Java.IO.File fp = f;

			if (!path.ToLower().Contains("bravalin"))
				path = System.IO.Path.Combine(path, "BravaLin");

			path = System.IO.Path.Combine(path, BravaLin.Models.Wiki.WikiSettings.Country);

			fp = new Java.IO.File(path + "/");
			bool exists = fp.Exists();
			// The folder is created only to test write access; if it did not exist before, the
			// innermost folder is deleted after a successful test.
			if (!exists)
				fp.Mkdirs();

			bool writable = fp.CanWrite();

			if (!writable)
				return false;

			if (!exists)
				fp.Delete();

			try
			{
				// Compares canonical paths, so two spellings of the same folder are listed once.
				var cpath = fp.CanonicalPath;
				for (int i = 0; i < list.Count; i++)
				{
					if (new Java.IO.File(list[i].path).CanonicalPath.CompareTo(cpath) == 0)
						return false;
				}
			}
			catch (Java.IO.IOException e)
			{
				return false;
			}
			catch (Exception e)
			{
				return false;
			}

			// A volume reporting zero free bytes, or one StatFs cannot read, is rejected.
			long freeBytes = GetFreeBytes(path);

			if (freeBytes == 0)
				return false;

			list.Add(PathToFilePath(path));

			return true;
		}

		/// <summary>
		/// Returns 0 for null or when StatFs fails. The Country and BravaLin suffixes are stripped
		/// first because those folders may not exist yet.
		/// </summary>
		public static long GetFreeBytes(string path)
		{
			if (path == null)
				return 0;

			path = SimplifyPathStatic(path);

			// E.g. /storage/ABCD-1234/BravaLin/<Country> is measured at /storage/ABCD-1234.
			if (path.EndsWith("/BravaLin"))
				path = path.Substring(0, path.Length - "/BravaLin".Length);
			try
			{
				var st = new Android.OS.StatFs(path);

				// Available blocks times block size, e.g. 1000 blocks of 4096 bytes give 4096000.
				if (st != null)
					return st.AvailableBlocksLong * st.BlockSizeLong;
			}
			catch (Exception e)
			{

			}

			return 0;
		}

		/// <summary>
		/// mapCount counts every entry in the folder, files and subfolders alike, and is 0 when the
		/// folder cannot be listed.
		/// </summary>
		public void CountFiles(List<FilePath> folders)
		{
			for (int i = 0; i < folders.Count; i++)
			{
				var files = new Java.IO.File(folders[i].path).ListFiles();
				folders[i].mapCount = files == null ? 0 : files.Length;
			}
		}

		/// <summary>
		/// Only regular files ending in ".map" directly inside offlineMapPath; a null path or a
		/// listing failure gives an empty list.
		/// </summary>
		public List<MapFile> GetFiles(string offlineMapPath)
		{
			var info = new List<MapFile>();

			if (offlineMapPath != null)
			{
				try
				{
					var files = new Java.IO.File(offlineMapPath).ListFiles();
					if (files != null)
					{
						for (int i = 0; i < files.Length; ++i)
						{
							if (files[i].IsFile)
							{
								var filename = files[i].AbsolutePath;
								if (filename.EndsWith(".map"))
								{
									MapFile finfo = new MapFile(filename) { Size = (int)files[i].Length() };
									info.Add(finfo);
								}
							}
						}
					}
				}
				catch (Exception e)
				{

				}
			}

			return info;
		}

		/// <summary>
		/// Strips, in this order, a trailing /&lt;Country&gt;, a trailing &lt;package&gt;/files and
		/// one trailing slash; e.g. /x/BravaLin/&lt;Country&gt; becomes /x/BravaLin.
		/// </summary>
		public static string SimplifyPathStatic(string path)
		{
			if (path.EndsWith("/" + BravaLin.Models.Wiki.WikiSettings.Country))
				path = path.Substring(0, path.Length - ("/" + BravaLin.Models.Wiki.WikiSettings.Country).Length);

			// E.g. /storage/emulated/0/Android/data/<package>/files becomes
			// /storage/emulated/0/Android/data once the trailing slash is dropped.
			if (path.EndsWith(MainActivity.Current.PackageName + "/files"))
				path = path.Substring(0, path.Length - (MainActivity.Current.PackageName + "/files").Length);

			if (path.EndsWith("/"))
				path = path.Substring(0, path.Length - 1);
			return path;
		}

		/// <summary>
		/// Display form: also drops a leading "/storage/" and then "emulated/", e.g.
		/// /storage/emulated/0/BravaLin/&lt;Country&gt; becomes 0/BravaLin.
		/// </summary>
		public string SimplifyPath(string path)
		{
			path = SimplifyPathStatic(path);
			if (path.StartsWith("/storage/"))
				path = path.Substring("/storage/".Length);

			if (path.StartsWith("emulated/"))
				path = path.Substring("emulated/".Length);

			return path;
		}
	}
}
