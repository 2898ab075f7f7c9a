using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DryIoc;
using BravaLin.Common.Enums;
using BravaLin.Common.Exceptions;
using BravaLin.Common.Extensions;
using BravaLin.Entities;
using BravaLin.Entities.Request;
using BravaLin.Entities.Response;
using BravaLin.Localization;
using BravaLin.Managers;
using BravaLin.Managers.Interfaces;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.ViewMotion;
using BravaLin.Models.Databases;
using BravaLin.Models.Forum;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Point = Xamarin.Forms.Point;

namespace BravaLin.Views.Forum
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForumView : ContentView, IBackable, ScrollList.ISource
    {
        /// <summary>
        /// Cell type ids for ScrollList. Each row type needs its own id so that GetCellView builds
        /// the right view.
        /// </summary>
        public const int TypeLoader = 0;
        public const int TypeThreadHome = 4;

        public const int TypeThread = 1; 
        public const int TypePost = 2;
        public const int TypeNewPost = 3;

        /// <summary>
        /// The limit for every post editor made by NewInputArea.
        /// </summary>
        public const int MaxPostLength = 500;

        /// <summary>
        /// The number of pages loaded so far, which is also the next page to request.
        /// </summary>
        private int page = 0;
        private readonly int focusPost;
        private bool loading = false;
        private bool morePosts = false;
        /// <summary>
        /// null means normal browsing, and non-null means this view shows search results.
        /// </summary>
        private readonly string search = null;
        private bool following = false;

        private OrderedList<Admin> admins = null;

        private double lastScrollPos = 0;
        private double lastYPos = 0;

        private readonly ForumPost thisPost = new ForumPost();
        private readonly List<ForumPostViewModel> posts = new List<ForumPostViewModel>();

        public static bool AmIAdmin = false;
        public static List<ForumView> forumPages = new List<ForumView>();

        private NewPostCell newPostCell = null;

        private readonly IForumsManager _forumsManager;
        private readonly Common.Interfaces.IExceptionHandler _exceptionHandler;
        private readonly Common.Interfaces.IAppDialogService _dialogService;

        private double topBarDestination;

        public double CellHeaderHeight { get; set; }
        public double ListFooterHeight { get; set; }

        public ForumView(int forumId = 1, string search = null, int focusPost = 0, string threadTitle = "")
        {
            thisPost.id = forumId;
            this.search = search;
            this.focusPost = focusPost;

            InitializeComponent();
            BackStack.Add(this);
            
            if (_forumsManager == null)
                _forumsManager = App.Container.Resolve<IForumsManager>(IfUnresolved.Throw);

            if (_exceptionHandler == null)
                _exceptionHandler = App.Container.Resolve<Common.Interfaces.IExceptionHandler>(IfUnresolved.Throw);

            if (_dialogService == null)
                _dialogService = App.Container.Resolve<Common.Interfaces.IAppDialogService>(IfUnresolved.Throw);

            CellHeaderHeight = 46;
            ListFooterHeight = 10;

            // The front page (forum 1) has a single 46-unit row. Other pages add the 35-unit title
            // row, giving 81. The extra 2 makes the list header 48 or 83, while the bar itself
            // stays at 46 or 81.
            CellHeaderHeight = (forumId == 1 ? 46 : 81) + 2;
            GrdTopBar.HeightRequest = CellHeaderHeight - 2;

            GrdFrontPage.IsVisible = forumId == 1;
            GrdOtherPages.IsVisible = forumId != 1;
            BtnFollow.IsVisible = false;
            BtnNewThread.IsVisible = false;

            LstPosts.SetHeaderAndFooter(CellHeaderHeight, ListFooterHeight);
            // The title is one line, so line breaks become spaces.
            LblTitle.Text = threadTitle.Replace("\n", " ").Replace("\r", " ");

            // Signed-out users get no following column.
            if (User.Me.Id <= 0)
            {
                ColFollowing.Width = 0;
                BtnFollowing.IsVisible = User.Me.Id > 0;
            }

            void Action(double x)
            {
                TranslationY = x;
            }

            var anim = new MyAnimation(Action, 300, 0);
            // BackAction runs only once the slide-in from 300 to 0 finishes, so registration and
            // the first load wait for the animation.
            anim.Commit(GrdMain, "Slide", FrameRate, 250, Easing.SinOut, BackAction);
        }

        private void BackAction()
        {
            // forumPages holds every open forum view. EditSubPostCount and the follow handler
            // update rows in these other views, so a view must be added here before it loads and
            // removed when it closes.
            forumPages.Add(this);
            LstPosts.SourceDelegate = this;

            // Site -1 marks forum admins.
            AmIAdmin = User.MyAdminSites.Contains(Admin.SiteIdForum);
            LoadPosts();

            // Check if not signed in
            if (User.AccountId == 0)
            {
                GrdMain.Children.Add(new NotSignedInPopup());
                // The larger footer leaves room for the sign-in popup. It only takes effect the
                // next time SetHeaderAndFooter runs, for example after the first page loads.
                ListFooterHeight += 50;
            }
            else
            {
                CheckForumBan();
            }
        }

        public bool IsHomeThread()
        {
            // Parent 0 means this is the top-level page.
            return thisPost.parentId == 0;
        }

        private void LoadPosts()
        {
            loading = true;
            GrdError.IsVisible = false;
            GrdNoMatchFound.IsVisible = false;
            LstPosts.ReloadCells();

            Task.Run(async () =>
            {
                // Used to mark admin posts
                if (admins == null)
                    admins = Database.Admins.LoadWhereSiteId(-1);

                try
                {
                    var requestEntity = new ForumFetchPostsRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                    requestEntity.ForumId = thisPost.id;
                    requestEntity.Page = page;
                    // Search text is XML-encoded and then Base64-encoded. An empty string means no
                    // search.
                    requestEntity.Search = search != null ? Encode.ToBase64(Encode.XmlEncode( search, true)) : string.Empty;
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() =>
                    {
                        return _forumsManager.FetchForumPosts(requestEntity);
                    });

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (result.IsOk)
                        {
                            // page only advances on success, so a retry from the error grid asks
                            // for the same page again.
                            page++;
                            var response = result.Data;

                            // Load users
                            var users = new OrderedList<Account>(x => x.Id);
                            foreach (var u in response.Users)
                            {
                                // The same user can appear more than once in a response, and
                                // AddOnce keeps a single entry per id.
                                users.AddOnce(new Account { Id = u.Id, Name = u.Name, Photo = u.Photo });
                            }

                            // Load post
                            if (response.CurrentPost != null)
                            {
                                var s = response.CurrentPost;
                                thisPost.parentId = s.ParentId;
                                thisPost.priority = s.Priority;
                                thisPost.user = users.Find(s.UserId);
                                thisPost.cDate = s.CDate;
                                thisPost.mDate = s.MDate;
                                thisPost.subPosts = s.SubPosts;
                                thisPost.text = s.Text;
                                LblTitle.Text = thisPost.text.Replace("\n", " ").Replace("\r", " ");

                                following = response.IsCurrentPostFollowing;
                                BtnFollow.Text = following ? AppResources.Button_Unfollow : AppResources.Button_Follow;

                                // page has already been incremented, so this runs only for the
                                // first page of a real forum or thread.
                                if (page == 1 && thisPost.id > 0)
                                {
                                    // A new thread can be started on the front page only by an
                                    // admin, and in any forum whose parent is 1. Banned users
                                    // never get the button.
                                    BtnNewThread.IsVisible = User.Me.Id > 0 && (thisPost.id == 1 && AmIAdmin || thisPost.parentId == 1) && !AccountUserBan.IsBannedFromForum;
                                    BtnFollow.IsVisible = User.Me.Id > 0 && thisPost.parentId > 1 && !AccountUserBan.IsBannedFromForum;
                                    GrdTopBar.IsVisible = true;
                                    LstPosts.SetHeaderAndFooter(CellHeaderHeight, ListFooterHeight);

                                    // Following and the reply cell are only offered inside
                                    // threads, that is, where parentId is above 1.
                                    newPostCell = User.Me.Id > 0 && thisPost.parentId > 1 && !AccountUserBan.IsBannedFromForum ? new NewPostCell() : null;
                                }
                            }

                            // Load more
                            morePosts = result.Data.MorePosts;

                            // Load posts
                            foreach (var s in response.Posts)
                            {
                                var post = new ForumPost
                                {
                                    id = s.Id,
                                    parentId = s.ParentId,
                                    priority = s.Priority,
                                    locked = s.Locked ? 1 : 0,
                                    user = users.Find(s.UserId),
                                    admin = admins.Contains(s.UserId),
                                    cDate = s.CDate,
                                    mDate = s.MDate,
                                    subPosts = s.SubPosts,
                                    text = s.Text,
                                };

                                // Rows are typed by where they sit: under parent 0 they are the
                                // thread-home cell, under parent 1 a thread, and otherwise a post.
                                // In search results, a row is a thread when its id equals its own
                                // parent id.
                                var t1 = thisPost.parentId == 1 ? TypeThread : TypePost;
                                var typ = thisPost.parentId == 0 ? TypeThreadHome : t1;
                                var type = post.id == s.ParentId ? TypeThread : TypePost;

                                posts.Add(new ForumPostViewModel(post, search == null ? typ : type, LstPosts.Width));
                            }

                            // If nothing was found, inform.
                            if (!string.IsNullOrEmpty(search != null ? Encode.ToBase64(Encode.XmlEncode(search, true)) : "") && thisPost.id == 0 && users.Count == 0)
                            {
                                GrdNoMatchFound.IsVisible = true;
                            }
                        }
                        else
                        {
                            GrdError.IsVisible = true;
                        }

                        loading = false;
                        LstPosts.ReloadCells();
                        // Runs after every page load. The focus post is only found if it is in the
                        // pages loaded so far.
                        ScrollToPost(focusPost);
                    });
                }
                catch (GeneralException e)
                {
                    // An automatic log-out shows the message and this view closes. Other errors
                    // show the error grid.
                    if (e.IsUserAutoLoggedOut)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            _dialogService.DisplayMessage(e.MessageTitle, e.Message);
                            OnBackPressed();
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            GrdError.IsVisible = true;
                            loading = false;
                            LstPosts.ReloadCells();
                        });
                    }
                }
            });
        }

        private void ScrollToPost(int postId)
        {
            // 0 means no post to focus.
            if (postId > 0)
            {
                for (int n = 0; n < posts.Count; n++)
                {
                    if (posts[n].Id == postId)
                    {
                        LstPosts.ScrollToCell(n, false);
                        break;
                    }
                }
            }
        }

        private double oldListWidth = 0;

        private void LstPosts_SizeChanged(object sender, EventArgs e)
        {
            // Post heights depend on width only, so a change in height alone does not trigger a
            // re-measure.
            if (oldListWidth != LstPosts.Width)
            {
                oldListWidth = LstPosts.Width;
                UpdateHeights();
            }
        }

        public void UpdateBlockedUsers()
        {
            foreach (var t in posts)
                t.UpdateBlocked();

            // UpdateHeights already reloads when a height changed. Otherwise the list is reloaded
            // here so the blocked state still redraws.
            if (!UpdateHeights())
                LstPosts.ReloadCells();
        }

        private bool UpdateHeights()
        {
            var w = this.LstPosts.Width;
            bool b = false;
            // Width is 0 before the first layout, and then no heights are measured.
            if (w > 0)
            {
                foreach (var p in posts)
                {
                    b |= p.UpdateHeight(LstPosts.Width);
                }
            }

            if (b)
                LstPosts.ReloadCells();

            return b;
        }

        /// <summary>
        /// The view slides down 300 while fading out. It leaves both registries only after the
        /// animation, so it stays reachable until it is gone.
        /// </summary>
        public void OnBackPressed()
        {
            ViewMotion.Animate(GrdMain, "Slide", a =>
            {
                TranslationY = Easing.SinIn.Ease(a) * 300;
                Opacity = 1 - a;
            }, 250, () =>
            {
                // This removes the new form from the host
                forumPages.Remove(this);
                BackStack.Remove(this);

                // Removes the view from the app's root display
                MainPageView.Current.RemovePopupView(this, true);
            });
        }

        int ScrollList.ISource.GetCellCount(ScrollList view)
        {
            // One extra row trails the posts while loading, while more pages remain, or while a
            // reply cell exists. With 20 posts and morePosts set there are 21 rows, and row 20 is
            // the trailing one.
            return posts.Count + (loading || morePosts || newPostCell != null ? 1 : 0);
        }

        double ScrollList.ISource.GetCellHeight(ScrollList view, int row)
        {
            // The trailing row is the reply cell when one exists, otherwise the loader, even while
            // a load is in progress. GetCellType and GetCellView must make the same choice.
            double h = newPostCell != null ? newPostCell.GetHeight() : LoadingCell.CellHeight;
            if (row >= posts.Count) return h;
            return posts[row].Height;
        }

        int ScrollList.ISource.GetCellType(ScrollList view, int row)
        {
            int h = newPostCell != null ? TypeNewPost : TypeLoader;
            if (row >= posts.Count) return h;
            return posts[row].Type;
        }

        object ScrollList.ISource.GetCellBinding(ScrollList view, int row)
        {
            // The trailing row binds to a plain string, not a view model, so cell code must not
            // cast it to ForumPostViewModel.
            string loadingText = loading ? AppResources.Lbl_Loading.ToLower() : AppResources.Lbl_More.ToLower();
            if (row >= posts.Count) return loadingText;
            return posts[row];
        }

        ContentView ScrollList.ISource.GetCellView(ScrollList view, int t)
        {
            // The ternaries are read from the bottom up: thread home, thread, post, then the
            // trailing cell. TypeNewPost returns the shared newPostCell instance rather than a new
            // view, so it keeps its state across reloads.
            var loading = t != TypeNewPost ? new LoadingCell(this) : (ContentView)newPostCell;
            var post = t == TypePost ? new PostCell() : loading;
            var thread = t == TypeThread ? new ThreadCell(false) : post;
            return t == TypeThreadHome ? new ThreadCell(true) : thread;
        }

        object ScrollList.ISource.GetCellViewModel(ScrollList view, int row, object binding)
        {
            return binding;
        }

        private void LstPosts_OnListMoved(ScrollList list)
        {
            // The top bar does not follow scrolling on UWP.
            if (Device.RuntimePlatform == Device.UWP) return;

            double yPos = 0;

            if (list.ScrollPos > CellHeaderHeight)
            {
                // Below the header, yPos follows the scroll delta, so scrolling down 10 units
                // moves the bar up 10 from where it last was.
                yPos = lastYPos + lastScrollPos - list.ScrollPos;
            }
            else
            {
                GrdTopBar.BatchBegin();
                // Near the top the bar is kept no higher than the scroll offset, so it comes back
                // into view as the list returns to the top.
                GrdTopBar.TranslationY = Math.Max(GrdTopBar.TranslationY, -Math.Max(0, list.ScrollPos));
                GrdTopBar.BatchCommit();
            }

            // yPos is clamped to the range from -2 × CellHeaderHeight to 0. With a header of 83
            // that range is -166 to 0.
            yPos = Math.Min(0, Math.Max(CellHeaderHeight * -2, yPos));
            lastYPos = yPos;


            // The bar shows while less than half the header height is hidden. With a header of 83,
            // yPos above -41.5 counts as up.
            bool up = yPos > CellHeaderHeight * -0.5;
            var newDestination = up ? 0 : CellHeaderHeight * -1;
            // The animation is only restarted when the target flips, not on every scroll event, so
            // an animation already running is not cut short.
            if (newDestination != topBarDestination)
            {
                topBarDestination = newDestination;
                GrdTopBar.AbortAnimation("TopBar");


                void Action(double v)
                {
                    GrdTopBar.TranslationY = v;
                    lastScrollPos = list.ScrollPos;
                }

                new MyAnimation(Action, GrdTopBar.TranslationY, yPos > CellHeaderHeight * -0.5 ? 0 : CellHeaderHeight * -2).Commit(GrdTopBar, "TopBar", FrameRate, 200, up ? Easing.SinOut : Easing.SinInOut, () =>
                {
                    GrdTopBar.BatchBegin();
                    // When the animation ends, the bar snaps to fully shown or fully hidden so it
                    // never rests half-way.
                    GrdTopBar.TranslationY = GrdTopBar.TranslationY > CellHeaderHeight * -0.5 ? 0 : CellHeaderHeight * -2;
                    GrdTopBar.BatchCommit();
                });
            }

            lastScrollPos = list.ScrollPos;
        }

        private void BtnScrollTop_Clicked(object sender, EventArgs e)
        {
            LstPosts.ScrollToPos(0);
        }

        private void BtnScrollBottom_Clicked(object sender, EventArgs e)
        {
            // Scrolls to the trailing row when there is one, otherwise to the last post. With no
            // posts and no trailing row the index is -1.
            LstPosts.ScrollToCell(posts.Count + (loading || morePosts || newPostCell != null ? 0 : -1));
        }

        private bool LstPosts_OnCellTapped(ScrollList list, int row, object binding, object viewModel)
        {
            try
            {
                // Threads
                if (thisPost.parentId <= 1)
                {
                    // Check if it's a thread, as opposed to the loading cell
                    if (row < posts.Count)
                    {
                        // Don't let user interact with the list below while list is being added
                        var post = (ForumPostViewModel) binding;
                        LstPosts.IsEnabled = false;
                        // A search hit opens its parent thread and focuses the post itself. A
                        // thread row opens the thread.
                        var pid = search != null ? post.ParentId : post.Id;
                        MainPageView.Current.AddPopupView(new ForumView(pid, null, post.Type == TypePost ? post.Id : 0, post.Text), true);
                        LstPosts.IsEnabled = true;

                        TaskEx.DelayRun(300, () => GrdTopBar.TranslateToX(0, 0));

                        return true;
                    }

                    // Any row beyond the posts is the trailing cell, and tapping it loads the next
                    // page.
                    return LoadMore();
                }

                if (binding != null)
                {
                    var post1 = binding as ForumPostViewModel;
                    if (post1 != null)
                    {
                        SearchForWebLinks(list, post1.Text);
                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                WikiAppCenter.LogError(e, new Dictionary<string, string>
                {
                    { "Class", "ForumView" }
                });
                return false;
            }
        }

        private void SearchForWebLinks(ScrollList list, string text)
        {
            if (text.Contains("http://") || text.Contains("https://"))
            {
                text = text
                    .Replace("\n", " ")
                    .Replace("\r", " ")
                    .Replace("http://", " http://")
                    .Replace("https://", " https://");

                var split = text.Split(' ');
                var links = new List<string>();

                foreach(var s in split)
                {
                    if (s.Trim().StartsWith("http://") || s.Trim().StartsWith("https://"))
                    {
                        links.Add(s.Trim());
                    }
                }

                if (links.Count == 1)
                {
                    // Scrolling is turned off while the popup is open and turned back on in every
                    // callback path.
                    list.IsScrollEnabled(false);

                    PopupBox.Question(MainPageView.Current,
                        AppResources.PopupBox_Title_OpenLinkInBrowserQuestion, links[0], null, null,
                        AppResources.Button_Back,
                        AppResources.Button_Open, null, null, false, PopupBoxTransition.Slide, (b, w, t) =>
                        {
                            // As in the other questions here, Ok is the second, confirming button
                            // (Open).
                            if (w == PopupBox.Ok)
                            {
                                try
                                {
                                    Models.Core.Launcher.OpenUrl(links[0], null);
                                }
                                catch (Exception e)
                                {
                                    Toast.Show(MainPageView.Current, AppResources.Toast_UnableToOpenLink);
                                    WikiAppCenter.LogError(e, new Dictionary<string, string>
                                    {
                                        { "Class", "ForumView" }
                                    });
                                }
                            }

                            list.IsScrollEnabled(true);
                        });
                }
                else if (links.Count > 1)
                {
                    list.IsScrollEnabled(false);
                    PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_OpenLinkInBrowserQuestion, null, links.ToArray(), -1, "Cancel", PopupBoxTransition.Slide, (b, w, t) =>
                    {
                        // which indexes links directly, and -1 means cancelled.
                        if (w >= 0)
                        {
                            try
                            {
                                Models.Core.Launcher.OpenUrl(links[w], null);
                            }
                            catch (Exception e)
                            {
                                Toast.Show(MainPageView.Current, AppResources.Toast_UnableToOpenLink);
                                WikiAppCenter.LogError(e, new Dictionary<string, string>
                                {
                                    { "Class", "ForumView" }
                                });
                            }
                        }

                        list.IsScrollEnabled(true);
                    });
                }
            }
        }

        public bool LoadMore()
        {
            // Prevents a second request while one is running, and any request once the last page
            // has arrived.
            if (!loading && morePosts)
            {
                LoadPosts();
                return true;
            }

            return false;
        }

        private void BtnNewThread_Clicked(object sender, EventArgs e)
        {
            NewThread("");
        }

        private void NewThread(string startText)
        {
            // Message
            var tbMessage = NewInputArea(startText);

            PopupBox.Custom(MainPageView.Current, AppResources.PopupBox_Title_NewThread, null, tbMessage, true, AppResources.Button_Cancel, AppResources.Button_Post, null, PopupBoxTransition.Slide, (box, which, txt) =>
            {
                tbMessage.Unfocus();

                if (which == PopupBox.Cancel)
                {
                    // A draft over 10 trimmed characters asks before it is thrown away. DontClose
                    // keeps the editor open while the question is up.
                    if (tbMessage.Text.Trim().Length > 10)
                    {
                        box.DontClose();
                        PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_Cancel, AppResources.PopupBox_Message_CancelQuestion, null, null, AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.Slide, (b, w, t) =>
                        {
                            if (w == PopupBox.Ok)
                            {
                                // The text is cleared first so the length check above cannot hold
                                // the box open when it closes.
                                tbMessage.Text = "";
                                box.OnBackPressed();
                            }
                        });
                    }
                }

                if (which == PopupBox.Ok)
                {
                    var text = tbMessage.Text.ToSafeText(false);

                    // A thread needs at least 2 characters after ToSafeText, while a reply needs
                    // 10.
                    if (text.Length < 2)
                    {
                        box.DontClose();
                        tbMessage.FlashError(AppResources.FlashError_TooShort.ToUpper());
                        return;
                    }

                    var entry = CreatePost(text);

                    UploadPost(entry, TypeThread, success =>
                    {
                        if (success)
                        {
                            // New threads go to the top of the list. The parent's sub-post count
                            // is raised in every open view.
                            posts.Insert(0, new ForumPostViewModel(entry, TypeThread, LstPosts.Width));
                            EditSubPostCount(thisPost.id, 1);
                            LstPosts.ReloadCells();
                        }
                        else
                        {
                            // On failure the editor reopens with the typed text so nothing is
                            // lost.
                            NewThread(tbMessage.Text);
                        }
                    });
                }
            }).SetWide(true);

            // Focus is set after the 300 ms popup transition. Any failure is logged instead of
            // thrown.
            TaskEx.DelayRun(300, () =>
            {
                try
                {
                    tbMessage.Focus();
                }
                catch (Exception e)
                {
                    WikiAppCenter.LogError(e, new Dictionary<string, string>
                    {
                        { "Class", "ForumView" }
                    });
                }
            });
        }

        public void NewReply(string startText)
        {
            // Message
            var tbMessage = NewInputArea(startText);

            PopupBox.Custom(MainPageView.Current, AppResources.PopupBox_Title_NewReply, null, tbMessage, true, AppResources.Button_Cancel, AppResources.Button_Post, null, PopupBoxTransition.Slide, (box, which, txt) =>
            {
                tbMessage.Unfocus();

                if (which == PopupBox.Cancel)
                {
                    if (tbMessage.Text.Trim().Length > 10)
                    {
                        box.DontClose();
                        PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_Cancel, AppResources.PopupBox_Message_CancelQuestion, null, null, AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.Slide, (b, w, t) =>
                        {
                            if (w == PopupBox.Ok)
                            {
                                tbMessage.Text = "";
                                box.OnBackPressed();
                            }
                        });
                    }
                }

                if (which == PopupBox.Ok)
                {
                    var text = tbMessage.Text.ToSafeText(false);

                    if (text.Length < 10)
                    {
                        box.DontClose();
                        tbMessage.FlashError(AppResources.FlashError_TooShort.ToUpper());
                        return;
                    }

                    NewPost(text, success =>
                    {
                        if (!success)
                        {
                            NewReply(tbMessage.Text);
                        }
                    });
                }
            }).SetWide(true);

            TaskEx.DelayRun(300, () =>
            {
                try
                {
                    tbMessage.Focus();
                }
                catch (Exception e)
                {
                    WikiAppCenter.LogError(e, new Dictionary<string, string>
                    {
                        { "Class", "ForumView" }
                    });
                }
            });
        }

        private void NewPost(string text, Action<bool> callback)
        {
            var entry = CreatePost(text);

            UploadPost(entry, TypePost, success =>
            {
                if (success)
                {
                    // After a successful reply the reply cell is removed, so the trailing row
                    // becomes the loader, or disappears.
                    newPostCell = null;

                    posts.Add(new ForumPostViewModel(entry, TypePost, LstPosts.Width));
                    EditSubPostCount(thisPost.id, 1);
                    LstPosts.ReloadCells();
                }

                callback?.Invoke(success);
            });
        }

        private ForumPost CreatePost(string text)
        {
            var entry = new ForumPost
            {
                id = 0,
                parentId = thisPost.id,
                user = User.Me,
                admin = AmIAdmin,
                cDate = Time.NowUTC,
                mDate = Time.NowUTC,
                text = text
            };
            return entry;
        }

        private bool LstPosts_OnCellLongTouch(ScrollList list, int row, object binding, object viewModel)
        {
            // Banned users get no long-touch menu. Search results are excluded because the rows
            // there belong to other threads.
            if (AccountUserBan.IsBannedFromForum)
                return false;

            if (search == null && row < posts.Count)
            {
                var vm = posts[row];
                if (vm.CanEdit)
                {
                    list.IsScrollEnabled(false);

                    var buttons = new List<string>
                    {
                        AppResources.Button_Edit,
                        AppResources.Button_Delete
                    };

                    // Lock and priority are only added for site -1 admins on threads. That way
                    // indices 2 and 3 exist only when those buttons do.
                    if (vm.Type == TypeThread || vm.Type == TypeThreadHome)
                    {
                        if (User.MyAdminSites.Contains(Admin.SiteIdForum))
                        {
                            buttons.Add(vm.Post.locked == 0 ? AppResources.Button_Lock : AppResources.Button_Unlock);
                            buttons.Add(string.Format(AppResources.Button_PriorityWithNumber, vm.Post.priority));
                        }
                    }

                    PopupBox.List(MainPageView.Current,
                        vm.Type == TypeThread ? AppResources.PopupBox_Title_ForumThread : AppResources.PopupBox_Title_ForumPost,
                        null,
                        buttons.ToArray(),
                        -1,
                        "Cancel",
                        PopupBoxTransition.Slide, (box, which, text) =>
                        {
                            if (which != PopupBox.Cancel)
                            {
                                if (which == 0)
                                {
                                    EditEntry(vm, vm.Text);
                                }
                                else if (which == 1)
                                {
                                    DeleteEntry(vm);
                                }
                                else if (which == 2)
                                {
                                    AdminTools("lock", vm, vm.Post.locked == 0 ? 1 : 0);
                                }
                                else if (which == 3)
                                {
                                    // The list index equals the priority, from 0 to 5.
                                    PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_Priority, null, new[]{"0","1","2","3","4","5"}, -1, "Cancel", PopupBoxTransition.Slide, (box2, which2, text2) =>
                                    {
                                        if (which2 != PopupBox.Cancel)
                                        {
                                            AdminTools("priority", vm, which2);
                                        }
                                    });
                                }
                            }

                            list.IsScrollEnabled(true);
                        });
                }
                else if (vm != null)
                {
                    // Posts the user cannot edit fall back to the link prompt.
                    SearchForWebLinks(list, vm.Text);
                }
            }

            // Always returns false, including after the menu is shown.
            return false;
        }

        private void AdminTools(string tool, ForumPostViewModel vm, int value)
        {
            var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_PleaseWait);

            Task.Run(async () =>
            {
                try
                {
                    var requestEntity = new ForumAdminToolRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                    requestEntity.Tool = tool;
                    requestEntity.PostId = vm.Post.id;
                    requestEntity.Value = value;
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() =>
                    {
                        return _forumsManager.UseAdminTool(requestEntity);
                    });

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();

                        if (result.IsOk)
                        {
                            // The local lock or priority only changes once the server accepts it.
                            if (tool == "lock")
                            {
                                vm.Post.locked = value;
                            }
                            else if (tool == "priority")
                            {
                                vm.Post.priority = value;
                            }
                        }
                        else
                        {
                            PopupBox.Message(MainPageView.Current,
                                AppResources.PopupBox_Title_UnableToChange,
                                AppResources.PopupBox_Message_TryAgainLater,
                                null,
                                false,
                                AppResources.Button_Ok);
                        }
                    });
                }
                catch (GeneralException ex)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                    });
                }
            });
        }

        private InputArea NewInputArea(string text)
        {
            return new InputArea
            {
                VerticalOptions = LayoutOptions.Start,
                TextColor = WikiColor.Black,
                MaxLength = MaxPostLength,
                Margin = new Thickness(15, 0, 15, 10),
                FontSize = WikiFont.Small,
                HeightRequest = 150,
                ShowLimitLabel = true,
                Text = text
            };
        }

        private void EditEntry(ForumPostViewModel vm, string originalText)
        {
            var tbMessage = NewInputArea(vm.Text);

            PopupBox.Custom(MainPageView.Current, vm.Type == TypeThread ? AppResources.PopupBox_Title_EditThread : AppResources.PopupBox_Title_EditPost, null, tbMessage, true, AppResources.Button_Cancel, AppResources.Button_Post, null, PopupBoxTransition.Slide, (box, which, txt) =>
            {
                tbMessage.Unfocus();

                if (which == PopupBox.Ok)
                {
                    // The text is set on the view model before upload because UploadPost sends
                    // vm.Post.
                    vm.SetText(tbMessage.Text.ToSafeText(false));

                    // Empty text keeps the editor open with nothing sent.
                    if (vm.Text.Length == 0)
                    {
                        box.DontClose();
                        return;
                    }

                    UploadPost(vm.Post, vm.Type, success =>
                    {
                        if (success)
                        {
                            vm.UpdateHeight(LstPosts.Width);
                            vm.Updated();
                            LstPosts.ReloadCells();
                        }
                        else
                        {
                            // A retry keeps the first originalText, so cancelling later still
                            // returns to the text from before editing.
                            EditEntry(vm, originalText);
                        }
                    });
                }
                else
                {
                    // Any other choice restores the text and height from before the edit.
                    vm.SetText(originalText);
                    vm.UpdateHeight(LstPosts.Width);
                    LstPosts.ReloadCells();
                }

            }).SetWide(true);

            TaskEx.DelayRun(300, () =>
            {
                try
                {
                    tbMessage.Focus();
                }
                catch (Exception e)
                {
                    WikiAppCenter.LogError(e, new Dictionary<string, string>
                    {
                        { "Class", "ForumView" }
                    });
                }
            });
        }

        private void UpdateTextAreaHeight(InputArea view)
        {
            if (view.Width > 0)
            {
                var html = view.Text == null || view.Text.Length == 0 ? " " : view.Text;
                view.HeightRequest = MeasureText.Measure(html, view.Width - TextArea.Padding.Width, 80,
                    WikiFont.Small).Height + TextArea.Padding.Height;
            }
        }

        private void UploadPost(ForumPost entry, int type, Action<bool> callback)
        {
            var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_Posting,
                AppResources.PopupBox_Message_PleaseWait);

            Task.Run(async () =>
            {
                try
                {
                    // Follow is sent as 2 for a reply when flag 4 is set, as 1 for a new thread
                    // when flag 2 is set, and 0 otherwise. With MyFlags = 6, a reply sends 2 and a
                    // thread sends 1.
                    var replyFollow = type == TypePost && (User.MyFlags & User.Flag_AutoFollowComment) != 0 ? 2 : 0;
                    var follow = type == TypeThread && (User.MyFlags & User.Flag_AutoFollowCreate) != 0 ? 1 : replyFollow;
                    var requestEntity = new ForumPostRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                    requestEntity.OldId = entry.id;
                    requestEntity.ParentId = entry.parentId;
                    requestEntity.Text = Encode.ToBase64(Encode.XmlEncode(entry.text, false));
                    requestEntity.Follow = follow;
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() =>
                    {
                        return _forumsManager.Post(requestEntity);
                    });

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();

                        if (result.IsOk)
                        {
                            // The server id replaces 0, so later edits or deletes of a newly
                            // created post use the real id.
                            entry.id = result.Data.Id;
                            callback(true);
                        }
                        else
                        {
                            PopupBox.Message(MainPageView.Current,
                                AppResources.PopupBox_Title_UnableToPost,
                                AppResources.PopupBox_Message_TryAgainLater,
                                null,
                                false,
                                AppResources.Button_Ok,
                                null, PopupBoxTransition.Slide,
                                (box, which, text) =>
                                {
                                    // On failure the callback only fires after the message is
                                    // dismissed, so a reopened editor does not overlap it.
                                    callback(false);
                                });
                        }
                    });
                }
                catch (GeneralException ex)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);

                        callback(false);
                    });
                }
            });
        }

        private void DeleteEntry(ForumPostViewModel vm)
        {
            PopupBox.Question(MainPageView.Current, vm.Type == TypeThread
                    ? AppResources.PopupBox_Title_DeleteThread
                    : AppResources.PopupBox_Title_DeletePost, vm.Type == TypeThread
                ? AppResources.PopupBox_Message_DeleteThreadQuestion
                : AppResources.PopupBox_Message_DeletePostQuestion, null,
                null,
                AppResources.Button_Cancel, AppResources.Button_Delete,
                null, null, false, PopupBoxTransition.Slide, (box, which, text) =>
                {
                    if (which == PopupBox.Ok)
                    {
                        var wheel = PopupBox.Wheel(MainPageView.Current,
                            AppResources.PopupBox_Title_Deleting,
                            AppResources.PopupBox_Message_PleaseWait);

                        Task.Run(async () =>
                        {
                            try
                            {
                                var requestEntity = new ForumDeleteRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                                requestEntity.PostId = vm.Id;
                                var result = await _exceptionHandler.HandlerRequestTaskAsync(() =>
                                {
                                    return _forumsManager.Delete(requestEntity);
                                });

                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    wheel.Hide();

                                    if (result.IsOk)
                                    {
                                        // The row is removed and the parent's count lowered only
                                        // after the server confirms the delete.
                                        posts.Remove(vm);
                                        EditSubPostCount(thisPost.id, -1);
                                        LstPosts.ReloadCells();
                                    }
                                    else
                                    {
                                        PopupBox.Message(MainPageView.Current,
                                            AppResources.PopupBox_Title_UnableToDelete,
                                            AppResources.PopupBox_Message_TryAgainLater,
                                            null,
                                            false);
                                    }
                                });
                            }
                            catch (GeneralException ex)
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    wheel.Hide();
                                    _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                                });
                            }
                        });
                    }
                });
        }

        private void EditSubPostCount(int postId, int add)
        {
            // The same post can be shown in several open views, such as a forum list and the
            // following list. Every copy is updated.
            foreach (var tab in forumPages)
            {
                foreach (var post in tab.posts)
                {
                    if (post.Id == postId)
                    {
                        post.AddSubPosts(add);
                        post.Updated();
                    }
                }
            }
        }

        private void BtnFollow_Clicked(object sender, EventArgs e)
        {
            var wheel = PopupBox.Wheel(MainPageView.Current, AppResources.PopupBox_Title_PleaseWait);

            Task.Run(async () =>
            {
                try
                {
                    var requestEntity = new ForumFollowRequestEntity(PostDataEx.GetUserBasePostDataRequestEntity());
                    requestEntity.ForumId = thisPost.id;
                    requestEntity.Follow = following ? 0 : 1;
                    var result = await _exceptionHandler.HandlerRequestTaskAsync(() =>
                    {
                        return _forumsManager.Follow(requestEntity);
                    });

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();

                        if (result.IsOk)
                        {
                            following = !following;
                            BtnFollow.Text = following ? "Unfollow" : "Follow";

                            foreach (var tab in forumPages)
                            {
                                // Id -1 is the following list opened by BtnFollowing.
                                if (tab.thisPost.id == -1)
                                {
                                    foreach (var post in tab.posts)
                                    {
                                        if (post.Id == thisPost.id)
                                        {
                                            tab.posts.Remove(post);
                                            // The break stops the loop right after Remove, before
                                            // the enumerator moves on.
                                            break;
                                        }
                                    }

                                    if (following)
                                    {
                                        for (var n = 0; n < tab.posts.Count; n++)
                                        {
                                            // The thread is placed before the first row with an
                                            // older modified date. If every row is newer, or the
                                            // list is empty, it is not inserted.
                                            if (tab.posts[n].MDateInt < thisPost.mDate)
                                            {
                                                tab.posts.Insert(n, new ForumPostViewModel(thisPost, TypeThread, LstPosts.Width));
                                                break;
                                            }
                                        }
                                    }

                                    tab.LstPosts.ReloadCells();
                                }
                            }
                        }
                        else
                        {
                            PopupBox.Message(MainPageView.Current,
                                AppResources.PopupBox_Title_UnableToFollow,
                                AppResources.PopupBox_Message_TryAgainLater,
                                null,
                                false);
                        }
                    });
                }
                catch (GeneralException ex)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        wheel.Hide();
                        _dialogService.DisplayMessage(ex.MessageTitle, ex.Message);
                    });
                }
            });
        }

        private void BtnBack_Clicked(object sender, EventArgs e)
        {
            OnBackPressed();
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            var s = Display.GetSafeZone();
            GrdTopBar.Margin = new Thickness(s.Left, s.Top, s.Right, 0);
            // The negative margin stretches the blue box back under the safe-zone inset, so the
            // area behind the status bar is blue too.
            BoxTop.Margin = new Thickness(-s.Left, -s.Top, -s.Right, 0);
            LstPosts.Margin = new Thickness(s.Left, s.Top, s.Right, 0);
        }

        private void BtnBlocked_Clicked(object sender, EventArgs e)
        {
            var users = Database.UserFilter.GetFilteredUsers(true);
            if (users == null || users.Count == 0)
            {
                PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_BlockedUsers, AppResources.PopupBox_Message_BlockedUsers_NoBlockedAnyUsers, null, false);
                return;
            }
            var items = new string[users.Count];
            for (int n = 0; n < items.Length; n++)
            {
                items[n] = users[n].Name;
            }
            PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_BlockedUsers, null, items, -1, "Cancel", PopupBoxTransition.Slide, (box, which, text) =>
            {
                if (which != PopupBox.Cancel)
                {
                    // which indexes users, the same list used to build items.
                    PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_UnblockUserQuestion, users[which].Name, null, null, AppResources.Button_Cancel, AppResources.Button_Unblock, null, null, false, PopupBoxTransition.Slide, (b, w, t) =>
                    {
                        if (w == PopupBox.Ok)
                        {
                            Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UserUnblocked, users[which].Name));
                            Database.UserFilter.RemoveUser(users[which]);
                        }
                    });
                }
            });
        }

        private void GrdError_Clicked(object sender, EventArgs e)
        {
            LoadPosts();
        }

        private void InputBoxView_Completed(object sender, EventArgs e)
        {
            var msg = (sender as TextView)?.Text?.ToSafeText(false, false);
            if (msg?.Length > 0)
            {
                // Forum id 0 marks a search view. Empty or unusable input opens nothing.
                MainPageView.Current.AddPopupView(new ForumView(0, msg, 0, "Search: " + msg), true);
            }
        }

        private void BtnFollowing_Clicked(object sender, EventArgs e)
        {
            // Forum id -1 lists the threads the user follows.
            MainPageView.Current.AddPopupView(new ForumView(-1, null, 0, "Threads You Are Following"), true);
        }

        private void CheckForumBan()
        {
            // The ban is only announced on the front page.
            if (GrdFrontPage.IsVisible && AccountUserBan.IsBannedFromForum)
            {
                string identity = Preferences.Get(string.Format(Common.Constants.PreferenceKeys.ForumView, User.AccountId), null, Common.Constants.PreferenceKeys.BanForum);
                // The popup shows once for each ban identity and account. The identity is saved
                // when the popup completes, so a new ban shows it again.
                if (!string.IsNullOrEmpty(AccountUserBan.BannedFromForumsIdentityValue) && identity != AccountUserBan.BannedFromForumsIdentityValue)
                {
                    AccountUserBan.DisplayBanPopup(BanPlace.Forum, () => {
                        Preferences.Set(string.Format(Common.Constants.PreferenceKeys.ForumView, User.AccountId), AccountUserBan.BannedFromForumsIdentityValue, Common.Constants.PreferenceKeys.BanForum);
                    });
                }
            }
        }
    }
}
