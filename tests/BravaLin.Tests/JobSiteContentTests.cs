using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Models;
using BravaLin.Entities.Request;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.ViewModels;
using BravaLin.WebServices;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using BravaLin.Views.SiteDetails;
using BravaLin.Views.SiteEditor;
using BravaLin.Views.SiteHistory;
using DryIoc;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // The program booted, the server replacement in-process on a free loopback port with the app
    // pointed at it, and a user signed in through the app's AuthService with an account created by
    // its AccountManager.
    public class SignedInApp : IAsyncLifetime
    {
        private WebApplication server;

        private readonly string data = Path.Combine(Path.GetTempPath(), "wikiserver-" + Guid.NewGuid().ToString("N"));

        public async Task InitializeAsync()
        {
            TestApp.Start();
            server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", data });
            await server.StartAsync();
            TestApp.PointAt(server.Urls.First() + "/");

            await App.Container.Resolve<IAccountManager>().CreateAccountAsync(new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
            {
                Email = Encode.Base64Encode("camper@example.org"), Password = Encode.EncodePassword("secret-1"), Name = Encode.XmlEncode("Camper", true).ToBase64(), Flags = User.Default_Flags
            }, null);
            var signedIn = new TaskCompletionSource<bool>();
            TestApp.OnMain(() =>
            {
                App.Container.Resolve<IAuthService>().SignIn(new Grid(), new InputBoxView { Text = "camper@example.org" }, new InputBoxView { Text = "secret-1" }, new ButtonGrid2(), false, signedIn.SetResult);
                return 0;
            });
            Assert.True(await signedIn.Task);

            // The description template the welcome call downloads, parsed as the app's next start
            // parses it (loader step 10); site details show a description built from it.
            var description = new DescriptionBuilder();
            description.DownloadIfNeeded(1);
            description.Load();
            new PricePrefabs().DownloadIfNeeded(1);

            // A site the phone already has from the site list (new sites take ids below the list's first).
            TestApp.OnMain(() =>
            {
                var site = new Site { Id = 90001, Name = "Synced Camp", Region = 3, Type = SiteType.List.Find(1) };
                Database.OpenSitesForMain(true, () => Database.Sites.InsertSite(site));
                SiteList.InsertSite(site);
                return 0;
            });
        }

        public async Task DisposeAsync()
        {
            // The app's syncs and uploads against this server end before it does, and the user signs out.
            SpinWait.SpinUntil(() => TestApp.OnMain(() => !WikiUpdater.IsUpdating && !SiteContentUploader.Uploading), 30000);
            TestApp.OnMain(() => { SiteDetailsView.Current?.OnBackPressed(); User.SignOut(); return 0; });
            SpinWait.SpinUntil(() => TestApp.OnMain(() => !WikiUpdater.IsUpdating && !SiteContentUploader.Uploading), 30000);
            TestApp.PointAt(TestApp.ServerUrl);
            await server.StopAsync();
            await server.DisposeAsync();
        }
    }

    // What a signed-in user does on a site's details page goes through the app's
    // own views and uploader to the server replacement and comes back.
    [Collection("Server address")]
    public class JobSiteContentTests : IClassFixture<SignedInApp>
    {
        private static T OnMain<T>(Func<T> function) => TestApp.OnMain(function);

        private static void OnMain(Action action) => TestApp.OnMain(() => { action(); return 0; });

        // Waits (up to 30 s) for what the app does on its worker threads and main loop.
        private static void Until(Func<bool> condition)
        {
            Assert.True(SpinWait.SpinUntil(() => OnMain(condition), 30000));
        }

        private static T Shown<T>() where T : class => ((Grid)MainPageView.Current.Content).GetChildrenOfType<T>().LastOrDefault();

        // A site as the site editor saves it (a negative id in the sites database and the list),
        // sent by the uploader.
        private static Site ServerSite(string name)
        {
            // The app's own syncs and uploads (started by the sign-in or an earlier test) are over first.
            Until(() => !SiteContentUploader.Uploading && !WikiUpdater.IsUpdating);
            var site = new Site { Name = name, Region = 3, Type = SiteType.List.Find(1), Coords = new Models.Maps.Location(-41.2, 174.8) };
            OnMain(() =>
            {
                Database.OpenSitesForMain(true, () =>
                {
                    site.Id = Database.Sites.GetNewNegativeId();
                    Database.Sites.InsertSite(site);
                });
                SiteList.InsertSite(site);
                SiteContentUploader.Add(site);
            });
            Until(() => site.Id > 0 && !SiteContentUploader.Uploading);
            return site;
        }

        // The site's details page (a new one), as a tap on the site in the list opens it.
        private static SiteDetailsView Open(Site site)
        {
            return OnMain(() =>
            {
                SiteDetailsView.Current?.OnBackPressed();
                MainPageView.Current.OpenSiteDetails(site);
                return SiteDetailsView.Current;
            });
        }

        // Every element under root, the rows and headers of its lists too.
        private static System.Collections.Generic.IEnumerable<Element> Tree(Element root)
        {
            yield return root;
            foreach (var child in ((IElementController)root).LogicalChildren)
                foreach (var element in Tree(child))
                    yield return element;
        }

        // A tap on the button with this automation id.
        private static void Tap(Element root, string automationId) => Click(Tree(root).OfType<View>().First(x => x.AutomationId == automationId));

        // A tap on the button or button row showing this text.
        private static void TapText(Element root, string text) =>
            OnMain(() => Click(Tree(root).OfType<View>().First(x => x is ButtonView2 b && b.Text == text || x is ButtonGrid g && g.Children.OfType<Label>().Any(l => l.Text == text))));

        private static void Click(View button)
        {
            if (button is ButtonView2 view)
                view.Click();
            else
                ((ButtonGrid)button).Click();
        }

        private static void TapOk(PopupBox box) => box.FindByName<ButtonView2>("BtnOk").Click();

        [Fact]
        public void RatingIsCountedByTheServer()
        {
            var site = ServerSite("Rated Camp");
            var details = Open(site);
            var row = OnMain(() => new SiteListCell { BindingContext = site });

            OnMain(() => details.GetChildrenOfType<SiteRatingsView>().Single().FindByName<ButtonGrid2>("BtnRate").Click());
            OnMain(() =>
            {
                var box = Shown<PopupBox>();
                box.GetChildrenOfType<StarRaterView>().Single().SetRating(8);
                TapOk(box);
            });
            Until(() => !SiteContentUploader.Ratings.Any() && Database.Ratings.LoadWhereSiteId(site.Id).All(x => x.Score >= 0));

            Assert.Equal(8, site.Score);
            Assert.Equal(1, site.Ratings);
            // The site list's row shows the new count without being bound again.
            Assert.Contains("1 Rating", OnMain(() => row.GetChildrenOfType<Label>().Select(x => x.Text).ToList()));
        }

        [Fact]
        public void PersonalNoteIsSentAndReadBackFromTheServer()
        {
            var site = ServerSite("Noted Camp");
            var details = Open(site);

            OnMain(() => details.GetChildrenOfType<SitePersonalNoteView>().Single().FindByName<ButtonView2>("BtnUpdatePersonalNote").Click());
            OnMain(() =>
            {
                var write = Shown<WritePersonalNote>();
                write.FindByName<InputArea>("TxtNote").Text = "Bring <coins> & a torch";
                write.FindByName<ButtonView2>("BtnDone").Click();
            });
            Until(() => site.Loader.PersonalNote?.Id > 0);

            Assert.Equal("Bring <coins> & a torch", site.Loader.PersonalNote.PersonalNote);
        }

        // On the user's other phone: the note's sync keeps the server's note when the phone has none.
        [Fact]
        public void PersonalNoteSyncTakesTheServersNote()
        {
            var site = ServerSite("Twice Noted Camp");
            var details = Open(site);
            var request = new SitePersonalNotePostRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity()) { SiteId = site.Id, Text = Encode.ToBase64(Encode.XmlEncode("Gate code 1234", false)) };
            Assert.True(App.Container.Resolve<ISitePersonalNotesManager>().PostPersonalNotes(request).Result.IsOk);

            OnMain(() => details.GetChildrenOfType<SitePersonalNoteView>().Single().FindByName<ButtonGrid>("BtnSyncPersonalNote").Click());
            Until(() => site.Loader.PersonalNote?.PersonalNote == "Gate code 1234");
        }

        [Fact]
        public void SiteIsReportedAndItsHistoryListsItsVersions()
        {
            var site = ServerSite("Reported Camp");
            var modifier = Open(site).GetChildrenOfType<SiteModifierView>().Single();

            OnMain(() => modifier.FindByName<ButtonView2>("BtnReport").Click());
            OnMain(() => Tree(Shown<PopupBox>()).OfType<ButtonGrid>().First(x => x.GetChildrenOfType<Label>().Any(l => l.Text == AppResources.Button_NotThere)).Click());
            OnMain(() =>
            {
                var box = Shown<PopupBox>();
                box.FindByName<InputBoxView>("TxtInput").Text = "Only a car park now";
                TapOk(box);
            });
            Until(() => Tree(MainPageView.Current).OfType<Label>().Any(x => x.Text?.StartsWith(AppResources.Toast_ReportSent) == true));

            OnMain(() => modifier.FindByName<ButtonView2>("BtnHistory").Click());
            Until(() => Shown<SiteHistoryView>()?.FindByName<ScrollList>("LstHistory").SourceDelegate != null);
            var names = OnMain(() =>
            {
                var list = Shown<SiteHistoryView>().FindByName<ScrollList>("LstHistory");
                return Enumerable.Range(0, list.SourceDelegate.GetCellCount(list)).Where(i => list.SourceDelegate.GetCellType(list, i) == (int)Common.Enums.SiteHistoryCellType.Name)
                    .Select(i => (string)list.SourceDelegate.GetCellBinding(list, i).GetType().GetProperty("SiteName").GetValue(list.SourceDelegate.GetCellBinding(list, i))).ToList();
            });
            Assert.Equal(new[] { "Reported Camp" }, names);
        }

        private static T Stored<T>(ContentDB<T> db, int id) where T : SiteContent, new()
        {
            T row = null;
            db.Open(() => row = db.Select<T>("Id=?", id).SingleOrDefault());
            return row;
        }

        private static SiteComment Review(Site site, Func<SiteComment, bool> which) => site.Loader.CommentsByTime.FirstOrDefault(which);

        private static System.Collections.Generic.List<PostData> otherUser;

        // The sign-in fields of another user (made once by the app's AccountManager) and the given ones.
        private static async Task<System.Collections.Generic.List<PostData>> AsOtherUser(params PostData[] fields)
        {
            if (otherUser == null)
            {
                var password = Encode.EncodePassword("other-1");
                var created = await App.Container.Resolve<IAccountManager>().CreateAccountAsync(new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity())
                {
                    Email = Encode.Base64Encode("other@example.org"), Password = password, Name = Encode.XmlEncode("Other", true).ToBase64(), Flags = User.Default_Flags
                }, null);
                otherUser = new System.Collections.Generic.List<PostData> { new PostData(PostDataKeys.Account, created.Data.AccountId), new PostData(PostDataKeys.Password, password) };
            }
            return Downloader.AddBasePostData(otherUser.Concat(fields).ToList());
        }

        // A review another user wrote, posted by the app's own web service under their account.
        private static async Task OtherUsersReview(Site site, string text)
        {
            var post = await AsOtherUser(new PostData(PostDataKeys.OldId, 0), new PostData(PostDataKeys.SiteId, site.Id), new PostData(PostDataKeys.Time, Time.NowUTC),
                new PostData(PostDataKeys.Text, Encode.ToBase64(Encode.XmlEncode(text, false))));
            Assert.StartsWith("<ok>", await new SitesWebServices().PostComment(post));
        }

        // The edit bar of the content's row in the details page's list.
        private static ContentEditView Row(SiteDetailsView details, Func<SiteComment, bool> which) =>
            Tree(details).OfType<ContentEditView>().FirstOrDefault(x => (x.BindingContext as SiteContentViewModel)?.content is SiteComment comment && which(comment));

        // The review's Edit menu (scrolled down to it, as the user does), then the option starting so.
        private static void Menu(SiteDetailsView details, SiteComment review, string option)
        {
            Until(() => Row(details, x => x == review) != null);
            OnMain(() =>
            {
                var edit = Row(details, x => x == review).FindByName<ButtonView2>("BtnEdit");
                ((IScrollViewController)edit.GetParentView<ScrollView>()).SetScrolledPosition(0, edit.GetAbsoluteCenter().Y - MainPageView.Current.Height / 2);
                edit.Click();
            });
            Until(() => Shown<OptionsView>() != null);
            OnMain(() => Tree(Shown<OptionsView>()).OfType<ButtonGrid2>().First(x => x.GetChildrenOfType<Label>().Any(l => l.Text.StartsWith(option))).Click());
        }

        [Fact]
        public async Task ReviewIsWrittenEditedAndDeletedAndAnotherAgreedWith()
        {
            var site = ServerSite("Reviewed Camp");
            await OtherUsersReview(site, "Lovely river spot");
            var details = Open(site);
            Until(() => Row(details, x => x.Text == "Lovely river spot") != null);

            // Agree with the other user's review, on its row in the list.
            var theirs = OnMain(() => (SiteComment)((SiteContentViewModel)Row(details, x => x.Text == "Lovely river spot").BindingContext).content);
            OnMain(() => Row(details, x => x.Text == "Lovely river spot").FindByName<ButtonGrid2>("BtnAgree").Click());
            Until(() => Stored(Database.Comments, theirs.Id)?.Ups == 1);

            // Write a review.
            OnMain(() => Tree(details).OfType<NewCommentCell>().Single().FindByName<ButtonView2>("BtnMain").Click());
            OnMain(() =>
            {
                var write = Shown<Views.SiteDetails.WriteReview>();
                write.FindByName<InputArea>("TxtComment").Text = "Quiet and shady, clean toilets";
                Tap(write, "SiteDetailsWriteReviewBtnDone");
            });
            Until(() => Review(site, x => x.UserId == User.AccountId)?.Id > 0 && !SiteContentUploader.Uploading);
            var mine = OnMain(() => Review(site, x => x.UserId == User.AccountId));
            Assert.Equal("Quiet and shady, clean toilets", Stored(Database.Comments, mine.Id).Text);

            // Edit it: Edit > Edit review, new text, Done.
            Menu(details, mine, AppResources.Button_Edit);
            Until(() => Shown<Views.SiteDetails.WriteReview>()?.FindByName<Label>("LblTitle").Text == AppResources.SiteDetails_WriteReview_Title2);
            OnMain(() =>
            {
                var write = Shown<Views.SiteDetails.WriteReview>();
                write.FindByName<InputArea>("TxtComment").Text = "Quiet and shady, toilets closed in winter";
                Tap(write, "SiteDetailsWriteReviewBtnDone");
            });
            Until(() => Stored(Database.Comments, mine.Id)?.Text == "Quiet and shady, toilets closed in winter");

            // Remove it: Edit > Remove review > Delete.
            Menu(details, mine, AppResources.Button_Remove);
            Until(() => Shown<PopupBox>()?.FindByName<Label>("LblTitle").Text?.StartsWith(AppResources.PopupBox_Title_Remove) == true);
            OnMain(() => TapOk(Shown<PopupBox>()));
            Until(() => Stored(Database.Comments, mine.Id) == null);
        }

        // A site opened again takes the server's newest review and rating (another user's, sent since
        // it was first opened) and keeps them in comments.dbx and ratings.dbx; a review its writer
        // removed since leaves both.
        [Fact]
        public async Task SiteOpenedAgainTakesTheNewestReviewAndRating()
        {
            var site = ServerSite("Revisited Camp");
            await OtherUsersReview(site, "Dry in summer");
            Open(site);
            Until(() => Review(site, x => x.Text == "Dry in summer") != null && !site.Loader.LoadingComments);
            var removed = OnMain(() => Review(site, x => x.Text == "Dry in summer").Id);
            Assert.StartsWith("<ok>", await new SitesWebServices().DeleteContent(await AsOtherUser(new PostData(PostDataKeys.Id, removed), new PostData(PostDataKeys.Type, SiteContent.TypeComment))));

            await OtherUsersReview(site, "Flooded after the storm");
            Assert.StartsWith("<ok>", await new SitesWebServices().GetSiteRate(await AsOtherUser(new PostData(PostDataKeys.SiteId, site.Id), new PostData(PostDataKeys.Score, 8))));
            Open(site);
            Until(() => Review(site, x => x.Text == "Flooded after the storm") != null && !site.Loader.LoadingComments);

            Assert.NotNull(Stored(Database.Comments, OnMain(() => Review(site, x => x.Text == "Flooded after the storm").Id)));
            Assert.Null(OnMain(() => Review(site, x => x.Id == removed)));
            Assert.Null(Stored(Database.Comments, removed));
            Assert.Equal(1, OnMain(() => site.Loader.RatingArray.Sum()));
            Assert.Equal((8, 1), OnMain(() => (site.Score, site.Ratings)));
        }

        [Fact]
        public void FeeIsAddedWithAPresetDescription()
        {
            var site = ServerSite("Priced Camp");
            var prices = Open(site).GetChildrenOfType<SitePricesView>().Single();

            OnMain(() => prices.FindByName<NewPriceCell>("newPriceCell").FindByName<ButtonView2>("BtnMain").Click());
            OnMain(() => Shown<AddNewFee>().FindByName<ButtonView2>("BtnDesc").Click());
            OnMain(() => Tree(Shown<PopupBox>()).OfType<ButtonGrid>().First(x => x.GetChildrenOfType<Label>().Any(l => l.Text == "Adult per night")).Click());
            OnMain(() =>
            {
                var fee = Shown<AddNewFee>();
                fee.FindByName<InputBoxView>("EntPrice").Text = "12.50";
                fee.FindByName<ButtonView2>("BtnDone").Click();
            });
            Until(() => site.Loader.PricesByTime.Any(x => x.Id > 0) && !SiteContentUploader.Uploading);

            var price = Stored(Database.Prices, OnMain(() => site.Loader.PricesByTime.Single().Id));
            Assert.Equal(("Adult per night", 1250), (price.Text, price.Value));
        }

        [Fact]
        public async Task PhotoIsPostedAndServedBackAndAnotherUsersIsReported()
        {
            var site = ServerSite("Pictured Camp");
            var post = await AsOtherUser(new PostData(PostDataKeys.OldId, 0), new PostData(PostDataKeys.SiteId, site.Id), new PostData(PostDataKeys.Time, Time.NowUTC),
                new PostData(PostDataKeys.Text, Encode.ToBase64(Encode.XmlEncode("Car park", true))));
            Assert.StartsWith("<ok>", Downloader.PostToString(WikiSettings.UrlHeader + WikiApiEndpoints.Sites.PostPhoto, post, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }, false));
            var details = Open(site);
            var photos = details.GetChildrenOfType<SitePhotosView>().Single();
            var bytes = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            var photo = new SitePhoto { SiteId = site.Id, UserId = User.Me.Id, User = User.Me, Time = Time.NowUTC, Text = "River view", File = Time.NowUTC + ".jpg" };

            // The preview's Post refuses a caption too long once HTML-encoded, and Rotate still takes a tap.
            var preview = OnMain(() => { var view = new PhotoPreviewView(); view.FindByName<InputBoxView>("TxtTitle").Text = new string('&', 12); view.FindByName<ButtonView2>("BtnPost").Click(); return view; });
            Assert.False(OnMain(() => preview.FindByName<ButtonView2>("BtnRotate").InputTransparent));

            // What the photo preview's Post does once the picture is encoded: the file under photos/,
            // the row, the photo shown, queued and sent.
            FileLoader.WriteBytesToFile("photos/" + photo.File, false, bytes, 0, bytes.Length);
            Database.Photos.Open(() => { photo.Id = Database.Photos.GetNewNegativeId(); Database.Photos.Insert(photo); });
            OnMain(() =>
            {
                photos.PostPhoto(photo);
                SiteContentUploader.Add(photo);
                Task.Run(() => photo.Upload(true, bytes));
            });
            Until(() => photo.Id > 0 && Stored(Database.Photos, photo.Id) != null);

            var shown = OnMain(() => new SitePhotoViewModel(photo, Models.Wiki.Region.Find(site.Region)));
            Assert.Equal(bytes, Downloader.GetToBuffer(shown.RemotePhoto).ToByteArray());

            // The other user's photo, flagged from its thumbnail on the photos tab.
            OnMain(() => details.OpenPhotosTab());
            Until(() => Tree(details).OfType<ContentEditView>().Any(x => (x.BindingContext as SitePhotoViewModel)?.SitePhoto.UserId != User.AccountId));
            OnMain(() => Tree(details).OfType<ContentEditView>().First(x => (x.BindingContext as SitePhotoViewModel)?.SitePhoto.UserId != User.AccountId).FindByName<ButtonGrid2>("BtnReport").Click());
            Until(() => Tree(MainPageView.Current).OfType<Label>().Any(x => x.Text == AppResources.Toast_PhotoHasBeenFlagged));
        }

        [Fact]
        public void EditedSiteIsSentAsANewVersionOfIt()
        {
            var site = ServerSite("Old Camp");
            var details = Open(site);

            OnMain(() => details.GetChildrenOfType<SiteModifierView>().Single().FindByName<ButtonView2>("BtnEdit").Click());
            Until(() => Shown<SiteEditorView>()?.FindByName<Grid>("GrdMain")?.IsEnabled == true);

            // Move Pin: the full-screen map's pin dragged a little east and saved.
            OnMain(() => Tap(Shown<SiteEditorView>(), "SiteEditorSiteEditorLocationBtnMovePin"));
            OnMain(() =>
            {
                var map = Shown<FullScreenMapView>();
                ((MapDraggablePin)typeof(FullScreenMapView).GetField("pin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(map)).location = new Models.Maps.Location(-41.2, 174.803);
                Tap(map, "SiteEditorFullScreenMapBtnSave");
            });
            Until(() => Shown<FullScreenMapView>() == null);
            OnMain(() =>
            {
                var editor = Shown<SiteEditorView>();
                var fields = editor.GetChildrenOfType<SiteEditorDetailsView>().Single();
                fields.FindByName<InputBoxView>("TxtName").Text = "Riverbend Camp";
                fields.FindByName<InputBoxView>("TxtAddress").Text = "1 River Road";
                editor.FindByName<ButtonView2>("BtnSave").Click();
            });
            Until(() => SiteList.All.Any(x => x?.Name == "Riverbend Camp" && x.Id > 0) && !SiteContentUploader.Uploading && Shown<SiteEditorView>() == null);

            var edited = OnMain(() => SiteList.All.Single(x => x?.Name == "Riverbend Camp"));
            Assert.Equal(site.Id, edited.Previous);
            Assert.Equal(174.803, edited.Coords.Lng, 6);
            Assert.Null(OnMain(() => SiteList.GetSite(site.Id)));
            Assert.Equal("1 River Road", Database.Details.OpenAndSelectWhereSiteId(edited.Id).Find(SiteDetail.TypeAddress).Text);
        }

        // A new site: the main menu's Add New Site opens the editor; the site is put at the
        // map's centre (Set Location, Choose on Map, Save), typed and named, sent to the server and
        // shown in the list and on the map.
        [Fact]
        public void NewSiteFromTheMenuIsSentAndShown()
        {
            Until(() => !SiteContentUploader.Uploading && !WikiUpdater.IsUpdating);
            OnMain(() =>
            {
                SiteDetailsView.Current?.OnBackPressed();
                MainPageView.SetMapPoint(new Models.Maps.Location(-39.49, 176.91), 9, true);
                MainPageView.Current.OpenMainMenu();
            });
            TapText(HomePage.Current, AppResources.SiteEditor_SiteEditorView_AddNewSite);
            Until(() => Shown<SiteEditorView>()?.FindByName<Grid>("GrdMain")?.IsEnabled == true);
            var editor = OnMain(() => Shown<SiteEditorView>());
            TapText(editor, "Rest Area");
            OnMain(() => editor.GetChildrenOfType<SiteEditorLocationView>().Single().FindByName<ButtonView2>("BtnMovePin").Click());
            TapText(MainPageView.Current, AppResources.Button_ChooseOnMap);
            Until(() => Shown<FullScreenMapView>() != null);
            OnMain(() => Tap(Shown<FullScreenMapView>(), "SiteEditorFullScreenMapBtnSave"));
            var fields = editor.GetChildrenOfType<SiteEditorDetailsView>().Single();
            Until(() => fields.FindByName<InputBoxView>("TxtAddress").Text?.Length > 0 && Shown<FullScreenMapView>() == null);
            OnMain(() =>
            {
                fields.FindByName<InputBoxView>("TxtName").Text = "Lookout Rest Area";
                editor.FindByName<ButtonView2>("BtnSave").Click();
            });
            Until(() => SiteList.Visible.Any(x => x.Name == "Lookout Rest Area" && x.Id > 0) && !SiteContentUploader.Uploading);

            var site = OnMain(() => SiteList.Visible.Single(x => x.Name == "Lookout Rest Area"));
            Assert.True(site.Coords.DistanceTo(new Models.Maps.Location(-39.49, 176.91)) < 0.1);
            Assert.NotNull(OnMain(() => WikiMapController.TopMap.GetPinWithLink(site)));
        }

        // Rule: a queued review for a site the server no longer has ("<delete/>") leaves the queue
        // and the database; one that could not be sent (no reply) stays for the next pass.
        [Fact]
        public void QueuedReviewIsDroppedOnlyWhenTheServerRefusesIt()
        {
            var gone = new Site { Id = 90002, Name = "Gone Camp", Region = 3, Type = SiteType.List.Find(1) };
            OnMain(() => SiteList.InsertSite(gone));
            SiteComment Queued() => new SiteComment { SiteId = gone.Id, UserId = User.Me.Id, User = User.Me, Time = Time.NowUTC, Text = "Was here last year" };
            var refused = Queued();
            Database.Comments.Open(() => { refused.Id = Database.Comments.GetNewNegativeId(); Database.Comments.Insert(refused); });

            Until(() => !SiteContentUploader.Uploading && !WikiUpdater.IsUpdating);
            OnMain(() => SiteContentUploader.Add(refused));
            Until(() => !SiteContentUploader.Uploading);

            Assert.Equal(0, refused.Id);
            Assert.DoesNotContain(refused, SiteContentUploader.Comments);
            Assert.Empty(OnMain(() => { var rows = new System.Collections.Generic.List<SiteComment>(); Database.Comments.Open(() => rows = Database.Comments.Select<SiteComment>("SiteId=?", gone.Id)); return rows; }));

            var unsent = Queued();
            unsent.Id = -99;
            var url = WikiSettings.UrlHeader;
            TestApp.PointAt(TestApp.UnansweredUrl());
            try
            {
                OnMain(() => SiteContentUploader.Add(unsent));
                Until(() => !SiteContentUploader.Uploading);
            }
            finally
            {
                TestApp.PointAt(url);
            }
            Assert.Contains(unsent, SiteContentUploader.Comments);
            OnMain(() => SiteContentUploader.Comments.Remove(unsent));
        }

        // Rule: a fee typed as text is kept in cents, rounded half up, other characters left out.
        [Theory]
        [InlineData("$3.456", 346)]
        [InlineData("", 0)]
        public void FeeTextIsKeptInCents(string text, int cents)
        {
            Assert.Equal(cents, AddNewFee.StringToPrice(text));
        }
    }
}
