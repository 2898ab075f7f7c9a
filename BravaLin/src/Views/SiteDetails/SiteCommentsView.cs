using System;
using System.Collections.Generic;
using System.Linq;
using BravaLin.Localization;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.ViewModels;
using BravaLin.Views.Core;
using Xamarin.Forms;

namespace BravaLin.Views.SiteDetails
{
    /// <summary>
    /// The reviews tab of a site's page, built like the prices tab: the write-a-review button and
    /// the words reviews use most at the top, the reviews newest first, and the loading footer.
    /// A word picked at the top filters the reviews to those using it.
    /// </summary>
    public class SiteCommentsView : ContentView
    {
        public int commentCount = 0;
        public bool isLoading;
        public bool hasMore;
        public bool tabShowing;

        Site site;
        string search;

        readonly ObservableCollectionEx<object> commentList = new ObservableCollectionEx<object>();
        readonly FusionListView LstComments;
        readonly StackLayout header;
        readonly NewCommentCell newCommentCell = new NewCommentCell();
        readonly NoContent NoContent = new NoContent { TopLine = AppResources.Button_WriteAReview };

        public SiteCommentsView()
        {
            BackgroundColor = WikiColor.LightGrayBack;

            // newCommentCell is always child 0 of the header. SetCommonWords replaces everything
            // after it.
            header = new StackLayout { Spacing = 0, Children = { newCommentCell } };
            LstComments = new FusionListView
            {
                ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
                SelectionMode = SelectionMode.None,
                BackgroundColor = WikiColor.LightGrayBack,
                HeaderTemplate = header,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Touching another user's review offers to report it; one's own has the edit button.
                    var cell = new CommentCell();
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, e) =>
                    {
                        // Only reviews the user cannot edit get the options menu on touch.
                        if (cell.BindingContext is SiteCommentViewModel vm && !vm.CanEdit) CommentCell.ShowOptions(vm, cell);
                    };
                    cell.GestureRecognizers.Add(tap);
                    return cell;
                }),
                ItemsSource = commentList
            };
            // NoContent sits in the same grid cell, over the list.
            Content = new Grid { Children = { LstComments, NoContent } };

            // Before any site is bound, both flags are false, so the footer starts out as "hide".
            UpdateFooter();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The word filter belongs to the previous site, so it is dropped for a new one.
            search = null;
            ReloadCells();
        }

        public void PostComment(SiteComment comment)
        {
            site?.Loader.AddContent(comment);
            // Index 0 keeps the list newest first. The new review skips the word filter and the
            // common words until the next ReloadCells.
            commentList.Insert(0, new SiteCommentViewModel(comment));

            NoContent.IsVisible = commentList.Count == 0;
        }

        public void RefreshComment(SiteCommentViewModel vm)
        {
            // Taking the row out and putting it back makes the list draw it again.
            var index = commentList.IndexOf(vm);
            if (index == -1) return;
            commentList.RemoveAt(index);
            commentList.Insert(index, vm);
        }

        public void DeleteComment(SiteComment comment)
        {
            site?.Loader.RemoveContent(comment);

            // The loop breaks right after Remove, because moving on through a collection that has
            // changed would throw.
            foreach (var item in commentList)
            {
                if (item is SiteCommentViewModel vm && vm.SiteComment.Equals(comment))
                {
                    commentList.Remove(vm);
                    break;
                }
            }

            NoContent.IsVisible = commentList.Count == 0;
        }

        public void ReloadCells()
        {
            site = BindingContext as Site;
            NoContent.IsVisible = false;

            // The ban check runs even while the tab is hidden, so the write button is right when
            // the tab opens.
            if (site != null) CheckSiteBan();

            // While hidden, the tab only shows that it is loading; ShowList fills it in.
            if (!tabShowing)
            {
                isLoading = true;
                UpdateFooter();
                return;
            }

            var list = new List<object>();
            if (site != null)
            {
                // commentCount counts every review, not just those matching the word. NoContent
                // shows only when the site has none at all.
                commentCount = site.CommentsByTime.Count;
                isLoading = site.LoadingComments;
                // While a page is loading, the footer offers no "more".
                hasMore = !isLoading && site.MoreComments;

                // This is a copy, so the loop is not disturbed if the site's list changes
                // meanwhile.
                var comments = site.CommentsByTime.ToList();
                SetCommonWords(comments);
                foreach (var comment in comments)
                {
                    // This is a substring match that ignores case, so the word "rain" also picks
                    // reviews with "training".
                    if (search == null || (comment.Text ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                        list.Add(new SiteCommentViewModel(comment));
                }
                NoContent.IsVisible = commentCount == 0 && !isLoading;
            }
            else
            {
                commentCount = 0;
                isLoading = false;
                hasMore = false;
            }

            commentList.ReplaceAll(list);
            UpdateFooter();
        }

        /// <summary>
        /// Shows only the reviews using the word; the same word again shows them all.
        /// </summary>
        public void SetSearch(string word)
        {
            // Picking the word already shown turns the filter off.
            search = search == word ? null : word;
            ReloadCells();
        }

        public void LoadMore()
        {
            // The footer shows loading until DownloadMore's callback calls ReloadCells. That
            // callback runs on failure too, but only if the page still shows the same site.
            isLoading = true;
            hasMore = false;
            UpdateFooter();

            // The request is for the next, older page of reviews only.
            this.GetParentView<SiteDetailsView>()?.DownloadMore(true, false, false);
        }

        public void ShowList(bool scrollToTop)
        {
            if (!tabShowing)
            {
                tabShowing = true;
                // Only the first showing fills the list, after a delay of 50 ms. Later showings
                // keep what is there.
                TaskEx.DelayRun(50, () => ReloadCells());
            }
            else if (scrollToTop && commentList.Count > 0)
            {
                LstComments.ScrollTo(commentList[0], ScrollToPosition.End, true);
            }
        }

        void UpdateFooter()
        {
            // The footer cell is made once and reused; each call only changes its text.
            var cell = (LstComments.FooterTemplate as LoadingContentCell) ?? new LoadingContentCell(this);
            LstComments.FooterTemplate = cell;

            cell.BindingContext = isLoading ? AppResources.Lbl_Loading.ToLower() : hasMore ? AppResources.Lbl_More.ToLower() : AppResources.Lbl_Hide.ToLower();
        }

        /// <summary>
        /// The words (of four letters or more) found in most reviews, at most ten, each in two
        /// reviews at least.
        /// </summary>
        void SetCommonWords(List<SiteComment> comments)
        {
            var counts = new Dictionary<string, int>();
            foreach (var comment in comments)
            {
                var words = (comment.Text ?? "").ToLower().Split(new[] { ' ', '\n', '\r', '\t', '.', ',', '!', '?', ';', ':', '(', ')', '"' }, StringSplitOptions.RemoveEmptyEntries);
                // Distinct counts a word once per review. For example, "great great view" adds one
                // to "great" and nothing for "view", which has only four letters… so it adds one
                // to "view" as well, since four letters is enough.
                foreach (var word in words.Where(x => x.Length >= 4).Distinct())
                    counts[word] = counts.TryGetValue(word, out int n) ? n + 1 : 1;
            }

            // Ties in the count are ordered alphabetically, so the same reviews always give the
            // same ten words.
            var common = counts.Where(x => x.Value >= 2).OrderByDescending(x => x.Value).ThenBy(x => x.Key).Take(10)
                .Select(x => new SiteCommentCommonWordsViewModel(x.Key, x.Value)).ToList();

            while (header.Children.Count > 1) header.Children.RemoveAt(1);
            if (common.Count > 0) header.Children.Add(new CommonWordsCell(common));
        }

        void CheckSiteBan()
        {
            // site is read when this runs on the main thread, which may be after the context has
            // changed.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Until the ban list has synced, the button stays enabled.
                if (site != null && AccountUserBan.IsSync() && (AccountUserBan.IsBannedFromAllSites || AccountSiteBan.IsBanFromASite(site.Id)))
                {
                    newCommentCell.SetButtonEnable(false);
                    return;
                }

                newCommentCell.SetButtonEnable(true);
            });
        }
    }
}
