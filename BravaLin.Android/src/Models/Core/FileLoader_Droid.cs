/*
 * Gives the app file and resource access on Android, registered as the Xamarin.Forms dependency
 * for IFileLoader. Bundled resources are found by turning a "folder/name.ext" string into an
 * Android resource id and are read whole. App files are addressed by name under either the cache
 * directory or the files directory, picked by the cache flag through GetFilePath. Appending goes
 * through an opaque handle: GetFileHandle opens an append stream, WriteToHandle writes to it and
 * CloseFileHandle closes it.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using System.IO;
using Java.IO;
using BravaLin.Common.Extensions;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.FileLoader;
using BravaLin.Common.Models;
using File = Java.IO.File;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.FileLoader_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class FileLoader_Droid : IFileLoader
	{
		// Uses the folder location for fonts, images etc, NOT database etc
		public static int GetResource(String filename, string folder)
		{
			// Only the text before the first dot is the resource name, so "logo.png" with folder
			// "Drawable" looks up name "logo" of type "drawable". GetIdentifier gives 0 when no
			// resource matches.
			String[] arr = filename.Split('.');
            return MainActivity.Current.Resources.GetIdentifier(arr[0], folder.ToLower(), MainActivity.Current.PackageName);
		}
        // filename should specify folder
        public static int GetResource(String filename)
        {
            // The name must hold a slash: "raw/terms.txt" yields type "raw" and name "terms". A
            // name without a slash throws IndexOutOfRangeException.
            String[] arr1 = filename.Split('/');
            String[] arr2 = arr1[1].Split('.');
            return MainActivity.Current.Resources.GetIdentifier(arr2[0], arr1[0].ToLower(), MainActivity.Current.PackageName);
        }
        public bool Exists(string filePath)
        {
            File file = new File(filePath);
            return file.Exists();
        }
		/// <summary>
		/// Reads a raw resource fully into a byte array, or returns null on any failure, including
		/// a name that matches no resource.
		/// </summary>
		public byte[] ReadResourceBytes(String filename)
		{
            try
            {
                int resId = GetResource(filename);
                int len = 2048;
                byte[] buffer = new byte[len];

                ByteBuffer bb = new ByteBuffer(10240);

                using (var stream = MainActivity.Current.Resources.OpenRawResource(resId))
                {
                    // n starts at 1 only to enter the loop. Reading stops when Read returns 0 at
                    // the end of the stream, and each chunk of up to 2048 bytes is appended as it
                    // arrives.
                    int n = 1;
                    while (n != 0)
                    {
                        n = stream.Read(buffer, 0, len);
                        bb.AppendBytes(buffer, 0, n);
                    }
                    stream.Close();
                }
                return (bb.ToByteArray());
            }
            catch (Exception e)
            {
                return null;
            }
		}
		/// <summary>
		/// Reads a raw resource as text through StreamReader, returning null if the lookup or the
		/// read throws.
		/// </summary>
		public string ReadResourceString(string filename)
		{
            try
            {
                string test = null;

                int resId = GetResource(filename);

                using (var stream = MainActivity.Current.Resources.OpenRawResource(resId))
                {
                    using (var sr = new StreamReader(stream))
                    {
                        test = sr.ReadToEnd();
                        sr.Close();
                    }
                    stream.Close();
                }
                return test;

            }
            catch (Exception e)
            {
                return null;
            }
		}

        /// <summary>
        /// The name may include subfolders; it is joined onto the cache directory when cache is
        /// true, otherwise onto the private files directory.
        /// </summary>
        public string GetFilePath(string filename, bool cache)
        {
            if (cache)
            {
                return System.IO.Path.Combine(MainActivity.Current.CacheDir.AbsolutePath, filename);
            }
            else
            {
                return System.IO.Path.Combine(MainActivity.Current.FilesDir.AbsolutePath, filename);
            }
        }
        public string GetDatabasePath(string filename)
        {
            return MainActivity.Current.GetDatabasePath(filename).AbsolutePath;
        }

        /// <summary>
        /// Mkdirs creates every folder in the path, including one named like the file itself.
        /// Deleting that last, empty folder leaves only the parents, ready for the file. If a file
        /// already sits at the path, Mkdirs makes nothing, Exists is true and that file is deleted.
        /// </summary>
        public void CreatePathForFile(string filename, bool cache)
        {
            File folder = new File(GetFilePath(filename, cache));
            folder.Mkdirs();
            if (folder.Exists())
            {
                folder.Delete();
            }
        }

        /// <summary>
        /// Same steps as CreatePathForFile, applied to the database path.
        /// </summary>
        public void CreatePathForDatabase(string filename)
        {
            File folder = new File(GetDatabasePath(filename));
            folder.Mkdirs();
            if (folder.Exists())
            {
                folder.Delete();
            }
        }

        public void WriteBytesToFile(string filename, bool cache, byte[] bytes, int offset, int length)
        {
            WriteBytesToFilePath(GetFilePath(filename, cache), bytes, offset, length);
        }
        /// <summary>
        /// Replaces whatever is at filePath with the given slice of bytes, using the same
        /// create-then-delete folder step for the parent folders. File system exceptions reach the
        /// caller.
        /// </summary>
        public void WriteBytesToFilePath(string filePath, byte[] bytes, int offset, int length)
        {
            try
            {
                File file = new File(filePath);

                // make sure path exists
                file.Mkdirs();
                // if file already exists, delete it
                if (file.Exists())
                {
                    file.Delete();
                }
                // create new file
                file.CreateNewFile();

                // Only the bytes from offset up to offset plus length are written, and the stream
                // is closed before returning.
                var stream = new FileOutputStream(file);
                if (stream != null)
                {
                    stream.Write(bytes, offset, length);
                    stream.Flush();
                    stream.Close();
                    stream = null;
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the file's bytes, or null when the file is missing or reading throws. The buffer
        /// is sized from Available() and filled by one Read call.
        /// </summary>
        public byte[] ReadFileBytes(string filename, bool cache)
        {
            byte[] data = null;
            try
            {
                File file = new File(GetFilePath(filename, cache));
                if (file.Exists())
                {
                    // open the file for reading.
                    var stream = new FileInputStream(file);
                    if (stream != null)
                    {
                        data = new byte[stream.Available()];
                        stream.Read(data);
                        // close the file after you are done.
                        stream.Close();
                        stream = null;
                    }
                }
            }
            catch (Exception e)
            {
                data = null;
            }
            return data;
        }

        /// <summary>
        /// Gives File.Delete's result: false when nothing was removed, such as a missing file or a
        /// folder that still has entries. It also gives false if Delete throws.
        /// </summary>
        public bool Delete(string filePath)
        {
            try
            {
                File file = new File(filePath);
                return file.Delete();
            }
            catch (Exception e)
            {
                return false;
            }
        }
        public bool Delete(string filename, bool cache)
        {
            try
            {
                File file = new File(GetFilePath(filename, cache));
                return file.Delete();
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Both names resolve under the same directory picked by cache.
        /// </summary>
        public void Rename(string src, string dst, bool cache)
        {
            Rename(GetFilePath(src, cache), GetFilePath(dst, cache));
        }
        /// <summary>
        /// Does nothing when the source is missing. An existing destination is removed first so the
        /// source can take its place. RenameTo's result is not checked.
        /// </summary>
        public void Rename(string srcPath, string dstPath)
        {
            File fileFrom = new File(srcPath);
            File fileTo = new File(dstPath);

            if (fileFrom.Exists())
            {
                fileTo.Delete();
                fileFrom.RenameTo(fileTo);
            }
        }
        /// <summary>
        /// If building the path or deleting throws, the error message is stored in Settings under
        /// "Del" plus the folder name and committed before returning false.
        /// </summary>
        public bool DeleteFolder(string folderName, bool cache)
        {
            try
            {
                File folder = new File(System.IO.Path.Combine(cache ? MainActivity.Current.CacheDir.AbsolutePath : MainActivity.Current.FilesDir.AbsolutePath, folderName));
                return DeleteFolder(folder);
            }
            catch (Exception e)
            {
                Settings.Set("Del" + folderName, e.Message);
                Settings.Commit();
                return false;
            }
        }
        /// <summary>
        /// Works depth first: files are deleted and subfolders recurse before the folder itself,
        /// because only an empty folder can be deleted. The result comes only from the top-level
        /// delete, so a child that stays behind gives false. A plain file skips the loop and is
        /// just deleted.
        /// </summary>
        public bool DeleteFolder(File folder)
        {
            bool result = false;
            try
            {
                if (folder.IsDirectory)
                {
                    File[] files = folder.ListFiles();
                    for (int i = 0; i < files.Length; i++)
                    {
                        if (files[i].IsDirectory)
                        {
                            DeleteFolder(files[i]);
                        }
                        else
                        {
                            files[i].Delete();
                        }
                    }
                }
                result = folder.Delete();
            }
            catch (Exception e)
            { }
            return result;
        }

        /// <summary>
        /// Returns bare names of all entries in path, folders included, and filters by extension
        /// only when ext is not null. ext has no dot: "json" becomes ".json" and matches "a.json"
        /// but not "a.json.bak". A missing folder or any exception gives an empty list.
        /// </summary>
        public static List<string> ListFiles(string path, string ext)
		{
            List<string> arr = new List<string>();
            try {
				var files = new File(path).ListFiles();
                if (ext != null)
                {
                    ext = "." + ext;
                }
                if (files != null)
				{
					for (int i = 0; i < files.Length; i++)
					{
                        if (ext == null || files[i].Name.EndsWith(ext))
                        {
                            arr.Add(files[i].Name);
                        }
					}
				}
			}
			catch(Exception e)
			{

			}
            return arr;
        }

        /// <summary>
        /// Like the static ListFiles, but relative to the cache or files directory and keeping
        /// regular files only.
        /// </summary>
        public List<string> ListFiles(string folderPath, string ext, bool cache)
        {
            string absolutePath = System.IO.Path.Combine(cache ? MainActivity.Current.CacheDir.AbsolutePath : MainActivity.Current.FilesDir.AbsolutePath, folderPath);
            List<string> arr = new List<string>();
            try
            {
                var files = new File(absolutePath).ListFiles();
                if (ext != null)
                {
                    ext = "." + ext;
                }
                if (files != null)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        if (files[i].IsFile)
                        {
                            if (ext == null || files[i].Name.EndsWith(ext))
                            {
                                arr.Add(files[i].Name);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }
            return arr;
        }
        /// <summary>
        /// Returns the names of direct subfolders, or an empty list when the folder is missing or
        /// listing throws.
        /// </summary>
        public List<string> ListFolders(string folderPath, bool cache)
        {
            string absolutePath = System.IO.Path.Combine(cache ? MainActivity.Current.CacheDir.AbsolutePath : MainActivity.Current.FilesDir.AbsolutePath, folderPath);
            List<string> arr = new List<string>();
            try
            {
                var files = new File(absolutePath).ListFiles();
                if (files != null)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        if (files[i].IsDirectory)
                        {
                            arr.Add(files[i].Name);
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }
            return arr;
        }
        /// <summary>
        /// Opens an append stream for WriteToHandle, first creating a missing file and its parent
        /// folders with the same create-then-delete folder step. Returns null when creation fails,
        /// the file is not writable or the stream cannot open. The caller owns the stream and
        /// closes it through CloseFileHandle.
        /// </summary>
        public object GetFileHandle(string filePath)
        {
            File file = new File(filePath);
            if (!file.Exists())
            {
                try
                {
                    file.Mkdirs();
                    file.Delete();
                    file.CreateNewFile();
                }
                catch (Exception e)
                {
                    return null;
                }
            }
            if (!file.CanWrite())
            {
                return null;
            }
            FileOutputStream fos = null;
            try
            {
                fos = new FileOutputStream(file, true);
            }
            catch (Exception e)
            {
                return null;
            }
            return fos;
        }
        /// <summary>
        /// The handle is not used. The result is the file's current length in bytes cast to int, or
        /// 0 when the file is missing; writes through the append-mode handle land after that point.
        /// </summary>
        public int MoveHandleToEnd(object handle, string filePath)
        {
            File file = new File(filePath);
            if (file.Exists())
            {
                return (int) file.Length();
            }
            return 0;
        }
        /// <summary>
        /// handle must be a stream from GetFileHandle, since any other object casts to null and
        /// Write then throws. With flush false, data may stay buffered until a later flush or
        /// close.
        /// </summary>
        public void WriteToHandle(object handle, byte[] bytes, int offset, int count, bool flush)
        {
            FileOutputStream fos = handle as FileOutputStream;
            fos.Write(bytes, offset, count);
            if (flush)
            {
                fos.Flush();
            }
        }
        public void CloseFileHandle(object handle)
        {
            FileOutputStream fos = handle as FileOutputStream;
            fos.Close();
        }
    }
}
