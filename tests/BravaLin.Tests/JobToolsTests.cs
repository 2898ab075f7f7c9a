using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Entities.Request;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Checklists;
using BravaLin.Views.Compass;
using BravaLin.Views.Core;
using BravaLin.Views.Forum;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using BravaLin.Views.SatFinder;
using DryIoc;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // The tools on the booted program: trip planner, checklists, compass, satellite finder, forum.
    // The app talks to TestApp's server replacement (pointed at again, other tests move the address).
    [Collection("Server address")]
    public class JobToolsTests : IDisposable
    {
        private readonly List<View> before;

        public JobToolsTests()
        {
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
            before = TestApp.OnMain(() => Shown<View>());
        }

        // The views opened are taken off the page again and the account signed out.
        public void Dispose()
        {
            Main(() =>
            {
                TripSelectorView.Current = null;
                TripPlannerView.Current?.FullyClose();
                SiteList.RemoveSite(90013);
                Shown<View>().Except(before).ToList().ForEach(v => MainPageView.Current.RemovePopupView(v));
                User.SetMyAccount(0, "", "", "", "", "", "", "", User.Default_Flags, 0);
            });
        }

        private static void Main(Action action) => TestApp.OnMain(() => { action(); return 0; });

        private static T Field<T>(object view, string name) => (T)view.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

        private static object Call(object view, string method, params object[] args) => view.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, args);

        private static void Tap(object view, string handler) => Main(() => Call(view, handler, null, EventArgs.Empty));

        private static bool Until(Func<bool> condition) => SpinWait.SpinUntil(() => TestApp.OnMain(condition), 10000);

        /// <summary>
        /// The views over the main page (popups included).
        /// </summary>
        private static List<T> Shown<T>() => ((Grid)MainPageView.Current.Content).Children.OfType<T>().ToList();

        private static IEnumerable<T> Inside<T>(Element e) => ((IElementController)e).LogicalChildren.SelectMany(c => new[] { c }.OfType<T>().Concat(Inside<T>(c)));

        private static void Answer(string title, string button) => Main(() => Call(Popup(title), "Button_Clicked", Field<object>(Popup(title), button), null));

        private static PopupBox Popup(string title) => Shown<PopupBox>().LastOrDefault(p => Field<Label>(p, "LblTitle").Text == title);

        /// <summary>
        /// Taps the view's "..." button (its last of type T): its options open beside it, whole on
        /// the screen; then the entry is tapped.
        /// </summary>
        private static void Choose<T>(View view, string handler, string entry) where T : View
        {
            Main(() => Call(view, handler, Inside<T>(view).Last(), EventArgs.Empty));
            Assert.True(Until(() => Shown<OptionsView>().Any() && Field<Grid>(Shown<OptionsView>().Single(), "GrdMain").Width > 0));
            var panel = TestApp.OnMain(() => Field<Grid>(Shown<OptionsView>().Single(), "GrdMain").Bounds);
            Assert.True(panel.Width > 200 && panel.Left >= 0 && panel.Right <= Display.SizeDP.Width, panel.ToString());
            Main(() => Inside<ButtonGrid2>(Shown<OptionsView>().Single()).Single(b => Inside<Label>(b).First().Text == entry).Click());
            Assert.True(Until(() => !Shown<OptionsView>().Any()));
        }

        /// <summary>
        /// A new account on the server, signed in on the phone, once the trip sync that signing in
        /// starts is over.
        /// </summary>
        private static int SignIn(string email)
        {
            var accounts = App.Container.Resolve<IAccountManager>();
            var entity = new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity()) { Email = email, Password = "pw-1", Name = "Qm9i" };
            var id = accounts.CreateAccountAsync(entity, null).Result.Data.AccountId;
            Main(() => { Settings.Remove("nextTripSync"); User.SetMyAccount(id, Encode.Base64Encode(email), "pw-1", "Bob", "", "", "", "", User.Default_Flags, 0); });
            Assert.True(SpinWait.SpinUntil(() => Settings.GetInt("nextTripSync") > 0 && TripPlanner.syncState == TripPlannerSyncState.None, 10000));
            return id;
        }

        /// <summary>
        /// The template list, once a box is ticked, goes up with the sync button; signed out
        /// (the lists go) and in again, the next sync brings it back ticked. Its row's menu renames
        /// and deletes it.
        /// </summary>
        [Fact]
        public void ChecklistSyncedToTheServerComesBackAfterSigningInAgain()
        {
            // A guest's sync asks them to sign in; Back leaves them signed out and asks no more.
            var guest = OpenLists();
            Tap(guest, "BtnSyncChecklist_Clicked");
            Assert.True(Until(() => Shown<AuthenticationView>().Any()));
            Main(() => Shown<AuthenticationView>().Single().OnBackPressed());
            Assert.True(Until(() => !Shown<AuthenticationView>().Any()));
            Thread.Sleep(1000);
            Assert.False(TestApp.OnMain(() => Shown<AuthenticationView>().Any()));
            Main(() => MainPageView.Current.RemovePopupView(guest));

            var id = SignIn("lists@x");
            var (lists, list) = TickFirstItemAndSync();
            Main(() => User.SetMyAccount(0, "", "", "", "", "", "", "", User.Default_Flags, 0));
            Assert.True(SpinWait.SpinUntil(() => { int? n = null; Database.Checklists.LoadAllListsWithGroupsAndItems(l => n = l.Count); SpinWait.SpinUntil(() => n != null, 5000); return n == 0; }, 5000));
            Main(() => User.SetMyAccount(id, Encode.Base64Encode("lists@x"), "pw-1", "Bob", "", "", "", "", User.Default_Flags, 0));
            lists = OpenLists();
            SyncLists(lists);

            Assert.True(Until(() => Checklist.All.Count == 1 && Checklist.All.First().TotalChecked == 1));
            Assert.Equal(("Camping", 20), TestApp.OnMain(() => (Checklist.All.First().Name, Checklist.All.First().TotalItems)));

            // With no server answering, the sync says so and its button stops spinning.
            TestApp.PointAt(TestApp.UnansweredUrl());
            try
            {
                Tap(lists, "BtnSyncChecklist_Clicked");
                Assert.True(Until(() => Popup(AppResources.PopupBox_Title_UnableToSyncChecklist) != null));
                Assert.False(TestApp.OnMain(() => Field<ButtonGrid>(lists, "BtnSyncChecklist").ShowLoader));
                Answer(AppResources.PopupBox_Title_UnableToSyncChecklist, "BtnOk");
            }
            finally
            {
                TestApp.PointAt(TestApp.ServerUrl);
            }

            // Renamed, then deleted, from its row's "..." menu.
            Choose<ButtonView>(TestApp.OnMain(() => Inside<ChecklistCell>(lists).Single()), "BtnMore_Clicked", AppResources.Button_RenameChecklist);
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_RenameChecklist) != null));
            Main(() => Field<InputBoxView>(Popup(AppResources.PopupBox_Title_RenameChecklist), "TxtInput").Text = "Tramping");
            Answer(AppResources.PopupBox_Title_RenameChecklist, "BtnOk");
            Assert.True(Until(() => Checklist.All.Single().Name == "Tramping"));
            Choose<ButtonView>(TestApp.OnMain(() => Inside<ChecklistCell>(lists).Single()), "BtnMore_Clicked", AppResources.Button_DeleteChecklist);
            Answer(AppResources.PopupBox_Title_DeleteChecklistQuestion, "BtnOk");
            Assert.True(Until(() => Checklist.All.Count == 0));
        }

        // The checklists screen as the menu opens it, once its lists are there and it has slid in.
        private static ChecklistsListView OpenLists()
        {
            var view = TestApp.OnMain(() => { var v = new ChecklistsListView(); MainPageView.Current.AddPopupView(v, true); return v; });
            Assert.True(Until(() => Checklist.All?.FirstOrDefault()?.TotalItems > 0 && view.TranslationX == 0));
            return view;
        }

        // The checklists screen with its first list opened, that list's first item ticked and the lists synced.
        private static (ChecklistsListView, Checklist) TickFirstItemAndSync()
        {
            var lists = OpenLists();
            var list = TestApp.OnMain(() => Checklist.All.First());
            Main(() => Call(lists, "LstChecklists_OnCellTapped", null, 0, list, null));
            Assert.True(Until(() => Shown<ChecklistView>().Any()));
            Main(() => Call(Shown<ChecklistView>().Single(), "LstChecklist_OnCellTapped", null, 1, list.Groups[0].Items[0], null));
            SyncLists(lists);
            return (lists, list);
        }

        private static void SyncLists(ChecklistsListView view)
        {
            Tap(view, "BtnSyncChecklist_Clicked");
            Assert.True(Until(() => !Field<ButtonGrid>(view, "BtnSyncChecklist").ShowLoader));
        }

        /// <summary>
        /// The checklist sync takes from the server a list renamed there later than on the phone,
        /// and a group deleted there.
        /// </summary>
        [Fact]
        public void ChecklistSyncTakesALaterNameAndADeletionFromTheServer()
        {
            SignIn("merge@x");
            var (lists, list) = TickFirstItemAndSync();

            Thread.Sleep(1100);
            var later = DateTime.Now.AddMinutes(1);
            var group = TestApp.OnMain(() => list.Groups.ToList().Single(g => g.Name == "Kitchen"));
            var xml = $"<data><checklist Id=\"{list.UniqueId}\" Flags=\"0\" Name=\"Tramping\" Timestamp=\"{later}\" deleted=\"0\">"
                + $"<checklistgroup Id=\"{group.UniqueId}\" ListId=\"{list.UniqueId}\" Flags=\"{ChecklistFlag.Deleted}\" Name=\"Kitchen\" Timestamp=\"{later}\" deleted=\"0\"/></checklist></data>";
            Assert.True(App.Container.Resolve<IChecklistManager>().UpdateChecklist(new ChecklistUpdateRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity()) { Data = Encode.ToBase64(xml) }).Result.IsOk);
            SyncLists(lists);

            Assert.True(Until(() => Checklist.All.Single().Name == "Tramping"));
            Assert.Equal(new[] { "Clothing", "Other", "Shelter" }, TestApp.OnMain(() => Checklist.All.Single().Groups.Select(g => g.Name).ToList()));
        }

        /// <summary>
        /// A trip made from the planner's first prompt, with places, a note added between
        /// two of them (the legs stay as they were) and a header, edited from the "..." menus of
        /// its rows and of its map card, goes up with the sync button; on a phone that has lost
        /// its trips signing in brings it back with them, and reopened it shows its legs'
        /// distances and the banner of the place whose site is closed. Archived from the trip
        /// selector and restored from its archive, the server has it unarchived. A place added
        /// between two places gives both its legs at once; removed, the leg over the gap; copied
        /// before itself (Use Smart List), a 0 km leg.
        /// </summary>
        [Fact]
        public void TripSyncedToTheServerComesBackWithItsEntriesAndIsRestoredFromTheArchive()
        {
            // A guest's trips left on the phone would be the account's once it signs in.
            Main(() => TripPlanner.DeleteAllTrips());
            var id = SignIn("trips@x");
            Main(() => MainPageView.Current.ShowTripPlanner());
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_TripPlanner) != null));
            Answer(AppResources.PopupBox_Title_TripPlanner, "BtnOk");
            Assert.True(Until(() => Shown<EditTitleView>().Any()));
            var editor = TestApp.OnMain(() => Shown<EditTitleView>().Single());
            Main(() => Field<InputBoxView>(editor, "TxtName").Text = "Coast");
            Tap(editor, "BtnSave_Clicked");
            Assert.True(Until(() => TripPlanner.currentTrip?.Name == "Coast"));

            var trip = TripPlanner.currentTrip;
            var place = new TripEntry { Type = TripEntryType.Place, Name = "Bay", Coords = new Location(-41, 174), Below = trip.VisibleEntries.Last().Id };
            Main(() => TripPlannerView.Current.InsertEntry(place, null));
            var cove = new TripEntry { Type = TripEntryType.Place, Name = "Cove", SiteLink = 90013, Coords = new Location(-41.1, 174), Below = place.Id };
            Main(() => TripPlannerView.Current.InsertEntry(cove, null));
            Main(() => TripPlannerView.Current.ReloadListAndMap());
            Assert.True(Until(() => cove.RouteFromLast != null));

            // Spare added between Bay and Cove (the place editor's save) gives both its legs at once,
            // not Bay's route on to Cove (11.1 km) for the leg from Spare.
            var spare = new TripEntry { Type = TripEntryType.Place, Name = "Spare", Coords = new Location(-42, 174), Below = place.Id };
            Main(() => Call(TripPlannerView.Current, "SavePlaceCallback", null, null, true, new TripEntryViewModel(spare)));
            Assert.Equal("0 km of 211.3 km travelled", Travelled());

            // A note added between Bay and Spare (a row's Add > Note) leaves every leg as it was.
            var note = new TripEntry { Type = TripEntryType.Note, Name = "Fuel", Notes = "Fill up" };
            Main(() => Call(TripPlannerView.Current, "AddCellCallback", new TripEntryViewModel(note), place));
            Assert.Equal("0 km of 211.3 km travelled", Travelled());
            var header = new TripEntry { Type = TripEntryType.Header, Name = "Day 2", Notes = "#ff0000", Below = spare.Id };
            Main(() => TripPlannerView.Current.InsertEntry(header, null));

            // With the list open (slid in), Spare is removed from its row's menu, Bay and the section
            // opened to edit from theirs; with it closed, Cove from its map card's.
            Main(() => TripPlannerView.Current.BtnShowList_Clicked(null, null));
            Assert.True(Until(() => Field<View>(TripPlannerView.Current, "MnuTripList").TranslationX == 0));
            Choose<ButtonView>(Row<PlaceCell>(spare), "BtnSettings_Clicked", AppResources.Button_RemoveFromTrip);
            Answer(AppResources.PopupBox_Title_DeleteEntry, "BtnOk");
            Assert.True(Until(() => !trip.VisibleEntries.Contains(spare)));
            // Bay's leg on to Cove (11.1 km) at once, not Spare's route on to Cove (100.1 km).
            Assert.Equal("0 km of 11.1 km travelled", Travelled());
            Choose<ButtonView>(Row<PlaceCell>(place), "BtnSettings_Clicked", AppResources.Button_EditPlace);
            Edited<EditPlaceView>("Bay");
            Choose<ButtonView>(Row<Views.Planner.HeaderCell>(header), "BtnSettings_Clicked", AppResources.Button_EditSection);
            Edited<EditHeaderView>("Day 2");
            Main(() => TripPlannerView.Current.BtnShowList_Clicked(null, null));
            var pin = Row<PlaceCell>(cove).BindingContext;
            Main(() => Call(TripPlannerView.Current, "OnPinSelected", null, pin));
            Assert.True(Until(() => Inside<TripMapCalloutView>(TripPlannerView.Current).Count() == 1 && Field<VisualElement>(Inside<TripMapCalloutView>(TripPlannerView.Current).Single(), "GrdMain").IsEnabled));
            Choose<ButtonView2>(TestApp.OnMain(() => Inside<TripMapCalloutView>(TripPlannerView.Current).Single()), "BtnOptions_Clicked", AppResources.Button_EditPlace);
            Edited<EditPlaceView>("Cove");
            Sync(trip.Id);

            // Signed in again on the phone that lost its trips, the trip selector lists it at once.
            Main(() => TripPlanner.DeleteAllTrips());
            Main(() => User.SetMyAccount(0, "", "", "", "", "", "", "", User.Default_Flags, 0));
            Assert.True(Until(() => TripSelectorView.Current != null));
            Main(() => User.SetMyAccount(id, Encode.Base64Encode("trips@x"), "pw-1", "Bob", "", "", "", "", User.Default_Flags, 0));
            Assert.True(Until(() => Field<OrderedList<Trip>>(TripSelectorView.Current, "listVisible").Count == 1 && TripPlanner.syncState == TripPlannerSyncState.None));
            // Cove's site is temporarily closed by now, as the site list brings closures.
            Main(() => SiteList.InsertSite(new Site { Id = 90013, Name = "Cove Camp", Region = 3, Type = SiteType.List.Find(1), SiteAvailability = "TEMPORARY" }));
            Main(() => Call(TripSelectorView.Current, "LstTrips_OnCellTapped", null, 0, null, null));
            Assert.True(Until(() => TripPlanner.currentTrip?.Name == "Coast" && TripPlannerView.Current.ViewModelList.Count > 0));
            var back = TripPlanner.currentTrip;
            Assert.Equal("0 km of 11.1 km travelled", Travelled());
            Assert.Equal(new[] { (TripEntryType.Place, "Bay", ""), (TripEntryType.Note, "Fuel", "Fill up"), (TripEntryType.Header, "Day 2", "#ff0000"), (TripEntryType.Place, "Cove", "") },
                back.VisibleEntries.Where(e => e.Type != TripEntryType.Title && e.Type != TripEntryType.Progress).Select(e => (e.Type, e.Name, e.Notes)));
            Assert.Equal(new[] { ("Bay", false), ("Cove", true) }, TestApp.OnMain(() => TripPlannerView.Current.ViewModelList.Where(v => v.IsPlace).Select(v => (v.Name, v.IsSiteClosed)).ToList()));
            // Cove copied (Copy Place, Use Smart List) goes in before it: Cove's leg from the copy is
            // 0 km at once, not Bay's route (11.1 km) again.
            Assert.True(Until(() => back.VisibleEntries.Last().RouteFromLast != null));
            Main(() => TripPlannerView.Current.CopyPlace(TripPlannerView.Current.ViewModelList.Last(v => v.IsPlace)));
            Main(() => Inside<ButtonGrid2>(Popup(AppResources.PopupBox_Title_WhereToInsert)).First().Click());
            Assert.True(Until(() => back.VisibleEntries.Count(e => e.Name == "Cove") == 2));
            Assert.Equal("0 km of 11.1 km travelled", Travelled());

            // Archived from its cell in the trip selector, then restored from the archive tab.
            Main(() => TripPlannerView.Current.BtnChangeTrip_Clicked(null, null));
            Assert.True(Until(() => Inside<TripCell>(TripSelectorView.Current).Any()));
            Tap(TestApp.OnMain(() => Inside<TripCell>(TripSelectorView.Current).Single()), "BtnDelete_Clicked");
            Answer(AppResources.Lbl_Archive + " " + AppResources.Lbl_Trip, "BtnOk");
            Assert.True(Until(() => Field<OrderedList<Trip>>(TripSelectorView.Current, "listHidden").Count == 1));
            Assert.True(SpinWait.SpinUntil(() => TripPlanner.syncState == TripPlannerSyncState.None, 10000));
            Main(() => Call(TripSelectorView.Current, "LstArchive_OnCellTapped", null, 0, null, null));
            Answer(AppResources.PopupBox_Title_UndeleteTrip, "BtnOk");
            Assert.True(Until(() => Field<OrderedList<Trip>>(TripSelectorView.Current, "listVisible").Count == 1));
            Sync(0);
            Main(() => TripPlanner.DeleteAllTrips());
            Sync(0);
            Assert.Equal(("Coast", false), TestApp.OnMain(() => (TripPlanner.Trips.Single().Name, TripPlanner.Trips.Single().IsHidden)));
        }

        /// <summary>
        /// A guest's trip with a header photo becomes the account's on signing in, photo and all.
        /// </summary>
        [Fact]
        public void GuestTripKeepsItsPhotoOnSigningIn()
        {
            Main(() => TripPlanner.DeleteAllTrips());
            Trip trip = null;
            Main(() => TripPlanner.OpenDatabase(() => { trip = TripPlanner.NewTrip("Guest"); trip.ITime = Time.NowUTC; Database.Planner.SaveTrip(trip); }));
            FileLoader.WriteBytesToFile(trip.ImageFile, false, new byte[] { 1, 2, 3 }, 0, 3);
            var id = SignIn("guest-trip@x");
            var mine = TestApp.OnMain(() => TripPlanner.Trips.Single(t => t.Name == "Guest"));
            Assert.Equal(id, mine.UserId);
            Assert.Equal(new byte[] { 1, 2, 3 }, FileLoader.ReadFileBytes(mine.ImageFile, false));
        }

        /// <summary>
        /// The planner's sync takes a trip changed on the server since the phone last synced,
        /// unless the phone has changes of its own not sent yet: those go up instead.
        /// </summary>
        [Fact]
        public void TripSyncTakesTheServersNewerCopyUnlessThePhoneHasUnsentChanges()
        {
            Main(() => TripPlanner.DeleteAllTrips());
            SignIn("rule@x");
            var trips = new List<Trip>();
            Main(() => TripPlanner.OpenDatabase(() => { foreach (var name in new[] { "A", "B" }) { trips.Add(TripPlanner.NewTrip(name)); TripPlanner.Trips.Add(trips.Last()); Database.Planner.SaveTrip(trips.Last()); } }));
            Sync(0);

            Thread.Sleep(1100);
            var manager = App.Container.Resolve<ITripPlannerManager>();
            foreach (var t in trips)
                manager.UpdateTripAsync(new TripUpdateRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity()) { TripId = t.Id.ToString(), Title = t.Name + " elsewhere" }, null).Wait();
            Main(() => TripPlanner.OpenDatabase(() => { trips[1].ChangeName("B here"); Database.Planner.SaveTrip(trips[1]); }));
            Sync(0);

            Assert.Equal(new[] { "A elsewhere", "B here" }, TestApp.OnMain(() => TripPlanner.Trips.Select(t => t.Name).OrderBy(n => n).ToList()));
            Main(() => TripPlanner.DeleteAllTrips());
            Sync(0);
            Assert.Equal(new[] { "A elsewhere", "B here" }, TestApp.OnMain(() => TripPlanner.Trips.Select(t => t.Name).OrderBy(n => n).ToList()));
        }

        // The trip's distance in its title row.
        private static string Travelled() => TestApp.OnMain(() => ((TripTitleViewModel)TripPlannerView.Current.ViewModelList[0]).Travelled);

        // The trip list's row of the entry.
        private static T Row<T>(TripEntry entry) where T : View => TestApp.OnMain(() => Inside<T>(TripPlannerView.Current).Single(c => (c.BindingContext as TripEntryViewModel)?.Entry == entry));

        // The editor the menu opened shows the entry's name; it is closed unchanged.
        private static void Edited<T>(string name) where T : View
        {
            Assert.True(Until(() => Shown<T>().Any()));
            Assert.Equal(name, TestApp.OnMain(() => Field<InputBoxView>(Shown<T>().Single(), "TxtName").Text));
            Tap(TestApp.OnMain(() => Shown<T>().Single()), "BtnCancel_Clicked");
            Assert.True(Until(() => !Shown<T>().Any()));
        }

        // The planner's sync button (TitleCell.BtnSync_Clicked).
        private static void Sync(int tripId)
        {
            Main(() => TripPlanner.SyncTripList(tripId));
            Assert.True(SpinWait.SpinUntil(() => TripPlanner.syncState == TripPlannerSyncState.None, 10000));
        }

        /// <summary>
        /// A guest reads the forums (and is asked to sign in: the note's Sign In shows the
        /// sign-in page); signed in, a new thread is posted in a forum, followed, reported and
        /// deleted.
        /// </summary>
        [Fact]
        public void ForumThreadPostedFollowedReportedAndDeleted()
        {
            var id = SignIn("forum@x");
            Main(() => User.SetMyAccount(0, "", "", "", "", "", "", "", User.Default_Flags, 0));
            using (var db = new SQLiteConnection(Path.Combine(TestApp.DataDir, "server", "wiki.db")))
            {
                db.Execute("INSERT OR IGNORE INTO forum (id, parent, user, text, cdate, mdate) VALUES (1, 0, 0, '', 0, 0)");
                db.Execute("INSERT INTO forum (parent, user, text, cdate, mdate) VALUES (1, ?, 'Campsites', 1, 1)", id);
            }

            var front = TestApp.OnMain(() => { var v = new ForumView(); MainPageView.Current.AddPopupView(v, true); return v; });
            Assert.True(Until(() => !Field<bool>(front, "loading") && Field<List<ForumPostViewModel>>(front, "posts").Any(p => p.Text == "Campsites")));
            Assert.True(TestApp.OnMain(() => Inside<NotSignedInPopup>(front).Any()));

            // Its Sign In closes the forum and opens the main menu at the sign-in page.
            Tap(TestApp.OnMain(() => Inside<NotSignedInPopup>(front).Single()), "BtnSignIn_Clicked");
            Assert.True(Until(() => !Shown<ForumView>().Any() && MainMenuView.Current.IsVisible && Inside<AccountSignIn>(MainMenuView.Current).Any()));
            Main(() => MainMenuView.Current.SlideOut());
            Main(() => User.SetMyAccount(id, Encode.Base64Encode("forum@x"), "pw-1", "Bob", "", "", "", "", User.Default_Flags, 0));
            front = TestApp.OnMain(() => { var v = new ForumView(); MainPageView.Current.AddPopupView(v, true); return v; });
            Assert.True(Until(() => !Field<bool>(front, "loading") && Field<List<ForumPostViewModel>>(front, "posts").Any(p => p.Text == "Campsites")));
            var forumPost = TestApp.OnMain(() => Field<List<ForumPostViewModel>>(front, "posts").Single(p => p.Text == "Campsites"));
            Main(() => Call(front, "LstPosts_OnCellTapped", null, 0, forumPost, null));
            Assert.True(Until(() => Shown<ForumView>().Count == 2 && Field<Button>(Shown<ForumView>()[1], "BtnNewThread").IsVisible));
            var forum = TestApp.OnMain(() => Shown<ForumView>()[1]);
            Tap(forum, "BtnNewThread_Clicked");
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_NewThread) != null));
            Main(() => Inside<InputArea>(Popup(AppResources.PopupBox_Title_NewThread)).Single().Text = "Quiet spots by the lake?");
            Answer(AppResources.PopupBox_Title_NewThread, "BtnOk");
            Assert.True(Until(() => Field<List<ForumPostViewModel>>(forum, "posts").Any(p => p.Text == "Quiet spots by the lake?" && p.Id > 0)));
            var thread = TestApp.OnMain(() => Field<List<ForumPostViewModel>>(forum, "posts").Single(p => p.Text == "Quiet spots by the lake?"));

            // Its writer follows it; unfollowed from the thread's page.
            Main(() => Call(forum, "LstPosts_OnCellTapped", null, 0, thread, null));
            Assert.True(Until(() => Shown<ForumView>().Count == 3 && Field<Button>(Shown<ForumView>()[2], "BtnFollow").IsVisible));
            var page = TestApp.OnMain(() => Shown<ForumView>()[2]);
            Assert.Equal(AppResources.Button_Unfollow, TestApp.OnMain(() => Field<Button>(page, "BtnFollow").Text));
            Tap(page, "BtnFollow_Clicked");
            Assert.True(Until(() => Field<Button>(page, "BtnFollow").Text == "Follow"));

            // Reported from its cell's options.
            var cell = TestApp.OnMain(() => Inside<ThreadCell>(forum).Single(c => c.BindingContext == thread));
            Main(() => Call(cell, "BtnOptions_Clicked", Inside<ButtonView>(cell).Last(), EventArgs.Empty));
            Assert.True(Until(() => Shown<OptionsView>().Any()));
            Main(() => Inside<ButtonGrid>(Shown<OptionsView>().Single()).First().Click());
            Assert.True(Until(() => Popup(AppResources.Button_ReportThread) != null));
            Answer(AppResources.Button_ReportThread, "BtnOk");
            Assert.True(Until(() => Inside<Label>(MainPageView.Current).Any(l => l.Text == AppResources.Toast_ReportSent)));

            // Deleted with a long touch in the forum.
            var posts = Field<List<ForumPostViewModel>>(forum, "posts");
            Main(() => Call(forum, "LstPosts_OnCellLongTouch", Field<ScrollList>(forum, "LstPosts"), posts.IndexOf(thread), thread, thread));
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_ForumThread) != null));
            Main(() => Inside<ButtonGrid2>(Popup(AppResources.PopupBox_Title_ForumThread)).ElementAt(1).Click());
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_DeleteThread) != null));
            Answer(AppResources.PopupBox_Title_DeleteThread, "BtnOk");
            Assert.True(Until(() => !posts.Contains(thread)));
        }

        /// <summary>
        /// The stand-in phone has no compass; the compass opens, and once it has slid in
        /// says so.
        /// </summary>
        [Fact]
        public void CompassOpensAndSaysThePhoneHasNoCompass()
        {
            var view = TestApp.OnMain(() => { var v = new CompassView(); MainPageView.Current.AddPopupView(v, true); return v; });

            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_Compass) != null));
            Assert.Equal(AppResources.PopupBox_Message_Compass_NotSupported, TestApp.OnMain(() => Field<Label>(Popup(AppResources.PopupBox_Title_Compass), "LblMessage").Text));
            Assert.Contains(view, TestApp.OnMain(() => Shown<CompassView>()));
        }

        /// <summary>
        /// The satellites come from the bundled satellites.dbx; the one chosen is stored
        /// and its dish angles shown.
        /// </summary>
        [Fact]
        public void SatelliteChosenFromTheBundledListShowsItsAngles()
        {
            var view = TestApp.OnMain(() => { var v = new SatFinderView(); MainPageView.Current.AddPopupView(v, true); return v; });
            Assert.True(Until(() => Field<SatellitesDB>(view, "db") != null));

            Tap(view, "BtnSatellite_Clicked");
            Assert.True(Until(() => Popup(AppResources.PopupBox_Title_Satellites) != null));
            var rows = TestApp.OnMain(() => Inside<ButtonGrid2>(Popup(AppResources.PopupBox_Title_Satellites)).ToList());
            Assert.Equal(new[] { AppResources.Button_NewSatellite, "Intelsat 18", "Intelsat 19", "Kacific-1", "Optus D1", "Optus D2", "Optus D3" },
                TestApp.OnMain(() => rows.Select(r => Inside<Label>(r).First().Text).ToList()));
            Main(() => rows[6].Click());

            Assert.Equal("Optus D3 at 156.00°", TestApp.OnMain(() => Field<Label>(view, "LblSatellite").Text));
            Assert.Equal(156, Settings.GetDouble("satLong", 0));
            Assert.NotEqual("", TestApp.OnMain(() => Field<Label>(view, "LblElevation").Text));
        }
    }
}
