using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BravaLin.Common.Enums;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Localization;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.Checklists;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Models.Maps;
using BravaLin.Models.Planner;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Checklists;
using BravaLin.Views.Compass;
using BravaLin.Views.Core;
using BravaLin.Views.Forum;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using BravaLin.Views.SatFinder;
using DryIoc;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace BravaLin.Tests
{
    // Jobs 13-17 on the booted program: trip planner, checklists, compass, satellite finder, forum.
    // The app talks to TestApp's server replacement (pointed at again, other tests move the address).
    [Collection("Server address")]
    public class JobToolsTests : IDisposable
    {
        public JobToolsTests()
        {
            TestApp.Start();
            TestApp.PointAt(TestApp.ServerUrl);
        }

        public void Dispose()
        {
            Main(() => User.SetMyAccount(0, "", "", "", "", "", "", "", User.Default_Flags, 0));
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
        /// A new account on the server, signed in on the phone.
        /// </summary>
        private static int SignIn(string email)
        {
            var accounts = App.Container.Resolve<IAccountManager>();
            var entity = new AccountCreateRequestEntity(PostDataEx.GetBasePostDataRequestEntity()) { Email = email, Password = "pw-1", Name = "Qm9i" };
            var id = accounts.CreateAccountAsync(entity, null).Result.Data.AccountId;
            Main(() => User.SetMyAccount(id, Encode.Base64Encode(email), "pw-1", "Bob", "", "", "", "", User.Default_Flags, 0));
            return id;
        }

        /// <summary>
        /// Job 15: the stand-in phone has no compass; the compass opens, and once it has slid in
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
        /// Job 16: the satellites come from the bundled satellites.dbx; the one chosen is stored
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
