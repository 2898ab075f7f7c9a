/*
 * Adds a new site or edits an existing one, working on a static copy (NewSite) and never on the
 * original. The constructor copies the source site, registers the view on the back stack and
 * slides it in. Only after that animation ends are the child modules initialised, in a chained
 * order that finishes with the type module; that module's callback clears the animating flag and
 * enables input. Saving runs each module's Validate through nested callbacks, shows any failures
 * in a popup, and, if all pass and the flags module approves, writes the site and its details on a
 * background task. Hide then removes the view and passes the saved site, or null on cancel, to the
 * finish callback, while size changes switch between a two-column and a one-column layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using static BravaLin.Models.Maps.AddressQuery;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteEditor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SiteEditorView : ContentView, Models.Core.IBackable
    {
        public const double MaxViewWidth = 720.0;

        public const int TabLocation = 0;
        public const int TabType = 1;
        public const int TabDetails = 2;
        public const int TabFlags = 3;

        private Site sourceSite;
        private readonly Action<Site> finishCallback;
        /// <summary>
        /// True while the view slides in or out. Back and save requests are ignored while it is
        /// set, so input can't race the entrance initialisation or a closing Hide.
        /// </summary>
        private bool animating;
        /// <summary>
        /// Gathered after InitializeComponent so that the XAML children already exist when they are
        /// searched.
        /// </summary>
        private readonly List<IModule> modules;

        /// <summary>
        /// Width threshold for the two-column layout: at 720 wide the type module sits beside
        /// location and details, while at 600 everything stacks in one column.
        /// </summary>
        const double minDoubleWidth = 660;

        /// <summary>
        /// Starts true, so a first OnSizeChanged below 660 switches to one column, and a first
        /// width of 660 or more leaves the XAML layout as it is.
        /// </summary>
        private bool wideMode = true;

        public SiteEditorView(Site site, Models.Maps.Location coords, Action<Site> callback)
        {
            Filters.UserLocation = null;

            sourceSite = site;
            finishCallback = callback;

            InitializeComponent();

            GrdLocation.mapStart = coords;

            modules = this.GetChildrenOfType<IModule>();

            // A fresh Site is always built. When editing, it copies the source but gets Id 0 and
            // keeps the source Id in Previous, so the original stays untouched until save.
            NewSite = new Site();
            if (sourceSite != null)
            {
                TxtTitle.Text = AppResources.SiteEditor_SiteEditorView_EditSite;

                NewSite.Copy(sourceSite);
                NewSite.Id = 0;
                NewSite.Previous = sourceSite.Id;

                GrdDetails.SetValues(sourceSite);
                GrdDescription.Init(sourceSite);
            }
            else
            {
                TxtTitle.Text = AppResources.SiteEditor_SiteEditorView_AddNewSite;
                NewSite.Region = -1;
            }

            // Hide removes this entry again. Setting animating here keeps back and save blocked
            // until the initialisation chain in Show finishes.
            BackStack.Add(this);
            animating = true;

            Show();
        }

        public static Site NewSite { get; set; }

        void Show()
        {
            // Kept disabled until the last module has initialised, so no taps reach half-built
            // modules.
            GrdMain.IsEnabled = false;

            // After 100 ms, GrdMain fades in and slides up from 300 to 0 over 300 ms.
            TaskEx.DelayRun(100, () =>
            {
                GrdMain.FadeToX(1, 250);
                new ViewMotion.MyAnimation(x => { GrdMain.TranslationY = x; }, 300, 0)
                    .Commit(GrdMain, "show", ViewMotion.FrameRate, 300, Easing.SinOut, () =>
                    {
                        // By doing the data entry in a second animation, the
                        // user experiences a smoother animation effect
                        GrdLocation.Init(sourceSite);
                        GrdDetails.Init(sourceSite);
                        GrdDescription.Init(sourceSite);
                        // Flags and then type initialise through callbacks, so the innermost block
                        // runs only after both have finished.
                        GrdFlags.Init(sourceSite, () =>
                        {
                            ScrModules_Scrolled(null, new ScrolledEventArgs(0, 0));
                            GrdType.Init(sourceSite, () =>
                            {
                                animating = false;
                                GrdMain.IsEnabled = true;

                                // In wide mode, details fills the space beside the type module: a
                                // type of 500 and a location of 200 give 500 - 200 - 4 = 296. A
                                // value of -1 lets it size itself in narrow mode.
                                GrdDetails.HeightRequest = Width >= minDoubleWidth ? (GrdType.Height - GrdLocation.Height) - 4 : -1;

                                // Removing the loading overlay is the last step, once the editor
                                // is usable.
                                GrdMain.Children.Remove(GrdLoading);
                            });
                        });
                    });
            });
        }

        /// <summary>
        /// The back-stack entry goes at once, then the view fades out and slides down 300 over 250
        /// ms. Only after that does it detach, clear both site references (NewSite is static and
        /// shared) and call finishCallback with the saved site, or with null for a cancel.
        /// </summary>
        void Hide(Site site)
        {
            BackStack.Remove(this);

            GrdLocation.Hide();

            GrdMain.FadeToX(0, 250);
            new ViewMotion.MyAnimation(x => { GrdMain.TranslationY = x; }, 0, 300)
                .Commit(this, "Move", ViewMotion.FrameRate, 250, Easing.SinIn, () =>
                {
                    this.RemoveFromParent();

                    sourceSite = null;
                    NewSite = null;

                    finishCallback(site);
                });
        }

        void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }
        /// <summary>
        /// Asks for confirmation, wording the question as editing changes or adding this site
        /// depending on whether a source site exists.
        /// </summary>
        public void OnBackPressed()
        {
            if (animating) return;

            PopupBox.Question(MainPageView.Current,
                AppResources.PopupBox_Title_Cancel,
                string.Format(AppResources.PopupBox_Message_CancalSiteQuestion, sourceSite != null ? AppResources.Lbl_Editing.ToLower() : AppResources.Lbl_Adding.ToLower(), sourceSite != null ? '\n' + AppResources.Lbl_Changes : '\n' + AppResources.Lbl_ThisSite),
                null,
                null,
                AppResources.Button_No,
                AppResources.Button_Yes,
                null,
                null,
                false,
                PopupBoxTransition.Pop,
                (box, which, text) =>
                {
                    // Only Ok (Yes) closes the editor, discarding the input.
                    if (which == PopupBox.Ok)
                    {
                        animating = true;
                        Hide(null);
                    }
                });
        }

        /// <summary>
        /// The near-sites overlay appears only when Previous is not positive and
        /// NearSitesView.GetList returns entries. It spans two rows and takes over the callback;
        /// otherwise callback(true) runs at once.
        /// </summary>
        void ShowNearSitesList(Action<bool> callback)
        {
            if (NewSite.Previous <= 0)
            {
                var nearbySites = NearSitesView.GetList();
                if (nearbySites.Count > 0)
                {
                    var v = new NearSitesView(nearbySites, callback);
                    v.SetValue(Grid.RowSpanProperty, 2);
                    GrdMain.Children.Add(v);
                    v.Show();
                    return;
                }
            }

            callback(true);
        }





        void GrdType_OnChanged()
        {
            GrdFlags.UpdateCells();
            TypeOrLocationChanged();
        }
        void GrdLocation_OnChanged(Address address)
        {
            GrdDetails.SetAddress(address);
            TypeOrLocationChanged();
        }

        /// <summary>
        /// Runs after a type or location change, but only for a brand new site with Previous 0. A
        /// false result shows the duplicate-match message, and dismissing it closes the editor
        /// without saving.
        /// </summary>
        void TypeOrLocationChanged()
        {
            if (NewSite.Previous == 0)
            {
                ShowNearSitesList(success =>
                {
                    if (!success)
                    {
                        PopupBox.Message(MainPageView.Current,
                            AppResources.PopupBox_Title_DuplicateMatch,
                            AppResources.PopupBox_Message_DuplicateMatch,
                            null,
                            false,
                            AppResources.Button_Ok,
                            null,
                            PopupBoxTransition.Pop, (b, w, t) =>
                            {
                                animating = true;
                                Hide(null);
                            },
                            false);
                    }
                });
            }
        }





        /// <summary>
        /// Validation runs through nested callbacks in the order type, location, details,
        /// description. Each failure adds its label, and details adds its own field names, so a
        /// single popup lists every failure.
        /// </summary>
        void BtnSave_Clicked(object sender, EventArgs e)
        {
            if (animating) return;

            var errorMessages = new List<string>();

            GrdType.Validate(s1 =>
            {
                if (!s1) errorMessages.Add(AppResources.Lbl_SiteType);

                GrdLocation.Validate(s2 =>
                {
                    if (!s2) errorMessages.Add(AppResources.Lbl_SiteLocation);

                    GrdDetails.Validate((s3, fields) =>
                    {
                        if (!s3) errorMessages.AddRange(fields);


                        GrdDescription.Validate(s4 =>
                        {
                            if (!s4) errorMessages.Add(AppResources.Lbl_SiteDescription);

                            if (errorMessages.Any())
                            {
                                // Scrolls to the first failing module; type and location both sit
                                // at the top of the scroller.
                                if (!s1) ScrModules.ScrollToAsync(0, 0, true);
                                else if (!s2) ScrModules.ScrollToAsync(0, 0, true);
                                else if (!s3) ScrModules.ScrollToAsync(0, GrdDetails.Y, true);
                                else if (!s4) ScrModules.ScrollToAsync(0, GrdDescription.Y, true);

                                // Builds a heading, a colon, a line break and a 5-point spacer,
                                // then one bullet line per failure.
                                FormattedString text = new FormattedString();
                                text.Spans.Add(new Span { Text = AppResources.Lbl_PleaseCompleteTheFollowing, FontSize = WikiFont.Small, TextColor = WikiColor.Black });
                                text.Spans.Add(new Span { Text = ":", FontSize = WikiFont.Small, TextColor = WikiColor.Black });
                                text.Spans.Add(new Span { Text = Environment.NewLine, FontSize = WikiFont.Smallest, TextColor = WikiColor.Black });
                                text.Spans.Add(new Span { Text = " ", FontSize = 5, TextColor = WikiColor.Black });

                                foreach (string s in errorMessages)
                                {
                                    text.Spans.Add(new Span { Text = Environment.NewLine, FontSize = WikiFont.Smallest, TextColor = WikiColor.Black });
                                    text.Spans.Add(new Span { Text = "• " + s, FontSize = WikiFont.Small, TextColor = WikiColor.Black });
                                }

                                PopupBox.Message(MainPageView.Current,
                                    AppResources.PopupBox_Title_UnableToSave,
                                    null,
                                    text,
                                    false,
                                    "Ok",
                                    null,
                                    PopupBoxTransition.Pop,
                                    null,
                                    false);
                            }
                            else
                            {
                                // Flags are checked only once the other four modules pass, and
                                // SaveSite runs only if they pass too.
                                GrdFlags.Validate(s5 =>
                                {
                                    if (s5)
                                    {
                                        SaveSite();
                                    }
                                });
                            }
                        });
                    });
                }, false);
            });
        }
        /// <summary>
        /// Shows a wait wheel and does the work off the UI thread inside Database.OpenSitesForMain.
        /// </summary>
        void SaveSite()
        {
            var wheel = PopupBox.Wheel(MainPageView.Current,
                AppResources.PopupBox_Message_PleaseWait);

            Task.Run(() =>
            {
                Database.OpenSitesForMain(true, () =>
                {
                    // Get the site ID
                    if (sourceSite != null && sourceSite.CompareTo(NewSite))
                    {
                        // When CompareTo reports the site unchanged from its source, NewSite takes
                        // the source Id and no site record is written; only details are processed.
                        NewSite.Id = sourceSite.Id;
                    }
                    else
                    {
                        // A negative source Id came from GetNewNegativeId, so its Id and Previous
                        // are reused and its list entry is replaced instead of creating another
                        // site.
                        if (sourceSite != null && sourceSite.Id < 0)
                        {
                            // Can't be sure it's a new site if we're still editing it
                            NewSite.Id = sourceSite.Id;
                            NewSite.Previous = sourceSite.Previous;

                            SiteList.RemoveSite(NewSite.Id);
                        }
                        else
                        {
                            // Otherwise a fresh negative Id is taken. An edited site records its
                            // source as Previous and drops the source from the list, so the new
                            // version takes its place.
                            NewSite.Id = Database.Sites.GetNewNegativeId();
                            if (sourceSite != null)
                            {
                                NewSite.Previous = sourceSite.Id;
                                SiteList.RemoveSite(NewSite.Previous);
                            }
                            SiteList.RemoveSite(NewSite.Id);
                        }

                        // Set values in the site list
                        SiteList.InsertSite(NewSite);

                        // Set values in the database
                        Database.Sites.Delete(NewSite.Id);
                        // The Delete just before keeps a single row under this Id when an earlier
                        // local version exists.
                        Database.Sites.InsertSite(NewSite);
                        SiteList.BuildList();
                    }

                    // Asks the main page to select the saved site, using the list entry for its
                    // Id.
                    MainPageView.Current?.SetAutoSelect(SiteList.GetSite(NewSite.Id));

                    // Get the site details
                    Database.Details.DeleteOfflineWhereSiteId(NewSite.Id);

                    var details = GrdDetails.GetDetails();
                    // Old details are looked up under the source site's SafeId, or under 0 for a
                    // new site.
                    var oldDetails = Database.Details.SelectWhereSiteId(sourceSite?.SafeId ?? 0, false);
                    GrdDescription.GetDescription(details, oldDetails);

                    // Old details are matched by the absolute value of the detail type. A detail
                    // is written if its text is non-empty and new or changed, or if it is empty
                    // while an edited site had an old value, so cleared fields are recorded too.
                    // For example, old "Bay" and new "Bay" is skipped, while old "Bay" and new ""
                    // is inserted.
                    foreach (SiteDetail d in details)
                    {
                        SiteDetail oldDetail = oldDetails.Find(Math.Abs(d.Type));
                        if ((d.Text.Length > 0 && (oldDetail == null || oldDetail.Text.CompareTo(d.Text) != 0)) ||
                            (d.Text.Length == 0 && sourceSite != null && oldDetail != null))
                        {
                            Database.Details.InsertDetail(d);
                        }
                    }

                    // Complete edit
                    wheel.Hide();
                    // Setting animating before Hide blocks back and save during the exit
                    // animation.
                    animating = true;
                    Hide(NewSite);

                    // The site is queued for upload once the closing animation has started.
                    SiteContentUploader.Add(NewSite);
                });
            });
        }



        void OnSizeChanged(object sender, EventArgs e)
        {
            var safeZone = Display.GetSafeZone();

            // The top safe-zone inset pushes the content down, and the blue box is pulled up by
            // the same amount so that it still covers the inset.
            GrdMain.Margin = new Thickness(0, safeZone.Top, 0, 0);
            BoxTopBlue.Margin = new Thickness(0, -safeZone.Top, 0, 0);
            ScrModules.Margin = new Thickness(safeZone.Left, 0, safeZone.Right, 0);

            // The layout is rebuilt only when the width crosses 660. GrdType then moves either
            // into the two-column grid at index 0, with the location and info block in column 1,
            // or into its own single-column container.
            var wm = Width >= minDoubleWidth;
            if (wideMode != wm)
            {
                wideMode = wm;
                if (wideMode)
                {
                    GrdType.RemoveFromParent();
                    GrdType.SetMargin(5);

                    GrdTypeOnly.IsVisible = false;

                    GrdTypeLocInfo.Children.Insert(0, GrdType);
                    GrdLocInfo.SetValue(Grid.ColumnProperty, 1);

                    GrdDescription.SetValue(Grid.ColumnSpanProperty, 2);
                    GrdFlags.SetValue(Grid.ColumnSpanProperty, 2);

                    GrdDetails.HeightRequest = (GrdType.Height - GrdLocation.Height) - 4;
                }
                else
                {
                    GrdType.RemoveFromParent();
                    GrdType.SetMargin(0);

                    GrdTypeOnly.IsVisible = true;

                    GrdTypeOnly.Children.Add(GrdType);
                    GrdLocInfo.SetValue(Grid.ColumnProperty, 0);

                    GrdDescription.SetValue(Grid.ColumnSpanProperty, 1);
                    GrdFlags.SetValue(Grid.ColumnSpanProperty, 1);

                    GrdDetails.HeightRequest = -1;
                }
            }

            // Flags receive the current scroll offset on every resize, whether or not the layout
            // changed.
            GrdFlags.Scrolled(ScrModules.ScrollY);
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scroll offsets below 100 are not forwarded to the flags module.
        /// </summary>
        private void ScrModules_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (e.ScrollY >= 100) GrdFlags.Scrolled(e.ScrollY);
        }
    }
}
