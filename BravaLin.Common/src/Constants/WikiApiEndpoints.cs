/*
 * Names the server calls the app can make, grouped by feature in nested static classes. Several
 * fields are aliases initialised from another field, so two names yield one string. Others read
 * WikiApiEndpointsV1, whose names end in ".php" unlike the rest. The fields are static readonly
 * rather than const, so each class sets its values when it is first touched, and none of them can
 * serve as a switch case label or attribute argument.
 */
namespace BravaLin.Common.Constants
{
    public static class WikiApiEndpoints
    {
        /// <summary>
        /// These top-level calls sit outside any feature group. SaveUserAppFilterLog is a different
        /// string from Filters.LogUserFilter, which resolves to a PHP script name.
        /// </summary>
        public static readonly string Welcome = "welcome";
        public static readonly string Tutorials = "tutorials";
        public static readonly string VideoPlayer = "videoPlayer";
        public static readonly string ContactUs = "contactUs";
        public static readonly string GetAppData = "getAppData";
        public static readonly string Weather = "weather";
        public static readonly string SaveUserAppFilterLog = "saveUserAppFilterLog";
        public static readonly string CrashLog = "crashLog";

        public static class Activation
        {
            public static readonly string CheckDeviceActivation = "checkDeviceActivation";
            public static readonly string CheckPurchase = "checkPurchase";
            public static readonly string ClaimActivationCode = "claimActivationCode";
            public static readonly string ClaimDeviceActivation = "claimDeviceActivation";
            public static readonly string GetAccountAdStatus = "getAccountAdStatus";
            public static readonly string CreateNoAdPurchase = "createNoAdPurchase";
            /// <summary>
            /// Static field initialisers run in textual order, so an alias must sit below its
            /// target: placed above CheckDeviceActivation, it would read null. ActivateCode mirrors
            /// ClaimActivationCode in the same way.
            /// </summary>
            public static readonly string ActivateCheck = CheckDeviceActivation;
            public static readonly string ActivateCode = ClaimActivationCode;
            public static readonly string RetroactiveActivation = "retroactiveActivation";
            public static readonly string RetroactiveUpdateDB = "retroactiveUpdateDB";
        }

        public static class Accounts
        {
            /// <summary>
            /// Five core account operations each have two names here. Changing the string at the
            /// first field also changes its Account-prefixed alias below.
            /// </summary>
            public static readonly string CreateAccount = "accountCreate";
            public static readonly string SignIn = "accountSignIn";
            public static readonly string ForgotPassword = "accountForgot";
            public static readonly string RegisterAccount = "accountRegister";
            public static readonly string UpdateAccount = "accountUpdate";
            public static readonly string AccountInfo = "accountInfo";
            public static readonly string DeleteAccount = "deleteAccount";
            public static readonly string CheckDeleteProgress = "checkDeleteProgress";
            public static readonly string EmailVerifyAccount = "emailVerifyAccount";
            public static readonly string FetchFavourites = "accountFavourites";
            /// <summary>
            /// The string "listAdmins" here and Users.GetAdminList ("getAdminList") are different
            /// strings, so the two names send different calls.
            /// </summary>
            public static readonly string GetAdminsList = "listAdmins";
            public static readonly string FilterUsers = "accountFilterUsers";
            /// <summary>
            /// The Account-prefixed names alias the fields above and hold the same strings;
            /// AccountStats is the only one in this block with its own value.
            /// </summary>
            public static readonly string AccountCreate = CreateAccount;
            public static readonly string AccountSignIn = SignIn;
            public static readonly string AccountForgot = ForgotPassword;
            public static readonly string AccountUpdate = UpdateAccount;
            public static readonly string AccountVerify = EmailVerifyAccount;
            public static readonly string AccountStats = "accountStats";
        }

        public static class Checklists
        {
            public static readonly string GetChecklist = "checklistGet";
            public static readonly string UpdateChecklist = "checklistUpdate";
        }

        public static class Markers
        {
            /// <summary>
            /// Create and update are separate calls. UploadMarkerDetails sends "postMarkerDetails",
            /// so its field name and its string use different verbs.
            /// </summary>
            public static readonly string CreateMarker = "createMarker";
            public static readonly string UpdateMarker = "updateMarker";

            public static readonly string GetMarkersList = "listMarkers";
            public static readonly string UploadMarkerDetails = "postMarkerDetails";

            public static readonly string RateMarker = "rateMarker";

