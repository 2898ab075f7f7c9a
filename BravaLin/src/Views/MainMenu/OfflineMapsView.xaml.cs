/*
 * Lists the offline map files in a folder and handles downloading, updating and deleting them.
 * Show checks permissions and that a map folder exists. UpdateFiles then loads links and scans
 * files on a worker thread, merges them into fileList on the main thread and builds one cell per
 * entry. The static fields downloading and downloadToken hold the single active download, which is
 * shared by view instances and the auto-download queue. While a download runs, StartCellUpdater
 * reloads its view model every 250 ms, and when it finishes StartAutoDownload takes the next
 * queued map, so queued maps download one after another.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Views.Core;
using BravaLin.Views.Maps;
using BravaLin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BravaLin.Models.Maps.MapFiles;
using static BravaLin.Models.Wiki.WikiColor;
using static BravaLin.Models.Wiki.WikiFont;

namespace BravaLin.Views.MainMenu {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineMapsView : ContentView {
        /// <summary>
        /// Set by the constructor and cleared by Hide; the static download methods use it to reach
        /// the visible instance and skip the view when it is null.
        /// </summary>
        public static      OfflineMapsView Current;
        /// <summary>
        /// Entries are keyed by their link id; a file with no link gets the key -50.
        /// </summary>
        private readonly   OrderedList<MapFileViewModel> fileList = new OrderedList<MapFileViewModel>(x => x.MapFile.Link?.Id ?? -50);
        /// <summary>
        /// The file being downloaded, or null when idle. Every download entry point checks it, so
        /// only one download runs at a time. The background task clears it when the transfer ends.
        /// </summary>
        public static      MapFile         downloading;
        /// <summary>
        /// Cancellation token for the active download; BtnPause_Clicked sets Canceled on it, and it
        /// is reset to null when the download ends.
        /// </summary>
        private static     ProcessCancelToken                 downloadToken;
        /// <summary>
        /// Generation counter for the cell updater; each increment ends any polling loop whose
        /// captured copy no longer matches.
        /// </summary>
        private            int             cellUpdateToken;

        //--------------------------------------------------------------------------
        // Constructor
        //--------------------------------------------------------------------------
        public OfflineMapsView(bool flashCell = false) {
            InitializeComponent();
            Show();
            Current = this;

            if ( flashCell ) {
                // With flashCell, the download-required message is shown after a 500 ms delay.
                TaskEx.DelayRun(500, () => PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_DownloadRequired, AppResources.PopupBox_Message_DownloadRequired, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FromLeft));
            }
        }

        //--------------------------------------------------------------------------
        // Open/Close
        //--------------------------------------------------------------------------
        public void Hide() {
            // Clearing Current stops the static download code from reaching this view.
            Current = null;
            MainMenuView.GetMainMenu(this)?.OnBackPressed();
        }

        public void Show() {
            // Either failed check shows a message whose dismissal closes the view through Hide.
            // Only when both checks pass is the loading indicator hidden and the folder and file
            // lists shown.
            MapFiles.CheckPermissions(success => {
                if ( !success ) {
                    PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_PermissionRequired, AppResources.PopupBox_Message_PermissionRequired, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FromLeft, (b, w, t) => { Hide(); });
                    return;
                }

                if ( MapController.GetOfflineMapPath(true) == null ) {
                    PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_UnableToFindMaps, AppResources.PopupBox_Message_UnableToFindMaps, null, false, AppResources.Button_Ok, null, PopupBoxTransition.FromLeft, (b, w, t) => { Hide(); });
                    return;
                }

                ActLoading.IsActive    = false;
                GrdLoading.IsVisible   = false;
                StkFolders.IsVisible   = true;
                // The folder row and the update button are shown only on Android.
                StkFolder.IsVisible    = Device.RuntimePlatform == Device.Android;
                BtnUpdate.IsVisible    = Device.RuntimePlatform == Device.Android;
                StkFiles.IsVisible     = true;
                UpdateFiles();
            });
        }

        //--------------------------------------------------------------------------
        // Update Files
        //--------------------------------------------------------------------------
        public void UpdateFiles() {
            // The old cells and entries are cleared at once, so they are gone before the
            // background load finishes.
            string path = MapController.GetOfflineMapPath();
            LblFolder.Text = MapFiles.SimplifyPath(path);
            ClearCells();
            fileList.Clear();

            // Links are loaded and files scanned off the main thread, while fileList and the cells
            // are changed only inside BeginInvokeOnMainThread.
            Task.Run(() => {
                MapLinks links = new MapLinks();
                links.Load();
                var      files = MapFiles.GetFiles(path);
                MapFiles.LinkFiles(files, links);

                Device.BeginInvokeOnMainThread(() => {
                    MapController.MergeFileLinks(fileList, files, links);

                    // After a rescan, an entry whose local path matches the file being downloaded
                    // is given that same MapFile object. This lets StartCellUpdater find it by
                    // reference and keep showing progress.
                    if ( downloading != null ) {
                        foreach ( MapFileViewModel vm in fileList ) {
                            if ( vm.MapFile != null && vm.MapFile.LocalPath(path).CompareTo(downloading.Path) == 0 ) {
                                vm.SetMapFile(downloading);
                            }
                        }
                    }

                    // Cells must exist before the updater starts reloading the downloading entry.
                    BuildCells();
                    StartCellUpdater();
                });
            });
        }

        private void ClearCells() {
            // Runs backwards so RemoveAt does not shift indexes still to be visited; children
            // other than file cells stay in StkFiles.
            for ( int x = StkFiles.Children.Count - 1; x >= 0; x-- ) {
                if ( StkFiles.Children[x] is OfflineMapFileCell ) {
                    StkFiles.Children.RemoveAt(x);
                }
            }
        }

        private void BuildCells() {
            // Clearing first means a repeated call does not duplicate cells.
            ClearCells();

            for ( int x = 0; x < fileList.Count; x++ ) {
                OfflineMapFileCell cell = new OfflineMapFileCell{BindingContext = fileList[x]};
                StkFiles.Children.Add(cell);
            }
        }

        private void RemoveCell(object binding) {
            // Matches cells by reference to their binding context and removes every match.
            for ( int x = StkFiles.Children.Count - 1; x >= 0; x-- ) {
                if ( StkFiles.Children[x].BindingContext == binding ) {
                    StkFiles.Children.RemoveAt(x);
                }
            }
        }

        // Update Files Button
        private void BtnChangeFolder_Clicked(object sender, System.EventArgs e) {
            // The folder cannot be changed while a download is running.
            if ( downloading != null ) {
                PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_UnableToChange, AppResources.PopupBox_Message_UnableToChangeFolder, null, false, "Ok", null, PopupBoxTransition.FromLeft);
                return;
            }

            string current = MapController.GetOfflineMapPath();
            var folderPaths = MapFiles.GetFolders();
            MapFiles.CountFiles(folderPaths);
            string[] options = new string[folderPaths.Count];
            int selected = -1;

            // Each option reads like "path\n(Contains 3 map files)". selected stays -1 when the
            // current folder is not in the list.
            for ( int x = options.Length - 1; x >= 0; x-- ) {
                options[x] = MapFiles.SimplifyPath(folderPaths[x].path) + "\n(" + AppResources.Lbl_Contains + " " + folderPaths[x].mapCount + " " + AppResources.Lbl_MapFiles.ToLower() + ")";
                if ( folderPaths[x].path == current ) { selected = x; }
            }

            PopupBox.List(MainPage.MainPageView.Current, AppResources.PopupBox_Title_AvailableLocations, null, options, selected, "Cancel", PopupBoxTransition.FromLeft, (b, w, t) => {
                // Cancel means the list was dismissed without a choice.
                if ( w != PopupBox.Cancel ) {
                    // w is the chosen index in options, which matches the index in folderPaths.
                    MapController.SetOfflineMapPath(folderPaths[w].path);
                    UpdateFiles();
                }
            });
        }

        //--------------------------------------------------------------------------
        // Auto Download
        //--------------------------------------------------------------------------
        public static void StartAutoDownload() {
            // Starts the next queued map only when the queue has entries and nothing is
            // downloading. Otherwise the "downloadMaps" setting is removed and committed.
            if ( MapLinks.AutoDownloadList != null && MapLinks.AutoDownloadList.Count > 0 && downloading == null ) {
                var mapFile = MapLinks.AutoDownloadList[0];
                MapLinks.AutoDownloadList.RemoveAt(0);

                // The queue is set to null once emptied.
                if ( MapLinks.AutoDownloadList.Count == 0 ) { MapLinks.AutoDownloadList = null; }

                // The visible view model is reused when this view is open, so its cell shows
                // progress; otherwise a standalone one is made.
                MapFileViewModel vm = Current?.GetViewModel(mapFile);
                if (vm == null) {
                    vm = new MapFileViewModel(mapFile);
                }
                MapState state = mapFile.GetState(true);
                // A map in any other state is skipped by recursing to the next queue entry.
                if ( state == MapState.NotDownloaded || state == MapState.Updated ) {
                    DownloadMapFile(vm);
                    vm.Reload();
                } else {
                    StartAutoDownload();
                }
            } else {
                Settings.Remove("downloadMaps");
                Settings.Commit();
            }
        }

        private MapFileViewModel GetViewModel(MapFile file) {
            for ( int x = 0; x < fileList.Count; x++ ) {
                MapFile current = fileList[x].MapFile;
                // An entry matches when it holds the same MapFile object or both files have links
                // with the same Id; the first match is returned.
                if ( current == file || ( current != null && current.Link != null && file.Link != null && current.Link.Id == file.Link.Id ) ) {
                    return fileList[x];
                }
            }
            return null;
        }

        //--------------------------------------------------------------------------
        // Update Cells
        //--------------------------------------------------------------------------
        private void StartCellUpdater() {
            // The counter is incremented before the early returns, so any earlier loop stops even
            // when nothing is downloading.
            cellUpdateToken++;
            if ( downloading == null) return;

            MapFileViewModel vm = null;
            foreach ( MapFileViewModel model in fileList ) {
                // Matched by reference to the downloading object; if several match, the last one
                // is used.
                if ( model.MapFile != null && model.MapFile == downloading ) {
                    vm = model;
                }
            }
            if ( vm == null ) return;

            MapFile mapFile = vm.MapFile;
            // The loop captures the current counter value. For example, with token 4, once the
            // counter becomes 5 the loop ends after its current delay.
            int token = cellUpdateToken;
            Task.Run(async () => {
                while ( token == cellUpdateToken ) {
                    await Task.Delay(250);
                    await TaskEx.WaitForMainThread(() => {
                        if ( token == cellUpdateToken ) {
                            vm.Reload();
                        }
                        // When the download has ended or the view is detached, the counter is
                        // bumped to end this loop. The check at the top has already let this pass
                        // reload once more, so the final state is shown.
                        if ( mapFile != downloading || Parent == null ) {
                            cellUpdateToken++;
                        }
                    });
                }
            });
        }

        //--------------------------------------------------------------------------
        // Map Functions
        //--------------------------------------------------------------------------
        private static void DownloadMapFile(MapFileViewModel vm) {
            // Guard for a single active download.
            if ( downloading != null ) return;

            MapFile mapFile = vm.MapFile;
            downloading        = mapFile;
            downloadToken       = new ProcessCancelToken();
            // Requires a link. The URL comes from GetRandomLink, and the file takes the link's Day
            // and a local path under the current offline folder before the transfer starts.
            string url = mapFile.Link.GetRandomLink();

            mapFile.Day = mapFile.Link.Day;
            mapFile.SetPath(mapFile.LocalPath(MapController.GetOfflineMapPath()));
            vm.Reload();
            Current?.StartCellUpdater();

            Task.Run(() => {
                // GetToFile blocks the worker and reports progress through the size callback.
                // Afterwards the file's existence decides the outcome: if it is missing, the path
                // and size are reset.
                Downloader.GetToFile(url, mapFile.Path, mapFile.Link.Size, downloadToken, x => { mapFile.Size = x; });

                if ( !FileLoader.Exists(mapFile.Path) ) {
                    mapFile.SetPath(null);
                    mapFile.Size    = 0;
                }

                // Both statics are cleared before posting to the main thread, so the
                // StartAutoDownload call that follows sees no active download.
                downloadToken = null;
                downloading  = null;

                Device.BeginInvokeOnMainThread(() => {
                     vm.Reload();
                     // GetWorldMapPath(true) runs on a worker, then the main page is told the
                     // download finished. The queue continues only if the file is ready, so a
                     // cancelled or failed download stops it.
                     Task.Run(() => { MapController.GetWorldMapPath(true);
                         Device.BeginInvokeOnMainThread(() => {
                             MainPage.MainPageView.Current?.MapHasFinishedDownloading();
                             if ( vm.MapFile.IsReady ) StartAutoDownload();
                         });
                     });
                });
            });
        }

        //--------------------------------------------------------------------------
        // Button Events - Map Cells
        //--------------------------------------------------------------------------
        private void UpdateMapFile(MapFileViewModel vm) {
            // An update asks for confirmation and is refused while the map is in use. The old file
            // is deleted first, and the new download starts only if Delete returns true.
            PopupBox.Question(MainPage.MainPageView.Current, AppResources.Lbl_Update + " " + vm.Name, AppResources.MainMenu_OfflineMapsView_OldMapDelete, null, null, AppResources.Button_Cancel, AppResources.Button_Download, null, null, false, PopupBoxTransition.FromLeft, (b, w, t) => {
                if ( w == PopupBox.Ok ) {
                    if ( vm.MapFile.IsInUse ) {
                        PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OfflineMaps_UnableToDelete, string.Format(AppResources.PopupBox_Message_OfflineMaps_UnableToDelete, vm.Name), null, false, "Ok", null, PopupBoxTransition.FromLeft);
                    } else {
                        Task.Run(() => {
                            if ( vm.MapFile.Path != null ) {
                                if ( FileLoader.Delete(vm.MapFile.Path) ) {
                                    Device.BeginInvokeOnMainThread(() => {
                                        vm.MapFile.SetPath(null);
                                        vm.MapFile.Day  = 0;
                                        vm.MapFile.Size = 0;
                                        DownloadMapFile(vm);
                                    });
                                }
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Downloads are refused while another is active. Off Wi-Fi the user must confirm first; on
        /// Wi-Fi the download starts directly.
        /// </summary>
        public void BtnDownload_Clicked(MapFileViewModel vm) {
            if ( downloading != null ) {
                PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_PleaseWait, AppResources.PopupBox_Message_OfflineMaps_WaitMessage, null, false, "Ok", null, PopupBoxTransition.FromLeft);
            } else if ( !Connectivity.IsOnWifi() ) {
                PopupBox.Question(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OfflineMaps_MapDownload, AppResources.PopupBox_Message_OfflineMaps_MapDownload, null, null, AppResources.Button_No, AppResources.Button_Download, null, null, false, PopupBoxTransition.FromLeft, (b, w, t) => { if ( w == PopupBox.Ok ) { DownloadMap(vm); } });
            } else {
                DownloadMap(vm);
            }
        }

        private void DownloadMap(MapFileViewModel vm) {
            MapState state = vm.MapFile.GetState(true);
            // Updatable maps go through the confirming update path, NotDownloaded and Updated maps
            // download at once, and any other state does nothing.
            if ( state == MapState.Updatable ) { UpdateMapFile(vm); } else if ( state == MapState.NotDownloaded || state == MapState.Updated ) { DownloadMapFile(vm); }
        }

        public void BtnPause_Clicked(MapFileViewModel vm) {
            // Cancels only when this view model's file is the active download and a token exists.
            if ( downloading == vm.MapFile && downloadToken != null ) { downloadToken.Canceled = true; }
        }

        public void BtnDelete_Clicked(object binding) {
            MapFileViewModel vm = binding as MapFileViewModel;

            // Deletion asks for confirmation and is refused while the map is in use. The file is
            // deleted on a worker, and its fields are reset on the main thread only if Delete
            // returns true.
            PopupBox.Question(MainPage.MainPageView.Current, AppResources.Lbl_Map + ": " + vm.Name, AppResources.PopupBox_Message_OfflineMaps_DeleteThisMap, null, null, AppResources.Button_Cancel, AppResources.Button_Yes, null, null, false, PopupBoxTransition.FromLeft, (b, w, t) => {
                if ( w == PopupBox.Ok ) {
                    if ( vm.MapFile.IsInUse ) {
                        PopupBox.Message(MainPage.MainPageView.Current, AppResources.PopupBox_Title_OfflineMaps_UnableToDelete, AppResources.PopupBox_Message_OfflineMaps_UnableToDelete_2, null, false, "Ok", null, PopupBoxTransition.FromLeft);
                    } else {
                        Task.Run(() => {
                            if ( vm.MapFile.Path != null ) {
                                if ( FileLoader.Delete(vm.MapFile.Path) ) {
                                    Device.BeginInvokeOnMainThread(() => {
                                        vm.MapFile.SetPath(null);
                                        vm.MapFile.Day  = 0;
                                        vm.MapFile.Size = 0;
                                        // A file without a link has its cell removed; a linked
                                        // file keeps its cell and reloads to show its new state.
                                        if ( vm.MapFile.Link == null ) {
                                            RemoveCell(vm);
                                        } else {
                                            vm.Reload();
                                        }
                                    });
                                }
                            }
                        });
                    }
                }
            });
        }
    }
}
