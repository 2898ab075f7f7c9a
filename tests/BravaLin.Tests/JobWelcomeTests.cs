using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Droid;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers;
using BravaLin.Managers.Base;
using BravaLin.Managers.Mappers;
using BravaLin.Localization;
using BravaLin.Localization.Helpers;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using BravaLin.Views.MainMenu;
using BravaLin.Views.MainPage;
using BravaLin.Views.Maps;
using BravaLin.Views.Welcome;
using BravaLin.WebServices;
using DryIoc;
using SQLite;
using Xamarin.Forms;
using Xunit;
using Region = BravaLin.Models.Wiki.Region;

namespace BravaLin.Tests
{
    // On the started program: offline maps and content, help and
    // contact, guidelines and disclaimer, the welcome pages, language, the update prompt, and the
    // trial that stays in force. The app talks to TestApp's server replacement.
    [Collection("Server address")]
    public class JobWelcomeTests
    {
        private static readonly string ServerData = Path.Combine(TestApp.DataDir, "server");

        public JobWelcomeTests()
        {
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
        }

        // A map file the server offers is listed in Offline Maps once the welcome step has
        // fetched the map list; Download (confirmed off wifi) writes it into the offline map folder.
        [Fact]
        public void MapDownloadedFromOfflineMapsIsInTheMapFolder()
        {
            var bytes = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(ServerData, "maps", "north.map"), bytes);
            File.SetLastWriteTimeUtc(Path.Combine(ServerData, "maps", "north.map"), DateTime.UtcNow.AddMinutes(1));
            Until(() => !WikiUpdater.IsUpdating);
            var welcomed = new ManualResetEventSlim();
            TestApp.OnMain(() => { WelcomeUpdater.Update(ok => welcomed.Set()); return 0; });
            Assert.True(welcomed.Wait(20000));

            var maps = OpenFromMenu<OfflineMapsView>(AppResources.MainMenu_Maps_OfflineMapsView_Title);
            var cell = Until(() => Tree(maps).OfType<OfflineMapFileCell>().FirstOrDefault(c => ((MapFileViewModel)c.BindingContext).Name == "north"));
            TestApp.OnMain(() => { cell.FindByName<Button>("BtnDownload").SendClicked(); return 0; });
            if (!Connectivity.IsOnWifi())
                Tap(Until(() => Popup(AppResources.PopupBox_Title_OfflineMaps_MapDownload)), AppResources.Button_Download);

            var file = Path.Combine(MapController.GetOfflineMapPath(), "north.map");
            Until(() => File.Exists(file) && OfflineMapsView.downloading == null && ((MapFileViewModel)cell.BindingContext).MapFile.IsReady);
            Assert.Equal(bytes, File.ReadAllBytes(file));
        }

