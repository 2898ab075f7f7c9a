/*
 * Stores named byte blobs in SQLite, each with a time stamp in seconds, and registers every
 * instance in a static list sorted by Name so GetFileDB can find it later. ReadFile returns a
 * row's bytes and may refresh its Time. FromDBOrUrl reads the local row first. It downloads only
 * when that row is missing and a url is given, stores the download through WriteFile, and then
 * calls back. Most methods wrap their query in Open, but WriteManyFiles calls db directly.
 */
using System;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using SQLite;

namespace BravaLin.Models.Databases
{
    public class FileDB : DatabaseFile
    {
        /// <summary>
        /// Instances are ordered by Name with string.CompareTo, and GetFileDB searches by that same
        /// key.
        /// </summary>
        private static readonly OrderedList<FileDB, string> DBList = new OrderedList<FileDB, string>(x => x.Name, (a, b) => a.CompareTo(b));

        public static FileDB GetFileDB(string filename) => DBList.Find(filename);

        public string Name { get; private set; }

        public class FileData
        {
            [PrimaryKey]
            public string Name { get; set; }
            public int Time { get; set; }
            public byte[] Bytes { get; set; }
        }

        /// <summary>
        /// Starts one day (86400 s) before this instance is built, so the first read of a row older
        /// than that rewrites its Time.
        /// </summary>
        private int updateTime = Time.NowUTC - 86400;
        
        public FileDB(string name, string file) : base(file)
        {
            // A null name becomes an empty string so the list key and CompareTo never see null.
            if (name == null)
                name = string.Empty;

            Name = name;
            CreateTable<FileData>();
            DBList.Add(this);
        }

        public void ClearFile()
        {
            // The table is recreated right after the file is deleted, so later queries find an
            // empty table.
            FileLoader.Delete(FileLoader.GetDatabasePath(file));
            CreateTable<FileData>();
        }

        public bool FileExists(string filename)
        {
            var exists = false;
            Open(() => {
                // Only Time is selected, so the blob is not loaded just to test existence.
                if (db.Query<FileData>("SELECT Time FROM " + table + " WHERE Name=? LIMIT 1", filename).Count > 0)
                    exists = true;
            });
            return exists;
        }

        public byte[] ReadFile(string filename)
        {
            byte[] bytes = null;
            Open(() => {
                var data = Select<FileData>("Name=? LIMIT 1", filename);
                if (data.Count > 0)
                {
                    bytes = data[0].Bytes;
                    // The threshold is shared by all rows. For example, built at 200000 it is
                    // 113600. A row stamped 100000 read at 250000 gets Time 250000, and the
                    // threshold moves to 163600. Rows stamped at or after 163600 are then not
                    // rewritten.
                    if (data[0].Time < updateTime)
                    {
                        data[0].Time = Time.NowUTC;
                        updateTime = data[0].Time - 86400;
                        db.Execute($"UPDATE {table} SET Time=? WHERE Name=?", data[0].Time, filename);
                    }
                }
            });
            return bytes;
        }

        public void WriteFile(string filename, byte[] bytes)
        {
            Open(() => {
                var data = new FileData { Name = filename, Time = Time.NowUTC, Bytes = bytes };
                db.InsertOrReplace(data);
            });
        }

        public void WriteManyFiles(string filename, byte[] bytes)
        {
            var data = new FileData { Name = filename, Time = Time.NowUTC, Bytes = bytes };
            db.InsertOrReplace(data);
        }

        public void DeleteFile(string filename)
        {
            Open(() => {
                db.Execute($"DELETE FROM {table} WHERE Name=?", filename);
            });
        }

        public void FromDBOrUrl(string url, string filename, Action<byte[]> callback)
        {
            // A new limiter is built on every call, so it is not shared with other calls.
            FromDBOrUrl(url, filename, new ProcessLimiter(2, true), null, callback);
        }

        public void FromDBOrUrl(string url, string filename, ProcessLimiter limiter, ProcessCancelToken token, Action<byte[]> callback)
        {
            // check for existance
            byte[] bytes = ReadFile(filename);

            // On a local hit this calls back at once, and also when url is null, in which case a
            // missing file yields null.
            if (bytes != null || url == null)
            {
                if (token == null || !token.Canceled)
                    callback(bytes);
                return;
            }


            limiter.Process(token, (delayed) => {
                // After a delay the row is read again, because another job may have stored the
                // same file meanwhile.
                if (delayed)
                {
                    bytes = ReadFile(filename);
                    if (bytes != null)
                    {
                        if (token == null || !token.Canceled)
                            callback(bytes);
                        return;
                    }
                }

                var buffer = Downloader.GetToBuffer(url);
                // A null buffer means nothing is stored and the callback gets null.
                if (buffer != null)
                {
                    bytes = buffer.ToByteArray();
                    WriteFile(filename, bytes);
                }

                // A canceled token only suppresses the callback; a completed download is still
                // written.
                if (token == null || !token.Canceled)
                    callback(bytes);
            });
        }
    }
}
