/*
 * Wraps a site content record for binding in cells, passing its fields through as read-only
 * properties and deriving the username, edit right and avatar path from it. SiteCommentViewModel
 * adds the comment text. Nothing raises change notifications unless RefreshScores or
 * RefreshContent is called after the record changes.
 */
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;

namespace BravaLin.ViewModels
{
    /// <summary>
    /// A review, price or photo of a site as its cells show it: author, date and scores.
    /// </summary>
    public class SiteContentViewModel : ViewModel
    {
        public readonly SiteContent content;

        public SiteContentViewModel(SiteContent _content)
        {
            content = _content;
        }

        public int Id => content.Id;
        public int SiteId => content.SiteId;
        public int UserId => content.UserId;

        /// <summary>
        /// SiteContent.TypeComment, TypePrice or TypePhoto.
        /// </summary>
        public int Type => content.Type;

        public int Ups => content.Ups;
        public int Downs => content.Downs;
        public string Date => content.Date;
        public string Username => content.User?.Name ?? "";
        public bool IsAdmin => content.Admin;

        /// <summary>
        /// The author and the site admins may edit.
        /// </summary>
        public bool CanEdit => (User.Me.Id > 0 && content.UserId == User.Me.Id) || User.MyAdminSites.Contains(-1) || User.MyAdminSites.Contains(content.SiteId);

        /// <summary>
        /// UserId / 1000 is integer division, so user 12345 with photo 7 gives "12/12345-7.jpg".
        /// </summary>
        public string AvatarFile => $"{UserId / 1000}/{UserId}-{content.User?.Photo ?? 0}.jpg";

        /// <summary>
        /// The remote avatar is used only when both the user id and the photo number are above
        /// zero; otherwise the bundled image is used.
        /// </summary>
        public string AvatarSrc => UserId > 0 && (content.User?.Photo ?? 0) > 0 ? WikiSettings.UrlImages + "users/" + AvatarFile : "ui/account/noavatar.png";

        public void RefreshScores()
        {
            OnPropertyChanged(nameof(Ups));
            OnPropertyChanged(nameof(Downs));
        }
    }

    public class SiteCommentViewModel : SiteContentViewModel
    {
        public SiteCommentViewModel(SiteComment _comment) : base(_comment) { }

        /// <summary>
        /// The cast holds because this class's only constructor takes a SiteComment.
        /// </summary>
        public SiteComment SiteComment => (SiteComment)content;

        public string Text => SiteComment.Text;

        public void RefreshContent()
        {
            OnPropertyChanged(nameof(Text));
        }
    }
}
