/*
 * Stores named satellites with their longitude. The constructor works on a Task: it copies the
 * bundled database from Raw resources when no local file exists, creates the table, then passes
 * the instance to the callback. The database file is in place only once that callback has run. The
 * other methods also run on Tasks, and delete and list report back on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Models;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using SQLite;
using Xamarin.Forms;

namespace BravaLin.Models.Databases
{
    public class SatellitesDB : DatabaseFile
    {
        private const string FILE = "satellites.dbx";

        public class Satellite
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public string Name { get; set; }
            public double Longitude { get; set; }
        }

        public SatellitesDB(Action<SatellitesDB> callback) : base(FILE)
        {
            Task.Run(() =>
            {
                string path = FileLoader.GetDatabasePath(file);
                // The bundled copy is written only when the file is missing, so later changes are
                // not overwritten.
                if (!FileLoader.Exists(path))
                {
                    var bytes = FileLoader.ReadResourceBytes("Raw/" + file);
                    FileLoader.WriteBytesToFilePath(path, bytes, 0, bytes.Length);
                }

                CreateTable<Satellite>();
                callback?.Invoke(this);
            });
        }

        // not main thread
        public void InsertSatelliteAsync(Satellite satellite)
        {
            Task.Run(() =>
            {
                Open(true, () =>
                {
                    // Deleting any row whose lowercased name matches keeps names unique regardless
                    // of case. satellite.Name must not be null.
                    db.Execute($"DELETE FROM {table} WHERE LOWER(Name)=?", satellite.Name.ToLower());
                    Insert(satellite);
                });
            });
        }

        // not main thread
        public void DeleteSatelliteAsync(int id, Action callback)
        {
            Task.Run(() =>
            {
                Open(true, () =>
                {
                    Delete(id);
                    // The callback is posted to the main thread only when one was given.
                    if (callback != null)
                        Device.BeginInvokeOnMainThread(callback);
                });
            });
        }

        // not main thread
        public void GetSatellitesAsync(Action<List<Satellite>> callback)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    // The condition 1 matches every row, so all satellites are listed, sorted by
                    // lowercased name.
                    var list = Select<Satellite>("1 ORDER BY LOWER(Name) ASC");
                    Device.BeginInvokeOnMainThread(() => callback(list));
                });
            });
        }
    }
}