            /// <summary>
            /// GetMarkerReactions sends "getMarkersByReaction", a string that does not follow the
            /// field name. SiteReactions.GetCampsitesByReaction is a separate string.
            /// </summary>
            public static readonly string GetMarkerReactions = "getMarkersByReaction";
            public static readonly string SetMarkerReaction = "setMarkerReaction";
            public static readonly string DeleteMarkerReaction = "deleteMarkerReaction";
            public static readonly string BulkUploadMarkerReaction = "bulkUploadMarkerReactions";
            public static readonly string GetMarkerInfo = "markerInfo";
            public static readonly string SetMarkerHero = "setMarkerHero";
            public static readonly string GetMarkerHistory = "getMarkerHistory";
        }

        /// <summary>
        /// SetReactionPrice sends "setPriceReaction", with the words in the other order.
        /// </summary>
        public static class MarkerPrices
        {
            public static readonly string CreatePrice = "createPrice";
            public static readonly string UpdatePrice = "updatePrice";
            public static readonly string DeletePrice = "deletePrice"; 
            public static readonly string ListPrices = "listPrices";

            public static readonly string SetReactionPrice = "setPriceReaction";
        }

        public static class MarkerPhotos
        {
            /// <summary>
            /// Photo listing is ListPhotos, in the same style as MarkerPrices.ListPrices.
            /// </summary>
            public static readonly string AddMarkerPhoto = "addMarkerPhoto";
            public static readonly string UpdateMarkerPhoto = "updateMarkerPhoto";
            public static readonly string DeleteMarkerPhoto = "deleteMarkerPhoto";
            
            public static readonly string SetMarkerPhotoReaction = "setMarkerPhotoReaction";
            public static readonly string ListPhotos = "listPhotos";
        }

        public static class CustomNotifications
        {
            public static readonly string GetCustomNotifications = "getCustomNotifications";
            /// <summary>
            /// This is an alias of GetCustomNotifications, so the singular and plural names send
            /// the same string.
            /// </summary>
            public static readonly string GetCustomNotification = GetCustomNotifications;
        }

        /// <summary>
        /// Calls for the three forum levels: forum, post and post comment. Most actions come as one
        /// field per level, as with the Toggle, Lock and ChangePriority triples.
        /// </summary>
        public static class Forums
        {
            public static readonly string GetForums = "getForums";
            public static readonly string CreateForum = "createForum";
            public static readonly string UpdateForum = "updateForum";
            public static readonly string ToggleForum = "toggleForum";
            public static readonly string DeleteForum = "deleteForum";

            public static readonly string GetForumPosts = "getForumPosts";
            public static readonly string CreateForumPost = "createForumPost";
            public static readonly string UpdateForumPost = "updateForumPost";
            public static readonly string ToggleForumPost = "toggleForumPost";

            public static readonly string GetForumPostComments = "getForumPostComments";
            public static readonly string CreateForumPostComment = "createForumPostComment";
            public static readonly string UpdateForumPostComment = "updateForumPostComment";
            public static readonly string ToggleForumPostComment = "toggleForumPostComment";

            public static readonly string FollowForumPost = "followForumPost";
            /// <summary>
            /// The string is "unFollowForumPost", with a capital F, unlike the field name.
            /// </summary>
            public static readonly string UnfollowForumPost = "unFollowForumPost";
            public static readonly string ForumFollowing = "forumFollowing";

            public static readonly string LockForum = "lockForum";
            public static readonly string LockForumPost = "lockForumPost";
            public static readonly string LockForumPostComment = "lockForumPostComment";

            /// <summary>
            /// The post and comment deletes are listed apart from DeleteForum above; together, all
            /// three levels have a delete call.
            /// </summary>
            public static readonly string DeleteForumPost = "deleteForumPost";
            public static readonly string DeleteForumPostComment = "deleteForumPostComment";

            public static readonly string ForumSearch = "forumSearch";
            public static readonly string ChangePriorityForum = "changePriorityForum";
            public static readonly string ChangePriorityForumPost = "changePriorityForumPost";
            public static readonly string ChangePriorityForumPostComment = "changePriorityForumPostComment";

            /// <summary>
            /// Blocking a forum user has add, delete and list calls. Bans.GetAccountBanInfo and
            /// Users.GetUserBans are separate strings.
            /// </summary>
            public static readonly string BlockForumUser = "blockForumUser";
            public static readonly string DeleteBlockedForumUser = "deleteBlockedForumUser";
            public static readonly string GetBlockedForumUsers = "getBlockedForumUsers";

            /// <summary>
            /// These six names have no per-level form. ReportContent here is "forumReportContent",
            /// distinct from Sites.ReportContent, so the nested class must be named when using it.
            /// </summary>
            public static readonly string ForumRead = "forumRead";
            public static readonly string ForumAdmin = "forumAdmin";
            public static readonly string ForumDelete = "forumDelete";
            public static readonly string ForumFollow = "forumFollow";
            public static readonly string PostForum = "postForum";
            public static readonly string ReportContent = "forumReportContent";
        }
        public static class Bans
        {
            public static readonly string GetAccountBanInfo = "getAccountBanInfo";
        }