        // The download the welcome's "Maps" toggle asks for (downloadMaps): once the map
        // list is in, an area of an offline region that is not on the phone yet is queued and
        // fetched by itself, and the request is then done with.
        [Fact]
        public void MapOfAnOfflineRegionIsFetchedByItself()
        {
            Until(() => !WikiUpdater.IsUpdating);
            var bytes = Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(ServerData, "maps", "south.map"), bytes);
            var list = Encoding.UTF8.GetBytes($"<maps><area id=\"7\" name=\"south\" regions=\"15,16\" notes=\"\" day=\"1\" size=\"{bytes.Length}\"><link url=\"{TestApp.ServerUrl}maps/files/south.map\" weight=\"1\"/></area></maps>");
            FileLoader.CreatePathForFile("xml/maps/nz.xml", false);
            FileLoader.WriteBytesToFile("xml/maps/nz.xml", false, list, 0, list.Length);
            Region.Find(16).SetOffline(true, true);
            Models.Core.Settings.Set("downloadMaps", 1);
            try
            {
                var file = Path.Combine(TestApp.OnMain(() => MapController.GetOfflineMapPath(true)), "south.map");
                TestApp.OnMain(() => { new MapLinks().OnDownloaded(true); return 0; });
                Until(() => File.Exists(file) && OfflineMapsView.downloading == null && !Models.Core.Settings.HasKey("downloadMaps"));
                Assert.Equal(bytes, File.ReadAllBytes(file));
            }
            finally
            {
                Region.Find(16).SetOffline(false, true);
            }
        }

        // A region switched on in Offline Content and synced (Sync Now runs the whole
        // update chain) brings the comments other users wrote on its sites into the phone's
        // content database, and the region's row counts them.
        [Fact]
        public async Task SyncedRegionBringsItsCommentsOntoThePhone()
        {
            var head = new RequestEntityBase { Version = "1", Code = "nz", Device = "other-phone" };
            var account = (await new AccountManager(new ManagerToolkit(new Online(), new ServiceMapper()), null, null, new AccountWebServices())
                .CreateAccountAsync(new AccountCreateRequestEntity(head) { Email = "kim@example.com", Password = "pw-1", Name = "S2lt" }, null)).Data.AccountId;
            List<PostData> Post(params (string key, object value)[] fields) => fields.Select(f => new PostData(f.key, f.value.ToString()))
                .Concat(new[] { new PostData(PostDataKeys.Device, "other-phone"), new PostData(PostDataKeys.Account, account), new PostData(PostDataKeys.Password, "pw-1") }).ToList();
            var sites = new SitesWebServices();
            var site = (await sites.PostSite(Post((PostDataKeys.Previous, 0), (PostDataKeys.Name, "TGFrZQ=="), (PostDataKeys.Region, 3), (PostDataKeys.Type, 1)))).ParseXMLResult().Message.GetXMLString("id").ToInt();
            var comment = (await sites.PostComment(Post((PostDataKeys.OldId, 0), (PostDataKeys.SiteId, site), (PostDataKeys.Time, 5), (PostDataKeys.Text, "Q2FsbSBsYWtl")))).ParseXMLResult().Message.GetXMLString("id").ToInt();

            Until(() => !WikiUpdater.IsUpdating);
            var content = OpenFromMenu<SiteContentView>(AppResources.MainMenu_RegionListHeader_Title);
            var waikato = Until(() => SiteContentView.regionVMs?.FirstOrDefault(r => r.Name == "Waikato"));
            try
            {
                TestApp.OnMain(() => { waikato.ToggleSync(); return 0; });
                Tap(content, AppResources.Button_SyncNow);

                Until(() => waikato.SyncTime.StartsWith("Synced") && waikato.CommentCount > 0);
                var stored = new List<SiteComment>();
                Database.Comments.Open(false, () => stored = Database.Comments.Select<SiteComment>("Id = ?", comment));
                Assert.Equal("Calm lake", stored.Single().Text);
            }
            finally
            {
                TestApp.OnMain(() => { waikato.ToggleSync(); return 0; });
            }
        }

        private class Online : Xamarin.Essentials.Interfaces.IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.Internet;
        }

        private class Offline : Xamarin.Essentials.Interfaces.IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.None;
        }

        // Help / FAQ lists the topics of the help document, the one shipped with the app
        // as on a new install (no copy stored yet); a topic opens its questions and a question its
        // answer.
        [Fact]
        public void HelpShowsTheAnswerOfTheQuestionChosen()
        {
            Until(() => Models.Core.Settings.GetInt("xmlTimehelp2") > 0);
            var stored = FileLoader.GetFilePath("xml/help2.xml", false);
            File.Move(stored, stored + ".away");
            var help = OpenFromMenu<HelpFAQView>("Help / FAQ");
            var topics = help.FindByName<CollectionView>("LstHelp");
            var topic = Until(() => (topics.ItemsSource as IEnumerable)?.OfType<HelpFAQ.HelpHeader>().FirstOrDefault());
            File.Move(stored + ".away", stored);
            Assert.Equal("Finding sites", topic.HeaderTitle);

            TestApp.OnMain(() => topics.SelectedItem = topic);
            var questions = Until(() => Tree(MainMenuView.Current).OfType<HelpQuestionsView>().LastOrDefault()).FindByName<CollectionView>("LstHelp");
            TestApp.OnMain(() => questions.SelectedItem = topic.Questions[0]);
            var answer = Until(() => Tree(MainMenuView.Current).OfType<HelpAnswerView>().LastOrDefault());

            Assert.Contains("How do I find a site near me?</h1><p>Open the map", ((HtmlWebViewSource)answer.FindByName<WebView>("WebAnswer").Source).Html);
        }

        // Email Us sends the message to the server, which keeps it, and says so.
        [Fact]
        public void MessageSentFromEmailUsIsKeptByTheServer()
        {
            var email = OpenFromMenu<EmailUs>(AppResources.MainMenu_EmailUs_Title);
            TestApp.OnMain(() =>
            {
                email.FindByName<InputBoxView>("TxtName").Text = "Ann Lee";
                email.FindByName<InputBoxView>("TxtEmail").Text = "ann@example.com";
                return email.FindByName<InputArea>("TxtBody").Text = "The Otago map is out of date.";
            });
            TestApp.OnMain(() => { email.FindByName<ButtonGrid>("BtnSend").Click(); return 0; });

            Until(() => Popup(AppResources.PopupBox_Title_MessageSent));
            using var db = new SQLiteConnection(Path.Combine(ServerData, "wiki.db"));
            Assert.StartsWith("The Otago map is out of date.", db.ExecuteScalar<string>("SELECT text FROM mails WHERE kind = 'contact' AND name = ?", "Ann Lee"));
        }

        // Sent with no connection, the message is not sent and the app says it can't connect.
        [Fact]
        public void MessageSentWithNoConnectionSaysSo()
        {
            var offline = new WikiManager(new ManagerToolkit(new Offline(), new ServiceMapper()), null, null);
            new Services.WikiService(offline, App.Container.Resolve<Common.Interfaces.IAppDialogService>(), App.Container.Resolve<Common.Interfaces.IExceptionHandler>())
                .SendEmail("Ann Lee", "ann@example.com", "The map is old.", null);

            Tap(Until(() => Popup(AppResources.PopupBox_Title_ConnectionError)), AppResources.Button_Ok);
        }

        // Community Guidelines and Disclaimer show the server's documents; the guidelines
        // the copy shipped with the app, as on a new install (no copy stored yet).
        [Fact]
        public void GuidelinesAndDisclaimerShowTheServersDocuments()
        {
            Until(() => Models.Core.Settings.GetInt("xmlTimeguidelines") > 0 && Models.Core.Settings.GetInt("xmlTimepolicy") > 0);
            var stored = FileLoader.GetFilePath("xml/guidelines.xml", false);
            File.Move(stored, stored + ".away");
            var guidelines = OpenFromMenu<CommunityGuidelinesView>("Community Guidelines").FindByName<WebView>("WebCommunityGuidelines");
            Until(() => guidelines.Source is HtmlWebViewSource);
            File.Move(stored + ".away", stored);
            var disclaimer = OpenFromMenu<DisclaimerView>("Disclaimer").FindByName<WebView>("WebDisclaimer");
            Until(() => disclaimer.Source is HtmlWebViewSource);

            Assert.Contains("Write about the site from your own visit.", ((HtmlWebViewSource)guidelines.Source).Html);
            Assert.Contains("you use the information at your own risk", ((HtmlWebViewSource)disclaimer.Source).Html);
        }

        // The first-run welcome as a guest: Skip, a region chosen for offline use (wifi
        // only when asked), the disclaimer accepted, the one shipped with the app as on a new
        // install (no copy stored yet); the finished page closes it, the region stays chosen and
        // the welcome is not shown again.
        [Fact]
        public void WelcomeKeepsTheRegionChosenAndIsNotShownAgain()
        {
            Until(() => Models.Core.Settings.GetInt("xmlTimepolicy") > 0);
            var stored = FileLoader.GetFilePath("xml/policy.xml", false);
            File.Move(stored, stored + ".away");
            Models.Core.Settings.Remove("welcome");
            var closed = new ManualResetEventSlim();
            var welcome = TestApp.OnMain(() => { WelcomeView.LoadIfNeeded(MainPageView.Current, closed.Set); return Tree(MainPageView.Current).OfType<WelcomeView>().Last(); });
            try
            {
                Tap(welcome, AppResources.Button_Skip);
                Tap(welcome, "Otago");
                Tap(welcome, AppResources.Button_Next);
                if (!Connectivity.IsOnWifi())
                    Tap(Until(() => Popup(AppResources.WelcomeView_LargeDownload_Title)), AppResources.WelcomeView_LargeDownload_Option1);
                Until(() => Tree(welcome).OfType<Label>().FirstOrDefault(l => l.Text != null && l.Text.EndsWith("you use the information at your own risk.") && Visible(l)));
                Tap(welcome, AppResources.Button_Accept);

                Assert.True(closed.Wait(20000));
                Assert.Equal(1, Models.Core.Settings.GetInt("welcome"));
                Assert.True(Region.Find(15).Offline);
            }
            finally
            {
                File.Move(stored + ".away", stored);
                Region.Find(15).SetOffline(false, true);
            }
        }

        // A newer version on the server brings up the update prompt when the app has
        // loaded; Update Now hands the store link to the phone.
        [Fact]
        public void NewerVersionOnTheServerBringsUpTheUpdatePrompt()
        {
            using var db = new SQLiteConnection(Path.Combine(ServerData, "wiki.db"));
            db.Execute("INSERT OR REPLACE INTO meta (key, value) VALUES ('maxVersion', ?)", WikiSettings.Version + 1);
            try
            {
                TestApp.OnMain(() => { StoreUpdater.Update(); return 0; });
                var prompt = Until(() => Popup(AppResources.PopupBox_Title_UpdateBravaLin));
                Tap(prompt, AppResources.Button_UpdateNow);

                Until(() => prompt.Parent == null);
                Assert.Equal(WikiSettings.Version + 1, Models.Core.Settings.GetInt("maxVersion"));
            }
            finally
            {
                db.Execute("DELETE FROM meta WHERE key = 'maxVersion'");
            }
        }

        // The trial stays in force. A device the licence server first saw 15 days ago is
        // past its trial: the sync's activation step covers the app with the trial screen and
        // stops there (tried again in 15 minutes). On the cover the activation code is refused by
        // the licence server and Unlock buys nothing (billing answers unpaid): the app stays
        // unactivated, the cover stays up.
        [Fact]
        public void ExpiredTrialDeviceIsCoveredAndCannotBeUnlocked()
        {
            using var db = new SQLiteConnection(Path.Combine(ServerData, "wiki.db"));
            var created = db.ExecuteScalar<int>("SELECT created FROM devices WHERE code = ?", DeviceId.Code);
            db.Execute("UPDATE devices SET created = ? WHERE code = ?", Time.NowUTC - 15 * 24 * 3600, DeviceId.Code);
            AndroidTrial cover = null;
            try
            {
                Until(() => !WikiUpdater.IsUpdating);
                TestApp.OnMain(() => { Models.Core.Settings.Remove("nextUpdateTime"); return WikiUpdater.Update(); });
                cover = Until(() => AndroidTrial.Current);
                Until(() => !WikiUpdater.IsUpdating);
                Assert.True(Models.Core.Settings.GetInt("nextUpdateTime", 0) <= Time.NowUTC + 900);

                Tap(cover, AppResources.PopupBox_Title_ActivationCode);
                var input = Until(() => Popup(AppResources.PopupBox_Title_ActivationCode));
                TestApp.OnMain(() => input.FindByName<InputBoxView>("TxtInput").Text = "ABCD-1234");
                Tap(input, "Ok");
                // The phone has no Google account: the account chooser the code asks for is closed.
                var chooserClosed = typeof(MainActivity).GetMethod("OnActivityResult", BindingFlags.NonPublic | BindingFlags.Instance);
                Until(() => chooserClosed.Invoke(TestApp.Activity, new object[] { 20301, Android.App.Result.Canceled, null }) == null
                    ? Tree(MainPageView.Current).OfType<PopupBox>().FirstOrDefault(p => p.FindByName<Label>("LblMessage").Text == AppResources.PopupBox_Message_ActivationCode_IncorrectCode) : null);
                Tap(cover, AppResources.Button_Unlock);
                Thread.Sleep(500);

                Assert.False(TestApp.OnMain(() => Activation.IsActivated()));
                Assert.NotEqual(-1, Models.Core.Settings.GetInt("timeLimit"));
                Assert.Same(cover, TestApp.OnMain(() => AndroidTrial.Current));
            }
            finally
            {
                db.Execute("UPDATE devices SET created = ? WHERE code = ?", created, DeviceId.Code);
                Models.Core.Settings.Set("timeLimit", created + 14 * 24 * 3600);
                TestApp.OnMain(() => { if (cover != null) MainPageView.Current.RemovePopupView(cover); AndroidTrial.Current = null; return 0; });
            }
        }

        // The language chosen is kept in the phone's preferences and is the one the app
        // starts in (App.SetLanguage reads it back); choosing it again changes nothing.
        [Fact]
        public void ChosenLanguageIsKeptForTheNextStart()
        {
            try
            {
                Assert.True(LanguageManager.SaveSelectedLanguage(Language.FR));
                Assert.False(LanguageManager.SaveSelectedLanguage(Language.FR));
                Assert.Equal(Language.FR, LanguageManager.GetSelectedLanguage());
            }
            finally
            {
                LanguageManager.SaveSelectedLanguage(Language.EN);
            }
        }

        // The main menu's page of the given title, opened as its entry is tapped.
        private static T OpenFromMenu<T>(string title) where T : Element
        {
            TestApp.OnMain(() => { MainPageView.Current.OpenMainMenu(); return 0; });
            Tap(Until(() => HomePage.Current), title);
            return Until(() => Tree(MainMenuView.Current).OfType<T>().LastOrDefault());
        }

        private static IEnumerable<Element> Tree(Element element)
        {
            return new[] { element }.Concat(element.LogicalChildren.SelectMany(Tree));
        }

        // The popup of the given title on the main page.
        private static PopupBox Popup(string title)
        {
            return Tree(MainPageView.Current).OfType<PopupBox>().LastOrDefault(p => p.FindByName<Label>("LblTitle").Text == title);
        }

        // Taps the first visible label or button of the text under root, as a finger does: the
        // button, button grid or tap recognizer nearest to it takes the tap.
        private static void Tap(Element root, string text)
        {
            var view = Until(() => Tree(root).FirstOrDefault(v => (v is Label l && l.Text == text || v is Button b && b.Text == text) && Visible(v)));
            TestApp.OnMain(() =>
            {
                for (var e = view; e != null; e = e.Parent)
                {
                    if (e is Button button) { button.SendClicked(); return 0; }
                    if (e is ButtonGrid grid) { grid.Click(); return 0; }
                    var tap = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    if (tap != null) { tap.SendTapped((View)e); return 0; }
                }
                throw new InvalidOperationException("nothing takes a tap on " + text);
            });
        }

        private static bool Visible(Element view)
        {
            for (; view != null; view = view.Parent)
                if (view is VisualElement v && !v.IsVisible)
                    return false;
            return true;
        }

        private static T Until<T>(Func<T> probe) where T : class
        {
            T found = null;
            SpinWait.SpinUntil(() => (found = TestApp.OnMain(probe)) != null, 20000);
            Assert.True(found != null, "not shown in time");
            return found;
        }

        private static void Until(Func<bool> probe)
        {
            Assert.True(SpinWait.SpinUntil(() => TestApp.OnMain(probe), 20000), "not done in time");
        }
    }
}
