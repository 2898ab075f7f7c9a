/*
 * Wraps one forum post for display, working out a layout height from the measured text and hiding
 * content when the author is caught by the user filter. The constructor sets the blocked state and
 * the height once. UpdateBlocked checks the filter again and raises change notices for the
 * properties that read isBlocked. UpdateHeight must be called again when the width changes.
 * SetText, AddSubPosts and Updated write straight into the ForumPost that was passed in.
 */
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Forum;
using Xamarin.Forms;
using BravaLin.Models.Forum;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Databases;

namespace BravaLin.ViewModels
{
    public class ForumPostViewModel : ViewModel
    {
        /// <summary>
        /// Text returns this in place of the post body while the author is filtered.
        /// </summary>
        private const string BlockedText = "*** CONTENT BLOCKED ***";

        private readonly ForumPost post;
        /// <summary>
        /// Layout kind: 1 and 4 use the thread cell sizes, and any other value uses the post cell
        /// sizes.
        /// </summary>
        private readonly int type;

        /// <summary>
        /// Holds the last measured height. Height returns it only while the post is not blocked.
        /// </summary>
        public double height = 0;
        public bool isBlocked = false;

        public ForumPostViewModel(ForumPost post, int type, double width)
        {
            
            this.post = post;
            this.type = type;

            // Because of the null checks, a post with no author is never treated as blocked.
            isBlocked = post != null && post.user != null && Database.UserFilter.IsFiltered(post.user.Id);

            UpdateHeight(width);
        }

        public ForumPost Post => post;

        public int UserId => post.user.Id;

        /// <summary>
        /// The masked form keeps the first character and replaces the rest with stars, so "Alex"
        /// becomes "A***".
        /// </summary>
        public string Username => !isBlocked ? post.user.Name : post.user.Name.Substring(0, 1) + new string('*', post.user.Name.Length - 1);

        public bool IsAdmin => post.admin;

        /// <summary>
        /// Avatars are grouped by thousands of the user id: id 12345 with photo 7 gives
        /// "12/12345-7.jpg".
        /// </summary>
        public string AvatarFile => $"{post.user.Id / 1000}/{post.user.Id}-{post.user.Photo}.jpg";

        /// <summary>
        /// Uses the bundled placeholder when the post is blocked or when the id or photo is zero or
        /// below.
        /// </summary>
        public string AvatarSrc => !isBlocked && post.user.Id > 0 && post.user.Photo > 0 ? WikiSettings.UrlImages + "users/" + AvatarFile : "ui/account/noavatar.png";

        public int Id => post.id;
        public int ParentId => post.parentId;
        public int Type => type;

        public string Date => Time.DateToString(post.cDate, "d MMM yyyy");

        public string CDate => Time.TimeSinceNowString(post.cDate);

        public string MDate => "Updated " + Time.TimeSinceNowString(post.mDate);

        public int MDateInt => post.mDate;

        public string SubPosts => post.subPosts.ToString() + " Posts";

        public string Text => !isBlocked ? post.text : BlockedText;

        /// <summary>
        /// A blocked post reports -3 instead of its measured height.
        /// </summary>
        public double Height => !isBlocked ? height : -3;

        public bool isNotBlocked => !isBlocked;

        /// <summary>
        /// Report is offered only when the parent id is above 1, the post is not an admin post, it
        /// was written by someone else, and the current account has no forum ban.
        /// </summary>
        public bool ShowReport => ParentId > 1 && !IsAdmin && post.user.Id != User.Me.Id && !AccountUserBan.IsBannedFromForum;

        /// <summary>
        /// Authors can edit their own posts, and forum admins can edit any post.
        /// </summary>
        public bool CanEdit => post.user.Id == User.Me.Id || User.MyAdminSites.Contains(Admin.SiteIdForum);

        public void SetText(string text)
        {
            // Raises no change notice. Updated raises the Text notice.
            post.text = text;
        }

        public void AddSubPosts(int add)
        {
            post.subPosts += add;
            Updated();
        }

        public bool UpdateHeight(double width)
        {
            double oldHeight = height;

            // Measures the post text, so the height is ready when a blocked post is unblocked.
            string text = post.text;

            if (type == 1 || type == 4)
            {
                // The height is the text height plus the fixed cell size, and never less than the
                // cell minimum.
                height = System.Math.Max(ThreadCell.MinCellHeight, MeasureText.Measure(text, width - ThreadCell.TextViewPadding, 0, WikiFont.Small).Height + ThreadCell.BaseCellHeight);
                // Type 4 then subtracts 29 from the result of the Max step.
                height -= type == 4 ? 29 : 0;
            }
            else
            {
                height = System.Math.Max(PostCell.MinCellHeight, MeasureText.Measure(text, width - PostCell.TextViewPadding, 0, WikiFont.Small).Height + PostCell.BaseCellHeight);
            }

            // Lets the caller redraw only when the value actually changed.
            return height != oldHeight;
        }

        public void Updated()
        {
            // The modified time is set to the current UTC time before the notices, so MDate shows
            // the new value.
            post.mDate = Time.NowUTC;
            OnPropertyChanged("Text");
            OnPropertyChanged("MDate");
            OnPropertyChanged("SubPosts");
        }

        public void UpdateBlocked()
        {
            var blocked = post != null && post.user != null && Database.UserFilter.IsFiltered(post.user.Id);

            // Notices fire only when the state actually flips, so repeated calls raise nothing.
            if (isBlocked != blocked)
            {
                isBlocked = blocked;
                OnPropertyChanged("AvatarSrc");
                OnPropertyChanged("Username");
                OnPropertyChanged("Text");
                OnPropertyChanged("isNotBlocked");
                OnPropertyChanged("Height"); 
            }
        }
    }
}
