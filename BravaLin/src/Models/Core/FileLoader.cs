/*
 * Gives static access to a platform file service taken from DependencyService: resource reads,
 * file and database paths, whole-file reads and writes, folder listing, and an open-handle API for
 * appending downloads. FromFileOrUrl combines it with Downloader into a disk-first cache. FileList
 * holds a sorted folder tree for path lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
	public static class FileLoader
	{
		public interface IFileLoader
		{
			bool Exists(string filePath);
			byte[] ReadResourceBytes(string filename);
			string ReadResourceString(string filename);
			string GetFilePath(string filename, bool cache);
			string GetDatabasePath(string filename);

			void CreatePathForFile(string filename, bool cache);
			void CreatePathForDatabase(string filename);
			void WriteBytesToFile(string filename, bool cache, byte[] bytes, int offset, int length);
			void WriteBytesToFilePath(string filePath, byte[] bytes, int offset, int length);
			byte[] ReadFileBytes(string filename, bool cache);
			bool Delete(string filePath);
			bool Delete(string filename, bool cache);
			bool DeleteFolder(string folderName, bool cache);
			void Rename(string src, string dst, bool cache);
			void Rename(string srcPath, string dstPath);
			List<string> ListFiles(string folderPath, string ext, bool cache);
			List<string> ListFolders(string folderPath, bool cache);
			object GetFileHandle(string filePath);
			int MoveHandleToEnd(object handle, string filePath);
			void WriteToHandle(object handle, byte[] bytes, int offset, int count, bool flush);
			void CloseFileHandle(object handle);
		}

		/// <summary>
		/// One folder node, with subfolders kept ordered by name and file names in sorted order,
		/// each in an OrderedList keyed by name.
		/// </summary>
		public class FileList
		{
			public string name;
			public string path;
			public OrderedList<FileList, string> folders = new OrderedList<FileList, string>(x => x.name, (a, b) => a.CompareTo(b));
			public OrderedList<string, string> files = new OrderedList<string, string>(x => x, (a, b) => a.CompareTo(b));

			/// <summary>
			/// Walks a slash-separated path: each part but the last must name a subfolder, and the
			/// last must be a file in the folder reached. For a/b/c.txt it finds a, then b inside
			/// it, then checks c.txt among b's files; a null or empty path gives false.
			/// </summary>
			public bool Find(string file)
			{
				if (file == null || file.Length == 0)
					return false;

				string[] parts = file.Split('/');
				int count = parts.Length - 1;
				FileList cFolder = this;
				for (int i = 0; i < count; i++)
				{
					cFolder = cFolder.folders.Find(parts[i]);
					if (cFolder == null)
						return false;
				}

				return cFolder.files.Contains(parts[count]);
			}
		}

		private static readonly IFileLoader iFileLoader = DependencyService.Get<IFileLoader>();

		public static bool Exists(string filepath)
		{
			return iFileLoader.Exists(filepath);
		}

		public static byte[] ReadResourceBytes(string filename)
		{
			return iFileLoader.ReadResourceBytes(filename);
		}

		public static string ReadResourceString(string filename)
		{
			return iFileLoader.ReadResourceString(filename);
		}

		public static string GetFilePath(string filename, bool cache)
		{
			return iFileLoader.GetFilePath(filename, cache);
		}

		public static string GetDatabasePath(string filename)
		{
			return iFileLoader.GetDatabasePath(filename);
		}

		public static void CreatePathForFile(string filename, bool cache)
		{
			iFileLoader.CreatePathForFile(filename, cache);
		}

		public static void CreatePathForDatabase(string filename)
		{
			iFileLoader.CreatePathForDatabase(filename);
		}

		public static void WriteBytesToFile(string filename, bool cache, byte[] bytes, int offset, int length)
		{
			iFileLoader.WriteBytesToFile(filename, cache, bytes, offset, length);
		}

		public static void WriteBytesToFilePath(string filename, byte[] bytes, int offset, int length)
		{
			iFileLoader.WriteBytesToFilePath(filename, bytes, offset, length);
		}

		public static byte[] ReadFileBytes(string filename, bool cache)
		{
			return iFileLoader.ReadFileBytes(filename, cache);
		}

		public static bool Delete(string filePath)
		{
			return iFileLoader.Delete(filePath);
		}

		public static bool Delete(string filename, bool cache)
		{
			return iFileLoader.Delete(filename, cache);
		}

		public static bool DeleteFolder(string folderName, bool cache)
		{
			return iFileLoader.DeleteFolder(folderName, cache);
		}

		public static void Rename(string src, string dst, bool cache)
		{
			iFileLoader.Rename(src, dst, cache);
		}

		public static void Rename(string srcPath, string dstPath)
		{
			iFileLoader.Rename(srcPath, dstPath);
		}

		/// <summary>
		/// Gives callback the file's bytes, read from disk if present, otherwise downloaded from
		/// url through limiter and then saved. A disk hit calls callback before returning. callback
		/// is skipped when token is canceled, and it receives null when the download returns no
		/// buffer.
		/// </summary>
		public static void FromFileOrUrl(string url, string filename, bool cache, ProcessLimiter limiter, ProcessCancelToken token, Action<byte[]> callback)
		{
			byte[] bytes = ReadFileBytes(filename, cache);
			if (bytes != null)
			{
				if (token == null || !token.Canceled)
				{
					callback(bytes);
				}
				return;
			}

			limiter.Process(token, (delayed) =>
				{
					// A delayed run reads the disk again, because the file may have been written
					// during the wait.
					if (delayed)
					{
						bytes = ReadFileBytes(filename, cache);
						if (bytes != null)
						{
							if (token == null || !token.Canceled)
							{
								callback(bytes);
							}

							return;
						}
					}

					var buffer = Downloader.GetToBuffer(url);
					if (buffer != null)
					{
						bytes = buffer.ToByteArray();
						// Saved before the callback so later calls find it on disk. A failed save still
						// passes the bytes on; a later call downloads them again.
						try
						{
							WriteBytesToFile(filename, cache, bytes, 0, bytes.Length);
						}
						catch (Exception)
						{
						}
					}

					if (token == null || !token.Canceled)
					{
						callback(bytes);
					}
				});
		}

		public static List<string> ListFiles(string path, string ext, bool cache)
		{
			return iFileLoader.ListFiles(path, ext, cache);
		}

		public static List<string> ListFolders(string path, bool cache)
		{
			return iFileLoader.ListFolders(path, cache);
		}

		/// <summary>
		/// Handle API used by Downloader.GetToFile: open, move to the end to learn the current
		/// size, write with an optional flush, then close. The handle is an object owned by the
		/// platform service, and GetToFile closes it on each return path after opening it.
		/// </summary>
		public static object GetFileHandle(string filePath)
		{
			return iFileLoader.GetFileHandle(filePath);
		}

		public static int MoveHandleToEnd(object handle, string filePath)
		{
			return iFileLoader.MoveHandleToEnd(handle, filePath);
		}

		public static void WriteToHandle(object handle, byte[] bytes, int offset, int count, bool flush)
		{
			iFileLoader.WriteToHandle(handle, bytes, offset, count, flush);
		}

		public static void CloseFileHandle(object handle)
		{
			iFileLoader.CloseFileHandle(handle);
		}
	}
}