        public static class MarkerPersonalNotes
        {
            /// <summary>
            /// GetPersonalNote is also exposed as UserSitePersonalNote.GetPersonalNote. Create and
            /// update have separate calls here, while UserSitePersonalNote posts through
            /// "postPersonalNote".
            /// </summary>
            public static readonly string GetPersonalNote = "getPersonalNote";
            public static readonly string CreatePersonalNote = "createPersonalNote";
            public static readonly string UpdatePersonalNote = "updatePersonalNote";
        }

        public static class MarkerComments
        {
            public static readonly string GetComments = "listComments";
            public static readonly string PostComment = "createComment";
            /// <summary>
            /// UpdateComments has a plural name but sends "updateComment".
            /// </summary>
            public static readonly string UpdateComments = "updateComment";
            public static readonly string DeleteComment = "deleteComment";
            public static readonly string SetReactionComment = "setCommentReaction";
        }

        public static class Paypal
        {
            public static readonly string PaypalPurchase = "paypalPurchase";
            public static readonly string PaypalComplete = "paypalComplete";
        }

        /// <summary>
        /// The marker report strings put Report last, while the forum ones put it right after
        /// "add". Forums.ReportContent is a further report call outside this class.
        /// </summary>
        public static class Report
        {
            public static readonly string AddMarkerReport = "addMarkerReport";
            public static readonly string AddMarkerContentReport = "addMarkerContentReport";
            public static readonly string AddMarkerClosedReport = "addMarkerClosedReport";
            public static readonly string AddReportForumPost = "addReportForumPost";
            public static readonly string AddReportForumPostComment = "addReportForumPostComment";
        }

        /// <summary>
        /// Site calls of the app's own generation. The five that WikiApiEndpointsV1.Sites already
        /// names are the same calls.
        /// </summary>
        public static class Sites
        {
            /// <summary>
            /// These five read WikiApiEndpointsV1.Sites, a separate class that is initialised
            /// before its first field is read, so they hold the ".php" names. The rest of this
            /// class has no suffix.
            /// </summary>
            public static readonly string GetSiteInfo = WikiApiEndpointsV1.Sites.GetSiteInfo;
            public static readonly string GetSitesList = WikiApiEndpointsV1.Sites.GetSitesList;
            public static readonly string ReportContent = WikiApiEndpointsV1.Sites.ReportContent;
            public static readonly string ReportSite = WikiApiEndpointsV1.Sites.ReportSite;
            public static readonly string GetContentList = WikiApiEndpointsV1.Sites.GetContentList;
            public static readonly string PostSite = "postSite";
            public static readonly string PostDetails = "postDetails";
            public static readonly string PostComment = "postComment";
            public static readonly string PostPrice = "postPrice";
            public static readonly string PostPhoto = "postPhoto";
            public static readonly string PostContentRate = "postContentRate";
            public static readonly string DeleteContent = "deleteContent";
            public static readonly string GetSiteRate = "getSiteRate";
            public static readonly string GetHeroesList = "getHeroesList";
            public static readonly string SetSiteHero = "setSiteHero";
            public static readonly string GetSiteHistory = "getSiteHistory";
        }

        public static class SiteReactions
        {
            /// <summary>
            /// This resolves through Accounts.FetchFavourites to "accountFavourites". Accounts is a
            /// separate nested class, so field order here does not affect its initialisation.
            /// </summary>
            public static readonly string AccountFavourites = Accounts.FetchFavourites;
            /// <summary>
            /// The site reaction strings say "campsites", unlike the marker reaction calls in
            /// Markers.
            /// </summary>
            public static readonly string GetCampsitesByReaction = "getCampsitesByReaction";
            public static readonly string BulkUploadCampsiteReactions = "bulkUploadCampsiteReactions";
        }

        public static class Users
        {
            /// <summary>
            /// Holds the same string as Accounts.FilterUsers, "accountFilterUsers".
            /// </summary>
            public static readonly string AccountFilterUsers = Accounts.FilterUsers;
            public static readonly string GetAdminList = "getAdminList";
            public static readonly string GetUserBans = "getUserBans";
        }

        public static class UserSitePersonalNote
        {
            public static readonly string GetPersonalNote = MarkerPersonalNotes.GetPersonalNote;
            public static readonly string PostPersonalNote = "postPersonalNote";
        }

        public static class Filters
        {
            /// <summary>
            /// Reads WikiApiEndpointsV1.Filters, so this resolves to "logUserFilter.php".
            /// </summary>
            public static readonly string LogUserFilter = WikiApiEndpointsV1.Filters.LogUserFilter;
        }
    }
}
