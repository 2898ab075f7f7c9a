/*
 * Shows the signed-in user's account for editing, or a sign-up form when no user is signed in
 * (User.Me.Id <= 0). The constructor picks the mode and fills the fields from the User statics. On
 * UWP it also refills the text fields after 250 ms. Each edit calls UpdateSaveButton, which
 * enables the update button when values differ from the stored ones. Updating runs CheckSettings,
 * asks for the current password and hands the fields to IAuthService.UpdateAccount, while creating
 * goes through CreateAccount and then routes to _routeToView. A chosen photo is cropped in
 * ProcessPhoto and held in newAvatar until a save writes it through SaveProfilePicture.
 */
using DryIoc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Models;
using BravaLin.Models.AccountBans;
using BravaLin.Models.Core;
using BravaLin.Models.Core.Portables.MetaDataReader;
using BravaLin.Models.Databases;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Services.Interfaces;
using BravaLin.ViewModels;
using BravaLin.Views.Checklists;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using BravaLin.Views.Planner;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountDetails : ContentView
	{
		/// <summary>
		/// Resolved from App.Container in the constructor; every create, update, delete and verify
		/// request goes through it.
		/// </summary>
		private readonly IAuthService _authService;
		/// <summary>
		/// Set in OnParentSet: this instance while it has a parent, null once it is detached.
		/// </summary>
		public static AccountDetails Current = null;
		/// <summary>
		/// Side length passed to ClipImage for both width and height, so the avatar is square.
		/// </summary>
		public static int AvatarSize = 128;

		/// <summary>
		/// The designed height of GrdPasswords, captured before the signed-in branch collapses it,
		/// so ChkChangePassword_Changed can animate back to it.
		/// </summary>
		readonly double passwordHeight;
		/// <summary>
		/// Cropped bitmap from ProcessPhoto, kept until a save completes; while it is non-null
		/// UpdateSaveButton enables saving.
		/// </summary>
		object newAvatar = null;
		/// <summary>
		/// Day value handed to DatePickerView as the starting selection; it stays 1 Jan 1970 unless
		/// SetBirthDate parses a valid date.
		/// </summary>
		int birthDate = Time.Day(1, 1, 1970);
		/// <summary>
		/// Where to go after a successful sign-up; null means only the menu views are popped.
		/// </summary>
		object _routeToView = null;
		/// <summary>
		/// Comma-joined Info of the last processed photo, sent along with create and update
		/// requests.
		/// </summary>
		string metadata;

		//*** Constructor /////////////////////////////////////////////////////////////////////////

		public AccountDetails()
		{
			// Must run first, because the next lines read GrdPasswords.HeightRequest and set the
			// named controls.
			InitializeComponent();

			_authService = App.Container.Resolve<IAuthService>();
			// Read before the signed-in branch sets the height to 0, otherwise the open height
			// would be lost.
			passwordHeight = GrdPasswords.HeightRequest;

			// A positive Id selects account mode; otherwise the form is a sign-up with the
			// password grid open and the create button shown.
			if (User.Me.Id > 0)
			{
				LblTitle.Text = AppResources.MainMenu_AccountDetails_Title;
				BtnChangePassword.IsVisible = true;
				BtnPermanentlyDeleteAccount.IsVisible = true;
				// Password fields stay collapsed until the user asks to change the password.
				GrdPasswords.HeightRequest = 0;
				TxtPassword.Placeholder = AppResources.Lbl_NewPassword;
				TxtConfirm.Placeholder = AppResources.Lbl_ConfirmNewPassword;
				BtnCreate.IsVisible = false;
				GrdSignedIn.IsVisible = true;
				ImgAvatar.LocalPath = UserViewModel.vm.AvatarFile;
				BtnVerify.IsVisible = User.Verified == 0;
				VerificationStatus.Text = UserViewModel.vm.UserRegistrationStatus;
				StatusIcon.Image = UserViewModel.vm.StatusIcon;
			}
			else
			{
				LblTitle.Text = AppResources.Lbl_NewAccount;
				BtnChangePassword.IsVisible = false;
				BtnPermanentlyDeleteAccount.IsVisible = false;
				GrdPasswords.HeightRequest = passwordHeight;
				TxtPassword.Placeholder = AppResources.Lbl_Password;
				TxtConfirm.Placeholder = AppResources.Lbl_ConfirmPassword;
				BtnCreate.IsVisible = true;
				GrdSignedIn.IsVisible = false;
				ImgAvatar.LocalPath = null;
				BtnVerify.IsVisible = false;
				// Guests have no verification status, so its row takes no space.
				VerificationStatusBtn.HeightRequest = 0;
				VerificationStatusBtn.Margin = new Thickness(0);
			}

			ImgAvatar.Source = UserViewModel.vm.AvatarSrc;
			TxtEmail.Text = User.MyEmail;
			TxtName.Text = User.Me.Id > 0 ? User.Me.Name : "";
			TxtPhone.Text = User.MyPhone ?? "";
			TxtState.Text = User.MyState ?? "";
			TxtFavoritePlaceToCamp.Text = User.MyFavoritePlaceToCamp ?? "";
			SetBirthDate();
			ChkFollowCreate.IsChecked = (User.MyFlags & User.Flag_AutoFollowCreate) != 0;
			ChkFollowComment.IsChecked = (User.MyFlags & User.Flag_AutoFollowComment) != 0;
			ChkForumNotify.IsChecked = (User.MyFlags & User.Flag_ForumNotify) != 0;
			// Sets the update button from the loaded values; in sign-up mode it changes nothing.
			UpdateSaveButton();

			// The delayed refill below runs only on UWP.
			if (Device.RuntimePlatform != Device.UWP)
				return;
			// ReSharper disable CSharpWarnings::CS0618
			TaskEx.DelayRun(250, () =>
			{
				// After 250 ms the email and name are blanked, then every text field and the birth
				// date are set again from User on the main thread.
				TxtEmail.Text = TxtName.Text = "";
				Device.BeginInvokeOnMainThread(() =>
				{
					TxtEmail.Text = User.MyEmail;
					TxtName.Text = User.Me.Id > 0 ? User.Me.Name : "";
					TxtPhone.Text = User.MyPhone ?? "";
					TxtState.Text = User.MyState ?? "";
					TxtFavoritePlaceToCamp.Text = User.MyFavoritePlaceToCamp ?? "";
					SetBirthDate();
				});
			});
			// ReSharper restore CSharpWarnings::CS0618
		}
		/// <summary>
		/// Runs the parameterless constructor first, then records the post-sign-up destination.
		/// </summary>
		public AccountDetails(object routeToView)
			: this()
		{
			_routeToView = routeToView;
		}
		/// <summary>
		/// Parses MyDob as day/month/year: "15/6/1985" gives Time.Day(15, 6, 1985), while
		/// "31/2/2000" fails the DaysInMonth check (29) and keeps 1 Jan 1970. The text box always
		/// shows the raw string.
		/// </summary>
		void SetBirthDate()
		{
			DateTime dob = new(1970, 1, 1);
			TxtDateOfBirth.Text = User.MyDob ?? "";
			// Exactly two slashes are required, so "1985-06-15" or "1/2/3/4" fall back to the
			// default.
			if (!string.IsNullOrEmpty(User.MyDob) && User.MyDob.Count(x => x == '/') == 2)
			{
				int d = 1, m = 1, y = 1970;
				string[] dates = User.MyDob.Split('/');
				// Every part is range-checked before the DateTime constructor, which would throw
				// on an impossible date.
				if (int.TryParse(dates[0], out d) && int.TryParse(dates[1], out m) && int.TryParse(dates[2], out y)
					&& y >= 1 && y <= 9999 && m >= 1 && m <= 12 && d >= 1 && d <= DateTime.DaysInMonth(y, m))
					dob = new DateTime(y, m, d);
			}
			birthDate = Time.Day(dob.Day, dob.Month, dob.Year);
		}
		protected override void OnParentSet()
		{
			base.OnParentSet();
			Current = Parent != null ? this : null;
		}
		void BtnChangePassword_Clicked(object sender, EventArgs e)
		{
			// The grid animation is driven by ChkChangePassword_Changed, not here.
			ChkChangePassword.ToggleState(true);
		}
		void ChkChangePassword_Changed()
		{
			// Animates from the current height to passwordHeight or 0 over 250 ms, so a toggle
			// mid-animation continues from where the grid is.
			new ViewMotion.MyAnimation(x => GrdPasswords.HeightRequest = x, GrdPasswords.HeightRequest, ChkChangePassword.IsChecked ? passwordHeight : 0).Commit(GrdPasswords, "Toggle", ViewMotion.FrameRate, 250, Easing.SinOut);
		}
		void ChkFollowCreate_Clicked(object sender, EventArgs e)
		{
			ChkFollowCreate.ToggleState(true);
		}
		void ChkFollowComment_Clicked(object sender, EventArgs e)
		{
			ChkFollowComment.ToggleState(true);
		}
		void ChkForumNotify_Clicked(object sender, EventArgs e)
		{
			ChkForumNotify.ToggleState(true);
		}
		void Txt_TextChanged(object sender, TextChangedEventArgs e)
		{
			UpdateSaveButton();
		}
		void Chk_Changed()
		{
			UpdateSaveButton();
		}

		/// <summary>
		/// ORs one flag per checked box; with only the create and forum boxes checked the result is
		/// Flag_AutoFollowCreate | Flag_ForumNotify.
		/// </summary>
		int GetFlags()
		{
			return (ChkFollowCreate.IsChecked ? User.Flag_AutoFollowCreate : 0) | (ChkFollowComment.IsChecked ? User.Flag_AutoFollowComment : 0) | (ChkForumNotify.IsChecked ? User.Flag_ForumNotify : 0);
		}
		/// <summary>
		/// Returns false at once, with no marking, when grdMain is disabled. Otherwise it clears
		/// the highlights, trims the inputs and flags each failing field; only the first failure
		/// gets focus, tracked through ok. Phone, state and date of birth are trimmed but never
		/// checked.
		/// </summary>
		static bool CheckSettings(Grid grdMain, InputBoxView txtEmail, InputBoxView txtUsername, InputBoxView txtPassword, InputBoxView txtConfirm, InputBoxView txtPhone, InputBoxView txtState, InputBoxView txtDateOfBirth, ToggleView chkChangePassword)
		{
			if (!grdMain.IsEnabled)
				return false;

			txtEmail.BackgroundColor = Color.Transparent;
			txtUsername.BackgroundColor = Color.Transparent;
			txtPassword.BackgroundColor = Color.Transparent;
			txtConfirm.BackgroundColor = Color.Transparent;

			string email = (txtEmail.Text == null ? "" : txtEmail.Text.Trim());
			string username = (txtUsername.Text == null ? "" : txtUsername.Text.Trim());
			string password = (txtPassword.Text == null ? "" : txtPassword.Text.Trim());
			string confirm = (txtConfirm.Text == null ? "" : txtConfirm.Text.Trim());
			string phone = (txtPhone == null || txtPhone.Text == null ? "" : txtPhone.Text.Trim());
			string state = (txtState == null || txtState.Text == null ? "" : txtState.Text.Trim());
			string dob = (txtDateOfBirth == null || txtDateOfBirth.Text == null ? "" : txtDateOfBirth.Text.Trim());

			bool ok = true;

			if (!email.IsValidEmail())
			{
				txtEmail.FlashError(AppResources.FlashError_NotAValidEmail);
				txtEmail.Focus();
				ok = false;
			}
			// Users whose admin sites include Admin.SiteIdReports skip the username check.
			if (!User.MyAdminSites.Contains(Admin.SiteIdReports) && !username.IsValidUserName())
			{
				txtUsername.FlashError(AppResources.FlashError_NotAValidUsername);
				if (ok)
					txtUsername.Focus();
				ok = false;
			}
			// Passwords are checked only when changing the password or signing up.
			if ((chkChangePassword != null && chkChangePassword.IsChecked) || User.Me.Id <= 0)
			{
				if (!password.IsValidUserPassword())
				{
					txtPassword.FlashError(AppResources.FlashError_PasswordTooShort);
					if (ok)
						txtPassword.Focus();
					ok = false;
				}
				if (password != confirm)
				{
					txtConfirm.FlashError(AppResources.FlashError_PasswordsDoNotMatch);
					if (ok)
						txtPassword.Focus();
					ok = false;
				}
			}
			return ok;
		}
		/// <summary>
		/// Calls CreateAccount directly; the callback gets success, the new account id, photo and
		/// image bytes, and on success routes only after the picture is saved.
		/// </summary>
		void BtnCreate_Clicked(object sender, EventArgs e)
		{
			int flags = GetFlags();

			_authService.CreateAccount(GrdMain, TxtEmail, TxtName, TxtPassword, TxtConfirm, TxtPhone, TxtState, TxtDateOfBirth, TxtFavoritePlaceToCamp, ChkChangePassword, flags, newAvatar, metadata, BtnCreate, new Action<bool, int, int, byte[]>((success, accountId, photo, bytes) =>
			{
				if (success)
				{
					SaveProfilePicture(accountId, photo, bytes, (() =>
					{
						// Pop up screen //

						if (_routeToView is null)
						{
							// With no route target, both the previous view and this view are
							// removed from the menu stack.
							MainMenuView.GetMainMenu(this)?.RemovePreviousView();
							MainMenuView.GetMainMenu(this)?.RemoveViewFromStack();
						}
						else if (_routeToView.GetType() == typeof(ChecklistsListView))
						{
							// Targets are matched by exact runtime type; this branch backs out of
							// the menu, opens a fresh checklist list and shows a toast.
							MainMenuView.Current.OnBackPressed();
							MainPageView.Current?.AddPopupView(new ChecklistsListView(), true);
							Toast.Show(MainPageView.Current, AppResources.Toast_SignedUp, 2000);
						}
						else if (_routeToView.GetType() == typeof(TitleCell))
						{
							// Same as above, but opens the trip planner.
							MainMenuView.Current.OnBackPressed();
							MainPageView.Current?.ShowTripPlanner();
							Toast.Show(MainPageView.Current, AppResources.Toast_SignedUp, 2000);
						}
						else
						{
							// We are temp signing up so show this page again. to open site details with new user login rigts.
							MainPageView.Current.RemovePopupView(this, true);
							MainMenuView.Current.SlideOut();
							// Any route value other than the two types above is cast to Site here.
							MainPageView.Current.OpenSiteDetails((Site)_routeToView);
						}
					}));
				}
			}));
		}
		/// <summary>
		/// When bytes come back they are written under a folder of accountId / 1000, e.g. account
		/// 12345 goes to "12/12345-&lt;User.Me.Photo&gt;.jpg". The callback is posted to the main
		/// thread whether or not bytes were given.
		/// </summary>
		void SaveProfilePicture(int accountId, int photo, byte[] bytes, Action callback)
		{
			if (bytes != null)
			{
				string path = (accountId / 1000) + "/" + accountId + "-" + User.Me.Photo + ".jpg";
				Database.AvatarFiles.WriteFile(path, bytes);
			}
			Device.BeginInvokeOnMainThread(callback);
		}
		/// <summary>
		/// Only account mode compares values: email, name, the new password when changing it, flags
		/// and a pending avatar. Phone, state, date of birth and favourite place are not compared.
		/// </summary>
		void UpdateSaveButton()
		{
			if (User.Me.Id > 0)
			{
				// MyFlags & Flag_Mask keeps only bits 2, 4 and 8, the ones GetFlags can produce. Other
				// bits in MyFlags never enable saving.
				BtnUpdate.IsEnabled = TxtEmail.Text != User.MyEmail || TxtName.Text != User.Me.Name || (ChkChangePassword.IsChecked && TxtPassword.Text != User.MyPassword) || GetFlags() != (User.MyFlags & User.Flag_Mask) || newAvatar != null;
				// The label colour mirrors whether the button is enabled.
				LblUpdate.TextColor = BtnUpdate.IsEnabled ? WikiColor.Blue : WikiColor.LightGray;
			}
		}
		/// <summary>
		/// After validation, a successful biometric check fills the password prompt from
		/// SecureStorage; otherwise the prompt starts empty.
		/// </summary>
		async void BtnUpdate_Clicked(object sender, EventArgs e)
		{
			if (CheckSettings(GrdMain, TxtEmail, TxtName, TxtPassword, TxtConfirm, TxtPhone, TxtState, TxtDateOfBirth, ChkChangePassword))
			{
				string filledPassword = string.Empty;
				if (await User.RunBiometricsAsync())
				{
					filledPassword = await SecureStorage.GetAsync(PreferenceKeys.CurrentPassword);
				}
				PopupBox.Input(MainPageView.Current, AppResources.PopupBox_Title_SaveChanges, AppResources.PopupBox_Message_PleaseEnterYourCurrentPassword, null, filledPassword, "", 30, PopupBoxInputType.Password, "Cancel", "Ok", null, null, PopupBoxTransition.Slide, new PopupBox.Callback((box, which, text) =>
				{
					// Only Ok saves, matching the confirming choice in the sign-out question;
					// an empty entry saves nothing.
					if (which == PopupBox.Ok)
					{
						string oldPassword = text.Trim();
						if (text.Length > 0)
							SaveSettings(oldPassword);
					}
				}));
			}
		}
		/// <summary>
		/// Sends every field plus the current password; once the account is updated the picture is
		/// saved and the view is refreshed and closed.
		/// </summary>
		void SaveSettings(string oldPassword)
		{
			int flags = GetFlags();

			_authService.UpdateAccount(GrdMain, TxtEmail, TxtName, TxtPassword, TxtConfirm, TxtPhone, TxtState, TxtDateOfBirth, TxtFavoritePlaceToCamp, ChkChangePassword, flags, newAvatar, metadata, oldPassword, BtnUpdate, new Action<int, int, byte[]>((accountId, photo, bytes) =>
			{
				SaveProfilePicture(accountId, photo, bytes, (() =>
				{
					// Cleared before UpdateSaveButton so the saved avatar no longer counts as a
					// pending change.
					newAvatar = null;
					UserViewModel.vm?.Refresh();
					UpdateSaveButton();
					Toast.Show(MainPageView.Current, AppResources.Toast_AccountUpdated, 2000);
					MainMenuView.Current.OnBackPressed();
				}));
			}));
		}
		void BtnSignOut_Clicked(object sender, EventArgs e)
		{
			PopupBox.Question(MainPageView.Current, AppResources.PopupBox_Title_SigningOut, AppResources.PopupBox_Message_SigningOut, null, null, AppResources.Button_No, AppResources.Button_Yes, null, null, false, PopupBoxTransition.Slide, new PopupBox.Callback((box, which, text) =>
			{
				if (which == PopupBox.Ok)
				{
					// Sign the user out //

					User.SignOut();
					// The ban UI is refreshed after User.SignOut so it matches the signed-out
					// state.
					AccountUserBan.RefreshUI();

					// Slide back + remove this view //

					MainMenuView view = MainMenuView.GetMainMenu(this);
					if (view != null)
					{
						// AccountSignIn is inserted before this view is removed, so it takes this
						// view's place on the stack.
						view.InsertViewToStack(new AccountSignIn());
						view.RemoveViewFromStack();
						Toast.Show(MainPageView.Current, AppResources.Toast_SignedOut, 2000);
					}
				}
			}));
		}
		/// <summary>
		/// Option 0 picks from the gallery after a photo-read permission. Option 1 uses the camera
		/// after storage read, storage write and camera permissions, requested in that order. Any
		/// denial shows a 4-second toast naming the missing permission.
		/// </summary>
		void ImgAvatar_Clicked(object sender, EventArgs e)
		{
			OptionsView optionsView = new();
			optionsView.SetArrowDirection(ArrowDirection.Up);
			optionsView.SetPosition(sender as View);
			optionsView.Show(AppResources.PopupBox_Title_ProfilePicture, new List<string>() { AppResources.Button_ChooseAPhoto, AppResources.Button_TakeNewPhoto }, new OptionsView.Callback(async (o, which) =>
			{
				if (which == 0)
				{
					// ** PERMISSION CHECK Photo Read
					await PermissionCheck.RequestPhotoAndMediaReadCheck((status) =>
					{
						if (status)
						{
							Photo.Gallery((src) => ProcessPhoto(false, src));
						}
						else
						{
							Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_MediaPhoto), 4000);
						}
					});
				}
				else if (which == 1)
				{
					await PermissionCheck.RequestStorageRead(async (storageReadStatus) =>
					{
						if (storageReadStatus)
						{
							await PermissionCheck.RequestStorageWrite(async (storageWriteStatus) =>
							{
								if (storageWriteStatus)
								{
									await PermissionCheck.RequestCameraCheck((cameraStatus) =>
									{
										if (cameraStatus)
										{
											Photo.Camera(true, (src) => ProcessPhoto(true, src));
										}
										else
										{
											Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Camera), 4000);
										}
									});
								}
								else
								{
									Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
								}
							});
						}
						else
						{
							Toast.Show(MainPageView.Current, string.Format(AppResources.Toast_UseThisFeature, AppResources.Lbl_Storage), 4000);
						}
					});
				}
			}));
		}
		/// <summary>
		/// A null src shows a message suited to the camera or the gallery. Otherwise the photo is
		/// clipped to AvatarSize square, shown, and kept in newAvatar for the next save.
		/// </summary>
		void ProcessPhoto(bool camera, object src)
		{
			if (src == null)
			{
				// Sorry cant find //

				if (camera)
					PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_TakeNewPhoto, AppResources.PopupBox_Message_UnableToTakePhoto, null);
				else
					PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_ChooseAPhoto, AppResources.PopupBox_Message_UnableToUsePhoto, null);
				return;
			}

			ImageSet avatar = new(src);
			metadata = string.Join(", ", avatar.Info);

			// Get a cropped / resized bitmap //

			object final = avatar.Photo.ClipImage(AvatarSize, AvatarSize);
			// When ClipImage returns the same object, it is the one kept, so it is not destroyed.
			if (final != avatar.Photo)
				avatar.Photo.Destroy();

			// Show / save the final bitmap //

			if (final != null)
			{
				newAvatar = final;
				// The view-model Source is cleared and the new bitmap is assigned directly.
				ImgAvatar.Source = null;
				ImgAvatar.Image = newAvatar;
				UpdateSaveButton();
			}
			else
				PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_ProfilePicture, AppResources.PopupBox_Message_UnableToUsePhoto, null);
		}
		/// <summary>
		/// Lists Region names in Region.List order, so the returned index w maps straight back into
		/// states; Cancel leaves the text unchanged.
		/// </summary>
		void TxtState_Tapped(object sender, EventArgs e)
		{
			List<string> states = new();
			foreach (Region region in Region.List)
				states.Add(region.Name);

			PopupBox.List(MainPageView.Current, AppResources.PopupBox_Title_SelectYourState, null, states.ToArray(), -1, "Cancel", PopupBoxTransition.Slide, new PopupBox.Callback((b, w, t) =>
			{
				if (w != PopupBox.Cancel)
				{
					TxtState.Text = states[w];
				}
			}));
		}
		void TxtDateOfBirth_Tapped(object sender, EventArgs e)
		{
			// Only its Year is used, so in a current year Y the picker offers years 1900 to Y - 1.
			DateTime minDate = DateTime.Now.AddYears(-1);

			MainPageView.Current.AddPopupView(new DatePickerView(birthDate, 1900, minDate.Year, (d =>
			{
				// A negative result means no choice; zero resets birthDate to the 1 Jan 1970
				// default.
				if (d >= 0)
				{
					birthDate = d == 0 ? Time.Day(1, 1, 1970) : d;
					TxtDateOfBirth.Text = Time.DayToShortString(d);
				}
			})), false);
		}
		void BtnPermanentlyDeleteAccount_Clicked(object sender, EventArgs e)
		{
			// Delegated entirely to the auth service; this view does nothing afterwards.
			_authService.DeleteAccountPermanently();
		}
		/// <summary>
		/// The loader is shown until the callback, which is marshalled to the main thread. On
		/// success the button is disabled and hidden once User.Verified is nonzero; the server
		/// message is shown either way.
		/// </summary>
		async void BtnVerify_Clicked(object sender, EventArgs e)
		{
			BtnVerify.ShowLoader = true;

			await _authService.SendVerificationRequestAsync((success, message) =>
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					BtnVerify.ShowLoader = false;
					if (success)
					{
						LblVerify.TextColor = WikiColor.LightGray;
						BtnVerify.IsEnabled = false;
						BtnVerify.IsVisible = !Convert.ToBoolean(User.Verified);
						VerificationStatus.Text = UserViewModel.vm.UserRegistrationStatus;
						StatusIcon.Image = UserViewModel.vm.StatusIcon;
					}
					PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_AccountVerify, message, null);
				});
			});
		}
	}
}
