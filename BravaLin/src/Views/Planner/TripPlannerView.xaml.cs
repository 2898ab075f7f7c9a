/*
 * Runs the trip-planner screen: a map with one pin per place entry of the current trip, a
 * slide-out trip list, and popups that add, edit, copy and delete entries. The constructor
 * registers the view as the map's delegate, and OnInitMap later hooks map events, rebuilds list
 * and pins, and runs Show. Edits go through TripPlanner.OpenDatabase, and each entry's Below id is
 * repointed to keep the ordered chain intact. Static fields hold the live instance, the last
 * camera position and the in-progress place edit, so static helpers and later instances share
 * them. Syncs are debounced through syncTriggerTime, and Hide and FullyClose undo the setup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BravaLin.ViewModels;
using BravaLin.Models.Maps;
using BravaLin.Views.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Common.Enums;
using BravaLin.Views.SiteDetails;
using BravaLin.Views.MainPage;
using BravaLin.Views.Core;
using BravaLin.Localization;
using BravaLin.Models.Wiki;
using BravaLin.Models.Databases;

namespace BravaLin.Views.Planner
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TripPlannerView : ContentView, IBackable, WikiMapController.IWikiMapDelegate
  {
    /// <summary>
    /// Set in the constructor and cleared at the start of Hide, so static helpers and callbacks
    /// that go through Current do nothing once the planner starts closing.
    /// </summary>
    public static TripPlannerView Current = null;
    /// <summary>
    /// Invoked last in FullyClose, after the view is hidden, removed from the back stack and the
    /// map is popped.
    /// </summary>
    private readonly System.Action finishCallback;

    /// <summary>
    /// The camera is static so it survives between planner instances: OnMapMoved and SetMapPoint
    /// write it, and OnInitMap restores it.
    /// </summary>
    private static Location MapPoint { get; set; } = new Location();
    private static float MapZoom { get; set; } = 5;

    public WikiMapController mapCon;
    /// <summary>
    /// Cache of pin images, one slot for each icon Id from 0 to PlaceIcons.MaxIndex. LoadPinImages
    /// fills a slot the first time an entry with that icon needs it.
    /// </summary>
    private readonly object[] pinImages;
    /// <summary>
    /// While true, ContOpenPlaceEditor neither creates a new draggable pin nor opens EditPlaceView,
    /// and flyout taps on site-linked pins do not open site details.
    /// </summary>
    public bool OnPlaceMovePin { get; private set; }

    /// <summary>
    /// Shared edit state: ContOpenPlaceEditor sets editingPlace (null for a new place), insertBelow
    /// and editingPin, and SavePlaceCallback clears all three. AddRouteToMap reads them to decide
    /// how routes are drawn.
    /// </summary>
    public static TripEntry editingPlace = null;
    public static TripEntry insertBelow = null;
    public static MapDraggablePin editingPin = null;
    /// <summary>
    /// Zero means no sync is pending. Otherwise it holds the Time.NowUTC value at or after which
    /// the TrySync polling loop performs the sync.
    /// </summary>
    private static int syncTriggerTime = 0;

    public List<TripEntryViewModel> ViewModelList => MnuTripList.ViewModelList;

    /// <summary>
    /// Stores the camera for the next OnInitMap. With moveNow it also moves the live map, if a
    /// planner and its map exist.
    /// </summary>
    public static void SetMapPoint(Location coords, float zoom, bool moveNow)
    {
      MapPoint = coords;
      MapZoom = zoom;

      if (moveNow) Current?.mapCon?.MoveTo(coords, zoom, false);
    }

    /// <summary>
    /// A LiftedRowStart of -1 means no row is being dragged in the list.
    /// </summary>
    public bool IsLiftingEntry => MnuTripList.LiftedRowStart != -1;

    /// <summary>
    /// When the view is narrower than the widest menu plus 50, the list is treated as covering the
    /// map, so the map gets no left padding.
    /// </summary>
    public bool ListCoversMap => Width < TripListView.MaxMenuWidth + 50;

    public void UpdateMapPadding()
    {
      // Pads the map by the list's width only when the list sits beside the map. This keeps the
      // map's logical center inside the uncovered part.
      if (mapCon != null && MnuTripList != null)
        mapCon.SetPadding(ListCoversMap ? 0 : MnuTripList.GetWidth(), 0, true);
    }

    /// <summary>
    /// Debounces syncs. If one is already pending, only the deadline moves: 120 Time units ahead,
    /// or to now when immediate, and the running poll picks it up. With nothing pending, a
    /// non-immediate or a forced call starts polling. An immediate unforced call does nothing.
    /// Example: a call at 1000 sets 1120, and a second call at 1050 pushes the deadline to 1170.
    /// </summary>
    public void TriggerSync(bool immediate, bool forced)
    {
      if (syncTriggerTime != 0)
      {
        syncTriggerTime = Time.NowUTC + (immediate ? 0 : 120);
        return;
      }

      if (!immediate || forced)
      {
        syncTriggerTime = Time.NowUTC + (immediate ? 0 : 120);

        TrySync();
      }
    }

    /// <summary>
    /// Re-schedules itself every 10 ms until the deadline passes, then syncs the current trip. The
    /// loop stops without syncing if the current trip becomes null.
    /// </summary>
    private void TrySync()
    {
      TaskEx.DelayRun(10, () =>
      {
        if (TripPlanner.currentTrip != null)
        {
          if (Time.NowUTC >= syncTriggerTime)
          {
            // The deadline is cleared before syncing, so a TriggerSync made during or after the
            // sync starts a fresh loop instead of only moving a deadline that nothing polls.
            syncTriggerTime = 0;
            TripPlanner.SyncTripList(TripPlanner.currentTrip.Id);
          }
          else TrySync();
        }
      });
    }

    /// <summary>
    /// Makes sure the list jumps to the progress bar only on this instance's first OnInitMap.
    /// </summary>
    private bool firstLoad = true;

    /// <summary>
    /// Sets Current before calling WikiMapController.AddMap, so it is already this view when map
    /// callbacks such as OnInitMap run. The list starts closed without animation.
    /// </summary>
    public TripPlannerView(System.Action callback)
    {
      finishCallback = callback;
      InitializeComponent();

      BackStack.Add(this);

      LblTitle.Text = TripPlanner.currentTrip?.Name ?? "";

      searchBar = new SearchBarView();
      GrdSearchbar.Children.Add(searchBar);

      MnuTripList.SetOpen(false, false);

      // One slot for each possible icon Id, so pinImages[entry.Icon.Id] is a direct lookup.
      pinImages = new object[PlaceIcons.MaxIndex + 1];

      Current = this;

      WikiMapController.AddMap(GrdMap, this);
    }

    /// <summary>
    /// Pins and routes are cleared first, then rebuilt from VisibleEntries. AddPinsToMap also
    /// redraws the routes, so it runs only once a map controller exists. Afterwards the previously
    /// selected entry's pin is selected again.
    /// </summary>
    public void ReloadListAndMap(bool scrollToTop = false)
    {
      LblTitle.Text = TripPlanner.currentTrip?.Name ?? "";
      mapCon?.ClearPins(true);
      mapCon?.ClearTripRoutes();

      if (TripPlanner.currentTrip != null)
      {
        MnuTripList.SetTripEntries(TripPlanner.currentTrip.VisibleEntries);

        if (scrollToTop && TripPlanner.currentTrip.VisibleEntries.Count > 0)
          MnuTripList.ScrollToEntry(TripPlanner.currentTrip.VisibleEntries[0], false);

        if (mapCon != null) AddPinsToMap();
      }
      else MnuTripList.SetTripEntries(null);

      if (selectedEntry != null) 
        mapCon?.SelectPin(mapCon.GetPinWithLink(selectedEntry));
    }

    private readonly SearchBarView searchBar;

    /// <summary>
    /// Input stays disabled for the 200 ms entrance animation. The title starts 10 units above its
    /// own height, and the buttons, search bar and title slide from their current offsets to 0 with
    /// a sine ease.
    /// </summary>
    public void Show()
    {
      GrdMain.IsEnabled = false;
      GrdTitle.TranslationY = -GrdTitle.HeightRequest - 10;
      searchBar.SetWidthInitialOfBar();

      double tranB0 = GrdButtons.TranslationY;
      double tranS0 = GrdSearchbar.TranslationY;
      double tranT0 = GrdTitle.TranslationY;
      ViewMotion.Animate(this, "Show", (x) =>
      {
        GrdMain.Opacity = x;

        GrdButtons.TranslationY = MathEx.Lerp(tranB0, 0, x, Easing.SinOut);
        GrdSearchbar.TranslationY = MathEx.Lerp(tranS0, 0, x, Easing.SinOut);
        GrdTitle.TranslationY = MathEx.Lerp(tranT0, 0, x, Easing.SinOut);
      }, 200, () =>
      {
        // On a wide screen (wider than the menu plus 250) the list opens by itself 100 ms after
        // the animation.
        if (!TripListView.IsOpen && Width > TripListView.MenuWidth + 250) TaskEx.DelayRun(100, () => BtnShowList_Clicked(null, null));

        // Each final position is committed in a batch, so the end state is exact whatever the last
        // animation frame was.
        GrdButtons.BatchBegin();
        GrdButtons.TranslationY = 0;
        GrdButtons.BatchCommit();

        GrdSearchbar.BatchBegin();
        GrdSearchbar.TranslationY = 0;
        GrdSearchbar.IsEnabled = true;
        GrdSearchbar.BatchCommit();

        GrdTitle.BatchBegin();
        GrdTitle.TranslationY = 0;
        GrdTitle.BatchCommit();

        WikiMapController.directionsView?.SlideOver(true);

        GrdMain.IsEnabled = true;

        // With no current trip, the user picks one if any exist. Otherwise a welcome popup offers
        // to create one, and cancelling it or the creation closes the planner.
        if (TripPlanner.currentTrip == null)
        {
          if (TripPlanner.Trips.Count > 0) BtnChangeTrip_Clicked(null, null);
          else
          {
            // The exit button is disabled while the welcome popup is up and re-enabled as soon as
            // either button is chosen.
            BtnExitPlanner.IsEnabled = false;
            PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_TripPlanner, AppResources.PopupBox_Message_WelcomeTripPlanner, null, null, AppResources.Button_Cancel, AppResources.Button_CreateTrip, null, null, false, PopupBoxTransition.Bottom, (box, which, text) =>
            {
              if (which == PopupBox.Cancel) FullyClose();
              else if (which == PopupBox.Ok) TripSelectorView.NewTripPopup(true, (t) =>
              {
                if (t == null) FullyClose();
                else
                {
                  TripPlanner.SetCurrentTrip(t);
                  ReloadListAndMap();
                }
              });

              BtnExitPlanner.IsEnabled = true;
            });
          }
        }
        else
        {
          // Site availability is refreshed before the list and pins are rebuilt from the same
          // entries.
          TripPlanner.UpdateSiteAvailability(TripPlanner.currentTrip.VisibleEntries);

          ReloadListAndMap();
        }
      });
    }

    /// <summary>
    /// Moves the search bar out of the map grid onto the main grid, where it fills the area.
    /// MoveBack reverses this.
    /// </summary>
    public void MoveToTopMost()
    {
      GrdMap.Children.Remove(GrdSearchbar);
      GrdSearchbar.VerticalOptions = LayoutOptions.Fill;
      GrdMain.Children.Add(GrdSearchbar);
    }

    public void MoveBack()
    {
      GrdMain.Children.Remove(GrdSearchbar);
      GrdSearchbar.VerticalOptions = LayoutOptions.Start;
      // Inserts the bar back at index 1 of the map grid, which needs at least one child to be
      // present already.
      GrdMap.Children.Insert(1, GrdSearchbar);
    }

    /// <summary>
    /// Current is cleared at once, so static callers stop seeing this planner while it animates
    /// out. The list closes without saving, and the view fades and slides up 64 units over 200 ms
    /// before the callback runs.
    /// </summary>
    public void Hide(System.Action callback)
    {
      Current = null;
      GrdMain.IsEnabled = false;

      MnuTripList.CloseNoSave();

      double tranB0 = GrdButtons.TranslationY;
      double tranT0 = GrdTitle.TranslationY;
      double tranT1 = -GrdTitle.HeightRequest;
      ViewMotion.Animate(this, "Hide", (x) =>
      {
        GrdMain.Opacity = 1 - x;

        GrdButtons.TranslationY = MathEx.Lerp(tranB0, -64, x, Easing.SinIn);
        GrdSearchbar.TranslationY = MathEx.Lerp(0, -64, x, Easing.SinIn);
        GrdTitle.TranslationY = MathEx.Lerp(tranT0, tranT1, x, Easing.SinIn);
      }, 200, () =>
      {
        GrdMain.IsEnabled = true;
        callback();
      });
    }

    /// <summary>
    /// Runs once the hide animation ends. TriggerSync(true, false) only pulls an already pending
    /// sync forward to now and starts none. Trip routes stay on the main map only when
    /// TripPlanner.showOnMap is set.
    /// </summary>
    public void FullyClose()
    {
      Hide(() =>
      {
        TriggerSync(true, false);
        BackStack.Remove(this);
        MainPageView.Current.RemovePopupView(this, true);
        if (!TripPlanner.showOnMap) mapCon.ClearTripRoutes();
        WikiMapController.PopMap(true);
        finishCallback();
      });
    }

    /// <summary>
    /// Back handling in priority order: ignored while the main grid is disabled (animations,
    /// editors), then it closes the list, then the map callout, and only then the planner.
    /// </summary>
    public void OnBackPressed()
    {
      if (!ViewFunctions.IsViewEnabled(GrdMain)) return;

      if (TripListView.IsOpen)
      {
        BtnShowList_Clicked(BtnShowList, null);
        return;
      }

      if (mapCalloutView?.isOpen ?? false)
      {
        HideMapCalloutView(true);
        return;
      }

      FullyClose();
    }

    /// <summary>
    /// Polls on a background task every 100 ms for the main grid to become enabled. It gives up
    /// after the tenth wait (about one second) and otherwise closes the planner on the main thread.
    /// </summary>
    public void TryClosePage()
    {
      Task.Run(async () =>
      {
        int tries = 0;
        while (!ViewFunctions.IsViewEnabled(GrdMain))
        {
          tries++;
          if (tries > 10) return;
          await Task.Delay(100);
        }

        Device.BeginInvokeOnMainThread(() => FullyClose());
      });
    }

    /// <summary>
    /// Picking a trip switches to it and scrolls the list to the top. Cancelling while there is no
    /// current trip backs out of the planner.
    /// </summary>
    public void BtnChangeTrip_Clicked(object sender, EventArgs e)
    {
      MainPageView.Current.AddPopupView(new TripSelectorView((t) =>
      {
        if (t != null)
        {
          TripPlanner.SetCurrentTrip(t);
          ReloadListAndMap(true);
        }
        else if (TripPlanner.currentTrip == null) OnBackPressed();
      }), false);
    }

    /// <summary>
    /// After confirmation, every visible entry linked to the site is hidden and unlinked. The loop
    /// runs backwards so that RemoveAt does not shift the indexes it has yet to visit.
    /// </summary>
    public static void RemoveFromTripPlanner(Site site)
    {
      PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_RemoveFromTripQuestion, AppResources.PopupBox_Message_RemoveFromTrip, null, null, AppResources.Button_Cancel, AppResources.Button_Confirm, null, null, false, PopupBoxTransition.Bottom, (b2, w2, t2) =>
        {
          if (w2 == PopupBox.Ok)
          {
            for (int i = TripPlanner.currentTrip.VisibleEntries.Count - 1; i >= 0; i--)
            {
              var entry = TripPlanner.currentTrip.VisibleEntries[i];
              if (entry.SiteLink == site.SafeId)
              {
                entry.ChangeHide(TripEntryHideFlags.Hidden);
                TripEntry entry2 = null;

                // Example: in [T, A, B, C], removing B at index 2 sets C.Below to A.Id and drops
                // C's cached route if C is the next place. The list becomes [T, A, C]. The
                // predecessor lookup needs an entry before the removed one.
                int entryPosOld = TripPlanner.currentTrip.VisibleEntries.IndexOf(entry);
                if (entryPosOld != -1)
                {
                  if (entryPosOld + 1 < TripPlanner.currentTrip.VisibleEntries.Count)
                  {
                    entry2 = TripPlanner.currentTrip.VisibleEntries[entryPosOld + 1];
                    entry2.ChangeBelow(TripPlanner.currentTrip.VisibleEntries[entryPosOld - 1].Id);
                  }

                  int nextPinPos = TripPlanner.currentTrip.GetNextEntryPos(entryPosOld + 1, TripEntryType.Place, false);
                  if (nextPinPos != -1) TripPlanner.currentTrip.VisibleEntries[nextPinPos].RouteFromLast = null;

                  // The entry is already out of VisibleEntries when SaveEntryX runs, so SaveEntryX
                  // finds nothing to remove and relinks nothing a second time.
                  TripPlanner.currentTrip.VisibleEntries.RemoveAt(entryPosOld);
                }

                SaveEntry(entry, entry2, null, () =>
                {
                  Device.BeginInvokeOnMainThread(() =>
                  {
                    // The site's trip-list bindings and the route overlays of the main page and
                    // site details are refreshed on the main thread after the save.
                    site?.OnPropertyChanged(nameof(Site.IsInTripList));
                    site?.OnPropertyChanged(nameof(Site.IsInTripListSource));
                    MainPageView.Current?.UpdateTripRoutes();
                    SiteDetailsView.Current?.UpdateTripRoutes();
                  });
                });
              }
            }
          }
        });
    }

    /// <summary>
    /// Saves up to two entries inside the OpenDatabase callback, in order. The optional completion
    /// callback is always marshalled to the main thread.
    /// </summary>
    public static void SaveEntry(TripEntry entry, TripEntry entry2, TripListView mnuTripList, System.Action callback)
    {
      TripPlanner.OpenDatabase(() =>
      {
        SaveEntryX(entry, mnuTripList);

        if (entry2 != null) SaveEntryX(entry2, mnuTripList);

        if (callback != null) Device.BeginInvokeOnMainThread(callback);
      });
    }

    /// <summary>
    /// Persists the entry. If it is hidden and still in VisibleEntries, it is removed and its
    /// successor is repointed to its predecessor and saved too. Example: hiding B in [T, A, B, C]
    /// saves C with Below set to A.Id. The matching list cell is removed when a list is passed.
    /// </summary>
    private static void SaveEntryX(TripEntry entry, TripListView mnuTripList)
    {
      Database.Planner.SaveEntry(entry, TripPlanner.currentTrip);

      if (entry.IsHidden)
      {
        int pos = TripPlanner.currentTrip.VisibleEntries.IndexOf(entry);
        if (pos != -1)
        {
          TripPlanner.currentTrip.VisibleEntries.RemoveAt(pos);
          if (pos < TripPlanner.currentTrip.VisibleEntries.Count)
          {
            TripEntry entry2 = TripPlanner.currentTrip.VisibleEntries[pos - 1];
            TripEntry entry3 = TripPlanner.currentTrip.VisibleEntries[pos];
            entry3.ChangeBelow(entry2.Id);
            Database.Planner.SaveEntry(entry3, TripPlanner.currentTrip);
          }
        }

        mnuTripList?.RemoveCell(entry);
      }
    }

    public void RefreshStats()
    {
      MnuTripList.RefreshStats();
    }

    /// <summary>
    /// Inserts right after the entry named by newEntry.Below, but only when that entry is found
    /// past index 0. The completion callback runs on the main thread either way.
    /// </summary>
    public void InsertEntry(TripEntry newEntry, System.Action callback)
    {
      TripPlanner.OpenDatabase(() =>
      {
        int belowPos = TripPlanner.currentTrip.IndexOf(newEntry.Below, TripPlanner.currentTrip.VisibleEntries);
        if (belowPos > 0)
        {
          // The successor is captured before the insert, because afterwards it sits one index
          // further down.
          TripEntry below = belowPos + 1 < TripPlanner.currentTrip.VisibleEntries.Count ? TripPlanner.currentTrip.VisibleEntries[belowPos + 1] : null;
          // An Id of 0 marks an entry that was never stored, so it gets a fresh database id before
          // it is indexed and saved.
          if (newEntry.Id == 0) newEntry.Id = Database.Planner.GetNewEntryId();

          TripPlanner.currentTrip.EntriesById.Add(newEntry);
          TripPlanner.currentTrip.VisibleEntries.Insert(belowPos + 1, newEntry);
          MnuTripList.InsertCell(belowPos + 1, newEntry);
          MnuTripList.ReloadCells();

          Database.Planner.SaveEntry(newEntry, TripPlanner.currentTrip);

          // Example: inserting after A in [T, A, B] gives [T, A, N, B], and B is saved with Below
          // set to N.Id.
          if (below != null)
          {
            below.ChangeBelow(newEntry.Id);
            Database.Planner.SaveEntry(below, TripPlanner.currentTrip);
          }
        }

        if (callback != null) Device.BeginInvokeOnMainThread(callback);
      });
    }

    /// <summary>
    /// All three map capabilities are enabled for the planner.
    /// </summary>
    public bool CanShowMapDirections => true;
    public bool CanShowMapDirectionsView => true;
    public bool CanShowMapPlannerRoute => true;

    /// <summary>
    /// Called with the map this view was registered for. It restores the shared camera, wires
    /// buttons and events, and rebuilds list and pins.
    /// </summary>
    public void OnInitMap(MapController map)
    {
      mapCon = (WikiMapController)map;

      mapCon.MoveTo(MapPoint, MapZoom, false);

      MapButtons.SetMapController(map);
      MapZoomButtons.SetMapController(map);
      UpdateMapPadding();
      mapCon.FlyoutImage = Bitmaps.FromCachedResource("ui/general/right_blue.png");

      mapCon.OnMapMoved += OnMapMoved;
      mapCon.OnPinSelected += OnPinSelected;
      mapCon.OnFlyoutTapped += OnFlyoutTapped;

      ReloadListAndMap();

      // The crosshair moves by half the menu width while the list is open, so it marks the center
      // of the uncovered map.
      ImgCrosshair.TranslationX = TripListView.IsOpen ? TripListView.MenuWidth / 2 : 0;

      // Zero opacity means Show has not run yet. The entrance starts 500 ms later.
      if (GrdMain.Opacity == 0) TaskEx.DelayRun(500, () => Show());

      if (firstLoad)
      {
        firstLoad = false;
        MnuTripList.JumpToProgressBar();
      }
    }

    public void OnSuspendMap(MapController map) { }

    public void OnRestoreMap(MapController map) { }

    /// <summary>
    /// Undoes OnInitMap: removes padding and the flyout image and unsubscribes, so a shared map
    /// controller no longer calls into this view. Trip routes are kept when TripPlanner.showOnMap
    /// is set.
    /// </summary>
    public void OnReleaseMap(MapController map)
    {
      if (mapCon != null)
      {
        if (!TripPlanner.showOnMap) mapCon.ClearTripRoutes();
        mapCon.FlyoutImage = null;
        mapCon.SetPadding(0, 0, true);

        mapCon.OnMapMoved -= OnMapMoved;
        mapCon.OnPinSelected -= OnPinSelected;
        mapCon.OnFlyoutTapped -= OnFlyoutTapped;
      }
    }

    /// <summary>
    /// Waits until every needed pin image is loaded, then rebuilds one unclustered pin per place
    /// entry. Each pin's link is its TripEntry, which GetPinWithLink and the selection and flyout
    /// handlers use to map pins back to entries. Routes are redrawn after the pins.
    /// </summary>
    private void AddPinsToMap()
    {
      LoadPinImages(() =>
      {
        mapCon?.ClearPins(true);
        mapCon?.ClearTripRoutes();

        var pins = new List<MapPin>();
        foreach (var entry in TripPlanner.currentTrip.VisibleEntries)
        {
          if (entry.Type == TripEntryType.Place)
          {
            MapPin pin = new MapPin
            {
              name = entry.Name,
              clusterable = false,
              location = entry.Coords,
              image = pinImages[entry.Icon.Id],
              link = entry,
            };

            pins.Add(pin);
          }
        }

        mapCon?.AddPins(pins);

        AddRouteToMap();
      });
    }

    public void HideMapCalloutView(bool deselectPin)
    {
      // Deselecting the pin leaves it to the pin-selection handling to close the callout.
      // Otherwise the callout is hidden and dropped directly.
      if (deselectPin) mapCon.SelectPin(null);
      else
      {
        mapCalloutView?.Hide(true);
        mapCalloutView = null;
      }
    }

    /// <summary>
    /// The entry whose pin is selected or whose place row was last tapped. Callouts and reselection
    /// after reloads use it.
    /// </summary>
    TripEntry selectedEntry = null;
    TripMapCalloutView mapCalloutView;
    /// <summary>
    /// Re-enables the parent page of the sender when there is one. Then up to three back steps run,
    /// each checking state again: close the list, close the callout, close the planner.
    /// </summary>
    private void BtnExitPlanner_Clicked(object sender, EventArgs e)
    {
      View view = sender as View;
      if (view != null)
      {
        Page parentView = ViewFunctions.GetParentView<Page>(view);
        if (parentView != null) parentView.IsEnabled = true;
      }

      if (TripListView.IsOpen) OnBackPressed();
      if (mapCalloutView?.isOpen ?? false) OnBackPressed();
      OnBackPressed();
    }

    /// <summary>
    /// With a null sender the parent-page step is skipped.
    /// </summary>
    public void ExitPlanner()
    {
      BtnExitPlanner_Clicked(null, null);
    }

    /// <summary>
    /// Toggles the list. The icon and padding are picked from the state before the toggle, and
    /// everything after SetOpen reads TripListView.IsOpen again.
    /// </summary>
    public void BtnShowList_Clicked(object sender, EventArgs e)
    {
      BtnShowList.ImageSource = TripListView.IsOpen ? "ui/sites/btn_sitelist.png" : "ui/general/back_black.png";
      BtnShowList.Padding = new Thickness(TripListView.IsOpen ? 11 : 15, 15);
      MnuTripList.SetOpen(!TripListView.IsOpen, true);

      Color col = TripListView.IsOpen ? WikiColor.White : WikiColor.Blue;
      BtnShowList.BackgroundColor = col;

      // The jump button fades in while the list is open. At the end it stays visible only at full
      // opacity, so a closed list leaves it hidden and untappable.
      BtnJump.IsVisible = true;
      double joa0 = BtnJump.Opacity;
      double joa1 = TripListView.IsOpen ? 1 : 0;
      double med0 = ImgCrosshair.TranslationX;
      // The crosshair target is half the menu width when open, matching the padding applied to the
      // map.
      double med1 = TripListView.IsOpen ? TripListView.MenuWidth / 2 : 0;
      ViewMotion.Animate(this, "Slide", (x) =>
      {
        BtnJump.Opacity = MathEx.Lerp(joa0, joa1, x, TripListView.IsOpen ? Easing.SpringOut : Easing.SinIn);
        ImgCrosshair.TranslationX = MathEx.Lerp(med0, med1, x, Easing.SinOut);
      }, 200, () =>
      {
        BtnJump.BatchBegin();
        BtnJump.Opacity = TripListView.IsOpen ? 1 : 0;
        BtnJump.BatchCommit();
        BtnJump.IsVisible = BtnJump.Opacity == 1;

        ImgCrosshair.BatchBegin();
        ImgCrosshair.TranslationX = TripListView.IsOpen ? TripListView.MenuWidth / 2 : 0;
        ImgCrosshair.BatchCommit();
      });

      searchBar.Slide();

      WikiMapController.directionsView?.SlideOver(true);

      // Opening the list hides the callout. Closing it shows the callout again for the selected
      // entry, reusing an existing callout view if there is one.
      if (TripListView.IsOpen) HideMapCalloutView(false);
      else if (selectedEntry != null)
      {
        TripEntryViewModel vm = MnuTripList.GetViewModel(selectedEntry);
        if (vm != null)
        {
          if (mapCalloutView == null) mapCalloutView = new TripMapCalloutView();
          mapCalloutView.BindingContext = vm;
          if (!GrdMap.Children.Contains(mapCalloutView)) GrdMap.Children.Add(mapCalloutView);
          mapCalloutView?.Show(true, 100);
        }
      }
    }

    /// <summary>
    /// Returns null when no planner is open.
    /// </summary>
    public static Grid GetButtonGrid() => Current?.GrdButtons;

    /// <summary>
    /// Handles taps only on place rows and returns true for them. The zoom is clamped to 9..12: at
    /// zoom 5 the map goes to 9, at 15 to 12, and 10 stays 10.
    /// </summary>
    private bool MnuTripList_OnCellTapped(DragListView list, int row, object _binding, object viewModel)
    {
      if (viewModel is TripEntryViewModel vm && vm.IsPlace)
      {
        selectedEntry = vm.Entry;
        if (mapCon != null) mapCon.MoveTo(vm.Coords, (float)MathEx.Clamp(mapCon.Zoom, 9f, 12f), (success) =>
              {
                // The pin is selected only if the pan succeeded and no other entry was selected
                // meanwhile.
                if (success && selectedEntry == vm.Entry) mapCon?.SelectPin(mapCon?.GetPinWithLink(vm.Entry));
              });

        return true;
      }
      else return false;
    }

    private void OnMapMoved(MapController map, Location center, float zoom)
    {
      // Centers with a latitude of exactly 0 are not stored as the shared camera.
      if (center.Lat != 0)
      {
        MapPoint = center;
        MapZoom = zoom;
      }
    }

    /// <summary>
    /// The selection can arrive as null, a view model or a MapPin. Any other object leaves
    /// selectedEntry as it was.
    /// </summary>
    private void OnPinSelected(MapController map, object pin)
    {
      TripEntry oldSelectedEntry = selectedEntry;

      if (pin == null) selectedEntry = null;
      else if (pin is TripEntryViewModel) selectedEntry = (pin as TripEntryViewModel)?.Entry;
      else if (pin is MapPin) selectedEntry = (pin as MapPin)?.link as TripEntry;

      int delay = 0;
      // The callout is rebuilt only when the selection changed or none is shown. An old callout is
      // hidden first, and the new one waits 200 ms so the two animations do not overlap.
      if (oldSelectedEntry != selectedEntry || mapCalloutView == null)
      {
        if (mapCalloutView != null)
        {
          delay = 200;
          mapCalloutView.Hide(true);
          mapCalloutView = null;
        }

        if (selectedEntry != null)
        {
          // A callout appears only while the list is closed. The list still scrolls to a newly
          // selected entry, animated only when it is open.
          if (!TripListView.IsOpen)
          {
            TripEntryViewModel vm = MnuTripList.GetViewModel(selectedEntry);
            if (vm != null)
            {
              mapCalloutView = new TripMapCalloutView { BindingContext = vm };
              GrdMap.Children.Add(mapCalloutView);
              mapCalloutView.Show(true, delay);
            }
          }

          if (oldSelectedEntry != selectedEntry) MnuTripList.ScrollToEntry(selectedEntry, TripListView.IsOpen);
        }
      }
    }

    /// <summary>
    /// Raising the property changes alone would not reload the picture, so the trip's reloadIndex
    /// is bumped first. The first view model is expected to be the title row and is skipped
    /// otherwise.
    /// </summary>
    public void UpdateTitleImage()
    {
      if (TripPlanner.currentTrip != null && MnuTripList.ViewModelList.Count > 0)
      {
        TripTitleViewModel titleVM = MnuTripList.ViewModelList[0] as TripTitleViewModel;
        if (titleVM != null)
        {
          TripPlanner.currentTrip.reloadIndex++;
          titleVM.OnPropertyChanged(nameof(TripTitleViewModel.ImageFile));
          titleVM.OnPropertyChanged(nameof(TripTitleViewModel.ImageUrl));
        }
      }
    }

    /// <summary>
    /// For a place pin, a flyout tap opens site details when the entry is linked to a known site
    /// and no pin move is in progress. Places without a site open the place editor instead.
    /// </summary>
    private void OnFlyoutTapped(MapController map, object pin)
    {
      if (map != null)
      {
        if (pin is MapPin mapPin)
        {
          if (mapPin.link is TripEntry entry)
          {
            TripEntryViewModel vm = MnuTripList.GetViewModel(entry);
            if (vm != null)
            {
              Site site = SiteList.GetSite(vm.Entry.SiteLink);
              if (site == null) EditPlace(vm);
              else if (!OnPlaceMovePin) MainPageView.Current?.OpenSiteDetails(site);
            }
          }
        }
      }
    }

    public void EditPlace(TripEntryViewModel placeVM)
    {
      // AfterEntryUpdated is passed as the editor callback, which SavePlaceCallback invokes before
      // the save path.
      OpenPlaceEditor(placeVM, null, AfterEntryUpdated);
    }

    /// <summary>
    /// Deleting reuses the editor's save path: the Hidden flag is set and SavePlaceCallback runs as
    /// if the editor returned this same view model, which unlinks, removes and saves the entry.
    /// </summary>
    public void DeletePlace(TripEntryViewModel placeVM)
    {
      PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_DeleteEntry, AppResources.PopupBox_Message_TripPlannerDeleteEntryQuestion, null, null, AppResources.Button_Cancel, AppResources.Button_Delete, null, null, false, PopupBoxTransition.Bottom, (box, which, text) =>
              {
                if (which == PopupBox.Ok)
                {
                  placeVM.Hide |= TripEntryHideFlags.Hidden;
                  SavePlaceCallback(placeVM, AfterEntryUpdated, false, placeVM);
                }
              });
    }

    /// <summary>
    /// Notes and headers save through EntryUpdated, which also handles removing them when they were
    /// hidden.
    /// </summary>
    public void EditNote(TripEntryViewModel noteVM)
    {
      MainPageView.Current.AddPopupView(new EditNoteView(noteVM, EntryUpdated), false);
    }

    public void DeleteNote(TripEntryViewModel noteVM)
    {
      PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_DeleteNote, AppResources.PopupBox_Message_TripPlannerDeleteNoteQuestion, null, null, AppResources.Button_Cancel, AppResources.Button_Delete, null, null, false, PopupBoxTransition.Bottom, (box, which, text) =>
              {
                if (which == PopupBox.Ok)
                {
                  noteVM.Hide |= TripEntryHideFlags.Hidden;
                  EntryUpdated(noteVM);
                }
              });
    }

    public void EditHeader(TripEntryViewModel headerVM)
    {
      MainPageView.Current.AddPopupView(new EditHeaderView(headerVM, EntryUpdated), false);
    }

    public void DeleteHeader(TripEntryViewModel headerVM)
    {
      PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_DeleteEntry, AppResources.PopupBox_Message_TripPlannerDeleteEntryQuestion, null, null, AppResources.Button_Cancel, AppResources.Button_Delete, null, null, false, PopupBoxTransition.Bottom, (box, which, text) =>
              {
                if (which == PopupBox.Ok)
                {
                  headerVM.Hide |= TripEntryHideFlags.Hidden;
                  EntryUpdated(headerVM);
                }
              });
    }

    /// <summary>
    /// After a title edit, the travel data and every cell are reloaded and the header label shows
    /// the new name.
    /// </summary>
    public void EditTitle(TripTitleViewModel titleVM)
    {
      MainPageView.Current.AddPopupView(new EditTitleView(TripPlanner.currentTrip, titleVM, (t, vm) =>
      {
        AfterEntryUpdated(vm);
        ReloadTravelData();
        LblTitle.Text = vm.TripName;
        MnuTripList.FullReloadCells();
      }), false);
    }

    public void DuplicateTrip()
    {
      MainPageView.Current.AddPopupView(new DuplicateTripView(TripPlanner.currentTrip, null), false);
    }

    /// <summary>
    /// When the entry was hidden, its successor is repointed to its predecessor. SaveEntryX then
    /// removes the entry and its cell, because the list is passed, and AfterEntryUpdated runs on
    /// the main thread.
    /// </summary>
    private void EntryUpdated(TripEntryViewModel vm)
    {
      TripEntry entry2 = null;
      if (vm.Entry.IsHidden)
      {
        int entryPosOld = TripPlanner.currentTrip.VisibleEntries.IndexOf(vm.Entry);
        if (entryPosOld != -1 && entryPosOld + 1 < TripPlanner.currentTrip.VisibleEntries.Count)
        {
          entry2 = TripPlanner.currentTrip.VisibleEntries[entryPosOld + 1];
          entry2.ChangeBelow(TripPlanner.currentTrip.VisibleEntries[entryPosOld - 1].Id);
        }
      }

      SaveEntry(vm.Entry, entry2, MnuTripList, () => AfterEntryUpdated(vm));
    }

    /// <summary>
    /// Recomputes the row height and schedules a debounced sync through Current. Places get their
    /// pin selected again 200 ms later. Header and note rows refresh their content.
    /// </summary>
    private void AfterEntryUpdated(TripEntryViewModel vm)
    {
      vm.UpdateHeight();
      MnuTripList.UpdateHeight(vm);
      Current.TriggerSync(false, false);

      if (vm.IsPlace)
      {
        selectedEntry = vm.Entry;
        if (mapCon != null) TaskEx.DelayRun(200, () => mapCon?.SelectPin(mapCon?.GetPinWithLink(vm.Entry)));
      }
      else if (vm.IsHeader) vm.RefreshHeader();
      else if (vm.IsNote) vm.RefreshNotes();
    }

    /// <summary>
    /// Places go through the pin-placing editor. Notes and headers open their editor, and
    /// AddCellCallback inserts the result after the given entry.
    /// </summary>
    internal void NewEntry(TripEntryType type, TripEntry below)
    {
      if (type == TripEntryType.Place) OpenPlaceEditor(null, below, null);
      else if (type == TripEntryType.Note) MainPageView.Current.AddPopupView(new EditNoteView(null, (vm) => { AddCellCallback(vm, below); }), false);
      else if (type == TripEntryType.Header) MainPageView.Current.AddPopupView(new EditHeaderView(null, (vm) => { AddCellCallback(vm, below); }), false);
    }

    public void CloseSearchBar()
    {
      searchBar.OnBackPressed();
    }

    /// <summary>
    /// New places are refused when the trip is over its limit. Input stays disabled until the
    /// chosen flow re-enables it.
    /// </summary>
    private void OpenPlaceEditor(TripEntryViewModel editingVM, TripEntry below, System.Action<TripEntryViewModel> callback)
    {
      if (editingVM == null && TripPlanner.currentTrip.IsOverLimit(true))
      {
        PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_TripLimitReached, AppResources.PopupBox_Message_TripLimitReached, null, false, AppResources.Button_Ok, null, PopupBoxTransition.Bottom);
        return;
      }

      GrdMain.IsEnabled = false;

      // New places wait 250 ms and then ask whether to drop the pin at the map center or look up
      // an address. Options are matched by their text.
      TaskEx.DelayRun(editingVM == null ? 250 : 0, () =>
           {
             if (editingVM == null)
             {
               string OptionMapCenter = AppResources.Button_CenterOfMap;
               string OptionLookUpAddress = AppResources.Button_LookUpAddress;
               var opts = new List<string> { OptionMapCenter, OptionLookUpAddress };
               PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_NewPlace, AppResources.PopupBox_Message_PlacePinQuestion, opts.ToArray(), -1, "Cancel", PopupBoxTransition.Bottom, (box, which, text) =>
                     {
                       if (which != PopupBox.Cancel)
                       {
                         if (opts[which] == OptionMapCenter) ContOpenPlaceEditor(editingVM, below, null, null, callback);
                         else if (opts[which] == OptionLookUpAddress) LookUpAddress(editingVM, below, callback, "");
                       }
                       else GrdMain.IsEnabled = true;
                     });
             }
             else ContOpenPlaceEditor(editingVM, below, null, null, callback);
           });
    }

    /// <summary>
    /// Prepares the draggable pin. For an edit, the existing pin is removed so the draggable one
    /// stands in for it. For a new place, a list wider than 80% of the screen closes first so the
    /// map can be seen.
    /// </summary>
    private void ContOpenPlaceEditor(TripEntryViewModel editingVM, TripEntry below, Location pinLoc, string address, System.Action<TripEntryViewModel> callback)
    {
      if (editingVM != null)
      {
        MapPin pin = mapCon?.GetPinWithLink(editingVM.Entry);
        if (pin != null && !OnPlaceMovePin) mapCon?.RemovePin(pin);
      }
      else if (TripListView.IsOpen)
      {
        if (TripListView.MenuWidth > Display.SizeDP.Width * 0.8) BtnShowList_Clicked(null, null);
      }

      if (pinLoc != null) mapCon?.MoveTo(pinLoc, mapCon.Zoom, true);

      // With an address, the map pans there and the code waits the pan time. Otherwise it waits
      // 300 ms. Edits do not wait.
      int delay = pinLoc == null ? 300 : MapController.TimeToPanMap();
      TaskEx.DelayRun(editingVM != null ? 0 : delay, () =>
      {
        if (!OnPlaceMovePin)
        {
          double med = TripListView.IsOpen ? TripListView.MenuWidth / 2 : 0;
          // Pin location: the edited place's coordinates, else the looked-up point, else the map
          // point under the crosshair, which is shifted right by half the menu width while the
          // list is open.
          editingPin = new MapDraggablePin { name = "Place Pin", location = editingVM == null ? pinLoc ?? mapCon?.GetCoordsAtPoint(mapCon.Width / 2 + med, mapCon.Height / 2) : editingVM.Coords, animateIn = editingVM == null, };
          editingPin.OnDropped = x => AddRouteToMap();
          editingPlace = editingVM?.Entry;
          insertBelow = below;

          mapCon?.AddSpecialPin(editingPin);
        }

        // New pins get 500 ms for their drop-in animation. Then the search bar fades out and the
        // list and jump buttons are disabled until SavePlaceCallback restores them.
        TaskEx.DelayRun(editingVM == null ? 500 : 0, () =>
        {
          TaskEx.DelayRun(100, () => ViewMotion.FadeToX(GrdSearchbar, 0, 350));

          AddRouteToMap();

          GrdSearchbar.IsEnabled = false;
          GrdMain.IsEnabled = true;
          BtnShowList.IsEnabled = false;
          BtnJump.IsEnabled = false;

          if (!OnPlaceMovePin)
          {
            MainPageView.Current.AddPopupView(new EditPlaceView(this, editingVM, address, mapCon, editingPin, AddRouteToMap, (save, vm) =>
                         { SavePlaceCallback(editingVM, callback, save, vm); }), false);
          }
        });
      });
    }

    /// <summary>
    /// Restores the UI, applies the pending insert position, removes the draggable pin and clears
    /// the shared edit state. It then runs the caller's callback before saving.
    /// </summary>
    private void SavePlaceCallback(TripEntryViewModel editingVM, Action<TripEntryViewModel> callback, bool save, TripEntryViewModel vm)
    {
      Device.BeginInvokeOnMainThread(() => { ViewMotion.FadeToX(GrdSearchbar, 1, 250); GrdSearchbar.IsEnabled = true; searchBar.Unfocus(); });

      BtnShowList.IsEnabled = true;
      BtnJump.IsEnabled = true;

      // The new entry is placed below insertBelow only if that entry was not hidden meanwhile.
      if (vm != null && insertBelow != null && !insertBelow.IsHidden) vm.Entry.Below = insertBelow.Id;

      if (editingPin != null)
      {
        mapCon?.RemoveSpecialPin(editingPin);
        editingPin = null;
      }
      editingPlace = null;
      insertBelow = null;

      if (callback != null) callback(vm);

      // Three paths: a new entry with a Below id is inserted, an edited entry is saved (unlinked
      // and removed first if now hidden), and anything else, such as a cancel with a null vm, only
      // rebuilds the pins.
      if (vm != null && editingVM == null && vm.Below != 0)
      {
        InsertEntry(vm.Entry, () =>
        {
          FinishedEditingPlace(vm);
        });
      }
      else if (vm != null && editingVM != null)
      {
        TripEntry entry2 = null;
        if (vm.Entry.IsHidden)
        {
          int entryPosOld = TripPlanner.currentTrip.VisibleEntries.IndexOf(vm.Entry);
          if (entryPosOld != -1)
          {
            if (entryPosOld + 1 < TripPlanner.currentTrip.VisibleEntries.Count)
            {
              entry2 = TripPlanner.currentTrip.VisibleEntries[entryPosOld + 1];
              entry2.ChangeBelow(TripPlanner.currentTrip.VisibleEntries[entryPosOld - 1].Id);
            }

            int nextPinPos = TripPlanner.currentTrip.GetNextEntryPos(entryPosOld + 1, TripEntryType.Place, false);
            if (nextPinPos != -1) TripPlanner.currentTrip.VisibleEntries[nextPinPos].RouteFromLast = null;

            TripPlanner.currentTrip.VisibleEntries.RemoveAt(entryPosOld);
          }

          MnuTripList.RemoveCell(vm.Entry);
        }

        SaveEntry(vm.Entry, entry2, MnuTripList, () =>
        {
          FinishedEditingPlace(vm);
        });
      }
      else FinishedEditingPlace(vm);
    }

    /// <summary>
    /// A visible, linked place gets its distance to the previous entry refreshed and its pin added.
    /// The whole pin set is then rebuilt once the images are loaded.
    /// </summary>
    private void FinishedEditingPlace(TripEntryViewModel vm)
    {
      if (vm != null && vm.Show && vm.Below != 0)
      {
        int entryPos = TripPlanner.currentTrip.VisibleEntries.IndexOf(vm.Entry);
        if (entryPos != -1) MnuTripList.UpdateDistances(entryPos - 1, entryPos);

        LoadPinImages(() =>
        {
          mapCon?.AddPin(new MapPin { name = vm.Name, clusterable = false, location = vm.Coords, image = pinImages[vm.Icon.Id], link = vm.Entry, });
          AddPinsToMap();
        });
      }
      else AddPinsToMap();

      if (vm != null) Current.TriggerSync(false, false);

      // When vm is set the sync is triggered twice. The first call leaves a sync pending, so the
      // second only renews its deadline.
      Current.TriggerSync(false, false);
    }

    /// <summary>
    /// Asks for an address of up to 100 characters. No results, a declined single match or a
    /// cancelled choice reopens the prompt with the text just entered.
    /// </summary>
    private void LookUpAddress(TripEntryViewModel editingVM, TripEntry below, System.Action<TripEntryViewModel> callback, string defaultText)
    {
      PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_EnterStreetAddress, null, null, defaultText, "", 100, PopupBoxInputType.Text, "Cancel", "Ok", null, null, PopupBoxTransition.Bottom, (box, which, text) =>
            {
              if (which == PopupBox.Ok)
              {
                string query = text.Trim();
                if (query.Length > 0)
                {
                  // The main grid is enabled while the query runs and disabled again when results
                  // arrive, before the next popup.
                  GrdMain.IsEnabled = true;
                  AddressQuery.Get(query, true, false, (list) =>
                        {
                          GrdMain.IsEnabled = false;
                          if (list.Count == 0)
                          {
                            PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_NoResults, null, null, false, AppResources.Button_Ok, null, PopupBoxTransition.Bottom, (b, w, t) =>
                                  LookUpAddress(editingVM, below, callback, text));
                          }
                          else if (list.Count == 1)
                          {
                            PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_UseThisAddress, list[0].name, null, null, AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.Bottom, (b, w, t) =>
                                  {
                                    if (w == PopupBox.Ok) ContOpenPlaceEditor(editingVM, below, list[0].coords, list[0].name, callback);
                                    else LookUpAddress(editingVM, below, callback, text);
                                  });
                          }
                          else
                          {
                            string[] names = new string[list.Count];
                            for (int i = 0; i < list.Count; i++)
                            {
                              names[i] = list[i].name;
                            }

                            PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_SelectAnAddress, null, names, -1, "Cancel", PopupBoxTransition.Bottom, (b, w, t) =>
                                  {
                                    if (w != PopupBox.Cancel) ContOpenPlaceEditor(editingVM, below, list[w].coords, list[w].name, callback);
                                    else LookUpAddress(editingVM, below, callback, text);
                                  });
                          }
                        });
                }
              }
              else GrdMain.IsEnabled = true;
            });
    }

    /// <summary>
    /// The new note or header is added only if the entry it goes after is exactly Visible. The sync
    /// is scheduled at once, not after the insert completes.
    /// </summary>
    private void AddCellCallback(TripEntryViewModel vm, TripEntry below)
    {
      if (vm != null && below.Hide == TripEntryHideFlags.Visible)
      {
        vm.Below = below.Id;
        InsertEntry(vm.Entry, () =>
                   {
                     if (vm.Show)
                     {
                       int entryPos = TripPlanner.currentTrip.VisibleEntries.IndexOf(vm.Entry);
                       if (entryPos != -1) MnuTripList.UpdateDistances(entryPos - 1, entryPos);
                     }
                   });
        Current.TriggerSync(false, false);
      }
    }

    /// <summary>
    /// Routes are drawn in one mode while a draggable pin exists or a list row is lifted, and the
    /// second argument tells whether an existing place is being edited.
    /// </summary>
    public void AddRouteToMap()
    {
      var en = editingPin == null && MnuTripList.LiftedRowStart == -1;
      mapCon?.UpdateTripRoutes(en, editingPlace == null);
    }

    /// <summary>
    /// Loads missing images one at a time: it starts one load, returns, and restarts the scan from
    /// the load callback. Example: icons 3 and 7 missing means load 3, rescan, load 7, rescan, then
    /// the callback. Icons shared by several entries load once.
    /// </summary>
    private void LoadPinImages(System.Action callback)
    {
      foreach (var e in TripPlanner.currentTrip.VisibleEntries)
      {
        if (e.Type == TripEntryType.Place && pinImages[e.Icon.Id] == null)
        {
          WikiMapController.LoadPinImage($"map/tpp{e.Icon.Id}.png", (x) =>
              {
                pinImages[e.Icon.Id] = x;
                LoadPinImages(callback);
              });
          return;
        }
      }
      callback();
    }

    /// <summary>
    /// The map extends into the horizontal safe-area insets by the larger inset on both sides. The
    /// main grid is inset by the safe zone except at the bottom, and the blue box cancels that
    /// inset to fill behind the status bar.
    /// </summary>
    private void ContentView_SizeChanged(object sender, EventArgs e)
    {
      var safe = Display.GetSafeZone();

      if (mapCon != null)
      {
        double h = Math.Max(safe.Left, safe.Right);
        mapCon.Margin = new Thickness(-h, 0, -h, 0);
      }

      MnuTripList.UpdateWidth(Width);
      searchBar.WidthRequest = MnuTripList.Width;

      GrdMain.Margin = new Thickness(safe.Left, safe.Top, safe.Right, 0);
      BoxTopBlue.Margin = new Thickness(-safe.Left, -safe.Top, -safe.Right, 0);

      // The title label appears only when the view is wider than 600.
      LblTitle.IsVisible = Width > 600;
    }

    public void ReloadTravelData()
    {
      MnuTripList.ReloadTravelData();
    }

    /// <summary>
    /// Jump targets in order: Top, the progress bar (always right after Top), each header in list
    /// order, then Bottom. Example: [T, H1, P, H2] gives Top, Progress, H1, H2, Bottom. Top and
    /// Bottom scroll to the first and last visible entries.
    /// </summary>
    private void BtnJump_Clicked(object sender, EventArgs e)
    {
      var headers = new List<TripEntry> { new TripEntry { Name = AppResources.Planner_TripPlannerView_Top } };
      foreach (var entry in TripPlanner.currentTrip.VisibleEntries)
      {
        if (entry.Type == TripEntryType.Progress)
        {
          // The progress entry's Name is overwritten with the localized label so it can be shown
          // in the list.
          entry.Name = AppResources.Planner_TripPlannerView_ProgressBar;
          headers.Insert(1, entry);
        }
        if (entry.Type == TripEntryType.Header) headers.Add(entry);
      }
      headers.Add(new TripEntry { Name = AppResources.Planner_TripPlannerView_Bottom });

      var items = new List<string>();
      foreach (var pos in headers) items.Add(pos.Name);

      PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_JumpTo + "...", null, items.ToArray(), -1, "Cancel", PopupBoxTransition.Bottom, (box, which, text) =>
      {
        if (which != PopupBox.Cancel)
        {
          if (which == 0) MnuTripList.ScrollToEntry(TripPlanner.currentTrip.VisibleEntries[0], true);
          else if (which == items.Count - 1) MnuTripList.ScrollToEntry(TripPlanner.currentTrip.VisibleEntries[TripPlanner.currentTrip.VisibleEntries.Count - 1], true);
          else MnuTripList.ScrollToEntry(headers[which], true);
        }
      });
    }

    public void ShowZoomButtons(bool show)
    {
      MapZoomButtons.IsVisible = show;
    }

    public void SetOnPlaceMovePin(bool onPlaceMovePin)
    {
      this.OnPlaceMovePin = onPlaceMovePin;
    }

    /// <summary>
    /// Builds an unsaved copy of the place, linked to the same site. Choice 0 is smart placement,
    /// choice 1 is before the progress bar, and choices from 2 on map to headers[w - 2], the end of
    /// that header's section.
    /// </summary>
    public void CopyPlace(TripEntryViewModel placeVM)
    {
      TripEntryViewModel vm = new TripEntryViewModel(new TripEntry { Type = TripEntryType.Place, Changes = (int)TripEntryHidden.All, SiteAvailability = placeVM.Entry.SiteAvailability, SiteLink = placeVM.Entry.SiteLink })
      {
        Name = placeVM.Name,
        Address = placeVM.Address,
        Notes = placeVM.Notes,
        Coords = placeVM.Coords,
        Icon = placeVM.Icon,
        Routing = placeVM.Routing,
        DateInt = placeVM.DateInt
      };
      var opts = new List<string> { AppResources.Button_UseSmartList, AppResources.Button_BeforeProgressBar };
      var headers = new List<TripEntry>();
      foreach (var entry in TripPlanner.currentTrip.VisibleEntries)
      {
        if (entry.Type == TripEntryType.Header)
        {
          headers.Add(entry);
          opts.Add(AppResources.Button_EndOf + ": " + entry.Name);
        }
      }

      PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_WhereToInsert, null, opts.ToArray(), -1, "Cancel", PopupBoxTransition.Bottom, (b, w, t) =>
      {
        var trip = TripPlanner.currentTrip;
        if (w != PopupBox.Cancel && trip.VisibleEntries != null)
        {
          if (w == 0) InsertToTrip(trip, vm, null);
          else if (w == 1) InsertToTrip(trip, vm, trip.VisibleEntries[trip.GetNextEntryPos(0, TripEntryType.Progress, false)]);
          else InsertToTrip(trip, vm, headers[w - 2]);
        }
      });
    }

    /// <summary>
    /// Runs inside OpenDatabase and stops if the current trip changed meanwhile. It picks an insert
    /// position, gives the copy a fresh id, links it after its predecessor, repoints the successor
    /// and saves both.
    /// </summary>
    private void InsertToTrip(Trip trip, TripEntryViewModel vm, TripEntry entry)
    {
      TripPlanner.OpenDatabase(() =>
      {
        if (TripPlanner.currentTrip == trip && trip.VisibleEntries != null)
        {
          int pos = -1;

          if (entry == null)
          {
            // Smart placement scans consecutive place pairs, starting at the last place before the
            // progress bar, or at the first place if none is there.
            int progressIndex = trip.GetNextEntryPos(0, TripEntryType.Progress, false);
            int index = trip.GetPreviousEntryPos(progressIndex, TripEntryType.Place, false);

            if (index == -1) index = trip.GetNextEntryPos(0, TripEntryType.Place, false);

            if (index != -1)
            {
              double dist = 0.0d;
              int last = index;
              int iter = trip.GetNextEntryPos(last + 1, TripEntryType.Place, false);
              // find the insert position with the smallest detour
              while (iter != -1)
              {
                var currentToPlace = trip.VisibleEntries[last].Coords.DistanceTo(vm.Coords);
                var placeToCurrent = vm.Coords.DistanceTo(trip.VisibleEntries[iter].Coords);
                // Detour for placing P between A and B is d(A,P) + d(P,B) - d(A,B). Example: 4 + 7
                // - 10 = 1, and the position before B wins if 1 is the smallest.
                var currentToPlaceToCurrent = currentToPlace + placeToCurrent - trip.VisibleEntries[last].Coords.DistanceTo(trip.VisibleEntries[iter].Coords);
                if (pos == -1 || currentToPlaceToCurrent < dist)
                {
                  pos = iter;
                  dist = currentToPlaceToCurrent;
                }
                last = iter;
                iter = trip.GetNextEntryPos(last + 1, TripEntryType.Place, false);
              }
              // append to the end if that is shorter
              var lastToPlace = trip.VisibleEntries[last].Coords.DistanceTo(vm.Coords);
              // Appending is compared using only the plain distance from the last place. Example:
              // 3 is not below a best detour of 1, so the copy stays between A and B. With no
              // place pair at all, it goes to the end.
              if (pos == -1 || lastToPlace < dist) pos = trip.VisibleEntries.Count;
            }
            else pos = trip.VisibleEntries.Count;
          }
          else if (entry.Type == TripEntryType.Progress) pos = trip.GetNextEntryPos(0, TripEntryType.Progress, false);
          else if (entry.Type == TripEntryType.Header)
          {
            pos = trip.VisibleEntries.IndexOf(entry);
            if (pos != -1)
            {
              // End of a header's section means just before the next header, or the end of the
              // list if none follows.
              pos = trip.GetNextEntryPos(pos + 1, TripEntryType.Header, false);
              if (pos == -1) pos = trip.VisibleEntries.Count;
            }
          }
          else return;

          if (pos != -1)
          {
            TripEntry newEntry = vm.Entry;
            // The entry at pos - 1 becomes the copy's predecessor, and the entry that was at pos,
            // if any, is later repointed to the copy.
            TripEntry below = TripPlanner.currentTrip.VisibleEntries[pos - 1];
            TripEntry below2 = pos < TripPlanner.currentTrip.VisibleEntries.Count ? TripPlanner.currentTrip.VisibleEntries[pos] : null;
            newEntry.Id = Database.Planner.GetNewEntryId();
            newEntry.Below = below.Id;

            TripPlanner.currentTrip.EntriesById.Add(newEntry);
            TripPlanner.currentTrip.VisibleEntries.Insert(pos, newEntry);
            // The next place's cached route, from the place before, is dropped for one from the copy.
            int nextPlace = TripPlanner.currentTrip.GetNextEntryPos(pos + 1, TripEntryType.Place, false);
            if (nextPlace != -1) TripPlanner.currentTrip.VisibleEntries[nextPlace].RouteFromLast = null;

            Database.Planner.SaveEntry(newEntry, TripPlanner.currentTrip);

            if (below2 != null)
            {
              below2.ChangeBelow(newEntry.Id);
              Database.Planner.SaveEntry(below2, TripPlanner.currentTrip);
            }

            // List, routes and camera are refreshed on the main thread, and the view jumps to the
            // copy through Current if the planner is still open.
            Device.BeginInvokeOnMainThread(() =>
            {
              MainPageView.Current?.UpdateTripRoutes();
              SiteDetailsView.Current?.UpdateTripRoutes();
              Current?.JumpTo(vm.Entry);
            });
          }
        }
      });
    }

    /// <summary>
    /// Rebuilds list and pins, scrolls to the entry and centers the map on it at zoom 12 right
    /// away.
    /// </summary>
    public void JumpTo(TripEntry entry)
    {
      if (TripPlanner.currentTrip != null)
      {
        ReloadListAndMap();
        MnuTripList.ScrollToEntry(entry, true);
        SetMapPoint(entry.Coords, 12, true);
      }
    }
  }
}
