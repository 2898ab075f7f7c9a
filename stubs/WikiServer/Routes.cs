// Part of the replacement of the app's server (see Program.cs): which handler answers which call.
// The names are the app's own endpoint constants, so the app and this server agree by
// construction.
using BravaLin.Common.Constants;
using Api = BravaLin.Common.Constants.WikiApiEndpoints;
using Trip = BravaLin.Common.Constants.TripPlannerApiEndpoints;

namespace BravaLin.Server
{
    public static class Routes
    {
        public static void Register(Wiki w)
        {
            Files.ImportWeather(w);
            Places.Import(w);

            w.Map(Api.Welcome, Accounts.Welcome);
            w.Map(Api.Tutorials, Files.Tutorials);
            w.Map(Api.ContactUs, Files.Contact);
            w.Map("contactUs.php", Files.Contact);
            w.Map(Api.Weather, Files.Weather);
            w.Map(Api.CrashLog, Files.Keep);
            w.Map(Api.SaveUserAppFilterLog, Files.Keep);
            w.Map(Api.Filters.LogUserFilter, Files.Keep);
            w.Map(Trip.Weather, Files.Weather);

            w.Map(Api.Accounts.AccountCreate, Accounts.Create);
            w.Map(Api.Accounts.CreateAccount, Accounts.Create);
            w.Map(Api.Accounts.AccountSignIn, Accounts.SignIn);
            w.Map(Api.Accounts.SignIn, Accounts.SignIn);
            w.Map(Api.Accounts.AccountInfo, Accounts.Info);
            w.Map(Api.Accounts.AccountUpdate, Accounts.Update);
            w.Map(Api.Accounts.UpdateAccount, Accounts.Update);
            w.Map(Api.Accounts.RegisterAccount, Accounts.Update);
            w.Map(Api.Accounts.AccountForgot, Accounts.Forgot);
            w.Map(Api.Accounts.ForgotPassword, Accounts.Forgot);
            w.Map(Api.Accounts.AccountVerify, Accounts.Verify);
            w.Map(Api.Accounts.EmailVerifyAccount, Accounts.Verify);
            w.Map(Api.Accounts.DeleteAccount, Accounts.Delete);
            w.Map(Api.Accounts.CheckDeleteProgress, Accounts.DeleteProgress);
            w.Map(Api.Accounts.AccountStats, Accounts.Stats);
            w.Map(Api.Accounts.GetAdminsList, Accounts.AdminIds);
            w.Map(Api.Users.GetAdminList, Accounts.AdminList);
            w.Map(Api.Users.GetUserBans, Accounts.UserBans);
            w.Map(Api.Users.AccountFilterUsers, Accounts.FilterUsers);

            w.Map(Api.Sites.GetSitesList, Sites.List);
            w.Map(Api.Sites.PostSite, Sites.Post);
            w.Map(Api.Sites.PostDetails, Sites.Details);
            w.Map(Api.Sites.GetSiteRate, Sites.Rate);
            w.Map(Api.Sites.GetSiteHistory, Sites.History);
            w.Map(Api.Sites.GetHeroesList, Sites.Heroes);
            w.Map(Api.Sites.SetSiteHero, Sites.SetHero);
            w.Map(Api.Sites.ReportSite, Sites.Report);
            w.Map(Api.Sites.GetContentList, Sites.ContentList);
            w.Map(Api.Sites.PostComment, Content.Comment);
            w.Map(Api.Sites.PostPrice, Content.Price);
            w.Map(Api.Sites.PostPhoto, Content.Photo);
            w.Map(Api.Sites.PostContentRate, Content.Rate);
            w.Map(Api.Sites.DeleteContent, Content.Delete);
            w.Map(Api.Sites.ReportContent, Content.Report);
            w.Map(Api.Sites.GetSiteInfo, Sites.Info);
            // The app's AddressQuery.Endpoint and RoutePath.Endpoint.
            w.Map("addressQuery", Places.Query);
            w.Map("route", Places.Route);

            w.Map(Api.SiteReactions.AccountFavourites, Personal.Favourites);
            w.Map("accountFavourites.php", Personal.Favourites);
            w.Map(Api.SiteReactions.BulkUploadCampsiteReactions, Personal.BulkReactions);
            w.Map(Api.SiteReactions.GetCampsitesByReaction, Personal.ByReaction);
            w.Map(Api.UserSitePersonalNote.GetPersonalNote, Personal.GetNote);
            w.Map(Api.UserSitePersonalNote.PostPersonalNote, Personal.PostNote);
            w.Map(Api.Checklists.GetChecklist, Personal.GetChecklists);
            w.Map(Api.Checklists.UpdateChecklist, Personal.UpdateChecklists);

            w.Map(Api.Forums.ForumRead, Forum.Read);
            w.Map(Api.Forums.PostForum, Forum.Write);
            w.Map(Api.Forums.ForumDelete, Forum.Delete);
            w.Map(Api.Forums.ForumFollow, Forum.Follow);
            w.Map(Api.Forums.ForumAdmin, Forum.Admin);
            w.Map(Api.Forums.ReportContent, Forum.Report);

            w.Map(Trip.CreateTrip, Trips.Create);
            w.Map(Trip.UpdateTrip, Trips.Update);
            w.Map(Trip.UpdateTripCurrentProgress, Trips.Progress);
            w.Map(Trip.TripList, Trips.List);
            w.Map(Trip.GetTripDetails, Trips.Details);
            w.Map(Trip.ArchiveTrip, Trips.Archive);
            w.Map(Trip.RestoreTrip, Trips.Restore);
            w.Map(Trip.DeleteTrip, Trips.Delete);
            w.Map(Trip.SetTripSegments, Trips.SetSegments);
            w.Map(Trip.SetTripSegmentSubset, Trips.SetSegmentSubset);
            w.Map(Trip.DeleteTripSegments, Trips.DeleteSegments);
            w.Map(Trip.TripRestore, Trips.TripRestore);

            // The licence server: a trial device at most, everything else refused.
            w.Map(Api.Activation.RetroactiveActivation, Files.Refuse);
            w.Map(Api.Activation.RetroactiveUpdateDB, Files.Refuse);
            foreach (var name in new[] { Api.Activation.CheckDeviceActivation, Api.Activation.CheckPurchase, Api.Activation.ClaimActivationCode,
                Api.Activation.ClaimDeviceActivation, Api.Activation.GetAccountAdStatus, Api.Activation.CreateNoAdPurchase, Api.Paypal.PaypalPurchase,
                Api.Paypal.PaypalComplete })
            {
                w.Map(name, Files.RefuseJson);
            }
            // The app's own generation posts its code to the same call and reads "Wrong".
            w.Map(Api.Activation.ActivateCode, Files.RefuseCode);
            // Its activation check is the same call as CheckDeviceActivation: a device on trial.
            w.Map(Api.Activation.ActivateCheck, Files.Trial);
        }
    }
}
