/*
 * Gives one region's offline-content row in the main menu: a tap toggles syncing through the bound
 * RegionContentViewModel, and a long touch offers to delete that region's downloaded content. A
 * confirmed delete shows a progress wheel, gathers the region's sites and runs the work on a
 * background task inside Database.OpenContent. Deleting everything clears comments, then prices,
 * then photo files, then photo rows, updating the wheel's percentage across 0–100 and zeroing each
 * count on the view model. Deleting photos only removes the photo files and reports 0–100 for that
 * step alone.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SkiaSharp;

using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Databases;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;

namespace BravaLin.Views.MainMenu
{
   [XamlCompilation (XamlCompilationOptions.Compile)]
   public partial class RegionContentCell : ContentView
   {
      /// <summary>
      /// The text part of the cell scales with Display.FontScale while the rest of the 101-unit
      /// height stays fixed, so at FontScale 1 CellHeight is exactly 101.
      /// </summary>
      private static readonly double TextHeight = (WikiFont.Small + WikiFont.Tiny * 3);
      public static double CellHeight = (101 - TextHeight) + (TextHeight * Display.FontScale);

      public RegionContentCell()
      {
         InitializeComponent();

         GrdTap.OnTap += OnTap;
         GrdTap.OnLongTouch += OnLongTouch;
      }

      private void OnTap(TapGestureGrid grid, double x, double y)
      {
         (BindingContext as RegionContentViewModel)?.ToggleSync();
      }

      private void OnLongTouch(TapGestureGrid grid, double x, double y)
      {
         RegionContentViewModel regionVM = BindingContext as RegionContentViewModel;

         if (regionVM != null)
         {
            PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_DeleteContent+"?", null, new string[] { AppResources.Button_DeleteAllContent, AppResources.Button_DeletePhotosOnly }, -1, "Cancel",
               PopupBoxTransition.ZoomInZoomOut, (PopupBox b, int w, string t) =>
               {
                  // w indexes the button array: 0 deletes all content, 1 only photo files; Cancel does
                  // nothing.
                  if (w != PopupBox.Cancel)
                  {
                     PopupBox wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_DeletingContent, AppResources.PopupBox_Message_PleaseWait);
                     int region = regionVM.OfflineRegion.Region.Id;

                     // Sites are keyed by site id, and only those in this region with a positive
                     // id are added.
                     OrderedList<SiteContentView.SiteRegion> siteList = new OrderedList<SiteContentView.SiteRegion>((SiteContentView.SiteRegion e) => e.site);

                     foreach (Site site in SiteList.All)
                     {
                        if (site.Region == region && site.Id > 0)
                        {
                           siteList.Push(new SiteContentView.SiteRegion { site = site.Id, region = region });
                        }
                     }

                     // The deletion runs off the UI thread, so every wheel update and the final
                     // Hide go through Device.BeginInvokeOnMainThread.
                     Task.Run(() =>
                     {
                        Database.OpenContent(true, () =>
                        {
                           // The region is looked up before any delete so its FileDB can be
                           // cleared at the end.
                           Models.Wiki.Region rgn = Models.Wiki.Region.Find(region);
                           if (w==0)
                           {
                              // Comments take the 0–25% band of the wheel and prices 25–50%; each
                              // table's settings key is removed and committed and its count zeroed
                              // right after its delete.
                              DeleteContentFromSites(Database.Comments, siteList, wheel, 0);
                              Settings.Remove("cStart"+region);
                              Settings.Commit();
                              regionVM.OfflineRegion.Count[RegionContent.CountIndexComments] = 0;
                              regionVM.OnPropertyChanged("CommentCount");

                              DeleteContentFromSites(Database.Prices, siteList, wheel, 25);
                              Settings.Remove("pStart"+region);
                              Settings.Commit();
                              regionVM.OfflineRegion.Count[RegionContent.CountIndexPrices] = 0;
                              regionVM.OnPropertyChanged("PriceCount");
                           }

                           // Photo files use 50–75% when deleting everything, or the whole 0–100%
                           // for photos only. With 4 sites and w == 0 the increment is 6.25, so
                           // newPer runs 50, 56, 62, 68 and the first message appears at i = 1.
                           float increment = ((w == 0) ? 25f : 100f) / siteList.Count;
                           int lastPer = ((w == 0) ? 50 : 0);

                           for (int i = 0; i < siteList.Count; ++i)
                           {
                              // Photo rows are read per site before any photo rows are deleted,
                              // since their File names are needed to remove the files.
                              List<SitePhoto> ph = Database.Photos.Query<SitePhoto>("SELECT * FROM " + Database.Photos.Table + " WHERE SiteId=?", siteList[i].site);

                              if (ph != null)
                              {
                                 for (int j = 0; j < ph.Count; ++j)
                                 {
                                    FileLoader.Delete("photos/" + ph[j].File, true);
                                 }
                              }

                              int newPer = (int)(((w == 0) ? 50 : 0) + (i * increment));

                              if (newPer > lastPer)
                              {
                                 Device.BeginInvokeOnMainThread(()=> wheel?.UpdateMessage(newPer+"%") );
                                 lastPer = newPer;
                              }
                           }

                           // With photos only, the photo rows stay in the database, yet PhotoCount
                           // is still set to 0.
                           regionVM.OfflineRegion.Count[RegionContent.CountIndexPhotos] = 0;
                           regionVM.OnPropertyChanged("PhotoCount");

                           if (w == 0)
                           {
                              if (rgn != null)
                              {
                                 FileDB fileDB = FileDB.GetFileDB(rgn.FileDBName);

                                 if (fileDB != null)
                                 {
                                    fileDB.ClearFile();
                                 }
                              }

                              // Photo rows are removed only after their files, in the 75–100%
                              // band, and after the region's FileDB is cleared.
                              DeleteContentFromSites(Database.Photos, siteList, wheel, 75);
                              Settings.Remove("iStart"+region);
                              Settings.Commit();
                              regionVM.OfflineRegion.Count[RegionContent.CountIndexThumbs] = 0;
                              regionVM.OnPropertyChanged("ThumbCount");
                           }

                           Device.BeginInvokeOnMainThread(()=> wheel?.Hide());
                        } );
                     } );
                  }
               }, null );
         }
      }

      /// <summary>
      /// Deletes the rows of db that belong to the given sites, building OR-joined SiteId
      /// conditions and running them in batches, then commits once at the end.
      /// </summary>
      private void DeleteContentFromSites<T>(ContentDB<T> db, OrderedList<SiteContentView.SiteRegion> siteList, PopupBox box, int percentStart) where T : class
      {
         float increment = 25f / siteList.Count;
         int lastPer = 0;

         string sql = "";
         for (int i = 0; i < siteList.Count; ++i)
         {
            sql += "SiteId=" + siteList[i].site;

            // A batch runs whenever i is a multiple of 995, including i = 0. With 3 sites, site a
            // is deleted alone at i = 0, then "SiteId=b OR SiteId=c" is built and run after the
            // loop.
            if (i % 995 == 0)
            {
               try
               {
                  // A failed batch is logged with the class name and the loop goes on to the next
                  // batch.
                  db.Execute("DELETE FROM " + db.Table + " WHERE Id>0 AND (" + sql + ")");
               }
               catch (Exception e)
               {
                  Dictionary<string, string> properties = new Dictionary<string, string> {
                     { "Class", "RegionContentCell" }
                  };

                  WikiAppCenter.LogError(e, properties);
               }

               sql = "";
            } else if (i < siteList.Count - 1)
            {
               sql += " OR ";
            }

            // Progress spans 25 points from percentStart; lastPer starts at 0, so with a positive
            // percentStart the first message is sent at i = 0.
            int newPer = (int)(percentStart + (i * increment));

            if (newPer > lastPer)
            {
               Device.BeginInvokeOnMainThread(()=> box?.UpdateMessage(newPer+"%") );
               lastPer = newPer;
            }
         }

         // Conditions left over after the last full batch are deleted here.
         if (sql.Length > 0)
         {
            try
            {
               db.Execute("DELETE FROM " + db.Table + " WHERE Id>0 AND (" + sql + ")");
            }
            catch (Exception e)
            {
               Dictionary<string, string> properties = new Dictionary<string, string> {
                  { "Class", "RegionContentCell" }
               };

               WikiAppCenter.LogError(e, properties);
            }
         }

         // Commits once, after every batch has run.
         db.CommitTransactions();
      }
   }
}
