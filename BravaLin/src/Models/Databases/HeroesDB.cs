/*
 * Links each site Id to a hero photo (PhotoId and File) stored as SiteHero rows. LoadHero shows a
 * placeholder picked by site type and looks up the photo file off the main thread. If the view is
 * still bound to the same site, it points the image view at the thumbnail URL and the region's
 * file database. InsertHero, MoveHero and DeleteHero use db without Open.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using SQLite;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace BravaLin.Models.Databases
{
    public class HeroesDB : DatabaseFile
    {
        private const string FILE = "heroes.dbx";

        public HeroesDB() : base(FILE)
        {
            CreateTable<SiteHero>();
        }

        public void InsertHero(SiteHero hero)
        {
            // Deleting by SiteId first keeps at most one hero per site.
            db.Execute("DELETE FROM [" + table + "] WHERE SiteId=?", hero.SiteId);
            db.Insert(hero);
        }

        // main thread
        public void GetHeroFileAsync(int siteId, Action<int, string> callback)
        {
            Task.Run(() =>
            {
                int photoId = 0;
                string photoFile = null;
                // With no matching row the callback still runs on the main thread, with 0 and
                // null.
                Open(() =>
                {
                    var data = Select<SiteHero>("SiteId=?", siteId);
                    if (data.Count > 0)
                    {
                        photoId = data[0].PhotoId;
                        photoFile = data[0].File;
                    }
                });
                Device.BeginInvokeOnMainThread(() => callback(photoId, photoFile));
            });
        }

        // main thread
        public static void LoadHero(BindableObject srcObject, WebImageView imageView, bool large, Action<string> onSuccess = null)
        {
            var context = srcObject.BindingContext;
            // A binding context that is not a Site clears the view and stops.
            if (!(context is Site site))
            {
                imageView.Source = null;
                imageView.LocalPath = null;
                imageView.Database = null;
                return;
            }
            imageView.Cache = true;
            // These are cleared so values from an earlier binding do not carry into the new
            // placeholder.
            imageView.Database = null;
            imageView.LocalPath = null;
            imageView.Source = null;
            imageView.Source = $"ui/sites/placeholder{site.Type.Id}{(large ? "_large" : "")}.png";
            Database.Heroes.GetHeroFileAsync(site.SafeId, (photoId, photoFile) =>
            {
                if (photoFile != null)
                {
                    // The binding context may change while the lookup runs, so the view is updated
                    // only if it still shows the same site.
                    if (srcObject.BindingContext is Site pageSite && pageSite == site)
                    {
                        var region = Region.List.Find(site.Region);
                        imageView.Database = region.FileDBName;
                        imageView.LocalPath = photoFile;
                        imageView.Source = $"{WikiSettings.UrlImages}thmb/{photoFile}";
                    }
                }
                // onSuccess runs even when no file was found or the view has moved on to another
                // site.
                onSuccess?.Invoke(photoFile);
            });
        }

        public void MoveHero(int oldId, int newId)
        {
            try
            {
                // If the update throws, the old row is deleted instead of being kept under oldId.
                db.Execute("UPDATE " + table + " SET SiteId=? WHERE SiteId=?", newId, oldId);
            }
            catch (Exception)
            {
                DeleteHero(oldId);
            }
        }

        public void DeleteHero(int oldId)
        {
            db.Execute("DELETE FROM " + table + " WHERE SiteId=?", oldId);
        }
    }
}
