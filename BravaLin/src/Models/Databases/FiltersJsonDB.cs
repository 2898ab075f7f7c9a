/*
 * Stores filter presets as JSON strings in FilterSettings rows. Every method runs on a Task inside
 * Open. Load hands all rows to its callback in ascending Id order. InsertSetting and Remove take
 * no callback, so a caller cannot tell when they have finished.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;

namespace BravaLin.Models.Databases
{
    public class FilterSettings
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [MaxLength(50)]
        public string Name { get; set; }

        public string Json { get; set; }
    }

    public class FiltersJsonDB : DatabaseFile
    {
        private const string FILE = "filtersJson.dbx";

        public FiltersJsonDB() : base(FILE)
        {
            CreateTable<FilterSettings>();
        }

        public void Load(Action<List<FilterSettings>> callback)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    var data = db.Query<FilterSettings>($"SELECT * FROM [{table}] ORDER BY Id ASC");
                    // Delivery goes through TaskEx.DelayRun, delayed 200 ms when the query
                    // returned a list.
                    TaskEx.DelayRun(data != null ? 200 : 0, () =>
                    {
                        callback(data);
                    });
                });
            });
        }

        public void InsertSetting(string name, string jsonSetting)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    // Deleting by name first keeps one row per name, and a null jsonSetting only
                    // deletes.
                    db.Execute($"DELETE FROM [{table}] WHERE Name=?", name);
                    if (jsonSetting != null)
                        db.Insert(new FilterSettings { Name = name, Json = jsonSetting });
                });
            });
        }

        public void Remove(int id)
        {
            Task.Run(() =>
            {
                Open(() =>
                {
                    db.Execute($"DELETE FROM [{table}] WHERE Id=?", id);
                });
            });
        }
    }
}
