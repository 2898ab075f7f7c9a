/*
 * Keeps named filter presets as XML strings in SQLite. Each async method does its work on a Task
 * inside Database.Filters.Open(true, ...). Insert and list return to the main thread through
 * Device.BeginInvokeOnMainThread, while load returns through TaskEx.DelayRun. Insert and load show
 * a wait wheel over the main page and hide it before the callback. Delete and insert-if-missing
 * match the name exactly, and load matches it ignoring case.
 */
using System;
using System.Collections.Generic;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using SQLite;
using BravaLin.Common.Models;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace BravaLin.Models.Databases
{
    public class FiltersDB : DatabaseFile
    {
        private const string FILE = "filters.dbx";

        public FiltersDB() : base(FILE)
        {
            CreateTable<Settings>();
        }

        public class Settings
        {
            /// <summary>
            /// Id is generated by SQLite, and the schema does not make Name unique.
            /// InsertSettingsAsync keeps one row per name by deleting before it inserts.
            /// </summary>
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }

            [MaxLength(50)]
            public string Name { get; set; }

            public string Xml { get; set; }
        }

        public void InsertSettingsAsync(string name, string xml, System.Action callback)
        {
            var wait = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Message_PleaseWait);
            Task.Run(() =>
            {
                Database.Filters.Open(true, () =>
                {
                    // Delete followed by insert acts as a replace, and a null xml leaves the
                    // preset deleted.
                    db.Execute($"DELETE FROM [{table}] WHERE Name=?", name);
                    if (xml != null)
                        db.Insert(new Settings { Name = name, Xml = xml });
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wait.Hide();
                        if (callback != null)
                            callback();
                    });
                });
            });
        }

        public void InsertIfNotFound(string name, string xml)
        {
            Database.Filters.Open(true, () =>
            {
                // The row is inserted only when no exact-name row exists, so an existing preset is
                // never overwritten here.
                if (db.Query<Settings>("SELECT `Name` FROM [" + table + "] WHERE Name=?", name).Count == 0)
                    db.Insert(new Settings { Name = name, Xml = xml });
            });
        }

        public void ListSettingsAsync(System.Action<List<string>> callback)
        {
            Task.Run(() =>
            {
                Database.Filters.Open(true, () =>
                {
                    var list = new List<string>();
                    // Sorting on LOWER(Name) orders "beach" and "Bridge" alphabetically regardless
                    // of case.
                    var data = db.Query<Settings>("SELECT * FROM " + table + " ORDER BY LOWER(Name) Asc");
                    foreach (var a in data)
                        list.Add(a.Name);
                    Device.BeginInvokeOnMainThread(() => callback(list));
                });
            });
        }

        public void LoadSettingsAsync(string name, Action<string> callback)
        {
            var wait = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Message_PleaseWait);
            Task.Run(() =>
            {
                Database.Filters.Open(true, () =>
                {
                    // Both sides are lowercased, so "Summer" finds a row saved as "summer". The
                    // name must not be null.
                    var data = db.Query<Settings>("SELECT * FROM " + table + " WHERE LOWER(Name)=?", name.ToLower());
                    string xml = data.Count > 0 ? data[0].Xml : null;
                    // The callback runs after 200 ms when a preset was found, and with no delay
                    // when it was not.
                    TaskEx.DelayRun(xml != null ? 200 : 0, () =>
                    {
                        wait.Hide();
                        callback(xml);
                    });
                });
            });
        }
    }
}
