/*
 * Exposes the signed-in user's name, email, avatar and registration state for binding, with a
 * shared static instance in vm. AvatarImage caches the loaded image together with the account id
 * and photo number it belongs to. When these no longer match, it returns the cached no-avatar
 * resource or starts a background load and returns null. The load's callback runs on the main
 * thread, stores the bitmap and raises AvatarImage so bindings read it again. Refresh raises every
 * user-related property after an account change.
 */
using BravaLin.Models.Wiki;
using BravaLin.Models.Core;
using BravaLin.Models.Databases;
using BravaLin.Localization;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace BravaLin.ViewModels
{
  public class UserViewModel : ViewModel
  {
    public string Name => User.Me.Name;
    public string Email => User.MyEmail;
    object avatarImage = null;
    int avatarId = 0;
    int avatarPhoto = 0;
    public object AvatarImage {
      get {
        // A cache hit needs the same account, the same photo number and a non-null image; a
        // pending load therefore falls through.
        if (avatarId == User.AccountId && avatarPhoto == User.Me.Photo && avatarImage != null)
          return avatarImage;
        // The account and photo are captured as locals so the load callback can check they are
        // still current.
        int id = avatarId = User.AccountId;
        int photo = avatarPhoto = User.Me.Photo;
        avatarImage = null;
        // An account id of 0 or a photo number of 0 means there is nothing to download.
        if (User.AccountId == 0 || User.Me.Photo == 0) {
          avatarImage = Bitmaps.FromCachedResource ("ui/account/noavatar.png");
          return avatarImage;
        }
        _ = Task.Run (() => {
          BitmapsEx.FromDBOrUrl ( WikiSettings.UrlImages + "users/" + AvatarFile, AvatarFile, Database.AvatarFiles, (srcBmp, _token) => {
            // Drops the result if the account or photo changed while it was loading, or if no
            // bitmap came back.
            if (id == User.AccountId && photo == User.Me.Photo && srcBmp != null) {
              Device.BeginInvokeOnMainThread (() => {
                AvatarLoadedCallback (id, photo, srcBmp);
              });
            }
          });
        });
        return null;
      }
    }

    public bool IsUnRegisteredOrUnVerfied { get {
      // True with no account (id of 0 or less), or with an account whose Verified value is not 1.
      return User.AccountId <= 0 || User.AccountId > 0 && User.Verified != 1;
    }}

    public string UserRegistrationStatus {
      get {
        if (User.AccountId > 0) {
          if (User.Verified == 1) {
            return AppResources.Lbl_EmailVerified;
          }
          return AppResources.Lbl_EmailUnverified;
        }
        return AppResources.Lbl_Unregistered;
      }
    }

    public object StatusIcon {
      get {
        if (User.AccountId > 0) {
          if (User.Verified == 1) {
            return Bitmaps.FromCachedResource("ui/account/icon_verified.png");
          }
          return Bitmaps.FromCachedResource("ui/account/icon_unverified.png");
        }
        return Bitmaps.FromCachedResource("ui/account/icon_unregistered.png");
      }
    }

    void AvatarLoadedCallback (int id, int photo, object bmp) {
      avatarId = id;
      avatarPhoto = photo;
      avatarImage = bmp;
      OnPropertyChanged ("AvatarImage");
    }

    #region Views

    public static UserViewModel vm = new UserViewModel ();

    /// <summary>
    /// Files are grouped in folders of a thousand ids: Id 12345 with Photo 3 gives
    /// "12/12345-3.jpg".
    /// </summary>
    public string AvatarFile => (User.Me.Id/1000) + "/" + User.Me.Id + "-" + User.Me.Photo + ".jpg";

    /// <summary>
    /// The remote URL is used only when both the user id and the photo number are positive;
    /// otherwise the bundled placeholder path is used.
    /// </summary>
    public string AvatarSrc {
      get {
        if (User.Me.Id > 0 && User.Me.Photo > 0)
          return WikiSettings.UrlImages + "users/" + AvatarFile;
        return "ui/account/noavatar.png";
      }
    }

    public void Refresh () {
      OnPropertyChanged ("Name");
      OnPropertyChanged ("Email");
      OnPropertyChanged ("AvatarFile");
      OnPropertyChanged ("AvatarSrc");
      OnPropertyChanged ("AvatarImage");
      OnPropertyChanged ("StatusIcon");
      OnPropertyChanged ("UserRegistrationStatus");
      OnPropertyChanged ("IsUnRegisteredOrUnVerfied");
    }

    /// <summary>
    /// Reads the "lastSitesTime" setting, defaulting to 0, and formats it twice, once as a "d MMM
    /// yyyy" date and once as a time.
    /// </summary>
    public string LastSynced => "Updated "+Time.DateToString(Settings.GetInt("lastSitesTime", 0),"d MMM yyyy")+" at "+Time.TimeToString(Settings.GetInt("lastSitesTime", 0));

    public void RefreshSync() {
      OnPropertyChanged("LastSynced");
    }
    #endregion Views
  }
}
