/*
 * Wraps a RegionContent record for a row in an offline-content list, exposing its counts, loaded
 * state and a sync status string. syncTime caches the region's SyncTime at construction.
 * RefreshIfSynced compares that cached value with OfflineRegion.SyncTime and calls Refresh only
 * when they differ; Refresh re-raises every count and status property. Both the Sync setter and
 * ToggleSync call SetOffline with true as the second argument.
 */
using Xamarin.Essentials;
using BravaLin.Views.Core;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.MainMenu;

namespace BravaLin.ViewModels
{
  public class RegionContentViewModel : ViewModel
  {
    int syncTime;
    public RegionContentViewModel (RegionContent offlineRegion) {
      OfflineRegion = offlineRegion;
      syncTime = offlineRegion.Region.SyncTime;
    }

    public RegionContent OfflineRegion { get; private set; }

    public string Name { get { return OfflineRegion.Region.Name; }}
    public string NameUpper { get { return OfflineRegion.Region.Name.ToUpper (); }}
    /// <summary>
    /// The setter raises no property notifications itself; it only tells the current
    /// SiteContentView to update its sync button.
    /// </summary>
    public bool Sync { get { return OfflineRegion.Region.Offline; } set {
      OfflineRegion.Region.SetOffline (value, true);
      SiteContentView.Current?.UpdateSyncButton ();
    }}

    public bool Loading { get { return !OfflineRegion.Loaded; }}
    public bool Loaded { get { return OfflineRegion.Loaded; }}
    public int CommentCount { get { return OfflineRegion.CommentCount; }}
    public int PriceCount { get { return OfflineRegion.PriceCount; }}
    public int ThumbCount { get { return OfflineRegion.ThumbCount; }}
    public int PhotoCount { get { return OfflineRegion.PhotoCount; }}

    /// <summary>
    /// True only while the region is marked for offline use and is the region OfflineContentUpdater
    /// is currently working on.
    /// </summary>
    public bool Syncing { get { return Sync && OfflineContentUpdater.CurrentRegion == OfflineRegion.Region; }}
    /// <summary>
    /// Checked in order: an active download wins. A SyncTime of 0 means no sync has happened yet,
    /// and the text then depends on Sync. Any other value gives "Synced: &lt;time since&gt; at
    /// &lt;time&gt;".
    /// </summary>
    public string SyncTime { get {
      if (Syncing) {
        return "Downloading...";
      }
      if (OfflineRegion.Region.SyncTime == 0) {
        return Sync ? "Will Be Downloaded" : "Not Downloaded";
      }
      return "Synced: " + Time.TimeSinceNowString (OfflineRegion.Region.SyncTime) + " at " + Time.TimeToString (OfflineRegion.Region.SyncTime);
    }}

    public void RefreshIfSynced () {
      if (syncTime != OfflineRegion.SyncTime) {
        syncTime = OfflineRegion.SyncTime;
        Refresh ();
      }
    }

    public void Refresh () {
      OnPropertyChanged ("Loading");
      OnPropertyChanged ("Loaded");
      OnPropertyChanged ("CommentCount");
      OnPropertyChanged ("PriceCount");
      OnPropertyChanged ("ThumbCount");
      OnPropertyChanged ("PhotoCount");
      OnPropertyChanged ("SyncTime");
      OnPropertyChanged ("Syncing");
    }

    /// <summary>
    /// Unlike the Sync setter, this raises the Sync, Syncing and SyncTime notifications itself.
    /// </summary>
    public void ToggleSync () {
      OfflineRegion.Region.SetOffline (!OfflineRegion.Region.Offline, true);
      OnPropertyChanged ("Sync");
      OnPropertyChanged ("Syncing");
      OnPropertyChanged ("SyncTime");
    }
  }
}
